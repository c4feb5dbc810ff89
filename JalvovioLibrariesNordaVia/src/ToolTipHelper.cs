using System.Windows.Forms;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Sets a control's tooltip from any thread. One ToolTip serves every control, so a control
    /// bound anew keeps a single tooltip text.
    /// </summary>
    public class ToolTipHelper
    {
        private static readonly ToolTip toolTip = new ToolTip();

        public void SetToolTip(Control control, string text)
        {
            ControlAccessMethods.SetToolTip(control, toolTip, text);
        }
    }
}
