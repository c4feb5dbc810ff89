using System;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using static Jalvovio.Libraries.LqtTransducer.AnybusOutputUserData;

namespace ConfigLQT.User_Controls
{
    /// <summary>
    /// Chooses the Anybus process data set (A, B or C) a Profibus or Profinet device sends: a label
    /// and a combo box of AnybusProcessDataSet.GetNames(), whose position is the set's byte value.
    /// </summary>
    public class ProcessDataSet : UserControl
    {
        private readonly Label lblDataSet = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly ComboBox cbDataSet = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };

        /// <summary> Raised when the user picks another data set (not when DataSet is set). </summary>
        public event EventHandler ProcessDataChanged;

        public ProcessDataSet()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 1 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.Controls.Add(lblDataSet, 0, 0);
            layout.Controls.Add(cbDataSet, 1, 0);
            Controls.Add(layout);

            cbDataSet.SelectionChangeCommitted += (s, e) => ProcessDataChanged?.Invoke(this, EventArgs.Empty);
            UpdateTranslations();
            cbDataSet.SelectedIndex = 0;
        }

        /// <summary> Null, as the designer sets when its resource is absent, leaves the choice as it is. </summary>
        public AnybusProcessDataSet DataSet
        {
            get { return AnybusProcessDataSet.FromByte((byte)cbDataSet.SelectedIndex); }
            set { if (value != null) cbDataSet.SelectedIndex = value.Value; }
        }

        public void UpdateTranslations()
        {
            int selected = cbDataSet.SelectedIndex;
            lblDataSet.Text = LanguageControl.Translations.AnybusProcessDataLabel;
            cbDataSet.Items.Clear();
            cbDataSet.Items.AddRange(AnybusProcessDataSet.GetNames());
            cbDataSet.SelectedIndex = selected;
        }
    }
}
