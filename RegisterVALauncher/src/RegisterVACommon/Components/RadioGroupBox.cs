/*
 * A GroupBox subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace RegisterVACommon.Components
{
    public class RadioGroupBox : GroupBox
    {
    }
}
