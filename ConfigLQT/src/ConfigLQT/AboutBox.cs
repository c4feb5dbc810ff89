/*
 * Builds a small fixed-size about dialog in code: a one-column table stacks the current user's
 * logo, the product name in bold, the running assembly's version and an OK button, and the window
 * title joins the translated word for "about" with the product name.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;

namespace ConfigLQT
{
    /// <summary>
    /// About dialog: the current user's logo, the product name and the program version.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox(UserMapping userMapping)
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, Padding = new Padding(10) };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
            // Zoom scales the user's logo to fit the 300 x 60 box while keeping its aspect ratio.
            layout.Controls.Add(new PictureBox { Image = userMapping.LogoGui, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(300, 60) });
            // Font here is the form's own font, so the bold name keeps the dialog's font family
            // and size.
            layout.Controls.Add(new Label { Text = Application.ProductName, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
            layout.Controls.Add(new Label { Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version, AutoSize = true });
            layout.Controls.Add(btnOk);
            Controls.Add(layout);

            Text = LanguageControl.Translations.About + " " + Application.ProductName;
            // One button serves both Enter and Escape, so either key closes the dialog with
            // DialogResult.OK.
            AcceptButton = CancelButton = btnOk;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 170);
        }
    }
}
