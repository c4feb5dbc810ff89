using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Windows.Forms;



namespace ConfigLQT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Finishes form setup: resumes every panel's layout and ends pending control
        /// initialisation.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lblAOLT10_MeasVal1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblAOLT10_MeasVal1.Size = new System.Drawing.Size(161, 15);
            this.lblAOLT10_MeasVal1.TabIndex = 90;
            this.lblAOLT10_MeasVal1.Text = "Measured Value";
            this.lblAOLT10_MeasVal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAOLT10_Setpoint1
            // 
            this.lblAOLT10_Setpoint1.AutoSize = true;
            this.lblAOLT10_Setpoint1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAOLT10_Setpoint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_Setpoint1.Location = new System.Drawing.Point(163, 1);
            this.lblAOLT10_Setpoint1.Margin = new System.Windows.Forms.Padding(0);
            this.lblAOLT10_Setpoint1.Name = "lblAOLT10_Setpoint1";
            this.lblAOLT10_Setpoint1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblAOLT10_Setpoint1.Size = new System.Drawing.Size(161, 15);
            this.lblAOLT10_Setpoint1.TabIndex = 66;
            this.lblAOLT10_Setpoint1.Text = "Setpoint";
            this.lblAOLT10_Setpoint1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblAOLT10_top
            // 
            this.tblAOLT10_top.AutoSize = true;
            this.tblAOLT10_top.ColumnCount = 3;
            this.tblAOLT10_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_top.Controls.Add(this.rbAOLT10_Off, 0, 0);
            this.tblAOLT10_top.Controls.Add(this.rbAOLT10_Forced, 0, 0);
            this.tblAOLT10_top.Controls.Add(this.rbAOLT10_On, 0, 0);
            this.tblAOLT10_top.Location = new System.Drawing.Point(3, 3);
            this.tblAOLT10_top.Name = "tblAOLT10_top";
            this.tblAOLT10_top.RowCount = 1;
            this.tblAOLT10_top.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAOLT10_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblAOLT10_top.Size = new System.Drawing.Size(160, 25);
            this.tblAOLT10_top.TabIndex = 0;
            // 
            // rbAOLT10_Off
            // 
            this.rbAOLT10_Off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAOLT10_Off.AutoSize = true;
            this.rbAOLT10_Off.Checked = true;
            this.rbAOLT10_Off.Location = new System.Drawing.Point(117, 4);
            this.rbAOLT10_Off.Margin = new System.Windows.Forms.Padding(4);
            this.rbAOLT10_Off.Name = "rbAOLT10_Off";
            this.rbAOLT10_Off.Size = new System.Drawing.Size(39, 17);
            this.rbAOLT10_Off.TabIndex = 76;
            this.rbAOLT10_Off.TabStop = true;
            this.rbAOLT10_Off.Text = "Off";
            this.rbAOLT10_Off.UseVisualStyleBackColor = true;
            // 
            // rbAOLT10_Forced
            // 
            this.rbAOLT10_Forced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAOLT10_Forced.AutoSize = true;
            this.rbAOLT10_Forced.Location = new System.Drawing.Point(51, 4);
            this.rbAOLT10_Forced.Margin = new System.Windows.Forms.Padding(4);
            this.rbAOLT10_Forced.Name = "rbAOLT10_Forced";
            this.rbAOLT10_Forced.Size = new System.Drawing.Size(58, 17);
            this.rbAOLT10_Forced.TabIndex = 75;
            this.rbAOLT10_Forced.Text = "Forced";
            this.rbAOLT10_Forced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbAOLT10_Forced.UseVisualStyleBackColor = true;
            // 
            // rbAOLT10_On
            // 
            this.rbAOLT10_On.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAOLT10_On.AutoSize = true;
            this.rbAOLT10_On.Location = new System.Drawing.Point(4, 4);
            this.rbAOLT10_On.Margin = new System.Windows.Forms.Padding(4);
            this.rbAOLT10_On.Name = "rbAOLT10_On";
            this.rbAOLT10_On.Size = new System.Drawing.Size(39, 17);
            this.rbAOLT10_On.TabIndex = 74;
            this.rbAOLT10_On.Text = "On";
            this.rbAOLT10_On.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbAOLT10_On.UseVisualStyleBackColor = true;
            // 
            // tblAOLT10_2nd
            // 
            this.tblAOLT10_2nd.AutoSize = true;
            this.tblAOLT10_2nd.ColumnCount = 3;
            this.tblAOLT10_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_2nd.Controls.Add(this.cbAOLT10_TargetValue, 0, 1);
            this.tblAOLT10_2nd.Controls.Add(this.lblAOLT10_TargetValue, 0, 0);
            this.tblAOLT10_2nd.Controls.Add(this.lblAOLT10_Rows, 1, 0);
            this.tblAOLT10_2nd.Controls.Add(this.updAOLT10_Rows, 1, 1);
            this.tblAOLT10_2nd.Controls.Add(this.tbAOLT10_FixedVal, 2, 1);
            this.tblAOLT10_2nd.Controls.Add(this.lblAOLT10_FixedOutput, 2, 0);
            this.tblAOLT10_2nd.Location = new System.Drawing.Point(5, 36);
            this.tblAOLT10_2nd.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.tblAOLT10_2nd.Name = "tblAOLT10_2nd";
            this.tblAOLT10_2nd.RowCount = 2;
            this.tblAOLT10_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAOLT10_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAOLT10_2nd.Size = new System.Drawing.Size(255, 46);
            this.tblAOLT10_2nd.TabIndex = 1;
            // 
            // cbAOLT10_TargetValue
            // 
            this.cbAOLT10_TargetValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAOLT10_TargetValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAOLT10_TargetValue.FormattingEnabled = true;
            this.cbAOLT10_TargetValue.Location = new System.Drawing.Point(4, 21);
            this.cbAOLT10_TargetValue.Margin = new System.Windows.Forms.Padding(4);
            this.cbAOLT10_TargetValue.Name = "cbAOLT10_TargetValue";
            this.cbAOLT10_TargetValue.Size = new System.Drawing.Size(90, 21);
            this.cbAOLT10_TargetValue.TabIndex = 88;
            // 
            // lblAOLT10_TargetValue
            // 
            this.lblAOLT10_TargetValue.AutoSize = true;
            this.lblAOLT10_TargetValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_TargetValue.Location = new System.Drawing.Point(4, 4);
            this.lblAOLT10_TargetValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblAOLT10_TargetValue.Name = "lblAOLT10_TargetValue";
            this.lblAOLT10_TargetValue.Size = new System.Drawing.Size(90, 13);
            this.lblAOLT10_TargetValue.TabIndex = 69;
            this.lblAOLT10_TargetValue.Text = "Target Value";
            this.lblAOLT10_TargetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_Rows
            // 
            this.lblAOLT10_Rows.AutoSize = true;
            this.lblAOLT10_Rows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_Rows.Location = new System.Drawing.Point(102, 4);
            this.lblAOLT10_Rows.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblAOLT10_Rows.Name = "lblAOLT10_Rows";
            this.lblAOLT10_Rows.Size = new System.Drawing.Size(42, 13);
            this.lblAOLT10_Rows.TabIndex = 70;
            this.lblAOLT10_Rows.Text = "Rows";
            this.lblAOLT10_Rows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // updAOLT10_Rows
            // 
            this.updAOLT10_Rows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.updAOLT10_Rows.Location = new System.Drawing.Point(102, 21);
            this.updAOLT10_Rows.Margin = new System.Windows.Forms.Padding(4);
            this.updAOLT10_Rows.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.updAOLT10_Rows.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.updAOLT10_Rows.Name = "updAOLT10_Rows";
            this.updAOLT10_Rows.ReadOnly = true;
            this.updAOLT10_Rows.Size = new System.Drawing.Size(42, 20);
            this.updAOLT10_Rows.TabIndex = 89;
            this.updAOLT10_Rows.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // tbAOLT10_FixedVal
            // 
            this.tbAOLT10_FixedVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAOLT10_FixedVal.Location = new System.Drawing.Point(152, 21);
            this.tbAOLT10_FixedVal.Margin = new System.Windows.Forms.Padding(4);
            this.tbAOLT10_FixedVal.Name = "tbAOLT10_FixedVal";
            this.tbAOLT10_FixedVal.Size = new System.Drawing.Size(99, 20);
            this.tbAOLT10_FixedVal.TabIndex = 90;
            // 
            // lblAOLT10_FixedOutput
            // 
            this.lblAOLT10_FixedOutput.AutoSize = true;
            this.lblAOLT10_FixedOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_FixedOutput.Location = new System.Drawing.Point(152, 4);
            this.lblAOLT10_FixedOutput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblAOLT10_FixedOutput.Name = "lblAOLT10_FixedOutput";
            this.lblAOLT10_FixedOutput.Size = new System.Drawing.Size(99, 13);
            this.lblAOLT10_FixedOutput.TabIndex = 91;
            this.lblAOLT10_FixedOutput.Text = "Fixed Output";
            this.lblAOLT10_FixedOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblAOLT10_3rd
            // 
            this.tblAOLT10_3rd.AutoSize = true;
            this.tblAOLT10_3rd.ColumnCount = 5;
            this.tblAOLT10_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAOLT10_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_InpSec5, 0, 5);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_InDesc, 0, 0);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_AnalogOut, 3, 0);
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_InpSec1, 0, 1);
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_InpSec2, 0, 2);
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_InpSec3, 0, 3);
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_InpSec4, 0, 4);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_InpSecUnit1, 1, 1);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_InpSecUnit2, 1, 2);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_InpSecUnit3, 1, 3);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_InpSecUnit4, 1, 4);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_InpSecUnit5, 1, 5);
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_AnalogOut1, 3, 1);
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_AnalogOut2, 3, 2);
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_AnalogOut3, 3, 3);
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_AnalogOut4, 3, 4);
            this.tblAOLT10_3rd.Controls.Add(this.txtAOLT10_AnalogOut5, 3, 5);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_AnalogOutUnit1, 4, 1);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_AnalogOutUnit2, 4, 2);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_AnalogOutUnit3, 4, 3);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_AnalogOutUnit4, 4, 4);
            this.tblAOLT10_3rd.Controls.Add(this.lblAOLT10_AnalogOutUnit5, 4, 5);
            this.tblAOLT10_3rd.Location = new System.Drawing.Point(5, 82);
            this.tblAOLT10_3rd.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.tblAOLT10_3rd.Name = "tblAOLT10_3rd";
            this.tblAOLT10_3rd.RowCount = 6;
            this.tblAOLT10_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAOLT10_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAOLT10_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAOLT10_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAOLT10_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAOLT10_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAOLT10_3rd.Size = new System.Drawing.Size(272, 151);
            this.tblAOLT10_3rd.TabIndex = 2;
            // 
            // txtAOLT10_InpSec5
            // 
            this.txtAOLT10_InpSec5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAOLT10_InpSec5.Location = new System.Drawing.Point(3, 128);
            this.txtAOLT10_InpSec5.Name = "txtAOLT10_InpSec5";
            this.txtAOLT10_InpSec5.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_InpSec5.TabIndex = 70;
            // 
            // lblAOLT10_InDesc
            // 
            this.lblAOLT10_InDesc.AutoSize = true;
            this.lblAOLT10_InDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_InDesc.Location = new System.Drawing.Point(4, 4);
            this.lblAOLT10_InDesc.Margin = new System.Windows.Forms.Padding(4);
            this.lblAOLT10_InDesc.Name = "lblAOLT10_InDesc";
            this.lblAOLT10_InDesc.Size = new System.Drawing.Size(92, 13);
            this.lblAOLT10_InDesc.TabIndex = 63;
            this.lblAOLT10_InDesc.Text = "Input Secondary";
            this.lblAOLT10_InDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_AnalogOut
            // 
            this.lblAOLT10_AnalogOut.AutoSize = true;
            this.lblAOLT10_AnalogOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_AnalogOut.Location = new System.Drawing.Point(148, 4);
            this.lblAOLT10_AnalogOut.Margin = new System.Windows.Forms.Padding(4);
            this.lblAOLT10_AnalogOut.Name = "lblAOLT10_AnalogOut";
            this.lblAOLT10_AnalogOut.Size = new System.Drawing.Size(92, 13);
            this.lblAOLT10_AnalogOut.TabIndex = 65;
            this.lblAOLT10_AnalogOut.Text = "Analog Output";
            this.lblAOLT10_AnalogOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAOLT10_InpSec1
            // 
            this.txtAOLT10_InpSec1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAOLT10_InpSec1.Location = new System.Drawing.Point(3, 24);
            this.txtAOLT10_InpSec1.Name = "txtAOLT10_InpSec1";
            this.txtAOLT10_InpSec1.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_InpSec1.TabIndex = 66;
            // 
            // txtAOLT10_InpSec2
            // 
            this.txtAOLT10_InpSec2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAOLT10_InpSec2.Location = new System.Drawing.Point(3, 50);
            this.txtAOLT10_InpSec2.Name = "txtAOLT10_InpSec2";
            this.txtAOLT10_InpSec2.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_InpSec2.TabIndex = 67;
            // 
            // txtAOLT10_InpSec3
            // 
            this.txtAOLT10_InpSec3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAOLT10_InpSec3.Location = new System.Drawing.Point(3, 76);
            this.txtAOLT10_InpSec3.Name = "txtAOLT10_InpSec3";
            this.txtAOLT10_InpSec3.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_InpSec3.TabIndex = 68;
            // 
            // txtAOLT10_InpSec4
            // 
            this.txtAOLT10_InpSec4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtAOLT10_InpSec4.Location = new System.Drawing.Point(3, 102);
            this.txtAOLT10_InpSec4.Name = "txtAOLT10_InpSec4";
            this.txtAOLT10_InpSec4.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_InpSec4.TabIndex = 69;
            // 
            // lblAOLT10_InpSecUnit1
            // 
            this.lblAOLT10_InpSecUnit1.AutoSize = true;
            this.lblAOLT10_InpSecUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_InpSecUnit1.Location = new System.Drawing.Point(103, 21);
            this.lblAOLT10_InpSecUnit1.Name = "lblAOLT10_InpSecUnit1";
            this.lblAOLT10_InpSecUnit1.Size = new System.Drawing.Size(18, 26);
            this.lblAOLT10_InpSecUnit1.TabIndex = 71;
            this.lblAOLT10_InpSecUnit1.Text = "W";
            this.lblAOLT10_InpSecUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_InpSecUnit2
            // 
            this.lblAOLT10_InpSecUnit2.AutoSize = true;
            this.lblAOLT10_InpSecUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_InpSecUnit2.Location = new System.Drawing.Point(103, 47);
            this.lblAOLT10_InpSecUnit2.Name = "lblAOLT10_InpSecUnit2";
            this.lblAOLT10_InpSecUnit2.Size = new System.Drawing.Size(18, 26);
            this.lblAOLT10_InpSecUnit2.TabIndex = 72;
            this.lblAOLT10_InpSecUnit2.Text = "W";
            this.lblAOLT10_InpSecUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_InpSecUnit3
            // 
            this.lblAOLT10_InpSecUnit3.AutoSize = true;
            this.lblAOLT10_InpSecUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_InpSecUnit3.Location = new System.Drawing.Point(103, 73);
            this.lblAOLT10_InpSecUnit3.Name = "lblAOLT10_InpSecUnit3";
            this.lblAOLT10_InpSecUnit3.Size = new System.Drawing.Size(18, 26);
            this.lblAOLT10_InpSecUnit3.TabIndex = 73;
            this.lblAOLT10_InpSecUnit3.Text = "W";
            this.lblAOLT10_InpSecUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_InpSecUnit4
            // 
            this.lblAOLT10_InpSecUnit4.AutoSize = true;
            this.lblAOLT10_InpSecUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_InpSecUnit4.Location = new System.Drawing.Point(103, 99);
            this.lblAOLT10_InpSecUnit4.Name = "lblAOLT10_InpSecUnit4";
            this.lblAOLT10_InpSecUnit4.Size = new System.Drawing.Size(18, 26);
            this.lblAOLT10_InpSecUnit4.TabIndex = 74;
            this.lblAOLT10_InpSecUnit4.Text = "W";
            this.lblAOLT10_InpSecUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_InpSecUnit5
            // 
            this.lblAOLT10_InpSecUnit5.AutoSize = true;
            this.lblAOLT10_InpSecUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_InpSecUnit5.Location = new System.Drawing.Point(103, 125);
            this.lblAOLT10_InpSecUnit5.Name = "lblAOLT10_InpSecUnit5";
            this.lblAOLT10_InpSecUnit5.Size = new System.Drawing.Size(18, 26);
            this.lblAOLT10_InpSecUnit5.TabIndex = 75;
            this.lblAOLT10_InpSecUnit5.Text = "W";
            this.lblAOLT10_InpSecUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAOLT10_AnalogOut1
            // 
            this.txtAOLT10_AnalogOut1.Location = new System.Drawing.Point(147, 24);
            this.txtAOLT10_AnalogOut1.Name = "txtAOLT10_AnalogOut1";
            this.txtAOLT10_AnalogOut1.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_AnalogOut1.TabIndex = 76;
            // 
            // txtAOLT10_AnalogOut2
            // 
            this.txtAOLT10_AnalogOut2.Location = new System.Drawing.Point(147, 50);
            this.txtAOLT10_AnalogOut2.Name = "txtAOLT10_AnalogOut2";
            this.txtAOLT10_AnalogOut2.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_AnalogOut2.TabIndex = 77;
            // 
            // txtAOLT10_AnalogOut3
            // 
            this.txtAOLT10_AnalogOut3.Location = new System.Drawing.Point(147, 76);
            this.txtAOLT10_AnalogOut3.Name = "txtAOLT10_AnalogOut3";
            this.txtAOLT10_AnalogOut3.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_AnalogOut3.TabIndex = 78;
            // 
            // txtAOLT10_AnalogOut4
            // 
            this.txtAOLT10_AnalogOut4.Location = new System.Drawing.Point(147, 102);
            this.txtAOLT10_AnalogOut4.Name = "txtAOLT10_AnalogOut4";
            this.txtAOLT10_AnalogOut4.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_AnalogOut4.TabIndex = 79;
            // 
            // txtAOLT10_AnalogOut5
            // 
            this.txtAOLT10_AnalogOut5.Location = new System.Drawing.Point(147, 128);
            this.txtAOLT10_AnalogOut5.Name = "txtAOLT10_AnalogOut5";
            this.txtAOLT10_AnalogOut5.Size = new System.Drawing.Size(94, 20);
            this.txtAOLT10_AnalogOut5.TabIndex = 80;
            // 
            // lblAOLT10_AnalogOutUnit1
            // 
            this.lblAOLT10_AnalogOutUnit1.AutoSize = true;
            this.lblAOLT10_AnalogOutUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_AnalogOutUnit1.Location = new System.Drawing.Point(247, 21);
            this.lblAOLT10_AnalogOutUnit1.Name = "lblAOLT10_AnalogOutUnit1";
            this.lblAOLT10_AnalogOutUnit1.Size = new System.Drawing.Size(22, 26);
            this.lblAOLT10_AnalogOutUnit1.TabIndex = 81;
            this.lblAOLT10_AnalogOutUnit1.Text = "mA";
            this.lblAOLT10_AnalogOutUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_AnalogOutUnit2
            // 
            this.lblAOLT10_AnalogOutUnit2.AutoSize = true;
            this.lblAOLT10_AnalogOutUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_AnalogOutUnit2.Location = new System.Drawing.Point(247, 47);
            this.lblAOLT10_AnalogOutUnit2.Name = "lblAOLT10_AnalogOutUnit2";
            this.lblAOLT10_AnalogOutUnit2.Size = new System.Drawing.Size(22, 26);
            this.lblAOLT10_AnalogOutUnit2.TabIndex = 82;
            this.lblAOLT10_AnalogOutUnit2.Text = "mA";
            this.lblAOLT10_AnalogOutUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_AnalogOutUnit3
            // 
            this.lblAOLT10_AnalogOutUnit3.AutoSize = true;
            this.lblAOLT10_AnalogOutUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_AnalogOutUnit3.Location = new System.Drawing.Point(247, 73);
            this.lblAOLT10_AnalogOutUnit3.Name = "lblAOLT10_AnalogOutUnit3";
            this.lblAOLT10_AnalogOutUnit3.Size = new System.Drawing.Size(22, 26);
            this.lblAOLT10_AnalogOutUnit3.TabIndex = 83;
            this.lblAOLT10_AnalogOutUnit3.Text = "mA";
            this.lblAOLT10_AnalogOutUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_AnalogOutUnit4
            // 
            this.lblAOLT10_AnalogOutUnit4.AutoSize = true;
            this.lblAOLT10_AnalogOutUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_AnalogOutUnit4.Location = new System.Drawing.Point(247, 99);
            this.lblAOLT10_AnalogOutUnit4.Name = "lblAOLT10_AnalogOutUnit4";
            this.lblAOLT10_AnalogOutUnit4.Size = new System.Drawing.Size(22, 26);
            this.lblAOLT10_AnalogOutUnit4.TabIndex = 84;
            this.lblAOLT10_AnalogOutUnit4.Text = "mA";
            this.lblAOLT10_AnalogOutUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAOLT10_AnalogOutUnit5
            // 
            this.lblAOLT10_AnalogOutUnit5.AutoSize = true;
            this.lblAOLT10_AnalogOutUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAOLT10_AnalogOutUnit5.Location = new System.Drawing.Point(247, 125);
            this.lblAOLT10_AnalogOutUnit5.Name = "lblAOLT10_AnalogOutUnit5";
            this.lblAOLT10_AnalogOutUnit5.Size = new System.Drawing.Size(22, 26);
            this.lblAOLT10_AnalogOutUnit5.TabIndex = 85;
            this.lblAOLT10_AnalogOutUnit5.Text = "mA";
            this.lblAOLT10_AnalogOutUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_F_TitleLT10
            // 
            this.lblMQ_F_TitleLT10.AutoSize = true;
            this.lblMQ_F_TitleLT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMQ_F_TitleLT10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_F_TitleLT10.Location = new System.Drawing.Point(14, 30);
            this.lblMQ_F_TitleLT10.Name = "lblMQ_F_TitleLT10";
            this.lblMQ_F_TitleLT10.Size = new System.Drawing.Size(145, 25);
            this.lblMQ_F_TitleLT10.TabIndex = 109;
            this.lblMQ_F_TitleLT10.Text = "Frequency";
            this.lblMQ_F_TitleLT10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_FLT10
            // 
            this.lblMQ_FLT10.AutoSize = true;
            this.lblMQ_FLT10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMQ_FLT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMQ_FLT10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_FLT10.Location = new System.Drawing.Point(164, 30);
            this.lblMQ_FLT10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMQ_FLT10.Name = "lblMQ_FLT10";
            this.lblMQ_FLT10.Size = new System.Drawing.Size(46, 25);
            this.lblMQ_FLT10.TabIndex = 110;
            this.lblMQ_FLT10.Text = "F";
            this.lblMQ_FLT10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // lblMQ_ULT10
            // 
            this.lblMQ_ULT10.AutoSize = true;
            this.lblMQ_ULT10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMQ_ULT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMQ_ULT10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_ULT10.Location = new System.Drawing.Point(164, 60);
            this.lblMQ_ULT10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMQ_ULT10.Name = "lblMQ_ULT10";
            this.lblMQ_ULT10.Size = new System.Drawing.Size(46, 22);
            this.lblMQ_ULT10.TabIndex = 111;
            this.lblMQ_ULT10.Text = "U";
            this.lblMQ_ULT10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_U_TitleLT10
            // 
            this.lblMQ_U_TitleLT10.AutoSize = true;
            this.lblMQ_U_TitleLT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMQ_U_TitleLT10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_U_TitleLT10.Location = new System.Drawing.Point(14, 60);
            this.lblMQ_U_TitleLT10.Name = "lblMQ_U_TitleLT10";
            this.lblMQ_U_TitleLT10.Size = new System.Drawing.Size(145, 22);
            this.lblMQ_U_TitleLT10.TabIndex = 115;
            this.lblMQ_U_TitleLT10.Text = "Phase voltage";
            this.lblMQ_U_TitleLT10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_ILT10
            // 
            this.lblMQ_ILT10.AutoSize = true;
            this.lblMQ_ILT10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMQ_ILT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMQ_ILT10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_ILT10.Location = new System.Drawing.Point(164, 82);
            this.lblMQ_ILT10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMQ_ILT10.Name = "lblMQ_ILT10";
            this.lblMQ_ILT10.Size = new System.Drawing.Size(46, 25);
            this.lblMQ_ILT10.TabIndex = 112;
            this.lblMQ_ILT10.Text = "I";
            this.lblMQ_ILT10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_I_TitleLT10
            // 
            this.lblMQ_I_TitleLT10.AutoSize = true;
            this.lblMQ_I_TitleLT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMQ_I_TitleLT10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_I_TitleLT10.Location = new System.Drawing.Point(14, 82);
            this.lblMQ_I_TitleLT10.Name = "lblMQ_I_TitleLT10";
            this.lblMQ_I_TitleLT10.Size = new System.Drawing.Size(145, 25);
            this.lblMQ_I_TitleLT10.TabIndex = 116;
            this.lblMQ_I_TitleLT10.Text = "Current";
            this.lblMQ_I_TitleLT10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_I123LT10
            // 
            this.lblMQ_I123LT10.AutoSize = true;
            this.lblMQ_I123LT10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblMQ_I123LT10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMQ_I123LT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMQ_I123LT10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_I123LT10.Location = new System.Drawing.Point(216, 82);
            this.lblMQ_I123LT10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMQ_I123LT10.Name = "lblMQ_I123LT10";
            this.lblMQ_I123LT10.Size = new System.Drawing.Size(138, 25);
            this.lblMQ_I123LT10.TabIndex = 114;
            this.lblMQ_I123LT10.Text = "I";
            this.lblMQ_I123LT10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_U123LT10
            // 
            this.lblMQ_U123LT10.AutoSize = true;
            this.lblMQ_U123LT10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblMQ_U123LT10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMQ_U123LT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMQ_U123LT10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_U123LT10.Location = new System.Drawing.Point(216, 60);
            this.lblMQ_U123LT10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMQ_U123LT10.Name = "lblMQ_U123LT10";
            this.lblMQ_U123LT10.Size = new System.Drawing.Size(138, 22);
            this.lblMQ_U123LT10.TabIndex = 113;
            this.lblMQ_U123LT10.Text = "U";
            this.lblMQ_U123LT10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_F123LT10
            // 
            this.lblMQ_F123LT10.AutoSize = true;
            this.lblMQ_F123LT10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblMQ_F123LT10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMQ_F123LT10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMQ_F123LT10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMQ_F123LT10.Location = new System.Drawing.Point(216, 30);
            this.lblMQ_F123LT10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMQ_F123LT10.Name = "lblMQ_F123LT10";
            this.lblMQ_F123LT10.Size = new System.Drawing.Size(138, 25);
            this.lblMQ_F123LT10.TabIndex = 117;
            this.lblMQ_F123LT10.Text = "F";
            this.lblMQ_F123LT10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_F_InformationLT10
            // 
            this.lblMQ_F_InformationLT10.AutoSize = true;
            this.lpLT10MeassuredQuantities.SetColumnSpan(this.lblMQ_F_InformationLT10, 2);
            this.lblMQ_F_InformationLT10.Location = new System.Drawing.Point(361, 30);
            this.lblMQ_F_InformationLT10.Name = "lblMQ_F_InformationLT10";
            this.lblMQ_F_InformationLT10.Size = new System.Drawing.Size(116, 13);
            this.lblMQ_F_InformationLT10.TabIndex = 120;
            this.lblMQ_F_InformationLT10.Text = "No frequency detected";
            this.lblMQ_F_InformationLT10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMQ_F_InformationLT10.Visible = false;
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.SystemColors.MenuBar;
            this.mnuMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuSettings,
            this.mnuTransducer,
            this.mnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1255, 27);
            this.mnuMain.TabIndex = 17;
            this.mnuMain.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpen,
            this.mnuSave,
            this.mnuSaveAs});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(37, 23);
            this.mnuFile.Text = "File";
            // 
            // mnuOpen
            // 
            this.mnuOpen.Enabled = false;
            this.mnuOpen.Image = ((System.Drawing.Image)(resources.GetObject("mnuOpen.Image")));
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Size = new System.Drawing.Size(123, 22);
            this.mnuOpen.Text = "Open";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Enabled = false;
            this.mnuSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuSave.Image")));
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Size = new System.Drawing.Size(123, 22);
            this.mnuSave.Text = "Save";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Enabled = false;
            this.mnuSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("mnuSaveAs.Image")));
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Size = new System.Drawing.Size(123, 22);
            this.mnuSaveAs.Text = "Save As...";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLanguage,
            this.mnuSettingsUser});
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(61, 23);
            this.mnuSettings.Text = "Settings";
            // 
            // mnuLanguage
            // 
            this.mnuLanguage.Name = "mnuLanguage";
            this.mnuLanguage.Size = new System.Drawing.Size(126, 22);
            this.mnuLanguage.Text = "Language";
            // 
            // mnuSettingsUser
            // 
            this.mnuSettingsUser.Name = "mnuSettingsUser";
            this.mnuSettingsUser.Size = new System.Drawing.Size(126, 22);
            this.mnuSettingsUser.Text = "User";
            // 
            // mnuTransducer
            // 
            this.mnuTransducer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConfigurationMode,
            this.mnuFirmwareUpgrade,
            this.mnuRestart,
            this.mnuTransducerInformation,
            this.toolStripSeparator3,
            this.mnuGenerateReports});
            this.mnuTransducer.Name = "mnuTransducer";
            this.mnuTransducer.Size = new System.Drawing.Size(76, 23);
            this.mnuTransducer.Text = "Transducer";
            // 
            // mnuConfigurationMode
            // 
            this.mnuConfigurationMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConnectTransducer,
            this.mnuOfflineConfiguration});
            this.mnuConfigurationMode.Name = "mnuConfigurationMode";
            this.mnuConfigurationMode.Size = new System.Drawing.Size(182, 22);
            this.mnuConfigurationMode.Text = "Configuration Mode";
            // 
            // mnuConnectTransducer
            // 
            this.mnuConnectTransducer.Name = "mnuConnectTransducer";
            this.mnuConnectTransducer.Size = new System.Drawing.Size(187, 22);
            this.mnuConnectTransducer.Text = "Connect Transducer";
            this.mnuConnectTransducer.Click += new System.EventHandler(this.mnuConnectTransducer_Click);
            // 
            // mnuOfflineConfiguration
            // 
            this.mnuOfflineConfiguration.Name = "mnuOfflineConfiguration";
            this.mnuOfflineConfiguration.Size = new System.Drawing.Size(187, 22);
            this.mnuOfflineConfiguration.Text = "Offline Configuration";
            this.mnuOfflineConfiguration.Click += new System.EventHandler(this.mnuOfflineConfiguration_Click);
            // 
            // mnuFirmwareUpgrade
            // 
            this.mnuFirmwareUpgrade.Enabled = false;
            this.mnuFirmwareUpgrade.Name = "mnuFirmwareUpgrade";
            this.mnuFirmwareUpgrade.Size = new System.Drawing.Size(182, 22);
            this.mnuFirmwareUpgrade.Text = "Firmware Upgrade";
            this.mnuFirmwareUpgrade.Click += new System.EventHandler(this.mnuFirmwareUpgrade_Click);
            // 
            // mnuRestart
            // 
            this.mnuRestart.Enabled = false;
            this.mnuRestart.Name = "mnuRestart";
            this.mnuRestart.Size = new System.Drawing.Size(182, 22);
            this.mnuRestart.Text = "Restart";
            this.mnuRestart.Click += new System.EventHandler(this.mnuRestart_Click);
            // 
            // mnuTransducerInformation
            // 
            this.mnuTransducerInformation.Enabled = false;
            this.mnuTransducerInformation.Name = "mnuTransducerInformation";
            this.mnuTransducerInformation.Size = new System.Drawing.Size(182, 22);
            this.mnuTransducerInformation.Text = "Information";
            this.mnuTransducerInformation.Click += new System.EventHandler(this.btnTransducerInfo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(179, 6);
            // 
            // mnuGenerateReports
            // 
            this.mnuGenerateReports.Enabled = false;
            this.mnuGenerateReports.Name = "mnuGenerateReports";
            this.mnuGenerateReports.Size = new System.Drawing.Size(182, 22);
            this.mnuGenerateReports.Text = "Generate Reports";
            this.mnuGenerateReports.Click += new System.EventHandler(this.mnuGenerateReports_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout,
            this.useOfColoursToolStripMenuItem});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(44, 23);
            this.mnuHelp.Text = "Help";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(149, 22);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // useOfColoursToolStripMenuItem
            // 
            this.useOfColoursToolStripMenuItem.Name = "useOfColoursToolStripMenuItem";
            this.useOfColoursToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.useOfColoursToolStripMenuItem.Text = "Use of colours";
            this.useOfColoursToolStripMenuItem.Click += new System.EventHandler(this.useOfColoursToolStripMenuItem_Click);
            // 
            // lpAO1_Test
            // 
            this.lpAO1_Test.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.lpAO1_Test.ColumnCount = 1;
            this.lpAO1_Test.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lpAO1_Test.Controls.Add(this.pnlAO1_TestValue, 0, 1);
            this.lpAO1_Test.Controls.Add(this.pnlAO1_StepValue, 0, 0);
            this.lpAO1_Test.Location = new System.Drawing.Point(361, 398);
            this.lpAO1_Test.Margin = new System.Windows.Forms.Padding(4);
            this.lpAO1_Test.Name = "lpAO1_Test";
            this.lpAO1_Test.RowCount = 6;
            this.lpAO1_Test.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lpAO1_Test.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.lpAO1_Test.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lpAO1_Test.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.lpAO1_Test.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lpAO1_Test.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpAO1_Test.Size = new System.Drawing.Size(184, 66);
            this.lpAO1_Test.TabIndex = 100;
            this.lpAO1_Test.Visible = false;
            // 
            // pnlAO1_TestValue
            // 
            this.pnlAO1_TestValue.Location = new System.Drawing.Point(5, 26);
            this.pnlAO1_TestValue.Margin = new System.Windows.Forms.Padding(4);
            this.pnlAO1_TestValue.Name = "pnlAO1_TestValue";
            this.pnlAO1_TestValue.Size = new System.Drawing.Size(100, 31);
            this.pnlAO1_TestValue.TabIndex = 92;
            // 
            // pnlAO1_StepValue
            // 
            this.pnlAO1_StepValue.Location = new System.Drawing.Point(5, 5);
            this.pnlAO1_StepValue.Margin = new System.Windows.Forms.Padding(4);
            this.pnlAO1_StepValue.Name = "pnlAO1_StepValue";
            this.pnlAO1_StepValue.Size = new System.Drawing.Size(95, 12);
            this.pnlAO1_StepValue.TabIndex = 93;
            // 
            // ttSystemConnectionPicture
            // 
            this.ttSystemConnectionPicture.AutoPopDelay = 5000;
            this.ttSystemConnectionPicture.InitialDelay = 350;
            this.ttSystemConnectionPicture.ReshowDelay = 100;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.mnuMain, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelMainScrollable, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1255, 746);
            this.tableLayoutPanel2.TabIndex = 18;
            // 
            // panelMainScrollable
            // 
            this.panelMainScrollable.AutoScroll = true;
            this.panelMainScrollable.AutoScrollMinSize = new System.Drawing.Size(1200, 675);
            this.panelMainScrollable.AutoSize = true;
            this.panelMainScrollable.Controls.Add(this.lpMainForm1);
            this.panelMainScrollable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainScrollable.Location = new System.Drawing.Point(3, 30);
            this.panelMainScrollable.Name = "panelMainScrollable";
            this.panelMainScrollable.Size = new System.Drawing.Size(1249, 713);
            this.panelMainScrollable.TabIndex = 18;
            // 
            // ttF_Filter
            // 
            this.ttF_Filter.AutoPopDelay = 15000;
            this.ttF_Filter.InitialDelay = 500;
            this.ttF_Filter.ReshowDelay = 100;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1263, 754);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "ConfigLQT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.lpMainForm1.ResumeLayout(false);
            this.lpMainForm1.PerformLayout();
            this.lpConnectTransducer.ResumeLayout(false);
            this.lpConnectTransducer.PerformLayout();
            this.lpInputSettings.ResumeLayout(false);
            this.lpInputSettings.PerformLayout();
            this.tblMQ_SecondaryUL_L.ResumeLayout(false);
            this.tblMQ_SecondaryUL_L.PerformLayout();
            this.tblMQ_PrimaryUL_L.ResumeLayout(false);
            this.tblMQ_PrimaryUL_L.PerformLayout();
            this.lpTransducerInfo.ResumeLayout(false);
            this.lpTransducerInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompany)).EndInit();
            this.lpConfigurationDataMode.ResumeLayout(false);
            this.lpConfigurationDataMode.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.tabMeasuredQuantities.ResumeLayout(false);
            this.tabMeasuredQuantities.PerformLayout();
            this.lpMeassuredQuantities2.ResumeLayout(false);
            this.lpMeassuredQuantities2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tblMQSystemConnection.ResumeLayout(false);
            this.tblMQSystemConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemConnection)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabAnalogOutputs.ResumeLayout(false);
            this.tabAnalogOutputs.PerformLayout();
            this.lpAnalogOutputs.ResumeLayout(false);
            this.lpAnalogOutputs.PerformLayout();
            this.gbAO6.ResumeLayout(false);
            this.gbAO6.PerformLayout();
            this.tblAO6_Main.ResumeLayout(false);
            this.tblAO6_Main.PerformLayout();
            this.tblAO6_bottom.ResumeLayout(false);
            this.tblAO6_bottom.PerformLayout();
            this.tblAO6_top.ResumeLayout(false);
            this.tblAO6_top.PerformLayout();
            this.tblAO6_2nd.ResumeLayout(false);
            this.tblAO6_2nd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updAO6_Rows)).EndInit();
            this.tblAO6_3rd.ResumeLayout(false);
            this.tblAO6_3rd.PerformLayout();
            this.gbAO5.ResumeLayout(false);
            this.gbAO5.PerformLayout();
            this.tblAO5_Main.ResumeLayout(false);
            this.tblAO5_Main.PerformLayout();
            this.tblAO5_bottom.ResumeLayout(false);
            this.tblAO5_bottom.PerformLayout();
            this.tblAO5_top.ResumeLayout(false);
            this.tblAO5_top.PerformLayout();
            this.tblAO5_2nd.ResumeLayout(false);
            this.tblAO5_2nd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updAO5_Rows)).EndInit();
            this.tblAO5_3rd.ResumeLayout(false);
            this.tblAO5_3rd.PerformLayout();
            this.gbAO4.ResumeLayout(false);
            this.gbAO4.PerformLayout();
            this.tblAO4_Main.ResumeLayout(false);
            this.tblAO4_Main.PerformLayout();
            this.tblAO4_bottom.ResumeLayout(false);
            this.tblAO4_bottom.PerformLayout();
            this.tblAO4_top.ResumeLayout(false);
            this.tblAO4_top.PerformLayout();
            this.tblAO4_2nd.ResumeLayout(false);
            this.tblAO4_2nd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updAO4_Rows)).EndInit();
            this.tblAO4_3rd.ResumeLayout(false);
            this.tblAO4_3rd.PerformLayout();
            this.gbAO3.ResumeLayout(false);
            this.gbAO3.PerformLayout();
            this.tblAO3_Main.ResumeLayout(false);
            this.tblAO3_Main.PerformLayout();
            this.tblAO3_bottom.ResumeLayout(false);
            this.tblAO3_bottom.PerformLayout();
            this.tblAO3_top.ResumeLayout(false);
            this.tblAO3_top.PerformLayout();
            this.tblAO3_2nd.ResumeLayout(false);
            this.tblAO3_2nd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updAO3_Rows)).EndInit();
            this.tblAO3_3rd.ResumeLayout(false);
            this.tblAO3_3rd.PerformLayout();
            this.gbAO2.ResumeLayout(false);
            this.gbAO2.PerformLayout();
            this.tblAO2_Main.ResumeLayout(false);
            this.tblAO2_Main.PerformLayout();
            this.tblAO2_bottom.ResumeLayout(false);
            this.tblAO2_bottom.PerformLayout();
            this.tblAO2_top.ResumeLayout(false);
            this.tblAO2_top.PerformLayout();
            this.tblAO2_2nd.ResumeLayout(false);
            this.tblAO2_2nd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updAO2_Rows)).EndInit();
            this.tblAO2_3rd.ResumeLayout(false);
            this.tblAO2_3rd.PerformLayout();
            this.gbAO1.ResumeLayout(false);
            this.gbAO1.PerformLayout();
            this.tblAO1_Main.ResumeLayout(false);
            this.tblAO1_Main.PerformLayout();
            this.tblAO1_bottom.ResumeLayout(false);
            this.tblAO1_bottom.PerformLayout();
            this.tblAO1_2nd.ResumeLayout(false);
            this.tblAO1_2nd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updAO1_Rows)).EndInit();
            this.tblAO1_top.ResumeLayout(false);
            this.tblAO1_top.PerformLayout();
            this.tblAO1_3rd.ResumeLayout(false);
            this.tblAO1_3rd.PerformLayout();
            this.tabBinaryOutputs.ResumeLayout(false);
            this.lpBinaryOutputs.ResumeLayout(false);
            this.lpBinaryOutputs.PerformLayout();
            this.gbBinaryOutput2Limts.ResumeLayout(false);
            this.lpBinaryOutput2Limits.ResumeLayout(false);
            this.lpBinaryOutput2Limits.PerformLayout();
            this.gbBinaryOutput2.ResumeLayout(false);
            this.lpBinaryOutput2.ResumeLayout(false);
            this.lpBinaryOutput2.PerformLayout();
            this.gbBinaryOutput1.ResumeLayout(false);
            this.lpBinaryOutput1.ResumeLayout(false);
            this.lpBinaryOutput1.PerformLayout();
            this.gbBinaryOutput1Limts.ResumeLayout(false);
            this.lpBinaryOutput1Limits.ResumeLayout(false);
            this.lpBinaryOutput1Limits.PerformLayout();
            this.tabDataOutputs.ResumeLayout(false);
            this.tabsDataOutputs.ResumeLayout(false);
            this.tabModbus.ResumeLayout(false);
            this.lpModbusUser.ResumeLayout(false);
            this.gpModbusSettings.ResumeLayout(false);
            this.lpModbusUser2.ResumeLayout(false);
            this.lpModbusUser2.PerformLayout();
            this.gpModbusSettings2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControlModbusDescription.ResumeLayout(false);
            this.tabPageModbusMapDescription.ResumeLayout(false);
            this.tabPageModbusMapDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModbusMapping)).EndInit();
            this.tabPageModbusGeneralDescription.ResumeLayout(false);
            this.tabPageModbusGeneralDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModbusGeneralInfo)).EndInit();
            this.tabProfibus.ResumeLayout(false);
            this.tabProfibus.PerformLayout();
            this.lpProfibus.ResumeLayout(false);
            this.lpProfibus.PerformLayout();
            this.lpProfibusLeft.ResumeLayout(false);
            this.lpAnybus2.ResumeLayout(false);
            this.lpAnybus2.PerformLayout();
            this.lpProfibusRight.ResumeLayout(false);
            this.lpProfibusRight.PerformLayout();
            this.tabProfinet.ResumeLayout(false);
            this.lpProfinet.ResumeLayout(false);
            this.lpProfinet.PerformLayout();
            this.lpProfinetLeft.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabPageLT10MeasuredValues.ResumeLayout(false);
            this.lpLT10MeassuredQuantities.ResumeLayout(false);
            this.lpLT10MeassuredQuantities.PerformLayout();
            this.gbAOLT10.ResumeLayout(false);
            this.gbAOLT10.PerformLayout();
            this.tblAOLT10_Main.ResumeLayout(false);
            this.tblAOLT10_Main.PerformLayout();
            this.tblAOLT10_bottom.ResumeLayout(false);
            this.tblAOLT10_bottom.PerformLayout();
            this.tblAOLT10_top.ResumeLayout(false);
            this.tblAOLT10_top.PerformLayout();
            this.tblAOLT10_2nd.ResumeLayout(false);
            this.tblAOLT10_2nd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updAOLT10_Rows)).EndInit();
            this.tblAOLT10_3rd.ResumeLayout(false);
            this.tblAOLT10_3rd.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.lpAO1_Test.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panelMainScrollable.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
