using System;
using System.Drawing;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{
    /// <summary>
    /// Lets the user choose the system connection (wiring) among those the device's produced
    /// connection allows (DeviceProdData.ConfigurableConnectionTypes). The form is kept and shown
    /// again; each showing starts from the current transducer's data.
    /// </summary>
    public class SystemConnectionForm : Form
    {
        private readonly FlowLayoutPanel choices = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Top, Height = 85, SizeMode = PictureBoxSizeMode.Zoom };

        public SystemConnectionForm()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(choices);
            Controls.Add(picture);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 400);
        }

        /// <summary> The chosen connection; after OK the caller writes it to the user data. </summary>
        public SystemConnectionTypes SystemConnection { get; private set; }

        public Image SystemConnectionImage { get { return drawImage(SystemConnection); } }

        public string GetSystemConnectionDescRow1() { return descRow1(SystemConnection); }

        public string GetSystemConnectionDescRow2() { return descRow2(SystemConnection); }

        /// <summary>
        /// Takes the connection from the current transducer's user data and offers the choices its
        /// produced connection allows.
        /// </summary>
        public void SyncronizeSystemConnection()
        {
            SystemConnection = SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection;
            Text = LanguageControl.Translations.ChangeSystemConnection;
            choices.Controls.Clear();
            foreach (var type in DeviceProdData.ConfigurableConnectionTypes[SingleTransducer.Instance.TdProdData.DeviceData.Config.SystemConnection])
            {
                var choice = new RadioButton { Text = type.GetEnumDescription() + "  " + descRow1(type) + " (" + descRow2(type) + ")", Tag = type, AutoSize = true, Checked = type == SystemConnection };
                choice.CheckedChanged += (s, e) => { if (choice.Checked) { SystemConnection = (SystemConnectionTypes)choice.Tag; picture.Image = SystemConnectionImage; } };
                choices.Controls.Add(choice);
            }
            picture.Image = SystemConnectionImage;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Shown: start from the data; closed without OK: the data's connection again.
            if (Visible || DialogResult != DialogResult.OK)
                SyncronizeSystemConnection();
            base.OnVisibleChanged(e);
        }

        /// <summary> SC_11F has no texts of its own and uses those of SC_11. </summary>
        private static string code(SystemConnectionTypes type) { return type.ToString().Substring(3).TrimEnd('F'); }

        private static string descRow1(SystemConnectionTypes type) { return LanguageControl.GetTranslation("SysConnDescrType_" + code(type)); }

        private static string descRow2(SystemConnectionTypes type) { return LanguageControl.GetTranslation("SysConnDescr2_Type_" + code(type)); }

        /// <summary> A plain picture of the choice: its number alone, so it holds no translated text. </summary>
        private static Image drawImage(SystemConnectionTypes type)
        {
            var image = new Bitmap(424, 85);
            using (var g = Graphics.FromImage(image))
            using (var big = new Font(FontFamily.GenericSansSerif, 22F, FontStyle.Bold))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Gray, 0, 0, image.Width - 1, image.Height - 1);
                g.DrawString(type.GetEnumDescription(), big, Brushes.Black, 8, 20);
            }
            return image;
        }
    }
}
