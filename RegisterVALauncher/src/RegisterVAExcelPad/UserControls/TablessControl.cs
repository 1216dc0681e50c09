using System.Drawing;
using System.Windows.Forms;

namespace RegisterVAExcelPad.UserControls
{
    /// <summary>
    /// A TabControl whose tab headers are hidden at run time; the pages are switched from code.
    /// </summary>
    public class TablessControl : TabControl
    {
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                Appearance = TabAppearance.FlatButtons;
                ItemSize = new Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }
        }
    }
}
