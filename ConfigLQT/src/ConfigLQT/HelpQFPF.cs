/*
 * Shows a fixed help text about the factor quantities in a small dialog that cannot be resized,
 * with one close button along its bottom edge. The title and the button text come from the
 * translations, while the help text is a constant that is shown as it stands in every language.
 */
using System.Drawing;
using System.Windows.Forms;
using static Jalvovio.Libraries.NordaVia.LanguageControl;

namespace ConfigLQT
{
    /// <summary>
    /// Help for an analog output whose target value is a factor (PF, QF, LF and their per-phase
    /// values): what the factors are and how their range is mapped to the output.
    /// </summary>
    public class HelpQFPF : Form
    {
        /// <summary>
        /// The worked mapping in the text treats a factor as a plain input range: with -1 → 4 mA
        /// and 1 → 20 mA, a factor of 0 lands midway at 12 mA, and 0.5 would give 16 mA.
        /// </summary>
        private const string HelpText =
            "PF = P / S, the active power factor (cos \u03C6). Its sign follows the active power P: " +
            "1 for active power only, 0 for reactive power only, -1 for active power only in the other direction.\n\n" +
            "QF = Q / S, the reactive power factor (sin \u03C6). Its sign follows the reactive power Q " +
            "(inductive positive, capacitive negative): 0 for active power only, \u00B11 for reactive power only.\n\n" +
            "PF, QF and LF are factors between -1 and 1. The input values of the output table are factors " +
            "in that range and are mapped to the output values like any other quantity, for example " +
            "-1 \u2192 4 mA, 0 \u2192 12 mA, 1 \u2192 20 mA.\n\n" +
            "Near PF = \u00B11 the power factor hardly changes with the phase angle, while QF changes " +
            "the most there: for a load that is mostly active, QF shows changes of the phase angle better than PF.";

        public HelpQFPF()
        {
            var btnClose = new Button { Text = Translations.Close, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // Docking lays out the last added control first, so the button takes its strip at the
            // bottom before the label fills the rest. Adding them in the other order would let the
            // label cover the button.
            Controls.Add(new Label { Text = HelpText, Dock = DockStyle.Fill, Padding = new Padding(10) });
            Controls.Add(btnClose);

            Text = Translations.Help + ": QF / PF";
            // Enter and Escape both close the help through the same button.
            AcceptButton = CancelButton = btnClose;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 300);
        }
    }
}
