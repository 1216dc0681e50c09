/*
 * An empty UserControl that adds no members to its base class.
 */
using System.Windows.Forms;

namespace RegisterVALauncher.UserControls
{
    public class UCMappings : UserControl
    {
    }
}
