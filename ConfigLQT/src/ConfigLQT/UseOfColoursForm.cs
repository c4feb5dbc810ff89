/*
 * Builds a fixed dialog that pairs colour swatches with translated texts in a two-column table.
 * Headings span both columns, each row adds a swatch and then its text, and the close button comes
 * last on its own row.
 */
using System.Drawing;
using System.Windows.Forms;
using static Jalvovio.Libraries.NordaVia.LanguageControl;

namespace ConfigLQT
{
    /// <summary>
    /// Explains the colours of the main window: status colours (connection, measured values, the
    /// Apply button) and value colours (read from the device, editable, changed, not available).
    /// </summary>
    public class UseOfColoursForm : Form
    {
        /// <summary>
        /// With two columns, controls added without a position fill the left cell and then the
        /// right one, so addRow puts the swatch before its text.
        /// </summary>
        private readonly TableLayoutPanel layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };

        public UseOfColoursForm()
        {
            addHeading(Translations.UseOfColoursStatus);
            addRow(Color.LightGreen, Translations.UseOfColoursOk);
            addRow(Color.Red, Translations.UseOfColoursNotOk);
            addRow(Color.Orange, Translations.UseOfColoursPayAttention);
            addHeading(Translations.UseOfColoursValue);
            addRow(SystemColors.GradientActiveCaption, Translations.UseOfColoursReadOnly);
            addRow(Color.White, Translations.UseOfColoursReadWrite);
            addRow(Color.Yellow, Translations.UseOfColoursChangedValue);
            addRow(Color.LightGray, Translations.NotAvailable);
            var btnClose = new Button { Text = Translations.Close, DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
            layout.Controls.Add(btnClose);
            // Spanning both columns puts the button on its own row after the last text.
            layout.SetColumnSpan(btnClose, 2);
            Controls.Add(layout);

            Text = Translations.UseOfColours;
            // Enter and Escape both press the close button, which ends the dialog with OK.
            AcceptButton = CancelButton = btnClose;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void addHeading(string text)
        {
            // new Font(Font, FontStyle.Bold) derives from the form's current font, so headings
            // keep its family and size.
            var heading = new Label { Text = text, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 10, 3, 3) };
            layout.Controls.Add(heading);
            layout.SetColumnSpan(heading, 2);
        }

        private void addRow(Color colour, string text)
        {
            layout.Controls.Add(new Label { BackColor = colour, BorderStyle = BorderStyle.FixedSingle, Size = new Size(40, 18) });
            layout.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left });
        }
    }
}
