using System.Windows.Forms;
using System;
using System.Drawing;

namespace ConfigLQT
{
    public partial class MainForm
    {
        /// <summary>
        /// Only sets properties, so every control field must already be constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lblMQSysConnDescr2.Anchor = AnchorStyles.Left;
            this.lblMQSysConnDescr2.AutoSize = true;
            this.lblMQSysConnDescr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQSysConnDescr2.Location = new System.Drawing.Point(3, 159);
            this.lblMQSysConnDescr2.Margin = new System.Windows.Forms.Padding(3);
            this.lblMQSysConnDescr2.Name = "lblMQSysConnDescr2";
            this.lblMQSysConnDescr2.Size = new System.Drawing.Size(98, 16);
            this.lblMQSysConnDescr2.TabIndex = 100;
            this.lblMQSysConnDescr2.Text = "Description 2 ...";
            this.lblMQSysConnDescr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.pbSystemConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSystemConnection.Image = ((System.Drawing.Image)(resources.GetObject("pbSystemConnection.Image")));
            this.pbSystemConnection.Location = new System.Drawing.Point(5, 40);
            this.pbSystemConnection.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.pbSystemConnection.Name = "pbSystemConnection";
            this.pbSystemConnection.Size = new System.Drawing.Size(424, 85);
            this.pbSystemConnection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSystemConnection.TabIndex = 98;
            this.pbSystemConnection.TabStop = false;
            this.lblMQSysConnDescr1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMQSysConnDescr1.AutoSize = true;
            this.lblMQSysConnDescr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQSysConnDescr1.Location = new System.Drawing.Point(3, 134);
            this.lblMQSysConnDescr1.Margin = new System.Windows.Forms.Padding(3);
            this.lblMQSysConnDescr1.Name = "lblMQSysConnDescr1";
            this.lblMQSysConnDescr1.Size = new System.Drawing.Size(98, 16);
            this.lblMQSysConnDescr1.TabIndex = 99;
            this.lblMQSysConnDescr1.Text = "Description 1 ...";
            this.lblMQSysConnDescr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.flowLayoutPanel1.Controls.Add(this.btnMQChangeSystemConnection);
            this.flowLayoutPanel1.Controls.Add(this.lblMQSystemConnectionType);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(434, 35);
            this.flowLayoutPanel1.TabIndex = 101;
            this.btnMQChangeSystemConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMQChangeSystemConnection.AutoSize = true;
            this.btnMQChangeSystemConnection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnMQChangeSystemConnection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMQChangeSystemConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMQChangeSystemConnection.Location = new System.Drawing.Point(3, 3);
            this.btnMQChangeSystemConnection.Name = "btnMQChangeSystemConnection";
            this.btnMQChangeSystemConnection.Size = new System.Drawing.Size(112, 26);
            this.btnMQChangeSystemConnection.TabIndex = 97;
            this.btnMQChangeSystemConnection.Text = "System Connection";
            this.btnMQChangeSystemConnection.UseVisualStyleBackColor = true;
            this.btnMQChangeSystemConnection.Click += new System.EventHandler(this.btnChangeSystemConnection_Click);
            this.lblMQSystemConnectionType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMQSystemConnectionType.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblMQSystemConnectionType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMQSystemConnectionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQSystemConnectionType.Location = new System.Drawing.Point(121, 3);
            this.lblMQSystemConnectionType.Margin = new System.Windows.Forms.Padding(3);
            this.lblMQSystemConnectionType.Name = "lblMQSystemConnectionType";
            this.lblMQSystemConnectionType.Size = new System.Drawing.Size(57, 26);
            this.lblMQSystemConnectionType.TabIndex = 96;
            this.lblMQSystemConnectionType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMQSystemConnectionType.Click += new System.EventHandler(this.btnChangeSystemConnection_Click);

            // 
            // lblMQ_F_Information
            // 
            this.lblMQ_F_Information.AutoSize = true;
            this.lblMQ_F_Information.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_F_Information.Location = new System.Drawing.Point(215, 170);
            this.lblMQ_F_Information.Name = "lblMQ_F_Information";
            this.lblMQ_F_Information.Size = new System.Drawing.Size(136, 14);
            this.lblMQ_F_Information.TabIndex = 110;
            this.lblMQ_F_Information.Text = "No frequency detected";
            this.lblMQ_F_Information.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMQ_F_Information.Visible = false;
            // 
            // cbMQ_FreqFilterPeriods
            // 
            this.cbMQ_FreqFilterPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMQ_FreqFilterPeriods.Enabled = false;
            this.cbMQ_FreqFilterPeriods.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMQ_FreqFilterPeriods.FormattingEnabled = true;
            this.cbMQ_FreqFilterPeriods.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbMQ_FreqFilterPeriods.Location = new System.Drawing.Point(165, 173);
            this.cbMQ_FreqFilterPeriods.Name = "cbMQ_FreqFilterPeriods";
            this.cbMQ_FreqFilterPeriods.Size = new System.Drawing.Size(44, 21);
            this.cbMQ_FreqFilterPeriods.TabIndex = 111;
            this.cbMQ_FreqFilterPeriods.SelectedIndexChanged += new System.EventHandler(this.cbMQ_FreqFilterPeriods_SelectedIndexChanged);
            this.cbMQ_FreqFilterPeriods.SelectionChangeCommitted += new System.EventHandler(this.cbMQ_FreqFilterPeriods_SelectionChangeCommitted);

            // 
            // tabAnalogOutputs
            // 
            this.tabAnalogOutputs.Controls.Add(this.lpAnalogOutputs);
            this.tabAnalogOutputs.Location = new System.Drawing.Point(4, 22);
            this.tabAnalogOutputs.Margin = new System.Windows.Forms.Padding(2);
            this.tabAnalogOutputs.Name = "tabAnalogOutputs";
            this.tabAnalogOutputs.Padding = new System.Windows.Forms.Padding(2);
            this.tabAnalogOutputs.Size = new System.Drawing.Size(961, 701);
            this.tabAnalogOutputs.TabIndex = 1;
            this.tabAnalogOutputs.Text = "Analog Outputs";
            this.tabAnalogOutputs.UseVisualStyleBackColor = true;
            // 
            // lpAnalogOutputs
            // 
            this.lpAnalogOutputs.AutoSize = true;
            this.lpAnalogOutputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lpAnalogOutputs.BackColor = System.Drawing.SystemColors.Control;
            this.lpAnalogOutputs.ColumnCount = 3;
            this.lpAnalogOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.lpAnalogOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.lpAnalogOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.lpAnalogOutputs.Controls.Add(this.gbAO6, 2, 1);
            this.lpAnalogOutputs.Controls.Add(this.gbAO5, 1, 1);
            this.lpAnalogOutputs.Controls.Add(this.gbAO4, 0, 1);
            this.lpAnalogOutputs.Controls.Add(this.gbAO3, 2, 0);
            this.lpAnalogOutputs.Controls.Add(this.gbAO2, 1, 0);
            this.lpAnalogOutputs.Controls.Add(this.gbAO1, 0, 0);
            this.lpAnalogOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpAnalogOutputs.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.lpAnalogOutputs.Location = new System.Drawing.Point(2, 2);
            this.lpAnalogOutputs.Name = "lpAnalogOutputs";
            this.lpAnalogOutputs.RowCount = 3;
            this.lpAnalogOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.lpAnalogOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.lpAnalogOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpAnalogOutputs.Size = new System.Drawing.Size(957, 697);
            this.lpAnalogOutputs.TabIndex = 2;
            // 
            // gbAO6
            // 
            this.gbAO6.AutoSize = true;
            this.gbAO6.Controls.Add(this.tblAO6_Main);
            this.gbAO6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAO6.Location = new System.Drawing.Point(640, 323);
            this.gbAO6.Name = "gbAO6";
            this.gbAO6.Padding = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.gbAO6.Size = new System.Drawing.Size(314, 314);
            this.gbAO6.TabIndex = 100;
            this.gbAO6.TabStop = false;
            this.gbAO6.Text = "Analog Output 6";
            // 
            // tblAO6_Main
            // 
            this.tblAO6_Main.AutoSize = true;
            this.tblAO6_Main.ColumnCount = 1;
            this.tblAO6_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_Main.Controls.Add(this.tblAO6_bottom, 0, 3);
            this.tblAO6_Main.Controls.Add(this.tblAO6_top, 0, 0);
            this.tblAO6_Main.Controls.Add(this.tblAO6_2nd, 0, 1);
            this.tblAO6_Main.Controls.Add(this.tblAO6_3rd, 0, 2);
            this.tblAO6_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAO6_Main.Location = new System.Drawing.Point(3, 21);
            this.tblAO6_Main.Margin = new System.Windows.Forms.Padding(5);
            this.tblAO6_Main.Name = "tblAO6_Main";
            this.tblAO6_Main.RowCount = 4;
            this.tblAO6_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAO6_Main.Size = new System.Drawing.Size(308, 290);
            this.tblAO6_Main.TabIndex = 0;
            // 
            // tblAO6_bottom
            // 
            this.tblAO6_bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblAO6_bottom.AutoSize = true;
            this.tblAO6_bottom.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblAO6_bottom.ColumnCount = 2;
            this.tblAO6_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAO6_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAO6_bottom.Controls.Add(this.lblAO6_Setpoint2, 1, 1);
            this.tblAO6_bottom.Controls.Add(this.lblAO6_MeasVal2, 0, 1);
            this.tblAO6_bottom.Controls.Add(this.lblAO6_MeasVal1, 0, 0);
            this.tblAO6_bottom.Controls.Add(this.lblAO6_Setpoint1, 1, 0);
            this.tblAO6_bottom.Location = new System.Drawing.Point(5, 252);
            this.tblAO6_bottom.Margin = new System.Windows.Forms.Padding(5);
            this.tblAO6_bottom.Name = "tblAO6_bottom";
            this.tblAO6_bottom.RowCount = 2;
            this.tblAO6_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_bottom.Size = new System.Drawing.Size(298, 33);
            this.tblAO6_bottom.TabIndex = 99;
            // 
            // lblAO6_Setpoint2
            // 
            this.lblAO6_Setpoint2.AutoSize = true;
            this.lblAO6_Setpoint2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblAO6_Setpoint2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAO6_Setpoint2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_Setpoint2.Location = new System.Drawing.Point(149, 17);
            this.lblAO6_Setpoint2.Margin = new System.Windows.Forms.Padding(0);
            this.lblAO6_Setpoint2.Name = "lblAO6_Setpoint2";
            this.lblAO6_Setpoint2.Size = new System.Drawing.Size(148, 15);
            this.lblAO6_Setpoint2.TabIndex = 65;
            this.lblAO6_Setpoint2.Text = "Value...";
            this.lblAO6_Setpoint2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO6_MeasVal2
            // 
            this.lblAO6_MeasVal2.AutoSize = true;
            this.lblAO6_MeasVal2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblAO6_MeasVal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAO6_MeasVal2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_MeasVal2.Location = new System.Drawing.Point(1, 17);
            this.lblAO6_MeasVal2.Margin = new System.Windows.Forms.Padding(0);
            this.lblAO6_MeasVal2.Name = "lblAO6_MeasVal2";
            this.lblAO6_MeasVal2.Size = new System.Drawing.Size(147, 15);
            this.lblAO6_MeasVal2.TabIndex = 65;
            this.lblAO6_MeasVal2.Text = "Value...";
            this.lblAO6_MeasVal2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO6_MeasVal1
            // 
            this.lblAO6_MeasVal1.AutoSize = true;
            this.lblAO6_MeasVal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAO6_MeasVal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_MeasVal1.Location = new System.Drawing.Point(1, 1);
            this.lblAO6_MeasVal1.Margin = new System.Windows.Forms.Padding(0);
            this.lblAO6_MeasVal1.Name = "lblAO6_MeasVal1";
            this.lblAO6_MeasVal1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblAO6_MeasVal1.Size = new System.Drawing.Size(147, 15);
            this.lblAO6_MeasVal1.TabIndex = 90;
            this.lblAO6_MeasVal1.Text = "Measured Value";
            this.lblAO6_MeasVal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO6_Setpoint1
            // 
            this.lblAO6_Setpoint1.AutoSize = true;
            this.lblAO6_Setpoint1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAO6_Setpoint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_Setpoint1.Location = new System.Drawing.Point(149, 1);
            this.lblAO6_Setpoint1.Margin = new System.Windows.Forms.Padding(0);
            this.lblAO6_Setpoint1.Name = "lblAO6_Setpoint1";
            this.lblAO6_Setpoint1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblAO6_Setpoint1.Size = new System.Drawing.Size(148, 15);
            this.lblAO6_Setpoint1.TabIndex = 66;
            this.lblAO6_Setpoint1.Text = "Setpoint";
            this.lblAO6_Setpoint1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblAO6_top
            // 
            this.tblAO6_top.AutoSize = true;
            this.tblAO6_top.ColumnCount = 3;
            this.tblAO6_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_top.Controls.Add(this.rbAO6_Off, 0, 0);
            this.tblAO6_top.Controls.Add(this.rbAO6_Forced, 0, 0);
            this.tblAO6_top.Controls.Add(this.rbAO6_On, 0, 0);
            this.tblAO6_top.Location = new System.Drawing.Point(3, 3);
            this.tblAO6_top.Name = "tblAO6_top";
            this.tblAO6_top.RowCount = 1;
            this.tblAO6_top.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblAO6_top.Size = new System.Drawing.Size(160, 25);
            this.tblAO6_top.TabIndex = 0;
            // 
            // rbAO6_Off
            // 
            this.rbAO6_Off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAO6_Off.AutoSize = true;
            this.rbAO6_Off.Checked = true;
            this.rbAO6_Off.Location = new System.Drawing.Point(117, 4);
            this.rbAO6_Off.Margin = new System.Windows.Forms.Padding(4);
            this.rbAO6_Off.Name = "rbAO6_Off";
            this.rbAO6_Off.Size = new System.Drawing.Size(39, 17);
            this.rbAO6_Off.TabIndex = 76;
            this.rbAO6_Off.TabStop = true;
            this.rbAO6_Off.Text = "Off";
            this.rbAO6_Off.UseVisualStyleBackColor = true;
            // 
            // rbAO6_Forced
            // 
            this.rbAO6_Forced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAO6_Forced.AutoSize = true;
            this.rbAO6_Forced.Location = new System.Drawing.Point(51, 4);
            this.rbAO6_Forced.Margin = new System.Windows.Forms.Padding(4);
            this.rbAO6_Forced.Name = "rbAO6_Forced";
            this.rbAO6_Forced.Size = new System.Drawing.Size(58, 17);
            this.rbAO6_Forced.TabIndex = 75;
            this.rbAO6_Forced.Text = "Forced";
            this.rbAO6_Forced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbAO6_Forced.UseVisualStyleBackColor = true;
            // 
            // rbAO6_On
            // 
            this.rbAO6_On.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAO6_On.AutoSize = true;
            this.rbAO6_On.Location = new System.Drawing.Point(4, 4);
            this.rbAO6_On.Margin = new System.Windows.Forms.Padding(4);
            this.rbAO6_On.Name = "rbAO6_On";
            this.rbAO6_On.Size = new System.Drawing.Size(39, 17);
            this.rbAO6_On.TabIndex = 74;
            this.rbAO6_On.Text = "On";
            this.rbAO6_On.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbAO6_On.UseVisualStyleBackColor = true;
            // 
            // tblAO6_2nd
            // 
            this.tblAO6_2nd.AutoSize = true;
            this.tblAO6_2nd.ColumnCount = 4;
            this.tblAO6_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_2nd.Controls.Add(this.cbAO6_TargetValue, 0, 1);
            this.tblAO6_2nd.Controls.Add(this.lblAO6_TargetValue, 0, 0);
            this.tblAO6_2nd.Controls.Add(this.lblAO6_Rows, 1, 0);
            this.tblAO6_2nd.Controls.Add(this.updAO6_Rows, 1, 1);
            this.tblAO6_2nd.Controls.Add(this.tbAO6_FixedVal, 2, 1);
            this.tblAO6_2nd.Controls.Add(this.lblAO6_FixedOutput, 2, 0);
            this.tblAO6_2nd.Controls.Add(this.btnAO6_HelpQFPF, 3, 1);
            this.tblAO6_2nd.Location = new System.Drawing.Point(5, 36);
            this.tblAO6_2nd.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.tblAO6_2nd.Name = "tblAO6_2nd";
            this.tblAO6_2nd.RowCount = 2;
            this.tblAO6_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_2nd.Size = new System.Drawing.Size(284, 46);
            this.tblAO6_2nd.TabIndex = 1;
            // 
            // cbAO6_TargetValue
            // 
            this.cbAO6_TargetValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAO6_TargetValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAO6_TargetValue.FormattingEnabled = true;
            this.cbAO6_TargetValue.Location = new System.Drawing.Point(4, 21);
            this.cbAO6_TargetValue.Margin = new System.Windows.Forms.Padding(4);
            this.cbAO6_TargetValue.Name = "cbAO6_TargetValue";
            this.cbAO6_TargetValue.Size = new System.Drawing.Size(90, 21);
            this.cbAO6_TargetValue.TabIndex = 88;
            // 
            // lblAO6_TargetValue
            // 
            this.lblAO6_TargetValue.AutoSize = true;
            this.lblAO6_TargetValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_TargetValue.Location = new System.Drawing.Point(4, 4);
            this.lblAO6_TargetValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblAO6_TargetValue.Name = "lblAO6_TargetValue";
            this.lblAO6_TargetValue.Size = new System.Drawing.Size(90, 13);
            this.lblAO6_TargetValue.TabIndex = 69;
            this.lblAO6_TargetValue.Text = "Target Value";
            this.lblAO6_TargetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_Rows
            // 
            this.lblAO6_Rows.AutoSize = true;
            this.lblAO6_Rows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_Rows.Location = new System.Drawing.Point(102, 4);
            this.lblAO6_Rows.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblAO6_Rows.Name = "lblAO6_Rows";
            this.lblAO6_Rows.Size = new System.Drawing.Size(42, 13);
            this.lblAO6_Rows.TabIndex = 70;
            this.lblAO6_Rows.Text = "Rows";
            this.lblAO6_Rows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // updAO6_Rows
            // 
            this.updAO6_Rows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.updAO6_Rows.Location = new System.Drawing.Point(102, 21);
            this.updAO6_Rows.Margin = new System.Windows.Forms.Padding(4);
            this.updAO6_Rows.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.updAO6_Rows.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.updAO6_Rows.Name = "updAO6_Rows";
            this.updAO6_Rows.ReadOnly = true;
            this.updAO6_Rows.Size = new System.Drawing.Size(42, 20);
            this.updAO6_Rows.TabIndex = 89;
            this.updAO6_Rows.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // tbAO6_FixedVal
            // 
            this.tbAO6_FixedVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAO6_FixedVal.Location = new System.Drawing.Point(152, 21);
            this.tbAO6_FixedVal.Margin = new System.Windows.Forms.Padding(4);
            this.tbAO6_FixedVal.Name = "tbAO6_FixedVal";
            this.tbAO6_FixedVal.Size = new System.Drawing.Size(99, 20);
            this.tbAO6_FixedVal.TabIndex = 90;
            // 
            // lblAO6_FixedOutput
            // 
            this.lblAO6_FixedOutput.AutoSize = true;
            this.lblAO6_FixedOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_FixedOutput.Location = new System.Drawing.Point(152, 4);
            this.lblAO6_FixedOutput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblAO6_FixedOutput.Name = "lblAO6_FixedOutput";
            this.lblAO6_FixedOutput.Size = new System.Drawing.Size(99, 13);
            this.lblAO6_FixedOutput.TabIndex = 91;
            this.lblAO6_FixedOutput.Text = "Fixed Output";
            this.lblAO6_FixedOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAO6_HelpQFPF
            // 
            this.btnAO6_HelpQFPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAO6_HelpQFPF.AutoSize = true;
            this.btnAO6_HelpQFPF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAO6_HelpQFPF.Location = new System.Drawing.Point(258, 20);
            this.btnAO6_HelpQFPF.Name = "btnAO6_HelpQFPF";
            this.btnAO6_HelpQFPF.Size = new System.Drawing.Size(23, 23);
            this.btnAO6_HelpQFPF.TabIndex = 101;
            this.btnAO6_HelpQFPF.Text = "?";
            this.btnAO6_HelpQFPF.UseVisualStyleBackColor = true;
            this.btnAO6_HelpQFPF.Click += new System.EventHandler(this.btnHelpQFPF6_Click);
            // 
            // tblAO6_3rd
            // 
            this.tblAO6_3rd.AutoSize = true;
            this.tblAO6_3rd.ColumnCount = 5;
            this.tblAO6_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAO6_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO6_3rd.Controls.Add(this.txtAO6_InpSec5, 0, 5);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_InDesc, 0, 0);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_AnalogOut, 3, 0);
            this.tblAO6_3rd.Controls.Add(this.txtAO6_InpSec1, 0, 1);
            this.tblAO6_3rd.Controls.Add(this.txtAO6_InpSec2, 0, 2);
            this.tblAO6_3rd.Controls.Add(this.txtAO6_InpSec3, 0, 3);
            this.tblAO6_3rd.Controls.Add(this.txtAO6_InpSec4, 0, 4);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_InpSecUnit1, 1, 1);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_InpSecUnit2, 1, 2);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_InpSecUnit3, 1, 3);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_InpSecUnit4, 1, 4);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_InpSecUnit5, 1, 5);
            this.tblAO6_3rd.Controls.Add(this.txtAO6_AnalogOut1, 3, 1);
            this.tblAO6_3rd.Controls.Add(this.txtAO6_AnalogOut2, 3, 2);
            this.tblAO6_3rd.Controls.Add(this.txtAO6_AnalogOut3, 3, 3);
            this.tblAO6_3rd.Controls.Add(this.txtAO6_AnalogOut4, 3, 4);
            this.tblAO6_3rd.Controls.Add(this.txtAO6_AnalogOut5, 3, 5);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_AnalogOutUnit1, 4, 1);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_AnalogOutUnit2, 4, 2);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_AnalogOutUnit3, 4, 3);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_AnalogOutUnit4, 4, 4);
            this.tblAO6_3rd.Controls.Add(this.lblAO6_AnalogOutUnit5, 4, 5);
            this.tblAO6_3rd.Location = new System.Drawing.Point(5, 82);
            this.tblAO6_3rd.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.tblAO6_3rd.Name = "tblAO6_3rd";
            this.tblAO6_3rd.RowCount = 6;
            this.tblAO6_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO6_3rd.Size = new System.Drawing.Size(272, 151);
            this.tblAO6_3rd.TabIndex = 2;
            // 
            // txtAO6_InpSec5
            // 
            this.txtAO6_InpSec5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAO6_InpSec5.Location = new System.Drawing.Point(3, 128);
            this.txtAO6_InpSec5.Name = "txtAO6_InpSec5";
            this.txtAO6_InpSec5.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_InpSec5.TabIndex = 70;
            // 
            // lblAO6_InDesc
            // 
            this.lblAO6_InDesc.AutoSize = true;
            this.lblAO6_InDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_InDesc.Location = new System.Drawing.Point(4, 4);
            this.lblAO6_InDesc.Margin = new System.Windows.Forms.Padding(4);
            this.lblAO6_InDesc.Name = "lblAO6_InDesc";
            this.lblAO6_InDesc.Size = new System.Drawing.Size(92, 13);
            this.lblAO6_InDesc.TabIndex = 63;
            this.lblAO6_InDesc.Text = "Input Secondary";
            this.lblAO6_InDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_AnalogOut
            // 
            this.lblAO6_AnalogOut.AutoSize = true;
            this.lblAO6_AnalogOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_AnalogOut.Location = new System.Drawing.Point(148, 4);
            this.lblAO6_AnalogOut.Margin = new System.Windows.Forms.Padding(4);
            this.lblAO6_AnalogOut.Name = "lblAO6_AnalogOut";
            this.lblAO6_AnalogOut.Size = new System.Drawing.Size(92, 13);
            this.lblAO6_AnalogOut.TabIndex = 65;
            this.lblAO6_AnalogOut.Text = "Analog Output";
            this.lblAO6_AnalogOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAO6_InpSec1
            // 
            this.txtAO6_InpSec1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAO6_InpSec1.Location = new System.Drawing.Point(3, 24);
            this.txtAO6_InpSec1.Name = "txtAO6_InpSec1";
            this.txtAO6_InpSec1.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_InpSec1.TabIndex = 66;
            // 
            // txtAO6_InpSec2
            // 
            this.txtAO6_InpSec2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAO6_InpSec2.Location = new System.Drawing.Point(3, 50);
            this.txtAO6_InpSec2.Name = "txtAO6_InpSec2";
            this.txtAO6_InpSec2.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_InpSec2.TabIndex = 67;
            // 
            // txtAO6_InpSec3
            // 
            this.txtAO6_InpSec3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAO6_InpSec3.Location = new System.Drawing.Point(3, 76);
            this.txtAO6_InpSec3.Name = "txtAO6_InpSec3";
            this.txtAO6_InpSec3.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_InpSec3.TabIndex = 68;
            // 
            // txtAO6_InpSec4
            // 
            this.txtAO6_InpSec4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAO6_InpSec4.Location = new System.Drawing.Point(3, 102);
            this.txtAO6_InpSec4.Name = "txtAO6_InpSec4";
            this.txtAO6_InpSec4.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_InpSec4.TabIndex = 69;
            // 
            // lblAO6_InpSecUnit1
            // 
            this.lblAO6_InpSecUnit1.AutoSize = true;
            this.lblAO6_InpSecUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_InpSecUnit1.Location = new System.Drawing.Point(103, 21);
            this.lblAO6_InpSecUnit1.Name = "lblAO6_InpSecUnit1";
            this.lblAO6_InpSecUnit1.Size = new System.Drawing.Size(18, 26);
            this.lblAO6_InpSecUnit1.TabIndex = 71;
            this.lblAO6_InpSecUnit1.Text = "W";
            this.lblAO6_InpSecUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_InpSecUnit2
            // 
            this.lblAO6_InpSecUnit2.AutoSize = true;
            this.lblAO6_InpSecUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_InpSecUnit2.Location = new System.Drawing.Point(103, 47);
            this.lblAO6_InpSecUnit2.Name = "lblAO6_InpSecUnit2";
            this.lblAO6_InpSecUnit2.Size = new System.Drawing.Size(18, 26);
            this.lblAO6_InpSecUnit2.TabIndex = 72;
            this.lblAO6_InpSecUnit2.Text = "W";
            this.lblAO6_InpSecUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_InpSecUnit3
            // 
            this.lblAO6_InpSecUnit3.AutoSize = true;
            this.lblAO6_InpSecUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_InpSecUnit3.Location = new System.Drawing.Point(103, 73);
            this.lblAO6_InpSecUnit3.Name = "lblAO6_InpSecUnit3";
            this.lblAO6_InpSecUnit3.Size = new System.Drawing.Size(18, 26);
            this.lblAO6_InpSecUnit3.TabIndex = 73;
            this.lblAO6_InpSecUnit3.Text = "W";
            this.lblAO6_InpSecUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_InpSecUnit4
            // 
            this.lblAO6_InpSecUnit4.AutoSize = true;
            this.lblAO6_InpSecUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_InpSecUnit4.Location = new System.Drawing.Point(103, 99);
            this.lblAO6_InpSecUnit4.Name = "lblAO6_InpSecUnit4";
            this.lblAO6_InpSecUnit4.Size = new System.Drawing.Size(18, 26);
            this.lblAO6_InpSecUnit4.TabIndex = 74;
            this.lblAO6_InpSecUnit4.Text = "W";
            this.lblAO6_InpSecUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_InpSecUnit5
            // 
            this.lblAO6_InpSecUnit5.AutoSize = true;
            this.lblAO6_InpSecUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_InpSecUnit5.Location = new System.Drawing.Point(103, 125);
            this.lblAO6_InpSecUnit5.Name = "lblAO6_InpSecUnit5";
            this.lblAO6_InpSecUnit5.Size = new System.Drawing.Size(18, 26);
            this.lblAO6_InpSecUnit5.TabIndex = 75;
            this.lblAO6_InpSecUnit5.Text = "W";
            this.lblAO6_InpSecUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAO6_AnalogOut1
            // 
            this.txtAO6_AnalogOut1.Location = new System.Drawing.Point(147, 24);
            this.txtAO6_AnalogOut1.Name = "txtAO6_AnalogOut1";
            this.txtAO6_AnalogOut1.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_AnalogOut1.TabIndex = 76;
            // 
            // txtAO6_AnalogOut2
            // 
            this.txtAO6_AnalogOut2.Location = new System.Drawing.Point(147, 50);
            this.txtAO6_AnalogOut2.Name = "txtAO6_AnalogOut2";
            this.txtAO6_AnalogOut2.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_AnalogOut2.TabIndex = 77;
            // 
            // txtAO6_AnalogOut3
            // 
            this.txtAO6_AnalogOut3.Location = new System.Drawing.Point(147, 76);
            this.txtAO6_AnalogOut3.Name = "txtAO6_AnalogOut3";
            this.txtAO6_AnalogOut3.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_AnalogOut3.TabIndex = 78;
            // 
            // txtAO6_AnalogOut4
            // 
            this.txtAO6_AnalogOut4.Location = new System.Drawing.Point(147, 102);
            this.txtAO6_AnalogOut4.Name = "txtAO6_AnalogOut4";
            this.txtAO6_AnalogOut4.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_AnalogOut4.TabIndex = 79;
            // 
            // txtAO6_AnalogOut5
            // 
            this.txtAO6_AnalogOut5.Location = new System.Drawing.Point(147, 128);
            this.txtAO6_AnalogOut5.Name = "txtAO6_AnalogOut5";
            this.txtAO6_AnalogOut5.Size = new System.Drawing.Size(94, 20);
            this.txtAO6_AnalogOut5.TabIndex = 80;
            // 
            // lblAO6_AnalogOutUnit1
            // 
            this.lblAO6_AnalogOutUnit1.AutoSize = true;
            this.lblAO6_AnalogOutUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_AnalogOutUnit1.Location = new System.Drawing.Point(247, 21);
            this.lblAO6_AnalogOutUnit1.Name = "lblAO6_AnalogOutUnit1";
            this.lblAO6_AnalogOutUnit1.Size = new System.Drawing.Size(22, 26);
            this.lblAO6_AnalogOutUnit1.TabIndex = 81;
            this.lblAO6_AnalogOutUnit1.Text = "mA";
            this.lblAO6_AnalogOutUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_AnalogOutUnit2
            // 
            this.lblAO6_AnalogOutUnit2.AutoSize = true;
            this.lblAO6_AnalogOutUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_AnalogOutUnit2.Location = new System.Drawing.Point(247, 47);
            this.lblAO6_AnalogOutUnit2.Name = "lblAO6_AnalogOutUnit2";
            this.lblAO6_AnalogOutUnit2.Size = new System.Drawing.Size(22, 26);
            this.lblAO6_AnalogOutUnit2.TabIndex = 82;
            this.lblAO6_AnalogOutUnit2.Text = "mA";
            this.lblAO6_AnalogOutUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_AnalogOutUnit3
            // 
            this.lblAO6_AnalogOutUnit3.AutoSize = true;
            this.lblAO6_AnalogOutUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_AnalogOutUnit3.Location = new System.Drawing.Point(247, 73);
            this.lblAO6_AnalogOutUnit3.Name = "lblAO6_AnalogOutUnit3";
            this.lblAO6_AnalogOutUnit3.Size = new System.Drawing.Size(22, 26);
            this.lblAO6_AnalogOutUnit3.TabIndex = 83;
            this.lblAO6_AnalogOutUnit3.Text = "mA";
            this.lblAO6_AnalogOutUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_AnalogOutUnit4
            // 
            this.lblAO6_AnalogOutUnit4.AutoSize = true;
            this.lblAO6_AnalogOutUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_AnalogOutUnit4.Location = new System.Drawing.Point(247, 99);
            this.lblAO6_AnalogOutUnit4.Name = "lblAO6_AnalogOutUnit4";
            this.lblAO6_AnalogOutUnit4.Size = new System.Drawing.Size(22, 26);
            this.lblAO6_AnalogOutUnit4.TabIndex = 84;
            this.lblAO6_AnalogOutUnit4.Text = "mA";
            this.lblAO6_AnalogOutUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO6_AnalogOutUnit5
            // 
            this.lblAO6_AnalogOutUnit5.AutoSize = true;
            this.lblAO6_AnalogOutUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO6_AnalogOutUnit5.Location = new System.Drawing.Point(247, 125);
            this.lblAO6_AnalogOutUnit5.Name = "lblAO6_AnalogOutUnit5";
            this.lblAO6_AnalogOutUnit5.Size = new System.Drawing.Size(22, 26);
            this.lblAO6_AnalogOutUnit5.TabIndex = 85;
            this.lblAO6_AnalogOutUnit5.Text = "mA";
            this.lblAO6_AnalogOutUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbAO5
            // 
            this.gbAO5.AutoSize = true;
            this.gbAO5.Controls.Add(this.tblAO5_Main);
            this.gbAO5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAO5.Location = new System.Drawing.Point(321, 323);
            this.gbAO5.Name = "gbAO5";
            this.gbAO5.Padding = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.gbAO5.Size = new System.Drawing.Size(313, 314);
            this.gbAO5.TabIndex = 99;
            this.gbAO5.TabStop = false;
            this.gbAO5.Text = "Analog Output 5";
            // 
            // tblAO5_Main
            // 
            this.tblAO5_Main.AutoSize = true;
            this.tblAO5_Main.ColumnCount = 1;
            this.tblAO5_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_Main.Controls.Add(this.tblAO5_bottom, 0, 3);
            this.tblAO5_Main.Controls.Add(this.tblAO5_top, 0, 0);
            this.tblAO5_Main.Controls.Add(this.tblAO5_2nd, 0, 1);
            this.tblAO5_Main.Controls.Add(this.tblAO5_3rd, 0, 2);
            this.tblAO5_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAO5_Main.Location = new System.Drawing.Point(3, 21);
            this.tblAO5_Main.Margin = new System.Windows.Forms.Padding(5);
            this.tblAO5_Main.Name = "tblAO5_Main";
            this.tblAO5_Main.RowCount = 4;
            this.tblAO5_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAO5_Main.Size = new System.Drawing.Size(307, 290);
            this.tblAO5_Main.TabIndex = 0;
            // 
            // tblAO5_bottom
            // 
            this.tblAO5_bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblAO5_bottom.AutoSize = true;
            this.tblAO5_bottom.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblAO5_bottom.ColumnCount = 2;
            this.tblAO5_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAO5_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAO5_bottom.Controls.Add(this.lblAO5_Setpoint2, 1, 1);
            this.tblAO5_bottom.Controls.Add(this.lblAO5_MeasVal2, 0, 1);
            this.tblAO5_bottom.Controls.Add(this.lblAO5_MeasVal1, 0, 0);
            this.tblAO5_bottom.Controls.Add(this.lblAO5_Setpoint1, 1, 0);
            this.tblAO5_bottom.Location = new System.Drawing.Point(5, 252);
            this.tblAO5_bottom.Margin = new System.Windows.Forms.Padding(5);
            this.tblAO5_bottom.Name = "tblAO5_bottom";
            this.tblAO5_bottom.RowCount = 2;
            this.tblAO5_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_bottom.Size = new System.Drawing.Size(297, 33);
            this.tblAO5_bottom.TabIndex = 99;
            // 
            // lblAO5_Setpoint2
            // 
            this.lblAO5_Setpoint2.AutoSize = true;
            this.lblAO5_Setpoint2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblAO5_Setpoint2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAO5_Setpoint2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO5_Setpoint2.Location = new System.Drawing.Point(149, 17);
            this.lblAO5_Setpoint2.Margin = new System.Windows.Forms.Padding(0);
            this.lblAO5_Setpoint2.Name = "lblAO5_Setpoint2";
            this.lblAO5_Setpoint2.Size = new System.Drawing.Size(147, 15);
            this.lblAO5_Setpoint2.TabIndex = 65;
            this.lblAO5_Setpoint2.Text = "Value...";
            this.lblAO5_Setpoint2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO5_MeasVal2
            // 
            this.lblAO5_MeasVal2.AutoSize = true;
            this.lblAO5_MeasVal2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblAO5_MeasVal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAO5_MeasVal2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO5_MeasVal2.Location = new System.Drawing.Point(1, 17);
            this.lblAO5_MeasVal2.Margin = new System.Windows.Forms.Padding(0);
            this.lblAO5_MeasVal2.Name = "lblAO5_MeasVal2";
            this.lblAO5_MeasVal2.Size = new System.Drawing.Size(147, 15);
            this.lblAO5_MeasVal2.TabIndex = 65;
            this.lblAO5_MeasVal2.Text = "Value...";
            this.lblAO5_MeasVal2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO5_MeasVal1
            // 
            this.lblAO5_MeasVal1.AutoSize = true;
            this.lblAO5_MeasVal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAO5_MeasVal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO5_MeasVal1.Location = new System.Drawing.Point(1, 1);
            this.lblAO5_MeasVal1.Margin = new System.Windows.Forms.Padding(0);
            this.lblAO5_MeasVal1.Name = "lblAO5_MeasVal1";
            this.lblAO5_MeasVal1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblAO5_MeasVal1.Size = new System.Drawing.Size(147, 15);
            this.lblAO5_MeasVal1.TabIndex = 90;
            this.lblAO5_MeasVal1.Text = "Measured Value";
            this.lblAO5_MeasVal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAO5_Setpoint1
            // 
            this.lblAO5_Setpoint1.AutoSize = true;
            this.lblAO5_Setpoint1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAO5_Setpoint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO5_Setpoint1.Location = new System.Drawing.Point(149, 1);
            this.lblAO5_Setpoint1.Margin = new System.Windows.Forms.Padding(0);
            this.lblAO5_Setpoint1.Name = "lblAO5_Setpoint1";
            this.lblAO5_Setpoint1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblAO5_Setpoint1.Size = new System.Drawing.Size(147, 15);
            this.lblAO5_Setpoint1.TabIndex = 66;
            this.lblAO5_Setpoint1.Text = "Setpoint";
            this.lblAO5_Setpoint1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblAO5_top
            // 
            this.tblAO5_top.AutoSize = true;
            this.tblAO5_top.ColumnCount = 3;
            this.tblAO5_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_top.Controls.Add(this.rbAO5_Off, 0, 0);
            this.tblAO5_top.Controls.Add(this.rbAO5_Forced, 0, 0);
            this.tblAO5_top.Controls.Add(this.rbAO5_On, 0, 0);
            this.tblAO5_top.Location = new System.Drawing.Point(3, 3);
            this.tblAO5_top.Name = "tblAO5_top";
            this.tblAO5_top.RowCount = 1;
            this.tblAO5_top.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblAO5_top.Size = new System.Drawing.Size(160, 25);
            this.tblAO5_top.TabIndex = 0;
            // 
            // rbAO5_Off
            // 
            this.rbAO5_Off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAO5_Off.AutoSize = true;
            this.rbAO5_Off.Checked = true;
            this.rbAO5_Off.Location = new System.Drawing.Point(117, 4);
            this.rbAO5_Off.Margin = new System.Windows.Forms.Padding(4);
            this.rbAO5_Off.Name = "rbAO5_Off";
            this.rbAO5_Off.Size = new System.Drawing.Size(39, 17);
            this.rbAO5_Off.TabIndex = 76;
            this.rbAO5_Off.TabStop = true;
            this.rbAO5_Off.Text = "Off";
            this.rbAO5_Off.UseVisualStyleBackColor = true;
            // 
            // rbAO5_Forced
            // 
            this.rbAO5_Forced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAO5_Forced.AutoSize = true;
            this.rbAO5_Forced.Location = new System.Drawing.Point(51, 4);
            this.rbAO5_Forced.Margin = new System.Windows.Forms.Padding(4);
            this.rbAO5_Forced.Name = "rbAO5_Forced";
            this.rbAO5_Forced.Size = new System.Drawing.Size(58, 17);
            this.rbAO5_Forced.TabIndex = 75;
            this.rbAO5_Forced.Text = "Forced";
            this.rbAO5_Forced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbAO5_Forced.UseVisualStyleBackColor = true;
            // 
            // rbAO5_On
            // 
            this.rbAO5_On.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAO5_On.AutoSize = true;
            this.rbAO5_On.Location = new System.Drawing.Point(4, 4);
            this.rbAO5_On.Margin = new System.Windows.Forms.Padding(4);
            this.rbAO5_On.Name = "rbAO5_On";
            this.rbAO5_On.Size = new System.Drawing.Size(39, 17);
            this.rbAO5_On.TabIndex = 74;
            this.rbAO5_On.Text = "On";
            this.rbAO5_On.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbAO5_On.UseVisualStyleBackColor = true;
            // 
            // tblAO5_2nd
            // 
            this.tblAO5_2nd.AutoSize = true;
            this.tblAO5_2nd.ColumnCount = 4;
            this.tblAO5_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_2nd.Controls.Add(this.cbAO5_TargetValue, 0, 1);
            this.tblAO5_2nd.Controls.Add(this.lblAO5_TargetValue, 0, 0);
            this.tblAO5_2nd.Controls.Add(this.lblAO5_Rows, 1, 0);
            this.tblAO5_2nd.Controls.Add(this.updAO5_Rows, 1, 1);
            this.tblAO5_2nd.Controls.Add(this.tbAO5_FixedVal, 2, 1);
            this.tblAO5_2nd.Controls.Add(this.lblAO5_FixedOutput, 2, 0);
            this.tblAO5_2nd.Controls.Add(this.btnAO5_HelpQFPF, 3, 1);
            this.tblAO5_2nd.Location = new System.Drawing.Point(5, 36);
            this.tblAO5_2nd.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.tblAO5_2nd.Name = "tblAO5_2nd";
            this.tblAO5_2nd.RowCount = 2;
            this.tblAO5_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_2nd.Size = new System.Drawing.Size(284, 46);
            this.tblAO5_2nd.TabIndex = 1;
            // 
            // cbAO5_TargetValue
            // 
            this.cbAO5_TargetValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAO5_TargetValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAO5_TargetValue.FormattingEnabled = true;
            this.cbAO5_TargetValue.Location = new System.Drawing.Point(4, 21);
            this.cbAO5_TargetValue.Margin = new System.Windows.Forms.Padding(4);
            this.cbAO5_TargetValue.Name = "cbAO5_TargetValue";
            this.cbAO5_TargetValue.Size = new System.Drawing.Size(90, 21);
            this.cbAO5_TargetValue.TabIndex = 88;
            // 
            // lblAO5_TargetValue
            // 
            this.lblAO5_TargetValue.AutoSize = true;
            this.lblAO5_TargetValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO5_TargetValue.Location = new System.Drawing.Point(4, 4);
            this.lblAO5_TargetValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblAO5_TargetValue.Name = "lblAO5_TargetValue";
            this.lblAO5_TargetValue.Size = new System.Drawing.Size(90, 13);
            this.lblAO5_TargetValue.TabIndex = 69;
            this.lblAO5_TargetValue.Text = "Target Value";
            this.lblAO5_TargetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAO5_Rows
            // 
            this.lblAO5_Rows.AutoSize = true;
            this.lblAO5_Rows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO5_Rows.Location = new System.Drawing.Point(102, 4);
            this.lblAO5_Rows.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblAO5_Rows.Name = "lblAO5_Rows";
            this.lblAO5_Rows.Size = new System.Drawing.Size(42, 13);
            this.lblAO5_Rows.TabIndex = 70;
            this.lblAO5_Rows.Text = "Rows";
            this.lblAO5_Rows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // updAO5_Rows
            // 
            this.updAO5_Rows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.updAO5_Rows.Location = new System.Drawing.Point(102, 21);
            this.updAO5_Rows.Margin = new System.Windows.Forms.Padding(4);
            this.updAO5_Rows.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.updAO5_Rows.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.updAO5_Rows.Name = "updAO5_Rows";
            this.updAO5_Rows.ReadOnly = true;
            this.updAO5_Rows.Size = new System.Drawing.Size(42, 20);
            this.updAO5_Rows.TabIndex = 89;
            this.updAO5_Rows.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // tbAO5_FixedVal
            // 
            this.tbAO5_FixedVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAO5_FixedVal.Location = new System.Drawing.Point(152, 21);
            this.tbAO5_FixedVal.Margin = new System.Windows.Forms.Padding(4);
            this.tbAO5_FixedVal.Name = "tbAO5_FixedVal";
            this.tbAO5_FixedVal.Size = new System.Drawing.Size(99, 20);
            this.tbAO5_FixedVal.TabIndex = 90;
            // 
            // lblAO5_FixedOutput
            // 
            this.lblAO5_FixedOutput.AutoSize = true;
            this.lblAO5_FixedOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO5_FixedOutput.Location = new System.Drawing.Point(152, 4);
            this.lblAO5_FixedOutput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblAO5_FixedOutput.Name = "lblAO5_FixedOutput";
            this.lblAO5_FixedOutput.Size = new System.Drawing.Size(99, 13);
            this.lblAO5_FixedOutput.TabIndex = 91;
            this.lblAO5_FixedOutput.Text = "Fixed Output";
            this.lblAO5_FixedOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAO5_HelpQFPF
            // 
            this.btnAO5_HelpQFPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAO5_HelpQFPF.AutoSize = true;
            this.btnAO5_HelpQFPF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAO5_HelpQFPF.Location = new System.Drawing.Point(258, 20);
            this.btnAO5_HelpQFPF.Name = "btnAO5_HelpQFPF";
            this.btnAO5_HelpQFPF.Size = new System.Drawing.Size(23, 23);
            this.btnAO5_HelpQFPF.TabIndex = 101;
            this.btnAO5_HelpQFPF.Text = "?";
            this.btnAO5_HelpQFPF.UseVisualStyleBackColor = true;
            this.btnAO5_HelpQFPF.Click += new System.EventHandler(this.btnHelpQFPF5_Click);
            // 
            // tblAO5_3rd
            // 
            this.tblAO5_3rd.AutoSize = true;
            this.tblAO5_3rd.ColumnCount = 5;
            this.tblAO5_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAO5_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAO5_3rd.Controls.Add(this.txtAO5_InpSec5, 0, 5);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_InDesc, 0, 0);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_AnalogOut, 3, 0);
            this.tblAO5_3rd.Controls.Add(this.txtAO5_InpSec1, 0, 1);
            this.tblAO5_3rd.Controls.Add(this.txtAO5_InpSec2, 0, 2);
            this.tblAO5_3rd.Controls.Add(this.txtAO5_InpSec3, 0, 3);
            this.tblAO5_3rd.Controls.Add(this.txtAO5_InpSec4, 0, 4);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_InpSecUnit1, 1, 1);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_InpSecUnit2, 1, 2);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_InpSecUnit3, 1, 3);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_InpSecUnit4, 1, 4);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_InpSecUnit5, 1, 5);
            this.tblAO5_3rd.Controls.Add(this.txtAO5_AnalogOut1, 3, 1);
            this.tblAO5_3rd.Controls.Add(this.txtAO5_AnalogOut2, 3, 2);
            this.tblAO5_3rd.Controls.Add(this.txtAO5_AnalogOut3, 3, 3);
            this.tblAO5_3rd.Controls.Add(this.txtAO5_AnalogOut4, 3, 4);
            this.tblAO5_3rd.Controls.Add(this.txtAO5_AnalogOut5, 3, 5);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_AnalogOutUnit1, 4, 1);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_AnalogOutUnit2, 4, 2);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_AnalogOutUnit3, 4, 3);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_AnalogOutUnit4, 4, 4);
            this.tblAO5_3rd.Controls.Add(this.lblAO5_AnalogOutUnit5, 4, 5);
            this.tblAO5_3rd.Location = new System.Drawing.Point(5, 82);
            this.tblAO5_3rd.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.tblAO5_3rd.Name = "tblAO5_3rd";
            this.tblAO5_3rd.RowCount = 6;
            this.tblAO5_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAO5_3rd.Size = new System.Drawing.Size(272, 151);
            this.tblAO5_3rd.TabIndex = 2;
            // 
            // txtAO5_InpSec5
            // 
            this.txtAO5_InpSec5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAO5_InpSec5.Location = new System.Drawing.Point(3, 128);
            this.txtAO5_InpSec5.Name = "txtAO5_InpSec5";
            this.txtAO5_InpSec5.Size = new System.Drawing.Size(94, 20);
            this.txtAO5_InpSec5.TabIndex = 70;
            // 
            // lblAO5_InDesc
            // 
            this.lblAO5_InDesc.AutoSize = true;
            this.lblAO5_InDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAO5_InDesc.Location = new System.Drawing.Point(4, 4);
            this.lblAO5_InDesc.Margin = new System.Windows.Forms.Padding(4);
            this.lblAO5_InDesc.Name = "lblAO5_InDesc";
            this.lblAO5_InDesc.Size = new System.Drawing.Size(92, 13);
        }
    }
}
