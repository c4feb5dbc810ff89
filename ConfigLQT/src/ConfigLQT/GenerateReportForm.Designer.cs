using System.Drawing;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{
    public partial class GenerateReportForm
    {
        private System.ComponentModel.IContainer components = null;

        // Label origin in millimetres, the twin of Y0.
        float X0 = 0.5f;
        private TransducerData grtransducerdata;
        private UserMapping gruserMapping;
        private string device_model;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Left: the editable report fields in group boxes. Middle: the label preview with its size,
        /// offset and range controls. Right: the A4 report preview (210 x 297 mm at 96 dpi).
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInput_TransducerName = NewLabel("lblInput_TransducerName", "Name");
            this.tb_TransducerName = NewTextBox("tb_TransducerName", 250);
            this.lblInput_PrimaryTitle = NewLabel("lblInput_PrimaryTitle", "Primary");
            this.lblInput_SecondaryTitle = NewLabel("lblInput_SecondaryTitle", "Secondary");
            this.lblInput_U = NewLabel("lblInput_U", "U");
            this.tbPrimaryU = NewTextBox("tbPrimaryU", 120);
            this.tbSecondaryU = NewTextBox("tbSecondaryU", 120);
            this.lblInput_I = NewLabel("lblInput_I", "I");
            this.tbPrimaryI = NewTextBox("tbPrimaryI", 120);
            this.tbSecondaryI = NewTextBox("tbSecondaryI", 120);
            this.lblInput_SystemConnectionTitle = NewLabel("lblInput_SystemConnectionTitle", "System connection");
            this.tbSystemConnection = NewTextBox("tbSystemConnection", 120);
            this.tbSystemConnectionIEC60688 = NewTextBox("tbSystemConnectionIEC60688", 120);

            this.lblAO_MQTitle = NewLabel("lblAO_MQTitle", "Quantity");
            this.lblAO_PrimaryTitle = NewLabel("lblAO_PrimaryTitle", "Primary");
            this.lblAO_SecondaryTitle = NewLabel("lblAO_SecondaryTitle", "Secondary");
            this.lblAO_OutputTitle = NewLabel("lblAO_OutputTitle", "Output");
            this.lblA1 = NewLabel("lblA1", "A1");
            this.tbQuantityA1 = NewTextBox("tbQuantityA1", 90);
            this.tbPrimaryA1 = NewTextBox("tbPrimaryA1", 90);
            this.tbSecondaryA1 = NewTextBox("tbSecondaryA1", 90);
            this.tbOutputA1 = NewTextBox("tbOutputA1", 90);
            this.lblA2 = NewLabel("lblA2", "A2");
            this.tbQuantityA2 = NewTextBox("tbQuantityA2", 90);
            this.tbPrimaryA2 = NewTextBox("tbPrimaryA2", 90);
            this.tbSecondaryA2 = NewTextBox("tbSecondaryA2", 90);
            this.tbOutputA2 = NewTextBox("tbOutputA2", 90);
            this.lblA3 = NewLabel("lblA3", "A3");
            this.tbQuantityA3 = NewTextBox("tbQuantityA3", 90);
            this.tbPrimaryA3 = NewTextBox("tbPrimaryA3", 90);
            this.tbSecondaryA3 = NewTextBox("tbSecondaryA3", 90);
            this.tbOutputA3 = NewTextBox("tbOutputA3", 90);
            this.lblA4 = NewLabel("lblA4", "A4");
            this.tbQuantityA4 = NewTextBox("tbQuantityA4", 90);
            this.tbPrimaryA4 = NewTextBox("tbPrimaryA4", 90);
            this.tbSecondaryA4 = NewTextBox("tbSecondaryA4", 90);
            this.tbOutputA4 = NewTextBox("tbOutputA4", 90);
            this.lblA5 = NewLabel("lblA5", "A5");
            this.tbQuantityA5 = NewTextBox("tbQuantityA5", 90);
            this.tbPrimaryA5 = NewTextBox("tbPrimaryA5", 90);
            this.tbSecondaryA5 = NewTextBox("tbSecondaryA5", 90);
            this.tbOutputA5 = NewTextBox("tbOutputA5", 90);
            this.lblA6 = NewLabel("lblA6", "A6");
            this.tbQuantityA6 = NewTextBox("tbQuantityA6", 90);
            this.tbPrimaryA6 = NewTextBox("tbPrimaryA6", 90);
            this.tbSecondaryA6 = NewTextBox("tbSecondaryA6", 90);
            this.tbOutputA6 = NewTextBox("tbOutputA6", 90);

            this.lblBO_MQTitle = NewLabel("lblBO_MQTitle", "Quantity");
            this.lblBO_PrimaryTitle = NewLabel("lblBO_PrimaryTitle", "Primary");
            this.lblBO_SecondaryTitle = NewLabel("lblBO_SecondaryTitle", "Secondary");
            this.lblBO_OutputTitle = NewLabel("lblBO_OutputTitle", "Output");
            this.lblD1 = NewLabel("lblD1", "D1");
            this.tbQuantityD1 = NewTextBox("tbQuantityD1", 90);
            this.tbPrimaryD1 = NewTextBox("tbPrimaryD1", 90);
            this.tbSecondaryD1 = NewTextBox("tbSecondaryD1", 90);
            this.tbOutputD1 = NewTextBox("tbOutputD1", 90);
            this.lblD2 = NewLabel("lblD2", "D2");
            this.tbQuantityD2 = NewTextBox("tbQuantityD2", 90);
            this.tbPrimaryD2 = NewTextBox("tbPrimaryD2", 90);
            this.tbSecondaryD2 = NewTextBox("tbSecondaryD2", 90);
            this.tbOutputD2 = NewTextBox("tbOutputD2", 90);

            this.lblSerialCom_Protocol = NewLabel("lblSerialCom_Protocol", "Protocol");
            this.tbSerialCom_PhysicalInterface = NewTextBox("tbSerialCom_PhysicalInterface", 250);
            this.lblSerialCom_Settings = NewLabel("lblSerialCom_Settings", "Settings");
            this.tbSerialCom_PhysicalIinterfaceSettings = NewTextBox("tbSerialCom_PhysicalIinterfaceSettings", 250);
            this.tbSerialCom_ProtocolSettings = NewTextBox("tbSerialCom_ProtocolSettings", 250);

            this.pbLQTconfigLbl = new PictureBox { Name = "pbLQTconfigLbl", BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
            this.labelSizeHeight = NewLabel("labelSizeHeight", "Height [mm]");
            this.numericUpDownLabelHeight = new NumericUpDown { Name = "numericUpDownLabelHeight", Maximum = 300, Value = 60, Width = 60 };
            this.labelSizeWidth = NewLabel("labelSizeWidth", "Width [mm]");
            this.numericUpDownLabelWidth = new NumericUpDown { Name = "numericUpDownLabelWidth", Maximum = 300, Value = 125, Width = 60 };
            this.labelLabelOffset = NewLabel("labelLabelOffset", "Offset");
            this.tbAdjustX0_LQTconfigLbl = new TextBox { Name = "tbAdjustX0_LQTconfigLbl", Text = "0.5", Width = 60 };
            this.tbAdjustY0_LQTconfigLbl = new TextBox { Name = "tbAdjustY0_LQTconfigLbl", Text = "0.5", Width = 60 };
            this.buttonAdjustLeft = new Button { Name = "buttonAdjustLeft", Text = "<", Width = 30 };
            this.buttonAdjustRight = new Button { Name = "buttonAdjustRight", Text = ">", Width = 30 };
            this.buttonAdjustUp = new Button { Name = "buttonAdjustUp", Text = "^", Width = 30 };
            this.buttonAdjustDown = new Button { Name = "buttonAdjustDown", Text = "v", Width = 30 };
            this.radioButtonDrawLabelInputSelectPrimary = new RadioButton { Name = "radioButtonDrawLabelInputSelectPrimary", Text = "Primary", Checked = true, AutoSize = true };
            this.radioButtonDrawLabelInputSelectSecondary = new RadioButton { Name = "radioButtonDrawLabelInputSelectSecondary", Text = "Secondary", AutoSize = true };
            this.radioButtonDrawLabelInputSelectPrimary.CheckedChanged += new System.EventHandler(this.tb_TextChanged);
            this.radioButtonDrawLabelInputSelectSecondary.CheckedChanged += new System.EventHandler(this.tb_TextChanged);
            this.btnPrintLQTconfigLbl = new Button { Name = "btnPrintLQTconfigLbl", Text = "Print label", AutoSize = true };
            this.pbLQTconfigReportA4 = new PictureBox { Name = "pbLQTconfigReportA4", BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Size = new Size(795, 1124) };
            this.btnPrintLQTconfigReportA4 = new Button { Name = "btnPrintLQTconfigReportA4", Text = "Print report", AutoSize = true };

            this.gbName = NewGroup("gbName", 2, this.lblInput_TransducerName, this.tb_TransducerName);
            this.gbInput = NewGroup("gbInput", 3, new Label(), this.lblInput_PrimaryTitle, this.lblInput_SecondaryTitle,
                this.lblInput_U, this.tbPrimaryU, this.tbSecondaryU,
                this.lblInput_I, this.tbPrimaryI, this.tbSecondaryI,
                this.lblInput_SystemConnectionTitle, this.tbSystemConnection, this.tbSystemConnectionIEC60688);
            this.gbAnalogOutputs = NewGroup("gbAnalogOutputs", 5, new Label(), this.lblAO_MQTitle, this.lblAO_PrimaryTitle, this.lblAO_SecondaryTitle, this.lblAO_OutputTitle,
                this.lblA1, this.tbQuantityA1, this.tbPrimaryA1, this.tbSecondaryA1, this.tbOutputA1,
                this.lblA2, this.tbQuantityA2, this.tbPrimaryA2, this.tbSecondaryA2, this.tbOutputA2,
                this.lblA3, this.tbQuantityA3, this.tbPrimaryA3, this.tbSecondaryA3, this.tbOutputA3,
                this.lblA4, this.tbQuantityA4, this.tbPrimaryA4, this.tbSecondaryA4, this.tbOutputA4,
                this.lblA5, this.tbQuantityA5, this.tbPrimaryA5, this.tbSecondaryA5, this.tbOutputA5,
                this.lblA6, this.tbQuantityA6, this.tbPrimaryA6, this.tbSecondaryA6, this.tbOutputA6);
            this.gbBinaryOutputs = NewGroup("gbBinaryOutputs", 5, new Label(), this.lblBO_MQTitle, this.lblBO_PrimaryTitle, this.lblBO_SecondaryTitle, this.lblBO_OutputTitle,
                this.lblD1, this.tbQuantityD1, this.tbPrimaryD1, this.tbSecondaryD1, this.tbOutputD1,
                this.lblD2, this.tbQuantityD2, this.tbPrimaryD2, this.tbSecondaryD2, this.tbOutputD2);
            this.gbSerialCom = NewGroup("gbSerialCom", 2, this.lblSerialCom_Protocol, this.tbSerialCom_PhysicalInterface,
                this.lblSerialCom_Settings, this.tbSerialCom_PhysicalIinterfaceSettings,
                new Label(), this.tbSerialCom_ProtocolSettings);
            this.groupBoxLabelSize = NewGroup("groupBoxLabelSize", 4, this.labelSizeHeight, this.numericUpDownLabelHeight, this.labelSizeWidth, this.numericUpDownLabelWidth,
                this.labelLabelOffset, this.tbAdjustX0_LQTconfigLbl, this.tbAdjustY0_LQTconfigLbl, new Label(),
                this.buttonAdjustLeft, this.buttonAdjustRight, this.buttonAdjustUp, this.buttonAdjustDown);
            this.groupBoxDrawLabelInputSelect = NewGroup("groupBoxDrawLabelInputSelect", 2, this.radioButtonDrawLabelInputSelectPrimary, this.radioButtonDrawLabelInputSelectSecondary);
            this.gbLQTconfigLbl = NewGroup("gbLQTconfigLbl", 1, this.pbLQTconfigLbl, this.groupBoxLabelSize, this.groupBoxDrawLabelInputSelect, this.btnPrintLQTconfigLbl);
            this.gbLQTconfigReportA4 = NewGroup("gbLQTconfigReportA4", 1, this.btnPrintLQTconfigReportA4, this.pbLQTconfigReportA4);

            FlowLayoutPanel flpFields = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            flpFields.Controls.AddRange(new Control[] { this.gbName, this.gbInput, this.gbAnalogOutputs, this.gbBinaryOutputs, this.gbSerialCom });
            FlowLayoutPanel flpMain = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            flpMain.Controls.AddRange(new Control[] { flpFields, this.gbLQTconfigLbl, this.gbLQTconfigReportA4 });

            this.numericUpDownLabelHeight.ValueChanged += new System.EventHandler(this.numericUpDownLabelHeight_ValueChanged);
            this.numericUpDownLabelWidth.ValueChanged += new System.EventHandler(this.numericUpDownLabelWidth_ValueChanged);
            this.tbAdjustX0_LQTconfigLbl.TextChanged += new System.EventHandler(this.textBoxAdjustX0_TextChanged);
            this.tbAdjustX0_LQTconfigLbl.Leave += new System.EventHandler(this.tbAdjustX0_LQTconfigLbl_Leave);
            this.tbAdjustY0_LQTconfigLbl.TextChanged += new System.EventHandler(this.textBoxAdjustY0_TextChanged);
            this.tbAdjustY0_LQTconfigLbl.Leave += new System.EventHandler(this.tbAdjustY0_LQTconfigLbl_Leave);
            this.buttonAdjustLeft.Click += new System.EventHandler(this.buttonAdjustLeft_Click);
            this.buttonAdjustRight.Click += new System.EventHandler(this.buttonAdjustRight_Click);
            this.buttonAdjustUp.Click += new System.EventHandler(this.buttonAdjustUp_Click);
            this.buttonAdjustDown.Click += new System.EventHandler(this.buttonAdjustDown_Click);
            this.btnPrintLQTconfigLbl.Click += new System.EventHandler(this.btnPrintLQTconfigLbl_Click);
            this.btnPrintLQTconfigReportA4.Click += new System.EventHandler(this.btnPrintLQTconfigReportA4_Click);
            this.lblInput_TransducerName.Click += new System.EventHandler(this.lblInput_TransducerName_Click);
            this.lblInput_PrimaryTitle.Click += new System.EventHandler(this.lblInput_PrimaryTitle_Click);

            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(flpMain);
            this.Name = "GenerateReportForm";
            this.Text = "Generate reports";
            this.Load += new System.EventHandler(this.GenerateReportForm_Load);
        }

        private Label NewLabel(string name, string text)
        {
            return new Label { Name = name, Text = text, AutoSize = true, Anchor = AnchorStyles.Left };
        }

        // The report fields: every edit redraws both previews.
        private TextBox NewTextBox(string name, int width)
        {
            TextBox tb = new TextBox { Name = name, Width = width };
            tb.TextChanged += new System.EventHandler(this.tb_TextChanged);
            return tb;
        }

        // A group box holding its cells in a grid of the given column count, filled row by row.
        private GroupBox NewGroup(string name, int columns, params Control[] cells)
        {
            TableLayoutPanel tlp = new TableLayoutPanel { ColumnCount = columns, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Location = new Point(6, 19) };
            tlp.Controls.AddRange(cells);
            GroupBox gb = new GroupBox { Name = name, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            gb.Controls.Add(tlp);
            return gb;
        }

        #endregion

        private Label lblInput_TransducerName;
        private TextBox tb_TransducerName;
        private Label lblInput_PrimaryTitle;
        private Label lblInput_SecondaryTitle;
        private Label lblInput_U;
        private TextBox tbPrimaryU;
        private TextBox tbSecondaryU;
        private Label lblInput_I;
        private TextBox tbPrimaryI;
        private TextBox tbSecondaryI;
        private Label lblInput_SystemConnectionTitle;
        private TextBox tbSystemConnection;
        private TextBox tbSystemConnectionIEC60688;
        private Label lblAO_MQTitle;
        private Label lblAO_PrimaryTitle;
        private Label lblAO_SecondaryTitle;
        private Label lblAO_OutputTitle;
        private Label lblA1;
        private TextBox tbQuantityA1;
        private TextBox tbPrimaryA1;
        private TextBox tbSecondaryA1;
        private TextBox tbOutputA1;
        private Label lblA2;
        private TextBox tbQuantityA2;
        private TextBox tbPrimaryA2;
        private TextBox tbSecondaryA2;
        private TextBox tbOutputA2;
        private Label lblA3;
        private TextBox tbQuantityA3;
        private TextBox tbPrimaryA3;
        private TextBox tbSecondaryA3;
        private TextBox tbOutputA3;
        private Label lblA4;
        private TextBox tbQuantityA4;
        private TextBox tbPrimaryA4;
        private TextBox tbSecondaryA4;
        private TextBox tbOutputA4;
        private Label lblA5;
        private TextBox tbQuantityA5;
        private TextBox tbPrimaryA5;
        private TextBox tbSecondaryA5;
        private TextBox tbOutputA5;
        private Label lblA6;
        private TextBox tbQuantityA6;
        private TextBox tbPrimaryA6;
        private TextBox tbSecondaryA6;
        private TextBox tbOutputA6;
        private Label lblBO_MQTitle;
        private Label lblBO_PrimaryTitle;
        private Label lblBO_SecondaryTitle;
        private Label lblBO_OutputTitle;
        private Label lblD1;
        private TextBox tbQuantityD1;
        private TextBox tbPrimaryD1;
        private TextBox tbSecondaryD1;
        private TextBox tbOutputD1;
        private Label lblD2;
        private TextBox tbQuantityD2;
        private TextBox tbPrimaryD2;
        private TextBox tbSecondaryD2;
        private TextBox tbOutputD2;
        private Label lblSerialCom_Protocol;
        private TextBox tbSerialCom_PhysicalInterface;
        private Label lblSerialCom_Settings;
        private TextBox tbSerialCom_PhysicalIinterfaceSettings;
        private TextBox tbSerialCom_ProtocolSettings;
        private PictureBox pbLQTconfigLbl;
        private Label labelSizeHeight;
        private NumericUpDown numericUpDownLabelHeight;
        private Label labelSizeWidth;
        private NumericUpDown numericUpDownLabelWidth;
        private Label labelLabelOffset;
        private TextBox tbAdjustX0_LQTconfigLbl;
        private TextBox tbAdjustY0_LQTconfigLbl;
        private Button buttonAdjustLeft;
        private Button buttonAdjustRight;
        private Button buttonAdjustUp;
        private Button buttonAdjustDown;
        private RadioButton radioButtonDrawLabelInputSelectPrimary;
        private RadioButton radioButtonDrawLabelInputSelectSecondary;
        private Button btnPrintLQTconfigLbl;
        private PictureBox pbLQTconfigReportA4;
        private Button btnPrintLQTconfigReportA4;
        private GroupBox gbName;
        private GroupBox gbInput;
        private GroupBox gbAnalogOutputs;
        private GroupBox gbBinaryOutputs;
        private GroupBox gbSerialCom;
        private GroupBox groupBoxLabelSize;
        private GroupBox groupBoxDrawLabelInputSelect;
        private GroupBox gbLQTconfigLbl;
        private GroupBox gbLQTconfigReportA4;
    }
}
