namespace ConfigLQT
{
    public partial class MainForm
        : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            this.txtAO1_InpSec1.Size = new System.Drawing.Size(94, 20);
            this.txtAO1_InpSec1.TabIndex = 66;
            // 
            // txtAO1_InpSec2
            // 
            this.txtAO1_InpSec2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.txtAO1_InpSec2.Location = new System.Drawing.Point(3, 50);
            this.txtAO1_InpSec2.Name = "txtAO1_InpSec2";
            this.txtAO1_InpSec2.Size = new System.Drawing.Size(94, 20);
            this.txtAO1_InpSec2.TabIndex = 67;
            // 
            // txtAO1_InpSec3
            // 
            this.txtAO1_InpSec3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.txtAO1_InpSec3.Location = new System.Drawing.Point(3, 76);
            this.txtAO1_InpSec3.Name = "txtAO1_InpSec3";
            this.txtAO1_InpSec3.Size = new System.Drawing.Size(94, 20);
            this.txtAO1_InpSec3.TabIndex = 68;
            // 
            // txtAO1_InpSec4
            // 
            this.txtAO1_InpSec4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.txtAO1_InpSec4.Location = new System.Drawing.Point(3, 102);
            this.txtAO1_InpSec4.Name = "txtAO1_InpSec4";
            this.txtAO1_InpSec4.Size = new System.Drawing.Size(94, 20);
            this.txtAO1_InpSec4.TabIndex = 69;
            // 
            // lblAO1_InpSecUnit1
            // 
            this.lblAO1_InpSecUnit1.AutoSize = true;
            this.lblAO1_InpSecUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_InpSecUnit1.Location = new System.Drawing.Point(103, 21);
            this.lblAO1_InpSecUnit1.Name = "lblAO1_InpSecUnit1";
            this.lblAO1_InpSecUnit1.Size = new System.Drawing.Size(18, 26);
            this.lblAO1_InpSecUnit1.TabIndex = 71;
            this.lblAO1_InpSecUnit1.Text = "W";
            this.lblAO1_InpSecUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO1_InpSecUnit2
            // 
            this.lblAO1_InpSecUnit2.AutoSize = true;
            this.lblAO1_InpSecUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_InpSecUnit2.Location = new System.Drawing.Point(103, 47);
            this.lblAO1_InpSecUnit2.Name = "lblAO1_InpSecUnit2";
            this.lblAO1_InpSecUnit2.Size = new System.Drawing.Size(18, 26);
            this.lblAO1_InpSecUnit2.TabIndex = 72;
            this.lblAO1_InpSecUnit2.Text = "W";
            this.lblAO1_InpSecUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO1_InpSecUnit3
            // 
            this.lblAO1_InpSecUnit3.AutoSize = true;
            this.lblAO1_InpSecUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_InpSecUnit3.Location = new System.Drawing.Point(103, 73);
            this.lblAO1_InpSecUnit3.Name = "lblAO1_InpSecUnit3";
            this.lblAO1_InpSecUnit3.Size = new System.Drawing.Size(18, 26);
            this.lblAO1_InpSecUnit3.TabIndex = 73;
            this.lblAO1_InpSecUnit3.Text = "W";
            this.lblAO1_InpSecUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO1_InpSecUnit4
            // 
            this.lblAO1_InpSecUnit4.AutoSize = true;
            this.lblAO1_InpSecUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_InpSecUnit4.Location = new System.Drawing.Point(103, 99);
            this.lblAO1_InpSecUnit4.Name = "lblAO1_InpSecUnit4";
            this.lblAO1_InpSecUnit4.Size = new System.Drawing.Size(18, 26);
            this.lblAO1_InpSecUnit4.TabIndex = 74;
            this.lblAO1_InpSecUnit4.Text = "W";
            this.lblAO1_InpSecUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO1_InpSecUnit5
            // 
            this.lblAO1_InpSecUnit5.AutoSize = true;
            this.lblAO1_InpSecUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_InpSecUnit5.Location = new System.Drawing.Point(103, 125);
            this.lblAO1_InpSecUnit5.Name = "lblAO1_InpSecUnit5";
            this.lblAO1_InpSecUnit5.Size = new System.Drawing.Size(18, 26);
            this.lblAO1_InpSecUnit5.TabIndex = 75;
            this.lblAO1_InpSecUnit5.Text = "W";
            this.lblAO1_InpSecUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAO1_AnalogOut1
            // 
            this.txtAO1_AnalogOut1.Location = new System.Drawing.Point(147, 24);
            this.txtAO1_AnalogOut1.Name = "txtAO1_AnalogOut1";
            this.txtAO1_AnalogOut1.Size = new System.Drawing.Size(94, 20);
            this.txtAO1_AnalogOut1.TabIndex = 76;
            // 
            // txtAO1_AnalogOut2
            // 
            this.txtAO1_AnalogOut2.Location = new System.Drawing.Point(147, 50);
            this.txtAO1_AnalogOut2.Name = "txtAO1_AnalogOut2";
            this.txtAO1_AnalogOut2.Size = new System.Drawing.Size(94, 20);
            this.txtAO1_AnalogOut2.TabIndex = 77;
            // 
            // txtAO1_AnalogOut3
            // 
            this.txtAO1_AnalogOut3.Location = new System.Drawing.Point(147, 76);
            this.txtAO1_AnalogOut3.Name = "txtAO1_AnalogOut3";
            this.txtAO1_AnalogOut3.Size = new System.Drawing.Size(94, 20);
            this.txtAO1_AnalogOut3.TabIndex = 78;
            // 
            // txtAO1_AnalogOut4
            // 
            this.txtAO1_AnalogOut4.Location = new System.Drawing.Point(147, 102);
            this.txtAO1_AnalogOut4.Name = "txtAO1_AnalogOut4";
            this.txtAO1_AnalogOut4.Size = new System.Drawing.Size(94, 20);
            this.txtAO1_AnalogOut4.TabIndex = 79;
            // 
            // txtAO1_AnalogOut5
            // 
            this.txtAO1_AnalogOut5.Location = new System.Drawing.Point(147, 128);
            this.txtAO1_AnalogOut5.Name = "txtAO1_AnalogOut5";
            this.txtAO1_AnalogOut5.Size = new System.Drawing.Size(94, 20);
            this.txtAO1_AnalogOut5.TabIndex = 80;
            // 
            // lblAO1_AnalogOutUnit1
            // 
            this.lblAO1_AnalogOutUnit1.AutoSize = true;
            this.lblAO1_AnalogOutUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_AnalogOutUnit1.Location = new System.Drawing.Point(247, 21);
            this.lblAO1_AnalogOutUnit1.Name = "lblAO1_AnalogOutUnit1";
            this.lblAO1_AnalogOutUnit1.Size = new System.Drawing.Size(22, 26);
            this.lblAO1_AnalogOutUnit1.TabIndex = 81;
            this.lblAO1_AnalogOutUnit1.Text = "mA";
            this.lblAO1_AnalogOutUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO1_AnalogOutUnit2
            // 
            this.lblAO1_AnalogOutUnit2.AutoSize = true;
            this.lblAO1_AnalogOutUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_AnalogOutUnit2.Location = new System.Drawing.Point(247, 47);
            this.lblAO1_AnalogOutUnit2.Name = "lblAO1_AnalogOutUnit2";
            this.lblAO1_AnalogOutUnit2.Size = new System.Drawing.Size(22, 26);
            this.lblAO1_AnalogOutUnit2.TabIndex = 82;
            this.lblAO1_AnalogOutUnit2.Text = "mA";
            this.lblAO1_AnalogOutUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO1_AnalogOutUnit3
            // 
            this.lblAO1_AnalogOutUnit3.AutoSize = true;
            this.lblAO1_AnalogOutUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_AnalogOutUnit3.Location = new System.Drawing.Point(247, 73);
            this.lblAO1_AnalogOutUnit3.Name = "lblAO1_AnalogOutUnit3";
            this.lblAO1_AnalogOutUnit3.Size = new System.Drawing.Size(22, 26);
            this.lblAO1_AnalogOutUnit3.TabIndex = 83;
            this.lblAO1_AnalogOutUnit3.Text = "mA";
            this.lblAO1_AnalogOutUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO1_AnalogOutUnit4
            // 
            this.lblAO1_AnalogOutUnit4.AutoSize = true;
            this.lblAO1_AnalogOutUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_AnalogOutUnit4.Location = new System.Drawing.Point(247, 99);
            this.lblAO1_AnalogOutUnit4.Name = "lblAO1_AnalogOutUnit4";
            this.lblAO1_AnalogOutUnit4.Size = new System.Drawing.Size(22, 26);
            this.lblAO1_AnalogOutUnit4.TabIndex = 84;
            this.lblAO1_AnalogOutUnit4.Text = "mA";
            this.lblAO1_AnalogOutUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO1_AnalogOutUnit5
            // 
            this.lblAO1_AnalogOutUnit5.AutoSize = true;
            this.lblAO1_AnalogOutUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO1_AnalogOutUnit5.Location = new System.Drawing.Point(247, 125);
            this.lblAO1_AnalogOutUnit5.Name = "lblAO1_AnalogOutUnit5";
            this.lblAO1_AnalogOutUnit5.Size = new System.Drawing.Size(22, 26);
            this.lblAO1_AnalogOutUnit5.TabIndex = 85;
            this.lblAO1_AnalogOutUnit5.Text = "mA";
            this.lblAO1_AnalogOutUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabBinaryOutputs
            // 
            this.tabBinaryOutputs.Controls.Add(this.lpBinaryOutputs);
            this.tabBinaryOutputs.Location = new System.Drawing.Point(4, 22);
            this.tabBinaryOutputs.Name = "tabBinaryOutputs";
            this.tabBinaryOutputs.Size = new System.Drawing.Size(961, 701);
            this.tabBinaryOutputs.TabIndex = 2;
            this.tabBinaryOutputs.Text = "Binary Outputs";
            this.tabBinaryOutputs.UseVisualStyleBackColor = true;
            // 
            // lpBinaryOutputs
            // 
            this.lpBinaryOutputs.BackColor = System.Drawing.SystemColors.Control;
            this.lpBinaryOutputs.ColumnCount = 3;
            this.lpBinaryOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lpBinaryOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lpBinaryOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lpBinaryOutputs.Controls.Add(this.gbBinaryOutput2Limts, 2, 2);
            this.lpBinaryOutputs.Controls.Add(this.gbBinaryOutput2, 2, 1);
            this.lpBinaryOutputs.Controls.Add(this.gbBinaryOutput1, 0, 1);
            this.lpBinaryOutputs.Controls.Add(this.gbBinaryOutput1Limts, 0, 2);
            this.lpBinaryOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpBinaryOutputs.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.lpBinaryOutputs.Location = new System.Drawing.Point(0, 0);
            this.lpBinaryOutputs.Name = "lpBinaryOutputs";
            this.lpBinaryOutputs.Padding = new System.Windows.Forms.Padding(8);
            this.lpBinaryOutputs.RowCount = 4;
            this.lpBinaryOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.lpBinaryOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.33333F));
            this.lpBinaryOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.66667F));
            this.lpBinaryOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.lpBinaryOutputs.Size = new System.Drawing.Size(961, 701);
            this.lpBinaryOutputs.TabIndex = 2;
            // 
            // gbBinaryOutput2Limts
            // 
            this.gbBinaryOutput2Limts.AutoSize = true;
            this.gbBinaryOutput2Limts.Controls.Add(this.lpBinaryOutput2Limits);
            this.gbBinaryOutput2Limts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBinaryOutput2Limts.Location = new System.Drawing.Point(483, 410);
            this.gbBinaryOutput2Limts.Name = "gbBinaryOutput2Limts";
            this.gbBinaryOutput2Limts.Padding = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.gbBinaryOutput2Limts.Size = new System.Drawing.Size(467, 279);
            this.gbBinaryOutput2Limts.TabIndex = 35;
            this.gbBinaryOutput2Limts.TabStop = false;
            this.gbBinaryOutput2Limts.Text = "Hardware Limits";
            // 
            // lpBinaryOutput2Limits
            // 
            this.lpBinaryOutput2Limits.ColumnCount = 3;
            this.lpBinaryOutput2Limits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.lpBinaryOutput2Limits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.lpBinaryOutput2Limits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MinPulseLength, 0, 1);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MaxPulseRate, 0, 0);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MaxPulseRate3, 2, 0);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MinPulseLength3, 2, 1);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MaxVoltage, 0, 2);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MaxVoltage3, 2, 2);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MaxCurrent, 0, 3);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MaxCurrent3, 2, 3);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MinPulseLength2, 1, 1);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MaxVoltage2, 1, 2);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MaxCurrent2, 1, 3);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_MaxPulseRate2, 1, 0);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_BinaryOutputType2, 1, 4);
            this.lpBinaryOutput2Limits.Controls.Add(this.lblBO2_BinaryOutputType, 0, 4);
            this.lpBinaryOutput2Limits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpBinaryOutput2Limits.Location = new System.Drawing.Point(3, 25);
            this.lpBinaryOutput2Limits.Name = "lpBinaryOutput2Limits";
            this.lpBinaryOutput2Limits.RowCount = 7;
            this.lpBinaryOutput2Limits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.04494F));
            this.lpBinaryOutput2Limits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.04494F));
            this.lpBinaryOutput2Limits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.04494F));
            this.lpBinaryOutput2Limits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.04494F));
            this.lpBinaryOutput2Limits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.04494F));
            this.lpBinaryOutput2Limits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.04494F));
            this.lpBinaryOutput2Limits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.73034F));
            this.lpBinaryOutput2Limits.Size = new System.Drawing.Size(461, 251);
            this.lpBinaryOutput2Limits.TabIndex = 0;
            // 
            // lblBO2_MinPulseLength
            // 
            this.lblBO2_MinPulseLength.AutoSize = true;
            this.lblBO2_MinPulseLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MinPulseLength.Location = new System.Drawing.Point(3, 35);
            this.lblBO2_MinPulseLength.Name = "lblBO2_MinPulseLength";
            this.lblBO2_MinPulseLength.Size = new System.Drawing.Size(155, 35);
            this.lblBO2_MinPulseLength.TabIndex = 12;
            this.lblBO2_MinPulseLength.Text = "Min Pulse Length";
            this.lblBO2_MinPulseLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_MaxPulseRate
            // 
            this.lblBO2_MaxPulseRate.AutoSize = true;
            this.lblBO2_MaxPulseRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MaxPulseRate.Location = new System.Drawing.Point(3, 0);
            this.lblBO2_MaxPulseRate.Name = "lblBO2_MaxPulseRate";
            this.lblBO2_MaxPulseRate.Size = new System.Drawing.Size(155, 35);
            this.lblBO2_MaxPulseRate.TabIndex = 9;
            this.lblBO2_MaxPulseRate.Text = "Max Pulse Rate";
            this.lblBO2_MaxPulseRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_MaxPulseRate3
            // 
            this.lblBO2_MaxPulseRate3.AutoSize = true;
            this.lblBO2_MaxPulseRate3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MaxPulseRate3.Location = new System.Drawing.Point(302, 0);
            this.lblBO2_MaxPulseRate3.Name = "lblBO2_MaxPulseRate3";
            this.lblBO2_MaxPulseRate3.Size = new System.Drawing.Size(156, 35);
            this.lblBO2_MaxPulseRate3.TabIndex = 10;
            this.lblBO2_MaxPulseRate3.Text = "imp/h";
            this.lblBO2_MaxPulseRate3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_MinPulseLength3
            // 
            this.lblBO2_MinPulseLength3.AutoSize = true;
            this.lblBO2_MinPulseLength3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MinPulseLength3.Location = new System.Drawing.Point(302, 35);
            this.lblBO2_MinPulseLength3.Name = "lblBO2_MinPulseLength3";
            this.lblBO2_MinPulseLength3.Size = new System.Drawing.Size(156, 35);
            this.lblBO2_MinPulseLength3.TabIndex = 11;
            this.lblBO2_MinPulseLength3.Text = "ms";
            this.lblBO2_MinPulseLength3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_MaxVoltage
            // 
            this.lblBO2_MaxVoltage.AutoSize = true;
            this.lblBO2_MaxVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MaxVoltage.Location = new System.Drawing.Point(3, 70);
            this.lblBO2_MaxVoltage.Name = "lblBO2_MaxVoltage";
            this.lblBO2_MaxVoltage.Size = new System.Drawing.Size(155, 35);
            this.lblBO2_MaxVoltage.TabIndex = 13;
            this.lblBO2_MaxVoltage.Text = "Max Voltage";
            this.lblBO2_MaxVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_MaxVoltage3
            // 
            this.lblBO2_MaxVoltage3.AutoSize = true;
            this.lblBO2_MaxVoltage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MaxVoltage3.Location = new System.Drawing.Point(302, 70);
            this.lblBO2_MaxVoltage3.Name = "lblBO2_MaxVoltage3";
            this.lblBO2_MaxVoltage3.Size = new System.Drawing.Size(156, 35);
            this.lblBO2_MaxVoltage3.TabIndex = 14;
            this.lblBO2_MaxVoltage3.Text = "V";
            this.lblBO2_MaxVoltage3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_MaxCurrent
            // 
            this.lblBO2_MaxCurrent.AutoSize = true;
            this.lblBO2_MaxCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MaxCurrent.Location = new System.Drawing.Point(3, 105);
            this.lblBO2_MaxCurrent.Name = "lblBO2_MaxCurrent";
            this.lblBO2_MaxCurrent.Size = new System.Drawing.Size(155, 35);
            this.lblBO2_MaxCurrent.TabIndex = 15;
            this.lblBO2_MaxCurrent.Text = "Max Current";
            this.lblBO2_MaxCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_MaxCurrent3
            // 
            this.lblBO2_MaxCurrent3.AutoSize = true;
            this.lblBO2_MaxCurrent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MaxCurrent3.Location = new System.Drawing.Point(302, 105);
            this.lblBO2_MaxCurrent3.Name = "lblBO2_MaxCurrent3";
            this.lblBO2_MaxCurrent3.Size = new System.Drawing.Size(156, 35);
            this.lblBO2_MaxCurrent3.TabIndex = 16;
            this.lblBO2_MaxCurrent3.Text = "A";
            this.lblBO2_MaxCurrent3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_MinPulseLength2
            // 
            this.lblBO2_MinPulseLength2.AutoSize = true;
            this.lblBO2_MinPulseLength2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO2_MinPulseLength2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO2_MinPulseLength2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MinPulseLength2.Location = new System.Drawing.Point(164, 38);
            this.lblBO2_MinPulseLength2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO2_MinPulseLength2.Name = "lblBO2_MinPulseLength2";
            this.lblBO2_MinPulseLength2.Size = new System.Drawing.Size(132, 29);
            this.lblBO2_MinPulseLength2.TabIndex = 35;
            this.lblBO2_MinPulseLength2.Text = "-";
            this.lblBO2_MinPulseLength2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO2_MaxVoltage2
            // 
            this.lblBO2_MaxVoltage2.AutoSize = true;
            this.lblBO2_MaxVoltage2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO2_MaxVoltage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO2_MaxVoltage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MaxVoltage2.Location = new System.Drawing.Point(164, 73);
            this.lblBO2_MaxVoltage2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO2_MaxVoltage2.Name = "lblBO2_MaxVoltage2";
            this.lblBO2_MaxVoltage2.Size = new System.Drawing.Size(132, 29);
            this.lblBO2_MaxVoltage2.TabIndex = 36;
            this.lblBO2_MaxVoltage2.Text = "-";
            this.lblBO2_MaxVoltage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO2_MaxCurrent2
            // 
            this.lblBO2_MaxCurrent2.AutoSize = true;
            this.lblBO2_MaxCurrent2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO2_MaxCurrent2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO2_MaxCurrent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MaxCurrent2.Location = new System.Drawing.Point(164, 108);
            this.lblBO2_MaxCurrent2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO2_MaxCurrent2.Name = "lblBO2_MaxCurrent2";
            this.lblBO2_MaxCurrent2.Size = new System.Drawing.Size(132, 29);
            this.lblBO2_MaxCurrent2.TabIndex = 34;
            this.lblBO2_MaxCurrent2.Text = "-";
            this.lblBO2_MaxCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO2_MaxPulseRate2
            // 
            this.lblBO2_MaxPulseRate2.AutoSize = true;
            this.lblBO2_MaxPulseRate2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO2_MaxPulseRate2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO2_MaxPulseRate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_MaxPulseRate2.Location = new System.Drawing.Point(164, 3);
            this.lblBO2_MaxPulseRate2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO2_MaxPulseRate2.Name = "lblBO2_MaxPulseRate2";
            this.lblBO2_MaxPulseRate2.Size = new System.Drawing.Size(132, 29);
            this.lblBO2_MaxPulseRate2.TabIndex = 37;
            this.lblBO2_MaxPulseRate2.Text = "-";
            this.lblBO2_MaxPulseRate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO2_BinaryOutputType2
            // 
            this.lblBO2_BinaryOutputType2.AutoSize = true;
            this.lblBO2_BinaryOutputType2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO2_BinaryOutputType2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO2_BinaryOutputType2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_BinaryOutputType2.Location = new System.Drawing.Point(164, 143);
            this.lblBO2_BinaryOutputType2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO2_BinaryOutputType2.Name = "lblBO2_BinaryOutputType2";
            this.lblBO2_BinaryOutputType2.Size = new System.Drawing.Size(132, 29);
            this.lblBO2_BinaryOutputType2.TabIndex = 38;
            this.lblBO2_BinaryOutputType2.Text = "-";
            this.lblBO2_BinaryOutputType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO2_BinaryOutputType
            // 
            this.lblBO2_BinaryOutputType.AutoSize = true;
            this.lblBO2_BinaryOutputType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_BinaryOutputType.Location = new System.Drawing.Point(3, 140);
            this.lblBO2_BinaryOutputType.Name = "lblBO2_BinaryOutputType";
            this.lblBO2_BinaryOutputType.Size = new System.Drawing.Size(155, 35);
            this.lblBO2_BinaryOutputType.TabIndex = 18;
            this.lblBO2_BinaryOutputType.Text = "Output Type";
            this.lblBO2_BinaryOutputType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbBinaryOutput2
            // 
            this.gbBinaryOutput2.AutoSize = true;
            this.gbBinaryOutput2.Controls.Add(this.lpBinaryOutput2);
            this.gbBinaryOutput2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBinaryOutput2.Location = new System.Drawing.Point(483, 11);
            this.gbBinaryOutput2.Name = "gbBinaryOutput2";
            this.gbBinaryOutput2.Padding = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.gbBinaryOutput2.Size = new System.Drawing.Size(467, 393);
            this.gbBinaryOutput2.TabIndex = 34;
            this.gbBinaryOutput2.TabStop = false;
            this.gbBinaryOutput2.Text = "Binary Output 2";
            // 
            // lpBinaryOutput2
            // 
            this.lpBinaryOutput2.ColumnCount = 3;
            this.lpBinaryOutput2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.lpBinaryOutput2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.lpBinaryOutput2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_OutputMode, 0, 0);
            this.lpBinaryOutput2.Controls.Add(this.cbBO2_OutputMode, 1, 0);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_LogicLevel, 0, 1);
            this.lpBinaryOutput2.Controls.Add(this.cbBO2_LogicLevel, 1, 1);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_Energy, 0, 2);
            this.lpBinaryOutput2.Controls.Add(this.cbBO2_Energy, 1, 2);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_Direction, 0, 3);
            this.lpBinaryOutput2.Controls.Add(this.cbBO2_Direction, 1, 3);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseFreq, 0, 5);
            this.lpBinaryOutput2.Controls.Add(this.txtBO2_PulseFreq, 1, 5);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseFreq2, 2, 5);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulsesPerH, 0, 6);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseValueInv, 0, 7);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseValue, 0, 8);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseLength, 0, 9);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulsesPerH2, 1, 6);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseValueInv2, 1, 7);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseValue2, 1, 8);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseLength2, 1, 9);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulsesPerH3, 2, 6);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseValueInv3, 2, 7);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseValue3, 2, 8);
            this.lpBinaryOutput2.Controls.Add(this.lblBO2_PulseLength3, 2, 9);
            this.lpBinaryOutput2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpBinaryOutput2.Location = new System.Drawing.Point(3, 25);
            this.lpBinaryOutput2.Name = "lpBinaryOutput2";
            this.lpBinaryOutput2.RowCount = 12;
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.lpBinaryOutput2.Size = new System.Drawing.Size(461, 365);
            this.lpBinaryOutput2.TabIndex = 0;
            // 
            // lblBO2_OutputMode
            // 
            this.lblBO2_OutputMode.AutoSize = true;
            this.lblBO2_OutputMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_OutputMode.Location = new System.Drawing.Point(3, 0);
            this.lblBO2_OutputMode.Name = "lblBO2_OutputMode";
            this.lblBO2_OutputMode.Size = new System.Drawing.Size(155, 32);
            this.lblBO2_OutputMode.TabIndex = 0;
            this.lblBO2_OutputMode.Text = "Output Mode";
            this.lblBO2_OutputMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBO2_OutputMode
            // 
            this.cbBO2_OutputMode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbBO2_OutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBO2_OutputMode.FormattingEnabled = true;
            this.cbBO2_OutputMode.Location = new System.Drawing.Point(164, 5);
            this.cbBO2_OutputMode.Name = "cbBO2_OutputMode";
            this.cbBO2_OutputMode.Size = new System.Drawing.Size(132, 21);
            this.cbBO2_OutputMode.TabIndex = 1;
            // 
            // lblBO2_LogicLevel
            // 
            this.lblBO2_LogicLevel.AutoSize = true;
            this.lblBO2_LogicLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_LogicLevel.Location = new System.Drawing.Point(3, 32);
            this.lblBO2_LogicLevel.Name = "lblBO2_LogicLevel";
            this.lblBO2_LogicLevel.Size = new System.Drawing.Size(155, 32);
            this.lblBO2_LogicLevel.TabIndex = 2;
            this.lblBO2_LogicLevel.Text = "Logic Level";
            this.lblBO2_LogicLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBO2_LogicLevel
            // 
            this.cbBO2_LogicLevel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbBO2_LogicLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBO2_LogicLevel.FormattingEnabled = true;
            this.cbBO2_LogicLevel.Location = new System.Drawing.Point(164, 37);
            this.cbBO2_LogicLevel.Name = "cbBO2_LogicLevel";
            this.cbBO2_LogicLevel.Size = new System.Drawing.Size(132, 21);
            this.cbBO2_LogicLevel.TabIndex = 3;
            // 
            // lblBO2_Energy
            // 
            this.lblBO2_Energy.AutoSize = true;
            this.lblBO2_Energy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_Energy.Location = new System.Drawing.Point(3, 64);
            this.lblBO2_Energy.Name = "lblBO2_Energy";
            this.lblBO2_Energy.Size = new System.Drawing.Size(155, 32);
            this.lblBO2_Energy.TabIndex = 4;
            this.lblBO2_Energy.Text = "Energy of P or Q";
            this.lblBO2_Energy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBO2_Energy
            // 
            this.cbBO2_Energy.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbBO2_Energy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBO2_Energy.FormattingEnabled = true;
            this.cbBO2_Energy.Location = new System.Drawing.Point(164, 69);
            this.cbBO2_Energy.Name = "cbBO2_Energy";
            this.cbBO2_Energy.Size = new System.Drawing.Size(132, 21);
            this.cbBO2_Energy.TabIndex = 5;
            // 
            // lblBO2_Direction
            // 
            this.lblBO2_Direction.AutoSize = true;
            this.lblBO2_Direction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_Direction.Location = new System.Drawing.Point(3, 96);
            this.lblBO2_Direction.Name = "lblBO2_Direction";
            this.lblBO2_Direction.Size = new System.Drawing.Size(155, 32);
            this.lblBO2_Direction.TabIndex = 6;
            this.lblBO2_Direction.Text = "Direction";
            this.lblBO2_Direction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBO2_Direction
            // 
            this.cbBO2_Direction.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbBO2_Direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBO2_Direction.FormattingEnabled = true;
            this.cbBO2_Direction.Location = new System.Drawing.Point(164, 101);
            this.cbBO2_Direction.Name = "cbBO2_Direction";
            this.cbBO2_Direction.Size = new System.Drawing.Size(132, 21);
            this.cbBO2_Direction.TabIndex = 7;
            // 
            // lblBO2_PulseFreq
            // 
            this.lblBO2_PulseFreq.AutoSize = true;
            this.lblBO2_PulseFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseFreq.Location = new System.Drawing.Point(3, 160);
            this.lblBO2_PulseFreq.Name = "lblBO2_PulseFreq";
            this.lblBO2_PulseFreq.Size = new System.Drawing.Size(155, 32);
            this.lblBO2_PulseFreq.TabIndex = 8;
            this.lblBO2_PulseFreq.Text = "Pulse Frequency";
            this.lblBO2_PulseFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBO2_PulseFreq
            // 
            this.txtBO2_PulseFreq.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBO2_PulseFreq.BackColor = System.Drawing.Color.White;
            this.txtBO2_PulseFreq.Location = new System.Drawing.Point(164, 166);
            this.txtBO2_PulseFreq.Name = "txtBO2_PulseFreq";
            this.txtBO2_PulseFreq.Size = new System.Drawing.Size(132, 20);
            this.txtBO2_PulseFreq.TabIndex = 9;
            // 
            // lblBO2_PulseFreq2
            // 
            this.lblBO2_PulseFreq2.AutoSize = true;
            this.lblBO2_PulseFreq2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseFreq2.Location = new System.Drawing.Point(302, 160);
            this.lblBO2_PulseFreq2.Name = "lblBO2_PulseFreq2";
            this.lblBO2_PulseFreq2.Size = new System.Drawing.Size(156, 32);
            this.lblBO2_PulseFreq2.TabIndex = 10;
            this.lblBO2_PulseFreq2.Text = "imp/kWh Secondary";
            this.lblBO2_PulseFreq2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_PulsesPerH
            // 
            this.lblBO2_PulsesPerH.AutoSize = true;
            this.lblBO2_PulsesPerH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulsesPerH.Location = new System.Drawing.Point(3, 192);
            this.lblBO2_PulsesPerH.Name = "lblBO2_PulsesPerH";
            this.lblBO2_PulsesPerH.Size = new System.Drawing.Size(155, 32);
            this.lblBO2_PulsesPerH.TabIndex = 24;
            this.lblBO2_PulsesPerH.Text = "Pulse Rate";
            this.lblBO2_PulsesPerH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_PulseValueInv
            // 
            this.lblBO2_PulseValueInv.AutoSize = true;
            this.lblBO2_PulseValueInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseValueInv.Location = new System.Drawing.Point(3, 224);
            this.lblBO2_PulseValueInv.Name = "lblBO2_PulseValueInv";
            this.lblBO2_PulseValueInv.Size = new System.Drawing.Size(155, 32);
            this.lblBO2_PulseValueInv.TabIndex = 16;
            this.lblBO2_PulseValueInv.Text = "Pulse Value";
            this.lblBO2_PulseValueInv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_PulseValue
            // 
            this.lblBO2_PulseValue.AutoSize = true;
            this.lblBO2_PulseValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseValue.Location = new System.Drawing.Point(3, 256);
            this.lblBO2_PulseValue.Name = "lblBO2_PulseValue";
            this.lblBO2_PulseValue.Size = new System.Drawing.Size(155, 32);
            this.lblBO2_PulseValue.TabIndex = 25;
            this.lblBO2_PulseValue.Text = "Pulse Value";
            this.lblBO2_PulseValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_PulseLength
            // 
            this.lblBO2_PulseLength.AutoSize = true;
            this.lblBO2_PulseLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseLength.Location = new System.Drawing.Point(3, 288);
            this.lblBO2_PulseLength.Name = "lblBO2_PulseLength";
            this.lblBO2_PulseLength.Size = new System.Drawing.Size(155, 32);
            this.lblBO2_PulseLength.TabIndex = 11;
            this.lblBO2_PulseLength.Text = "Pulse Length";
            this.lblBO2_PulseLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_PulsesPerH2
            // 
            this.lblBO2_PulsesPerH2.AutoSize = true;
            this.lblBO2_PulsesPerH2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO2_PulsesPerH2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO2_PulsesPerH2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulsesPerH2.Location = new System.Drawing.Point(164, 195);
            this.lblBO2_PulsesPerH2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO2_PulsesPerH2.Name = "lblBO2_PulsesPerH2";
            this.lblBO2_PulsesPerH2.Size = new System.Drawing.Size(132, 26);
            this.lblBO2_PulsesPerH2.TabIndex = 32;
            this.lblBO2_PulsesPerH2.Text = "-";
            this.lblBO2_PulsesPerH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO2_PulseValueInv2
            // 
            this.lblBO2_PulseValueInv2.AutoSize = true;
            this.lblBO2_PulseValueInv2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO2_PulseValueInv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO2_PulseValueInv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseValueInv2.Location = new System.Drawing.Point(164, 227);
            this.lblBO2_PulseValueInv2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO2_PulseValueInv2.Name = "lblBO2_PulseValueInv2";
            this.lblBO2_PulseValueInv2.Size = new System.Drawing.Size(132, 26);
            this.lblBO2_PulseValueInv2.TabIndex = 29;
            this.lblBO2_PulseValueInv2.Text = "-";
            this.lblBO2_PulseValueInv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO2_PulseValue2
            // 
            this.lblBO2_PulseValue2.AutoSize = true;
            this.lblBO2_PulseValue2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO2_PulseValue2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO2_PulseValue2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseValue2.Location = new System.Drawing.Point(164, 259);
            this.lblBO2_PulseValue2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO2_PulseValue2.Name = "lblBO2_PulseValue2";
            this.lblBO2_PulseValue2.Size = new System.Drawing.Size(132, 26);
            this.lblBO2_PulseValue2.TabIndex = 31;
            this.lblBO2_PulseValue2.Text = "-";
            this.lblBO2_PulseValue2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO2_PulseLength2
            // 
            this.lblBO2_PulseLength2.AutoSize = true;
            this.lblBO2_PulseLength2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO2_PulseLength2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO2_PulseLength2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseLength2.Location = new System.Drawing.Point(164, 291);
            this.lblBO2_PulseLength2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO2_PulseLength2.Name = "lblBO2_PulseLength2";
            this.lblBO2_PulseLength2.Size = new System.Drawing.Size(132, 26);
            this.lblBO2_PulseLength2.TabIndex = 27;
            this.lblBO2_PulseLength2.Text = "50";
            this.lblBO2_PulseLength2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO2_PulsesPerH3
            // 
            this.lblBO2_PulsesPerH3.AutoSize = true;
            this.lblBO2_PulsesPerH3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulsesPerH3.Location = new System.Drawing.Point(302, 192);
            this.lblBO2_PulsesPerH3.Name = "lblBO2_PulsesPerH3";
            this.lblBO2_PulsesPerH3.Size = new System.Drawing.Size(156, 32);
            this.lblBO2_PulsesPerH3.TabIndex = 35;
            this.lblBO2_PulsesPerH3.Text = "imp/h Primary";
            this.lblBO2_PulsesPerH3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_PulseValueInv3
            // 
            this.lblBO2_PulseValueInv3.AutoSize = true;
            this.lblBO2_PulseValueInv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseValueInv3.Location = new System.Drawing.Point(302, 224);
            this.lblBO2_PulseValueInv3.Name = "lblBO2_PulseValueInv3";
            this.lblBO2_PulseValueInv3.Size = new System.Drawing.Size(156, 32);
            this.lblBO2_PulseValueInv3.TabIndex = 18;
            this.lblBO2_PulseValueInv3.Text = "imp/kWh Primary";
            this.lblBO2_PulseValueInv3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_PulseValue3
            // 
            this.lblBO2_PulseValue3.AutoSize = true;
            this.lblBO2_PulseValue3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseValue3.Location = new System.Drawing.Point(302, 256);
            this.lblBO2_PulseValue3.Name = "lblBO2_PulseValue3";
            this.lblBO2_PulseValue3.Size = new System.Drawing.Size(156, 32);
            this.lblBO2_PulseValue3.TabIndex = 19;
            this.lblBO2_PulseValue3.Text = "kWh/imp";
            this.lblBO2_PulseValue3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO2_PulseLength3
            // 
            this.lblBO2_PulseLength3.AutoSize = true;
            this.lblBO2_PulseLength3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO2_PulseLength3.Location = new System.Drawing.Point(302, 288);
            this.lblBO2_PulseLength3.Name = "lblBO2_PulseLength3";
            this.lblBO2_PulseLength3.Size = new System.Drawing.Size(156, 32);
            this.lblBO2_PulseLength3.TabIndex = 13;
            this.lblBO2_PulseLength3.Text = "ms";
            this.lblBO2_PulseLength3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbBinaryOutput1
            // 
            this.gbBinaryOutput1.AutoSize = true;
            this.gbBinaryOutput1.Controls.Add(this.lpBinaryOutput1);
            this.gbBinaryOutput1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBinaryOutput1.Location = new System.Drawing.Point(11, 11);
            this.gbBinaryOutput1.Name = "gbBinaryOutput1";
            this.gbBinaryOutput1.Padding = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.gbBinaryOutput1.Size = new System.Drawing.Size(466, 393);
            this.gbBinaryOutput1.TabIndex = 30;
            this.gbBinaryOutput1.TabStop = false;
            this.gbBinaryOutput1.Text = "Binary Output 1";
            // 
            // lpBinaryOutput1
            // 
            this.lpBinaryOutput1.ColumnCount = 3;
            this.lpBinaryOutput1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.lpBinaryOutput1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.lpBinaryOutput1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_OutputMode, 0, 0);
            this.lpBinaryOutput1.Controls.Add(this.cbBO1_OutputMode, 1, 0);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_LogicLevel, 0, 1);
            this.lpBinaryOutput1.Controls.Add(this.cbBO1_LogicLevel, 1, 1);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_Energy, 0, 2);
            this.lpBinaryOutput1.Controls.Add(this.cbBO1_Energy, 1, 2);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_Direction, 0, 3);
            this.lpBinaryOutput1.Controls.Add(this.cbBO1_Direction, 1, 3);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseFreq, 0, 5);
            this.lpBinaryOutput1.Controls.Add(this.txtBO1_PulseFreq, 1, 5);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseFreq2, 2, 5);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulsesPerH, 0, 6);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseValueInv, 0, 7);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseValue, 0, 8);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseLength, 0, 9);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulsesPerH2, 1, 6);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseValueInv2, 1, 7);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseValue2, 1, 8);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseLength2, 1, 9);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulsesPerH3, 2, 6);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseValueInv3, 2, 7);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseValue3, 2, 8);
            this.lpBinaryOutput1.Controls.Add(this.lblBO1_PulseLength3, 2, 9);
            this.lpBinaryOutput1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpBinaryOutput1.Location = new System.Drawing.Point(3, 25);
            this.lpBinaryOutput1.Name = "lpBinaryOutput1";
            this.lpBinaryOutput1.RowCount = 12;
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.lpBinaryOutput1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.lpBinaryOutput1.Size = new System.Drawing.Size(460, 365);
            this.lpBinaryOutput1.TabIndex = 0;
            // 
            // lblBO1_OutputMode
            // 
            this.lblBO1_OutputMode.AutoSize = true;
            this.lblBO1_OutputMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_OutputMode.Location = new System.Drawing.Point(3, 0);
            this.lblBO1_OutputMode.Name = "lblBO1_OutputMode";
            this.lblBO1_OutputMode.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_OutputMode.TabIndex = 0;
            this.lblBO1_OutputMode.Text = "Output Mode";
            this.lblBO1_OutputMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBO1_OutputMode
            // 
            this.cbBO1_OutputMode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbBO1_OutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBO1_OutputMode.FormattingEnabled = true;
            this.cbBO1_OutputMode.Location = new System.Drawing.Point(164, 5);
            this.cbBO1_OutputMode.Name = "cbBO1_OutputMode";
            this.cbBO1_OutputMode.Size = new System.Drawing.Size(132, 21);
            this.cbBO1_OutputMode.TabIndex = 1;
            // 
            // lblBO1_LogicLevel
            // 
            this.lblBO1_LogicLevel.AutoSize = true;
            this.lblBO1_LogicLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_LogicLevel.Location = new System.Drawing.Point(3, 32);
            this.lblBO1_LogicLevel.Name = "lblBO1_LogicLevel";
            this.lblBO1_LogicLevel.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_LogicLevel.TabIndex = 2;
            this.lblBO1_LogicLevel.Text = "Logic Level";
            this.lblBO1_LogicLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBO1_LogicLevel
            // 
            this.cbBO1_LogicLevel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbBO1_LogicLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBO1_LogicLevel.FormattingEnabled = true;
            this.cbBO1_LogicLevel.Location = new System.Drawing.Point(164, 37);
            this.cbBO1_LogicLevel.Name = "cbBO1_LogicLevel";
            this.cbBO1_LogicLevel.Size = new System.Drawing.Size(132, 21);
            this.cbBO1_LogicLevel.TabIndex = 3;
            // 
            // lblBO1_Energy
            // 
            this.lblBO1_Energy.AutoSize = true;
            this.lblBO1_Energy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_Energy.Location = new System.Drawing.Point(3, 64);
            this.lblBO1_Energy.Name = "lblBO1_Energy";
            this.lblBO1_Energy.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_Energy.TabIndex = 4;
            this.lblBO1_Energy.Text = "Energy of P or Q";
            this.lblBO1_Energy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBO1_Energy
            // 
            this.cbBO1_Energy.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbBO1_Energy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBO1_Energy.FormattingEnabled = true;
            this.cbBO1_Energy.Location = new System.Drawing.Point(164, 69);
            this.cbBO1_Energy.Name = "cbBO1_Energy";
            this.cbBO1_Energy.Size = new System.Drawing.Size(132, 21);
            this.cbBO1_Energy.TabIndex = 5;
            // 
            // lblBO1_Direction
            // 
            this.lblBO1_Direction.AutoSize = true;
            this.lblBO1_Direction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_Direction.Location = new System.Drawing.Point(3, 96);
            this.lblBO1_Direction.Name = "lblBO1_Direction";
            this.lblBO1_Direction.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_Direction.TabIndex = 6;
            this.lblBO1_Direction.Text = "Direction";
            this.lblBO1_Direction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBO1_Direction
            // 
            this.cbBO1_Direction.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbBO1_Direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBO1_Direction.FormattingEnabled = true;
            this.cbBO1_Direction.Location = new System.Drawing.Point(164, 101);
            this.cbBO1_Direction.Name = "cbBO1_Direction";
            this.cbBO1_Direction.Size = new System.Drawing.Size(132, 21);
            this.cbBO1_Direction.TabIndex = 7;
            // 
            // lblBO1_PulseFreq
            // 
            this.lblBO1_PulseFreq.AutoSize = true;
            this.lblBO1_PulseFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulseFreq.Location = new System.Drawing.Point(3, 160);
            this.lblBO1_PulseFreq.Name = "lblBO1_PulseFreq";
            this.lblBO1_PulseFreq.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_PulseFreq.TabIndex = 8;
            this.lblBO1_PulseFreq.Text = "Pulse Frequency";
            this.lblBO1_PulseFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBO1_PulseFreq
            // 
            this.txtBO1_PulseFreq.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBO1_PulseFreq.BackColor = System.Drawing.Color.White;
            this.txtBO1_PulseFreq.Location = new System.Drawing.Point(164, 166);
            this.txtBO1_PulseFreq.Name = "txtBO1_PulseFreq";
            this.txtBO1_PulseFreq.Size = new System.Drawing.Size(132, 20);
            this.txtBO1_PulseFreq.TabIndex = 9;
            // 
            // lblBO1_PulseFreq2
            // 
            this.lblBO1_PulseFreq2.AutoSize = true;
            this.lblBO1_PulseFreq2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulseFreq2.Location = new System.Drawing.Point(302, 160);
            this.lblBO1_PulseFreq2.Name = "lblBO1_PulseFreq2";
            this.lblBO1_PulseFreq2.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_PulseFreq2.TabIndex = 10;
            this.lblBO1_PulseFreq2.Text = "imp/kWh Secondary";
            this.lblBO1_PulseFreq2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO1_PulsesPerH
            // 
            this.lblBO1_PulsesPerH.AutoSize = true;
            this.lblBO1_PulsesPerH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulsesPerH.Location = new System.Drawing.Point(3, 192);
            this.lblBO1_PulsesPerH.Name = "lblBO1_PulsesPerH";
            this.lblBO1_PulsesPerH.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_PulsesPerH.TabIndex = 24;
            this.lblBO1_PulsesPerH.Text = "Pulse Rate";
            this.lblBO1_PulsesPerH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO1_PulseValueInv
            // 
            this.lblBO1_PulseValueInv.AutoSize = true;
            this.lblBO1_PulseValueInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulseValueInv.Location = new System.Drawing.Point(3, 224);
            this.lblBO1_PulseValueInv.Name = "lblBO1_PulseValueInv";
            this.lblBO1_PulseValueInv.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_PulseValueInv.TabIndex = 16;
            this.lblBO1_PulseValueInv.Text = "Pulse Value";
            this.lblBO1_PulseValueInv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO1_PulseValue
            // 
            this.lblBO1_PulseValue.AutoSize = true;
            this.lblBO1_PulseValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulseValue.Location = new System.Drawing.Point(3, 256);
            this.lblBO1_PulseValue.Name = "lblBO1_PulseValue";
            this.lblBO1_PulseValue.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_PulseValue.TabIndex = 25;
            this.lblBO1_PulseValue.Text = "Pulse Value";
            this.lblBO1_PulseValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO1_PulseLength
            // 
            this.lblBO1_PulseLength.AutoSize = true;
            this.lblBO1_PulseLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulseLength.Location = new System.Drawing.Point(3, 288);
            this.lblBO1_PulseLength.Name = "lblBO1_PulseLength";
            this.lblBO1_PulseLength.Size = new System.Drawing.Size(155, 32);
            this.lblBO1_PulseLength.TabIndex = 11;
            this.lblBO1_PulseLength.Text = "Pulse Length";
            this.lblBO1_PulseLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBO1_PulsesPerH2
            // 
            this.lblBO1_PulsesPerH2.AutoSize = true;
            this.lblBO1_PulsesPerH2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO1_PulsesPerH2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO1_PulsesPerH2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulsesPerH2.Location = new System.Drawing.Point(164, 195);
            this.lblBO1_PulsesPerH2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO1_PulsesPerH2.Name = "lblBO1_PulsesPerH2";
            this.lblBO1_PulsesPerH2.Size = new System.Drawing.Size(132, 26);
            this.lblBO1_PulsesPerH2.TabIndex = 32;
            this.lblBO1_PulsesPerH2.Text = "-";
            this.lblBO1_PulsesPerH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO1_PulseValueInv2
            // 
            this.lblBO1_PulseValueInv2.AutoSize = true;
            this.lblBO1_PulseValueInv2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO1_PulseValueInv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO1_PulseValueInv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulseValueInv2.Location = new System.Drawing.Point(164, 227);
            this.lblBO1_PulseValueInv2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO1_PulseValueInv2.Name = "lblBO1_PulseValueInv2";
            this.lblBO1_PulseValueInv2.Size = new System.Drawing.Size(132, 26);
            this.lblBO1_PulseValueInv2.TabIndex = 29;
            this.lblBO1_PulseValueInv2.Text = "-";
            this.lblBO1_PulseValueInv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO1_PulseValue2
            // 
            this.lblBO1_PulseValue2.AutoSize = true;
            this.lblBO1_PulseValue2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO1_PulseValue2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO1_PulseValue2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulseValue2.Location = new System.Drawing.Point(164, 259);
            this.lblBO1_PulseValue2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO1_PulseValue2.Name = "lblBO1_PulseValue2";
            this.lblBO1_PulseValue2.Size = new System.Drawing.Size(132, 26);
            this.lblBO1_PulseValue2.TabIndex = 31;
            this.lblBO1_PulseValue2.Text = "-";
            this.lblBO1_PulseValue2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBO1_PulseLength2
            // 
            this.lblBO1_PulseLength2.AutoSize = true;
            this.lblBO1_PulseLength2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBO1_PulseLength2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBO1_PulseLength2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBO1_PulseLength2.Location = new System.Drawing.Point(164, 291);
            this.lblBO1_PulseLength2.Margin = new System.Windows.Forms.Padding(3);
            this.lblBO1_PulseLength2.Name = "lblBO1_PulseLength2";
            this.lblBO1_PulseLength2.Size = new System.Drawing.Size(132, 26);
            this.lblBO1_PulseLength2.TabIndex = 27;
        }
    }
}
