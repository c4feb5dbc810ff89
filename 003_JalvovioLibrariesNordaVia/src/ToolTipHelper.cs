using System.Windows.Forms;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// One tooltip for a control that is updated from any thread.
    /// </summary>
    public class ToolTipHelper
    {
        private readonly ToolTip toolTip = new ToolTip();

        public void SetToolTip(Control control, string text)
        {
            ControlAccessMethods.SetToolTip(control, toolTip, text);
        }
    }
}
