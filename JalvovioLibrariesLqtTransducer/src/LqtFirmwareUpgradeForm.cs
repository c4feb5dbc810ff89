using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using static Jalvovio.Libraries.NordaVia.LanguageControl;

namespace Jalvovio.Libraries.LqtTransducer {
    /// <summary>
    /// Firmware upgrade dialog. When shown it opens the manager's port and runs Upgrade on a
    /// background thread; progress and the result come back through Invoke. The only way out is
    /// the button, which aborts while the upgrade runs and closes once it has ended.
    /// </summary>
    public class LqtFirmwareUpgradeForm : Form {
        LqtUpgradeManager mgr;
        ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top };
        Label lblStatus = new Label { Dock = DockStyle.Top, Height = 30 };
        Button btnAbort = new Button { Dock = DockStyle.Bottom };
        bool finished;

        public LqtFirmwareUpgradeForm(LqtUpgradeManager mgr, string fileName, string deviceFirmware) {
            this.mgr = mgr;
            Text = Translations.FirmwareUpgrade;
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Label lblInfo = new Label { Dock = DockStyle.Top, Height = 36, Text = Translations.CurrentFirmware + ": " + deviceFirmware + Environment.NewLine + Translations.NewFirmware + ": " + fileName };
            lblStatus.Text = Translations.FirmwareUpgradeStart;
            btnAbort.Text = Translations.Abort;
            btnAbort.Click += btnAbort_Click;
            // Docked controls are laid out from the last added, so the top one is added last.
            Controls.AddRange(new Control[] { btnAbort, progressBar, lblStatus, lblInfo });
            Shown += LqtFirmwareUpgradeForm_Shown;
        }

        private void LqtFirmwareUpgradeForm_Shown(object sender, EventArgs e) {
            lblStatus.Text = Translations.FirmwareUpgradeConnecting;
            mgr.comm.Open();
            mgr.SubscribeProgress((pos, max) => Invoke((MethodInvoker)delegate {
                lblStatus.Text = Translations.FirmwareUpgradeUpgrading;
                progressBar.Maximum = max;
                progressBar.Value = pos;
            }));
            new Thread(() => {
                bool success;
                try { success = mgr.Upgrade(); } catch (Exception) { success = false; }
                Invoke((MethodInvoker)delegate {
                    finished = true;
                    lblStatus.Text = success ? Translations.FirmwareUpgradeSuccess : Translations.FirmwareUpgradeFail;
                    btnAbort.Text = Translations.Close;
                });
            }) { IsBackground = true }.Start();
        }

        private void btnAbort_Click(object sender, EventArgs e) {
            if (finished) {
                Close();
            } else if (MessageBox.Show(Translations.FirmwareUpgradeAbortWarningRow1 + Environment.NewLine + Translations.FirmwareUpgradeAbortWarningRow2,
                           Translations.Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                mgr.SetAbort();
            }
        }
    }
}
