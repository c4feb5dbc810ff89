namespace ConfigLQT
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Control fields must already exist; Rows spinners allow 2–5, defaulting to 5.
        /// </summary>
        private void InitializeComponentPart5()
        {
            lblAO5_InDesc.TabIndex = 63;
            lblAO5_InDesc.Text = "Input Secondary";
            lblAO5_InDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_AnalogOut
            // 
            lblAO5_AnalogOut.AutoSize = true;
            lblAO5_AnalogOut.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_AnalogOut.Location = new System.Drawing.Point(148, 4);
            lblAO5_AnalogOut.Margin = new System.Windows.Forms.Padding(4);
            lblAO5_AnalogOut.Name = "lblAO5_AnalogOut";
            lblAO5_AnalogOut.Size = new System.Drawing.Size(92, 13);
            lblAO5_AnalogOut.TabIndex = 65;
            lblAO5_AnalogOut.Text = "Analog Output";
            lblAO5_AnalogOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAO5_InpSec1
            // 
            txtAO5_InpSec1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO5_InpSec1.Location = new System.Drawing.Point(3, 24);
            txtAO5_InpSec1.Name = "txtAO5_InpSec1";
            txtAO5_InpSec1.Size = new System.Drawing.Size(94, 20);
            txtAO5_InpSec1.TabIndex = 66;
            // 
            // txtAO5_InpSec2
            // 
            txtAO5_InpSec2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO5_InpSec2.Location = new System.Drawing.Point(3, 50);
            txtAO5_InpSec2.Name = "txtAO5_InpSec2";
            txtAO5_InpSec2.Size = new System.Drawing.Size(94, 20);
            txtAO5_InpSec2.TabIndex = 67;
            // 
            // txtAO5_InpSec3
            // 
            txtAO5_InpSec3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO5_InpSec3.Location = new System.Drawing.Point(3, 76);
            txtAO5_InpSec3.Name = "txtAO5_InpSec3";
            txtAO5_InpSec3.Size = new System.Drawing.Size(94, 20);
            txtAO5_InpSec3.TabIndex = 68;
            // 
            // txtAO5_InpSec4
            // 
            txtAO5_InpSec4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO5_InpSec4.Location = new System.Drawing.Point(3, 102);
            txtAO5_InpSec4.Name = "txtAO5_InpSec4";
            txtAO5_InpSec4.Size = new System.Drawing.Size(94, 20);
            txtAO5_InpSec4.TabIndex = 69;
            // 
            // lblAO5_InpSecUnit1
            // 
            lblAO5_InpSecUnit1.AutoSize = true;
            lblAO5_InpSecUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_InpSecUnit1.Location = new System.Drawing.Point(103, 21);
            lblAO5_InpSecUnit1.Name = "lblAO5_InpSecUnit1";
            lblAO5_InpSecUnit1.Size = new System.Drawing.Size(18, 26);
            lblAO5_InpSecUnit1.TabIndex = 71;
            lblAO5_InpSecUnit1.Text = "W";
            lblAO5_InpSecUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_InpSecUnit2
            // 
            lblAO5_InpSecUnit2.AutoSize = true;
            lblAO5_InpSecUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_InpSecUnit2.Location = new System.Drawing.Point(103, 47);
            lblAO5_InpSecUnit2.Name = "lblAO5_InpSecUnit2";
            lblAO5_InpSecUnit2.Size = new System.Drawing.Size(18, 26);
            lblAO5_InpSecUnit2.TabIndex = 72;
            lblAO5_InpSecUnit2.Text = "W";
            lblAO5_InpSecUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_InpSecUnit3
            // 
            lblAO5_InpSecUnit3.AutoSize = true;
            lblAO5_InpSecUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_InpSecUnit3.Location = new System.Drawing.Point(103, 73);
            lblAO5_InpSecUnit3.Name = "lblAO5_InpSecUnit3";
            lblAO5_InpSecUnit3.Size = new System.Drawing.Size(18, 26);
            lblAO5_InpSecUnit3.TabIndex = 73;
            lblAO5_InpSecUnit3.Text = "W";
            lblAO5_InpSecUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_InpSecUnit4
            // 
            lblAO5_InpSecUnit4.AutoSize = true;
            lblAO5_InpSecUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_InpSecUnit4.Location = new System.Drawing.Point(103, 99);
            lblAO5_InpSecUnit4.Name = "lblAO5_InpSecUnit4";
            lblAO5_InpSecUnit4.Size = new System.Drawing.Size(18, 26);
            lblAO5_InpSecUnit4.TabIndex = 74;
            lblAO5_InpSecUnit4.Text = "W";
            lblAO5_InpSecUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_InpSecUnit5
            // 
            lblAO5_InpSecUnit5.AutoSize = true;
            lblAO5_InpSecUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_InpSecUnit5.Location = new System.Drawing.Point(103, 125);
            lblAO5_InpSecUnit5.Name = "lblAO5_InpSecUnit5";
            lblAO5_InpSecUnit5.Size = new System.Drawing.Size(18, 26);
            lblAO5_InpSecUnit5.TabIndex = 75;
            lblAO5_InpSecUnit5.Text = "W";
            lblAO5_InpSecUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAO5_AnalogOut1
            // 
            txtAO5_AnalogOut1.Location = new System.Drawing.Point(147, 24);
            txtAO5_AnalogOut1.Name = "txtAO5_AnalogOut1";
            txtAO5_AnalogOut1.Size = new System.Drawing.Size(94, 20);
            txtAO5_AnalogOut1.TabIndex = 76;
            // 
            // txtAO5_AnalogOut2
            // 
            txtAO5_AnalogOut2.Location = new System.Drawing.Point(147, 50);
            txtAO5_AnalogOut2.Name = "txtAO5_AnalogOut2";
            txtAO5_AnalogOut2.Size = new System.Drawing.Size(94, 20);
            txtAO5_AnalogOut2.TabIndex = 77;
            // 
            // txtAO5_AnalogOut3
            // 
            txtAO5_AnalogOut3.Location = new System.Drawing.Point(147, 76);
            txtAO5_AnalogOut3.Name = "txtAO5_AnalogOut3";
            txtAO5_AnalogOut3.Size = new System.Drawing.Size(94, 20);
            txtAO5_AnalogOut3.TabIndex = 78;
            // 
            // txtAO5_AnalogOut4
            // 
            txtAO5_AnalogOut4.Location = new System.Drawing.Point(147, 102);
            txtAO5_AnalogOut4.Name = "txtAO5_AnalogOut4";
            txtAO5_AnalogOut4.Size = new System.Drawing.Size(94, 20);
            txtAO5_AnalogOut4.TabIndex = 79;
            // 
            // txtAO5_AnalogOut5
            // 
            txtAO5_AnalogOut5.Location = new System.Drawing.Point(147, 128);
            txtAO5_AnalogOut5.Name = "txtAO5_AnalogOut5";
            txtAO5_AnalogOut5.Size = new System.Drawing.Size(94, 20);
            txtAO5_AnalogOut5.TabIndex = 80;
            // 
            // lblAO5_AnalogOutUnit1
            // 
            lblAO5_AnalogOutUnit1.AutoSize = true;
            lblAO5_AnalogOutUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_AnalogOutUnit1.Location = new System.Drawing.Point(247, 21);
            lblAO5_AnalogOutUnit1.Name = "lblAO5_AnalogOutUnit1";
            lblAO5_AnalogOutUnit1.Size = new System.Drawing.Size(22, 26);
            lblAO5_AnalogOutUnit1.TabIndex = 81;
            lblAO5_AnalogOutUnit1.Text = "mA";
            lblAO5_AnalogOutUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_AnalogOutUnit2
            // 
            lblAO5_AnalogOutUnit2.AutoSize = true;
            lblAO5_AnalogOutUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_AnalogOutUnit2.Location = new System.Drawing.Point(247, 47);
            lblAO5_AnalogOutUnit2.Name = "lblAO5_AnalogOutUnit2";
            lblAO5_AnalogOutUnit2.Size = new System.Drawing.Size(22, 26);
            lblAO5_AnalogOutUnit2.TabIndex = 82;
            lblAO5_AnalogOutUnit2.Text = "mA";
            lblAO5_AnalogOutUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_AnalogOutUnit3
            // 
            lblAO5_AnalogOutUnit3.AutoSize = true;
            lblAO5_AnalogOutUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_AnalogOutUnit3.Location = new System.Drawing.Point(247, 73);
            lblAO5_AnalogOutUnit3.Name = "lblAO5_AnalogOutUnit3";
            lblAO5_AnalogOutUnit3.Size = new System.Drawing.Size(22, 26);
            lblAO5_AnalogOutUnit3.TabIndex = 83;
            lblAO5_AnalogOutUnit3.Text = "mA";
            lblAO5_AnalogOutUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_AnalogOutUnit4
            // 
            lblAO5_AnalogOutUnit4.AutoSize = true;
            lblAO5_AnalogOutUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_AnalogOutUnit4.Location = new System.Drawing.Point(247, 99);
            lblAO5_AnalogOutUnit4.Name = "lblAO5_AnalogOutUnit4";
            lblAO5_AnalogOutUnit4.Size = new System.Drawing.Size(22, 26);
            lblAO5_AnalogOutUnit4.TabIndex = 84;
            lblAO5_AnalogOutUnit4.Text = "mA";
            lblAO5_AnalogOutUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_AnalogOutUnit5
            // 
            lblAO5_AnalogOutUnit5.AutoSize = true;
            lblAO5_AnalogOutUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO5_AnalogOutUnit5.Location = new System.Drawing.Point(247, 125);
            lblAO5_AnalogOutUnit5.Name = "lblAO5_AnalogOutUnit5";
            lblAO5_AnalogOutUnit5.Size = new System.Drawing.Size(22, 26);
            lblAO5_AnalogOutUnit5.TabIndex = 85;
            lblAO5_AnalogOutUnit5.Text = "mA";
            lblAO5_AnalogOutUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbAO4
            // 
            gbAO4.AutoSize = true;
            gbAO4.Controls.Add(tblAO4_Main);
            gbAO4.Dock = System.Windows.Forms.DockStyle.Fill;
            gbAO4.Location = new System.Drawing.Point(3, 323);
            gbAO4.Name = "gbAO4";
            gbAO4.Padding = new System.Windows.Forms.Padding(3, 8, 3, 3);
            gbAO4.Size = new System.Drawing.Size(312, 314);
            gbAO4.TabIndex = 98;
            gbAO4.TabStop = false;
            gbAO4.Text = "Analog Output 4";
            // 
            // tblAO4_Main
            // 
            tblAO4_Main.AutoSize = true;
            tblAO4_Main.ColumnCount = 1;
            tblAO4_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_Main.Controls.Add(tblAO4_bottom, 0, 3);
            tblAO4_Main.Controls.Add(tblAO4_top, 0, 0);
            tblAO4_Main.Controls.Add(tblAO4_2nd, 0, 1);
            tblAO4_Main.Controls.Add(tblAO4_3rd, 0, 2);
            tblAO4_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            tblAO4_Main.Location = new System.Drawing.Point(3, 21);
            tblAO4_Main.Margin = new System.Windows.Forms.Padding(5);
            tblAO4_Main.Name = "tblAO4_Main";
            tblAO4_Main.RowCount = 4;
            tblAO4_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tblAO4_Main.Size = new System.Drawing.Size(306, 290);
            tblAO4_Main.TabIndex = 0;
            // 
            // tblAO4_bottom
            // 
            tblAO4_bottom.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tblAO4_bottom.AutoSize = true;
            tblAO4_bottom.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tblAO4_bottom.ColumnCount = 2;
            tblAO4_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblAO4_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblAO4_bottom.Controls.Add(lblAO4_Setpoint2, 1, 1);
            tblAO4_bottom.Controls.Add(lblAO4_MeasVal2, 0, 1);
            tblAO4_bottom.Controls.Add(lblAO4_MeasVal1, 0, 0);
            tblAO4_bottom.Controls.Add(lblAO4_Setpoint1, 1, 0);
            tblAO4_bottom.Location = new System.Drawing.Point(5, 252);
            tblAO4_bottom.Margin = new System.Windows.Forms.Padding(5);
            tblAO4_bottom.Name = "tblAO4_bottom";
            tblAO4_bottom.RowCount = 2;
            tblAO4_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_bottom.Size = new System.Drawing.Size(296, 33);
            tblAO4_bottom.TabIndex = 99;
            // 
            // lblAO4_Setpoint2
            // 
            lblAO4_Setpoint2.AutoSize = true;
            lblAO4_Setpoint2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            lblAO4_Setpoint2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAO4_Setpoint2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_Setpoint2.Location = new System.Drawing.Point(148, 17);
            lblAO4_Setpoint2.Margin = new System.Windows.Forms.Padding(0);
            lblAO4_Setpoint2.Name = "lblAO4_Setpoint2";
            lblAO4_Setpoint2.Size = new System.Drawing.Size(147, 15);
            lblAO4_Setpoint2.TabIndex = 65;
            lblAO4_Setpoint2.Text = "Value...";
            lblAO4_Setpoint2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO4_MeasVal2
            // 
            lblAO4_MeasVal2.AutoSize = true;
            lblAO4_MeasVal2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            lblAO4_MeasVal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAO4_MeasVal2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_MeasVal2.Location = new System.Drawing.Point(1, 17);
            lblAO4_MeasVal2.Margin = new System.Windows.Forms.Padding(0);
            lblAO4_MeasVal2.Name = "lblAO4_MeasVal2";
            lblAO4_MeasVal2.Size = new System.Drawing.Size(146, 15);
            lblAO4_MeasVal2.TabIndex = 65;
            lblAO4_MeasVal2.Text = "Value...";
            lblAO4_MeasVal2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO4_MeasVal1
            // 
            lblAO4_MeasVal1.AutoSize = true;
            lblAO4_MeasVal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAO4_MeasVal1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_MeasVal1.Location = new System.Drawing.Point(1, 1);
            lblAO4_MeasVal1.Margin = new System.Windows.Forms.Padding(0);
            lblAO4_MeasVal1.Name = "lblAO4_MeasVal1";
            lblAO4_MeasVal1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            lblAO4_MeasVal1.Size = new System.Drawing.Size(146, 15);
            lblAO4_MeasVal1.TabIndex = 90;
            lblAO4_MeasVal1.Text = "Measured Value";
            lblAO4_MeasVal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO4_Setpoint1
            // 
            lblAO4_Setpoint1.AutoSize = true;
            lblAO4_Setpoint1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAO4_Setpoint1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_Setpoint1.Location = new System.Drawing.Point(148, 1);
            lblAO4_Setpoint1.Margin = new System.Windows.Forms.Padding(0);
            lblAO4_Setpoint1.Name = "lblAO4_Setpoint1";
            lblAO4_Setpoint1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            lblAO4_Setpoint1.Size = new System.Drawing.Size(147, 15);
            lblAO4_Setpoint1.TabIndex = 66;
            lblAO4_Setpoint1.Text = "Setpoint";
            lblAO4_Setpoint1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblAO4_top
            // 
            tblAO4_top.AutoSize = true;
            tblAO4_top.ColumnCount = 3;
            tblAO4_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_top.Controls.Add(rbAO4_Off, 0, 0);
            tblAO4_top.Controls.Add(rbAO4_Forced, 0, 0);
            tblAO4_top.Controls.Add(rbAO4_On, 0, 0);
            tblAO4_top.Location = new System.Drawing.Point(3, 3);
            tblAO4_top.Name = "tblAO4_top";
            tblAO4_top.RowCount = 1;
            tblAO4_top.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tblAO4_top.Size = new System.Drawing.Size(160, 25);
            tblAO4_top.TabIndex = 0;
            // 
            // rbAO4_Off
            // 
            rbAO4_Off.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            rbAO4_Off.AutoSize = true;
            rbAO4_Off.Checked = true;
            rbAO4_Off.Location = new System.Drawing.Point(117, 4);
            rbAO4_Off.Margin = new System.Windows.Forms.Padding(4);
            rbAO4_Off.Name = "rbAO4_Off";
            rbAO4_Off.Size = new System.Drawing.Size(39, 17);
            rbAO4_Off.TabIndex = 76;
            rbAO4_Off.TabStop = true;
            rbAO4_Off.Text = "Off";
            rbAO4_Off.UseVisualStyleBackColor = true;
            // 
            // rbAO4_Forced
            // 
            rbAO4_Forced.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            rbAO4_Forced.AutoSize = true;
            rbAO4_Forced.Location = new System.Drawing.Point(51, 4);
            rbAO4_Forced.Margin = new System.Windows.Forms.Padding(4);
            rbAO4_Forced.Name = "rbAO4_Forced";
            rbAO4_Forced.Size = new System.Drawing.Size(58, 17);
            rbAO4_Forced.TabIndex = 75;
            rbAO4_Forced.Text = "Forced";
            rbAO4_Forced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            rbAO4_Forced.UseVisualStyleBackColor = true;
            // 
            // rbAO4_On
            // 
            rbAO4_On.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            rbAO4_On.AutoSize = true;
            rbAO4_On.Location = new System.Drawing.Point(4, 4);
            rbAO4_On.Margin = new System.Windows.Forms.Padding(4);
            rbAO4_On.Name = "rbAO4_On";
            rbAO4_On.Size = new System.Drawing.Size(39, 17);
            rbAO4_On.TabIndex = 74;
            rbAO4_On.Text = "On";
            rbAO4_On.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            rbAO4_On.UseVisualStyleBackColor = true;
            // 
            // tblAO4_2nd
            // 
            tblAO4_2nd.AutoSize = true;
            tblAO4_2nd.ColumnCount = 4;
            tblAO4_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_2nd.Controls.Add(cbAO4_TargetValue, 0, 1);
            tblAO4_2nd.Controls.Add(lblAO4_TargetValue, 0, 0);
            tblAO4_2nd.Controls.Add(lblAO4_Rows, 1, 0);
            tblAO4_2nd.Controls.Add(updAO4_Rows, 1, 1);
            tblAO4_2nd.Controls.Add(tbAO4_FixedVal, 2, 1);
            tblAO4_2nd.Controls.Add(lblAO4_FixedOutput, 2, 0);
            tblAO4_2nd.Controls.Add(btnAO4_HelpQFPF, 3, 1);
            tblAO4_2nd.Location = new System.Drawing.Point(5, 36);
            tblAO4_2nd.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            tblAO4_2nd.Name = "tblAO4_2nd";
            tblAO4_2nd.RowCount = 2;
            tblAO4_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_2nd.Size = new System.Drawing.Size(284, 46);
            tblAO4_2nd.TabIndex = 1;
            // 
            // cbAO4_TargetValue
            // 
            cbAO4_TargetValue.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cbAO4_TargetValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbAO4_TargetValue.FormattingEnabled = true;
            cbAO4_TargetValue.Location = new System.Drawing.Point(4, 21);
            cbAO4_TargetValue.Margin = new System.Windows.Forms.Padding(4);
            cbAO4_TargetValue.Name = "cbAO4_TargetValue";
            cbAO4_TargetValue.Size = new System.Drawing.Size(90, 21);
            cbAO4_TargetValue.TabIndex = 88;
            // 
            // lblAO4_TargetValue
            // 
            lblAO4_TargetValue.AutoSize = true;
            lblAO4_TargetValue.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_TargetValue.Location = new System.Drawing.Point(4, 4);
            lblAO4_TargetValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            lblAO4_TargetValue.Name = "lblAO4_TargetValue";
            lblAO4_TargetValue.Size = new System.Drawing.Size(90, 13);
            lblAO4_TargetValue.TabIndex = 69;
            lblAO4_TargetValue.Text = "Target Value";
            lblAO4_TargetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_Rows
            // 
            lblAO4_Rows.AutoSize = true;
            lblAO4_Rows.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_Rows.Location = new System.Drawing.Point(102, 4);
            lblAO4_Rows.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            lblAO4_Rows.Name = "lblAO4_Rows";
            lblAO4_Rows.Size = new System.Drawing.Size(42, 13);
            lblAO4_Rows.TabIndex = 70;
            lblAO4_Rows.Text = "Rows";
            lblAO4_Rows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // updAO4_Rows
            // 
            updAO4_Rows.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            updAO4_Rows.Location = new System.Drawing.Point(102, 21);
            updAO4_Rows.Margin = new System.Windows.Forms.Padding(4);
            updAO4_Rows.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            updAO4_Rows.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            updAO4_Rows.Name = "updAO4_Rows";
            updAO4_Rows.ReadOnly = true;
            updAO4_Rows.Size = new System.Drawing.Size(42, 20);
            updAO4_Rows.TabIndex = 89;
            updAO4_Rows.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // tbAO4_FixedVal
            // 
            tbAO4_FixedVal.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tbAO4_FixedVal.Location = new System.Drawing.Point(152, 21);
            tbAO4_FixedVal.Margin = new System.Windows.Forms.Padding(4);
            tbAO4_FixedVal.Name = "tbAO4_FixedVal";
            tbAO4_FixedVal.Size = new System.Drawing.Size(99, 20);
            tbAO4_FixedVal.TabIndex = 90;
            // 
            // lblAO4_FixedOutput
            // 
            lblAO4_FixedOutput.AutoSize = true;
            lblAO4_FixedOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_FixedOutput.Location = new System.Drawing.Point(152, 4);
            lblAO4_FixedOutput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            lblAO4_FixedOutput.Name = "lblAO4_FixedOutput";
            lblAO4_FixedOutput.Size = new System.Drawing.Size(99, 13);
            lblAO4_FixedOutput.TabIndex = 91;
            lblAO4_FixedOutput.Text = "Fixed Output";
            lblAO4_FixedOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAO4_HelpQFPF
            // 
            btnAO4_HelpQFPF.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            btnAO4_HelpQFPF.AutoSize = true;
            btnAO4_HelpQFPF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnAO4_HelpQFPF.Location = new System.Drawing.Point(258, 20);
            btnAO4_HelpQFPF.Name = "btnAO4_HelpQFPF";
            btnAO4_HelpQFPF.Size = new System.Drawing.Size(23, 23);
            btnAO4_HelpQFPF.TabIndex = 101;
            btnAO4_HelpQFPF.Text = "?";
            btnAO4_HelpQFPF.UseVisualStyleBackColor = true;
            btnAO4_HelpQFPF.Click += btnHelpQFPF4_Click;
            // 
            // tblAO4_3rd
            // 
            tblAO4_3rd.AutoSize = true;
            tblAO4_3rd.ColumnCount = 5;
            tblAO4_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tblAO4_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO4_3rd.Controls.Add(txtAO4_InpSec5, 0, 5);
            tblAO4_3rd.Controls.Add(lblAO4_InDesc, 0, 0);
            tblAO4_3rd.Controls.Add(lblAO4_AnalogOut, 3, 0);
            tblAO4_3rd.Controls.Add(txtAO4_InpSec1, 0, 1);
            tblAO4_3rd.Controls.Add(txtAO4_InpSec2, 0, 2);
            tblAO4_3rd.Controls.Add(txtAO4_InpSec3, 0, 3);
            tblAO4_3rd.Controls.Add(txtAO4_InpSec4, 0, 4);
            tblAO4_3rd.Controls.Add(lblAO4_InpSecUnit1, 1, 1);
            tblAO4_3rd.Controls.Add(lblAO4_InpSecUnit2, 1, 2);
            tblAO4_3rd.Controls.Add(lblAO4_InpSecUnit3, 1, 3);
            tblAO4_3rd.Controls.Add(lblAO4_InpSecUnit4, 1, 4);
            tblAO4_3rd.Controls.Add(lblAO4_InpSecUnit5, 1, 5);
            tblAO4_3rd.Controls.Add(txtAO4_AnalogOut1, 3, 1);
            tblAO4_3rd.Controls.Add(txtAO4_AnalogOut2, 3, 2);
            tblAO4_3rd.Controls.Add(txtAO4_AnalogOut3, 3, 3);
            tblAO4_3rd.Controls.Add(txtAO4_AnalogOut4, 3, 4);
            tblAO4_3rd.Controls.Add(txtAO4_AnalogOut5, 3, 5);
            tblAO4_3rd.Controls.Add(lblAO4_AnalogOutUnit1, 4, 1);
            tblAO4_3rd.Controls.Add(lblAO4_AnalogOutUnit2, 4, 2);
            tblAO4_3rd.Controls.Add(lblAO4_AnalogOutUnit3, 4, 3);
            tblAO4_3rd.Controls.Add(lblAO4_AnalogOutUnit4, 4, 4);
            tblAO4_3rd.Controls.Add(lblAO4_AnalogOutUnit5, 4, 5);
            tblAO4_3rd.Location = new System.Drawing.Point(5, 82);
            tblAO4_3rd.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            tblAO4_3rd.Name = "tblAO4_3rd";
            tblAO4_3rd.RowCount = 6;
            tblAO4_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO4_3rd.Size = new System.Drawing.Size(272, 151);
            tblAO4_3rd.TabIndex = 2;
            // 
            // txtAO4_InpSec5
            // 
            txtAO4_InpSec5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO4_InpSec5.Location = new System.Drawing.Point(3, 128);
            txtAO4_InpSec5.Name = "txtAO4_InpSec5";
            txtAO4_InpSec5.Size = new System.Drawing.Size(94, 20);
            txtAO4_InpSec5.TabIndex = 70;
            // 
            // lblAO4_InDesc
            // 
            lblAO4_InDesc.AutoSize = true;
            lblAO4_InDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_InDesc.Location = new System.Drawing.Point(4, 4);
            lblAO4_InDesc.Margin = new System.Windows.Forms.Padding(4);
            lblAO4_InDesc.Name = "lblAO4_InDesc";
            lblAO4_InDesc.Size = new System.Drawing.Size(92, 13);
            lblAO4_InDesc.TabIndex = 63;
            lblAO4_InDesc.Text = "Input Secondary";
            lblAO4_InDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_AnalogOut
            // 
            lblAO4_AnalogOut.AutoSize = true;
            lblAO4_AnalogOut.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_AnalogOut.Location = new System.Drawing.Point(148, 4);
            lblAO4_AnalogOut.Margin = new System.Windows.Forms.Padding(4);
            lblAO4_AnalogOut.Name = "lblAO4_AnalogOut";
            lblAO4_AnalogOut.Size = new System.Drawing.Size(92, 13);
            lblAO4_AnalogOut.TabIndex = 65;
            lblAO4_AnalogOut.Text = "Analog Output";
            lblAO4_AnalogOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAO4_InpSec1
            // 
            txtAO4_InpSec1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO4_InpSec1.Location = new System.Drawing.Point(3, 24);
            txtAO4_InpSec1.Name = "txtAO4_InpSec1";
            txtAO4_InpSec1.Size = new System.Drawing.Size(94, 20);
            txtAO4_InpSec1.TabIndex = 66;
            // 
            // txtAO4_InpSec2
            // 
            txtAO4_InpSec2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO4_InpSec2.Location = new System.Drawing.Point(3, 50);
            txtAO4_InpSec2.Name = "txtAO4_InpSec2";
            txtAO4_InpSec2.Size = new System.Drawing.Size(94, 20);
            txtAO4_InpSec2.TabIndex = 67;
            // 
            // txtAO4_InpSec3
            // 
            txtAO4_InpSec3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO4_InpSec3.Location = new System.Drawing.Point(3, 76);
            txtAO4_InpSec3.Name = "txtAO4_InpSec3";
            txtAO4_InpSec3.Size = new System.Drawing.Size(94, 20);
            txtAO4_InpSec3.TabIndex = 68;
            // 
            // txtAO4_InpSec4
            // 
            txtAO4_InpSec4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO4_InpSec4.Location = new System.Drawing.Point(3, 102);
            txtAO4_InpSec4.Name = "txtAO4_InpSec4";
            txtAO4_InpSec4.Size = new System.Drawing.Size(94, 20);
            txtAO4_InpSec4.TabIndex = 69;
            // 
            // lblAO4_InpSecUnit1
            // 
            lblAO4_InpSecUnit1.AutoSize = true;
            lblAO4_InpSecUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_InpSecUnit1.Location = new System.Drawing.Point(103, 21);
            lblAO4_InpSecUnit1.Name = "lblAO4_InpSecUnit1";
            lblAO4_InpSecUnit1.Size = new System.Drawing.Size(18, 26);
            lblAO4_InpSecUnit1.TabIndex = 71;
            lblAO4_InpSecUnit1.Text = "W";
            lblAO4_InpSecUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_InpSecUnit2
            // 
            lblAO4_InpSecUnit2.AutoSize = true;
            lblAO4_InpSecUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_InpSecUnit2.Location = new System.Drawing.Point(103, 47);
            lblAO4_InpSecUnit2.Name = "lblAO4_InpSecUnit2";
            lblAO4_InpSecUnit2.Size = new System.Drawing.Size(18, 26);
            lblAO4_InpSecUnit2.TabIndex = 72;
            lblAO4_InpSecUnit2.Text = "W";
            lblAO4_InpSecUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_InpSecUnit3
            // 
            lblAO4_InpSecUnit3.AutoSize = true;
            lblAO4_InpSecUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_InpSecUnit3.Location = new System.Drawing.Point(103, 73);
            lblAO4_InpSecUnit3.Name = "lblAO4_InpSecUnit3";
            lblAO4_InpSecUnit3.Size = new System.Drawing.Size(18, 26);
            lblAO4_InpSecUnit3.TabIndex = 73;
            lblAO4_InpSecUnit3.Text = "W";
            lblAO4_InpSecUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_InpSecUnit4
            // 
            lblAO4_InpSecUnit4.AutoSize = true;
            lblAO4_InpSecUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_InpSecUnit4.Location = new System.Drawing.Point(103, 99);
            lblAO4_InpSecUnit4.Name = "lblAO4_InpSecUnit4";
            lblAO4_InpSecUnit4.Size = new System.Drawing.Size(18, 26);
            lblAO4_InpSecUnit4.TabIndex = 74;
            lblAO4_InpSecUnit4.Text = "W";
            lblAO4_InpSecUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_InpSecUnit5
            // 
            lblAO4_InpSecUnit5.AutoSize = true;
            lblAO4_InpSecUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_InpSecUnit5.Location = new System.Drawing.Point(103, 125);
            lblAO4_InpSecUnit5.Name = "lblAO4_InpSecUnit5";
            lblAO4_InpSecUnit5.Size = new System.Drawing.Size(18, 26);
            lblAO4_InpSecUnit5.TabIndex = 75;
            lblAO4_InpSecUnit5.Text = "W";
            lblAO4_InpSecUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAO4_AnalogOut1
            // 
            txtAO4_AnalogOut1.Location = new System.Drawing.Point(147, 24);
            txtAO4_AnalogOut1.Name = "txtAO4_AnalogOut1";
            txtAO4_AnalogOut1.Size = new System.Drawing.Size(94, 20);
            txtAO4_AnalogOut1.TabIndex = 76;
            // 
            // txtAO4_AnalogOut2
            // 
            txtAO4_AnalogOut2.Location = new System.Drawing.Point(147, 50);
            txtAO4_AnalogOut2.Name = "txtAO4_AnalogOut2";
            txtAO4_AnalogOut2.Size = new System.Drawing.Size(94, 20);
            txtAO4_AnalogOut2.TabIndex = 77;
            // 
            // txtAO4_AnalogOut3
            // 
            txtAO4_AnalogOut3.Location = new System.Drawing.Point(147, 76);
            txtAO4_AnalogOut3.Name = "txtAO4_AnalogOut3";
            txtAO4_AnalogOut3.Size = new System.Drawing.Size(94, 20);
            txtAO4_AnalogOut3.TabIndex = 78;
            // 
            // txtAO4_AnalogOut4
            // 
            txtAO4_AnalogOut4.Location = new System.Drawing.Point(147, 102);
            txtAO4_AnalogOut4.Name = "txtAO4_AnalogOut4";
            txtAO4_AnalogOut4.Size = new System.Drawing.Size(94, 20);
            txtAO4_AnalogOut4.TabIndex = 79;
            // 
            // txtAO4_AnalogOut5
            // 
            txtAO4_AnalogOut5.Location = new System.Drawing.Point(147, 128);
            txtAO4_AnalogOut5.Name = "txtAO4_AnalogOut5";
            txtAO4_AnalogOut5.Size = new System.Drawing.Size(94, 20);
            txtAO4_AnalogOut5.TabIndex = 80;
            // 
            // lblAO4_AnalogOutUnit1
            // 
            lblAO4_AnalogOutUnit1.AutoSize = true;
            lblAO4_AnalogOutUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_AnalogOutUnit1.Location = new System.Drawing.Point(247, 21);
            lblAO4_AnalogOutUnit1.Name = "lblAO4_AnalogOutUnit1";
            lblAO4_AnalogOutUnit1.Size = new System.Drawing.Size(22, 26);
            lblAO4_AnalogOutUnit1.TabIndex = 81;
            lblAO4_AnalogOutUnit1.Text = "mA";
            lblAO4_AnalogOutUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_AnalogOutUnit2
            // 
            lblAO4_AnalogOutUnit2.AutoSize = true;
            lblAO4_AnalogOutUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_AnalogOutUnit2.Location = new System.Drawing.Point(247, 47);
            lblAO4_AnalogOutUnit2.Name = "lblAO4_AnalogOutUnit2";
            lblAO4_AnalogOutUnit2.Size = new System.Drawing.Size(22, 26);
            lblAO4_AnalogOutUnit2.TabIndex = 82;
            lblAO4_AnalogOutUnit2.Text = "mA";
            lblAO4_AnalogOutUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_AnalogOutUnit3
            // 
            lblAO4_AnalogOutUnit3.AutoSize = true;
            lblAO4_AnalogOutUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_AnalogOutUnit3.Location = new System.Drawing.Point(247, 73);
            lblAO4_AnalogOutUnit3.Name = "lblAO4_AnalogOutUnit3";
            lblAO4_AnalogOutUnit3.Size = new System.Drawing.Size(22, 26);
            lblAO4_AnalogOutUnit3.TabIndex = 83;
            lblAO4_AnalogOutUnit3.Text = "mA";
            lblAO4_AnalogOutUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_AnalogOutUnit4
            // 
            lblAO4_AnalogOutUnit4.AutoSize = true;
            lblAO4_AnalogOutUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_AnalogOutUnit4.Location = new System.Drawing.Point(247, 99);
            lblAO4_AnalogOutUnit4.Name = "lblAO4_AnalogOutUnit4";
            lblAO4_AnalogOutUnit4.Size = new System.Drawing.Size(22, 26);
            lblAO4_AnalogOutUnit4.TabIndex = 84;
            lblAO4_AnalogOutUnit4.Text = "mA";
            lblAO4_AnalogOutUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO4_AnalogOutUnit5
            // 
            lblAO4_AnalogOutUnit5.AutoSize = true;
            lblAO4_AnalogOutUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO4_AnalogOutUnit5.Location = new System.Drawing.Point(247, 125);
            lblAO4_AnalogOutUnit5.Name = "lblAO4_AnalogOutUnit5";
            lblAO4_AnalogOutUnit5.Size = new System.Drawing.Size(22, 26);
            lblAO4_AnalogOutUnit5.TabIndex = 85;
            lblAO4_AnalogOutUnit5.Text = "mA";
            lblAO4_AnalogOutUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbAO3
            // 
            gbAO3.AutoSize = true;
            gbAO3.Controls.Add(tblAO3_Main);
            gbAO3.Dock = System.Windows.Forms.DockStyle.Fill;
            gbAO3.Location = new System.Drawing.Point(640, 3);
            gbAO3.Name = "gbAO3";
            gbAO3.Padding = new System.Windows.Forms.Padding(3, 8, 3, 3);
            gbAO3.Size = new System.Drawing.Size(314, 314);
            gbAO3.TabIndex = 97;
            gbAO3.TabStop = false;
            gbAO3.Text = "Analog Output 3";
            // 
            // tblAO3_Main
            // 
            tblAO3_Main.AutoSize = true;
            tblAO3_Main.ColumnCount = 1;
            tblAO3_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_Main.Controls.Add(tblAO3_bottom, 0, 3);
            tblAO3_Main.Controls.Add(tblAO3_top, 0, 0);
            tblAO3_Main.Controls.Add(tblAO3_2nd, 0, 1);
            tblAO3_Main.Controls.Add(tblAO3_3rd, 0, 2);
            tblAO3_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            tblAO3_Main.Location = new System.Drawing.Point(3, 21);
            tblAO3_Main.Margin = new System.Windows.Forms.Padding(5);
            tblAO3_Main.Name = "tblAO3_Main";
            tblAO3_Main.RowCount = 4;
            tblAO3_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_Main.Size = new System.Drawing.Size(308, 290);
            tblAO3_Main.TabIndex = 0;
            // 
            // tblAO3_bottom
            // 
            tblAO3_bottom.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tblAO3_bottom.AutoSize = true;
            tblAO3_bottom.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tblAO3_bottom.ColumnCount = 2;
            tblAO3_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblAO3_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblAO3_bottom.Controls.Add(lblAO3_Setpoint2, 1, 1);
            tblAO3_bottom.Controls.Add(lblAO3_MeasVal2, 0, 1);
            tblAO3_bottom.Controls.Add(lblAO3_MeasVal1, 0, 0);
            tblAO3_bottom.Controls.Add(lblAO3_Setpoint1, 1, 0);
            tblAO3_bottom.Location = new System.Drawing.Point(5, 252);
            tblAO3_bottom.Margin = new System.Windows.Forms.Padding(5);
            tblAO3_bottom.Name = "tblAO3_bottom";
            tblAO3_bottom.RowCount = 2;
            tblAO3_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_bottom.Size = new System.Drawing.Size(298, 33);
            tblAO3_bottom.TabIndex = 99;
            // 
            // lblAO3_Setpoint2
            // 
            lblAO3_Setpoint2.AutoSize = true;
            lblAO3_Setpoint2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            lblAO3_Setpoint2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAO3_Setpoint2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO3_Setpoint2.Location = new System.Drawing.Point(149, 17);
            lblAO3_Setpoint2.Margin = new System.Windows.Forms.Padding(0);
            lblAO3_Setpoint2.Name = "lblAO3_Setpoint2";
            lblAO3_Setpoint2.Size = new System.Drawing.Size(148, 15);
            lblAO3_Setpoint2.TabIndex = 65;
            lblAO3_Setpoint2.Text = "Value...";
            lblAO3_Setpoint2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO3_MeasVal2
            // 
            lblAO3_MeasVal2.AutoSize = true;
            lblAO3_MeasVal2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            lblAO3_MeasVal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAO3_MeasVal2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO3_MeasVal2.Location = new System.Drawing.Point(1, 17);
            lblAO3_MeasVal2.Margin = new System.Windows.Forms.Padding(0);
            lblAO3_MeasVal2.Name = "lblAO3_MeasVal2";
            lblAO3_MeasVal2.Size = new System.Drawing.Size(147, 15);
            lblAO3_MeasVal2.TabIndex = 65;
            lblAO3_MeasVal2.Text = "Value...";
            lblAO3_MeasVal2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO3_MeasVal1
            // 
            lblAO3_MeasVal1.AutoSize = true;
            lblAO3_MeasVal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAO3_MeasVal1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO3_MeasVal1.Location = new System.Drawing.Point(1, 1);
            lblAO3_MeasVal1.Margin = new System.Windows.Forms.Padding(0);
            lblAO3_MeasVal1.Name = "lblAO3_MeasVal1";
            lblAO3_MeasVal1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            lblAO3_MeasVal1.Size = new System.Drawing.Size(147, 15);
            lblAO3_MeasVal1.TabIndex = 90;
            lblAO3_MeasVal1.Text = "Measured Value";
            lblAO3_MeasVal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO3_Setpoint1
            // 
            lblAO3_Setpoint1.AutoSize = true;
            lblAO3_Setpoint1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAO3_Setpoint1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO3_Setpoint1.Location = new System.Drawing.Point(149, 1);
            lblAO3_Setpoint1.Margin = new System.Windows.Forms.Padding(0);
            lblAO3_Setpoint1.Name = "lblAO3_Setpoint1";
            lblAO3_Setpoint1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            lblAO3_Setpoint1.Size = new System.Drawing.Size(148, 15);
            lblAO3_Setpoint1.TabIndex = 66;
            lblAO3_Setpoint1.Text = "Setpoint";
            lblAO3_Setpoint1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblAO3_top
            // 
            tblAO3_top.AutoSize = true;
            tblAO3_top.ColumnCount = 3;
            tblAO3_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_top.Controls.Add(rbAO3_Off, 0, 0);
            tblAO3_top.Controls.Add(rbAO3_Forced, 0, 0);
            tblAO3_top.Controls.Add(rbAO3_On, 0, 0);
            tblAO3_top.Location = new System.Drawing.Point(3, 3);
            tblAO3_top.Name = "tblAO3_top";
            tblAO3_top.RowCount = 1;
            tblAO3_top.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tblAO3_top.Size = new System.Drawing.Size(160, 25);
            tblAO3_top.TabIndex = 0;
            // 
            // rbAO3_Off
            // 
            rbAO3_Off.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            rbAO3_Off.AutoSize = true;
            rbAO3_Off.Checked = true;
            rbAO3_Off.Location = new System.Drawing.Point(117, 4);
            rbAO3_Off.Margin = new System.Windows.Forms.Padding(4);
            rbAO3_Off.Name = "rbAO3_Off";
            rbAO3_Off.Size = new System.Drawing.Size(39, 17);
            rbAO3_Off.TabIndex = 76;
            rbAO3_Off.TabStop = true;
            rbAO3_Off.Text = "Off";
            rbAO3_Off.UseVisualStyleBackColor = true;
            // 
            // rbAO3_Forced
            // 
            rbAO3_Forced.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            rbAO3_Forced.AutoSize = true;
            rbAO3_Forced.Location = new System.Drawing.Point(51, 4);
            rbAO3_Forced.Margin = new System.Windows.Forms.Padding(4);
            rbAO3_Forced.Name = "rbAO3_Forced";
            rbAO3_Forced.Size = new System.Drawing.Size(58, 17);
            rbAO3_Forced.TabIndex = 75;
            rbAO3_Forced.Text = "Forced";
            rbAO3_Forced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            rbAO3_Forced.UseVisualStyleBackColor = true;
            // 
            // rbAO3_On
            // 
            rbAO3_On.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            rbAO3_On.AutoSize = true;
            rbAO3_On.Location = new System.Drawing.Point(4, 4);
            rbAO3_On.Margin = new System.Windows.Forms.Padding(4);
            rbAO3_On.Name = "rbAO3_On";
            rbAO3_On.Size = new System.Drawing.Size(39, 17);
            rbAO3_On.TabIndex = 74;
            rbAO3_On.Text = "On";
            rbAO3_On.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            rbAO3_On.UseVisualStyleBackColor = true;
            // 
            // tblAO3_2nd
            // 
            tblAO3_2nd.AutoSize = true;
            tblAO3_2nd.ColumnCount = 4;
            tblAO3_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_2nd.Controls.Add(cbAO3_TargetValue, 0, 1);
            tblAO3_2nd.Controls.Add(lblAO3_TargetValue, 0, 0);
            tblAO3_2nd.Controls.Add(lblAO3_Rows, 1, 0);
            tblAO3_2nd.Controls.Add(updAO3_Rows, 1, 1);
            tblAO3_2nd.Controls.Add(tbAO3_FixedVal, 2, 1);
            tblAO3_2nd.Controls.Add(lblAO3_FixedOutput, 2, 0);
            tblAO3_2nd.Controls.Add(btnAO3_HelpQFPF, 3, 1);
            tblAO3_2nd.Location = new System.Drawing.Point(5, 36);
            tblAO3_2nd.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            tblAO3_2nd.Name = "tblAO3_2nd";
            tblAO3_2nd.RowCount = 2;
            tblAO3_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_2nd.Size = new System.Drawing.Size(284, 46);
            tblAO3_2nd.TabIndex = 1;
            // 
            // cbAO3_TargetValue
            // 
            cbAO3_TargetValue.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cbAO3_TargetValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbAO3_TargetValue.FormattingEnabled = true;
            cbAO3_TargetValue.Location = new System.Drawing.Point(4, 21);
            cbAO3_TargetValue.Margin = new System.Windows.Forms.Padding(4);
            cbAO3_TargetValue.Name = "cbAO3_TargetValue";
            cbAO3_TargetValue.Size = new System.Drawing.Size(90, 21);
            cbAO3_TargetValue.TabIndex = 88;
            // 
            // lblAO3_TargetValue
            // 
            lblAO3_TargetValue.AutoSize = true;
            lblAO3_TargetValue.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO3_TargetValue.Location = new System.Drawing.Point(4, 4);
            lblAO3_TargetValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            lblAO3_TargetValue.Name = "lblAO3_TargetValue";
            lblAO3_TargetValue.Size = new System.Drawing.Size(90, 13);
            lblAO3_TargetValue.TabIndex = 69;
            lblAO3_TargetValue.Text = "Target Value";
            lblAO3_TargetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO3_Rows
            // 
            lblAO3_Rows.AutoSize = true;
            lblAO3_Rows.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO3_Rows.Location = new System.Drawing.Point(102, 4);
            lblAO3_Rows.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            lblAO3_Rows.Name = "lblAO3_Rows";
            lblAO3_Rows.Size = new System.Drawing.Size(42, 13);
            lblAO3_Rows.TabIndex = 70;
            lblAO3_Rows.Text = "Rows";
            lblAO3_Rows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // updAO3_Rows
            // 
            updAO3_Rows.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            updAO3_Rows.Location = new System.Drawing.Point(102, 21);
            updAO3_Rows.Margin = new System.Windows.Forms.Padding(4);
            updAO3_Rows.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            updAO3_Rows.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            updAO3_Rows.Name = "updAO3_Rows";
            updAO3_Rows.ReadOnly = true;
            updAO3_Rows.Size = new System.Drawing.Size(42, 20);
            updAO3_Rows.TabIndex = 89;
            updAO3_Rows.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // tbAO3_FixedVal
            // 
            tbAO3_FixedVal.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tbAO3_FixedVal.Location = new System.Drawing.Point(152, 21);
            tbAO3_FixedVal.Margin = new System.Windows.Forms.Padding(4);
            tbAO3_FixedVal.Name = "tbAO3_FixedVal";
            tbAO3_FixedVal.Size = new System.Drawing.Size(99, 20);
            tbAO3_FixedVal.TabIndex = 90;
            // 
            // lblAO3_FixedOutput
            // 
            lblAO3_FixedOutput.AutoSize = true;
            lblAO3_FixedOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO3_FixedOutput.Location = new System.Drawing.Point(152, 4);
            lblAO3_FixedOutput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            lblAO3_FixedOutput.Name = "lblAO3_FixedOutput";
            lblAO3_FixedOutput.Size = new System.Drawing.Size(99, 13);
            lblAO3_FixedOutput.TabIndex = 91;
            lblAO3_FixedOutput.Text = "Fixed Output";
            lblAO3_FixedOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAO3_HelpQFPF
            // 
            btnAO3_HelpQFPF.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            btnAO3_HelpQFPF.AutoSize = true;
            btnAO3_HelpQFPF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnAO3_HelpQFPF.Location = new System.Drawing.Point(258, 20);
            btnAO3_HelpQFPF.Name = "btnAO3_HelpQFPF";
            btnAO3_HelpQFPF.Size = new System.Drawing.Size(23, 23);
            btnAO3_HelpQFPF.TabIndex = 101;
            btnAO3_HelpQFPF.Text = "?";
            btnAO3_HelpQFPF.UseVisualStyleBackColor = true;
            btnAO3_HelpQFPF.Click += btnHelpQFPF3_Click;
            // 
            // tblAO3_3rd
            // 
            tblAO3_3rd.AutoSize = true;
            tblAO3_3rd.ColumnCount = 5;
            tblAO3_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tblAO3_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblAO3_3rd.Controls.Add(txtAO3_InpSec5, 0, 5);
            tblAO3_3rd.Controls.Add(lblAO3_InDesc, 0, 0);
            tblAO3_3rd.Controls.Add(lblAO3_AnalogOut, 3, 0);
            tblAO3_3rd.Controls.Add(txtAO3_InpSec1, 0, 1);
            tblAO3_3rd.Controls.Add(txtAO3_InpSec2, 0, 2);
            tblAO3_3rd.Controls.Add(txtAO3_InpSec3, 0, 3);
            tblAO3_3rd.Controls.Add(txtAO3_InpSec4, 0, 4);
            tblAO3_3rd.Controls.Add(lblAO3_InpSecUnit1, 1, 1);
            tblAO3_3rd.Controls.Add(lblAO3_InpSecUnit2, 1, 2);
            tblAO3_3rd.Controls.Add(lblAO3_InpSecUnit3, 1, 3);
            tblAO3_3rd.Controls.Add(lblAO3_InpSecUnit4, 1, 4);
            tblAO3_3rd.Controls.Add(lblAO3_InpSecUnit5, 1, 5);
            tblAO3_3rd.Controls.Add(txtAO3_AnalogOut1, 3, 1);
            tblAO3_3rd.Controls.Add(txtAO3_AnalogOut2, 3, 2);
            tblAO3_3rd.Controls.Add(txtAO3_AnalogOut3, 3, 3);
            tblAO3_3rd.Controls.Add(txtAO3_AnalogOut4, 3, 4);
            tblAO3_3rd.Controls.Add(txtAO3_AnalogOut5, 3, 5);
            tblAO3_3rd.Controls.Add(lblAO3_AnalogOutUnit1, 4, 1);
            tblAO3_3rd.Controls.Add(lblAO3_AnalogOutUnit2, 4, 2);
            tblAO3_3rd.Controls.Add(lblAO3_AnalogOutUnit3, 4, 3);
            tblAO3_3rd.Controls.Add(lblAO3_AnalogOutUnit4, 4, 4);
            tblAO3_3rd.Controls.Add(lblAO3_AnalogOutUnit5, 4, 5);
            tblAO3_3rd.Location = new System.Drawing.Point(5, 82);
            tblAO3_3rd.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            tblAO3_3rd.Name = "tblAO3_3rd";
            tblAO3_3rd.RowCount = 6;
            tblAO3_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblAO3_3rd.Size = new System.Drawing.Size(272, 151);
            tblAO3_3rd.TabIndex = 2;
            // 
            // txtAO3_InpSec5
            // 
            txtAO3_InpSec5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top);
            txtAO3_InpSec5.Location = new System.Drawing.Point(3, 128);
            txtAO3_InpSec5.Name = "txtAO3_InpSec5";
            txtAO3_InpSec5.Size = new System.Drawing.Size(94, 20);
            txtAO3_InpSec5.TabIndex = 70;
            // 
            // lblAO3_InDesc
            // 
            lblAO3_InDesc.AutoSize = true;
            lblAO3_InDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO3_InDesc.Location = new System.Drawing.Point(4, 4);
            lblAO3_InDesc.Margin = new System.Windows.Forms.Padding(4);
            lblAO3_InDesc.Name = "lblAO3_InDesc";
            lblAO3_InDesc.Size = new System.Drawing.Size(92, 13);
            lblAO3_InDesc.TabIndex = 63;
            lblAO3_InDesc.Text = "Input Secondary";
            lblAO3_InDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO3_AnalogOut
            // 
            lblAO3_AnalogOut.AutoSize = true;
            lblAO3_AnalogOut.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAO3_AnalogOut.Location = new System.Drawing.Point(148, 4);
            lblAO3_AnalogOut.Margin = new System.Windows.Forms.Padding(4);
            lblAO3_AnalogOut.Name = "lblAO3_AnalogOut";
            lblAO3_AnalogOut.Size = new System.Drawing.Size(92, 13);
            lblAO3_AnalogOut.TabIndex = 65;
            lblAO3_AnalogOut.Text = "Analog Output";
            lblAO3_AnalogOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
