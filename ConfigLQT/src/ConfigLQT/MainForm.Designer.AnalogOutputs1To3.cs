/*
 * Sets layout, text and event handlers for analog output panel controls.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;


#endregion

namespace ConfigLQT
{
	public partial class MainForm:Form
	{
		private void  InitializeComponentPart6()
		{
			//
			//tblAO3_InputSecondary
			//

			this.txtAO3_InpSec1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO3_InpSec1.Location = new System.Drawing.Point(3, 24);
			this.txtAO3_InpSec1.Name = "txtAO3_InpSec1";
			this.txtAO3_InpSec1.Size = new System.Drawing.Size(94, 20);
			this.txtAO3_InpSec1.TabIndex = 66;
			this.txtAO3_InpSec2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO3_InpSec2.Location = new System.Drawing.Point(3, 50);
			this.txtAO3_InpSec2.Name = "txtAO3_InpSec2";
			this.txtAO3_InpSec2.Size = new System.Drawing.Size(94, 20);
			this.txtAO3_InpSec2.TabIndex = 67;
			this.txtAO3_InpSec3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO3_InpSec3.Location = new System.Drawing.Point(3, 76);
			this.txtAO3_InpSec3.Name = "txtAO3_InpSec3";
			this.txtAO3_InpSec3.Size = new System.Drawing.Size(94, 20);
			this.txtAO3_InpSec3.TabIndex = 68;
			this.txtAO3_InpSec4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO3_InpSec4.Location = new System.Drawing.Point(3, 102);
			this.txtAO3_InpSec4.Name = "txtAO3_InpSec4";
			this.txtAO3_InpSec4.Size = new System.Drawing.Size(94, 20);
			this.txtAO3_InpSec4.TabIndex = 69;
			this.lblAO3_InpSecUnit1.AutoSize = true;
			this.lblAO3_InpSecUnit1.Dock = DockStyle.Fill;
			this.lblAO3_InpSecUnit1.Location = new System.Drawing.Point(103, 21);
			this.lblAO3_InpSecUnit1.Name = "lblAO3_InpSecUnit1";
			this.lblAO3_InpSecUnit1.Size = new System.Drawing.Size(18, 26);
			this.lblAO3_InpSecUnit1.TabIndex = 71;
			this.lblAO3_InpSecUnit1.Text = "W";
			this.lblAO3_InpSecUnit1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO3_InpSecUnit2.AutoSize = true;
			this.lblAO3_InpSecUnit2.Dock = DockStyle.Fill;
			this.lblAO3_InpSecUnit2.Location = new System.Drawing.Point(103, 47);
			this.lblAO3_InpSecUnit2.Name = "lblAO3_InpSecUnit2";
			this.lblAO3_InpSecUnit2.Size = new System.Drawing.Size(18, 26);
			this.lblAO3_InpSecUnit2.TabIndex = 72;
			this.lblAO3_InpSecUnit2.Text = "W";
			this.lblAO3_InpSecUnit2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO3_InpSecUnit3.AutoSize = true;
			this.lblAO3_InpSecUnit3.Dock = DockStyle.Fill;
			this.lblAO3_InpSecUnit3.Location = new System.Drawing.Point(103, 73);
			this.lblAO3_InpSecUnit3.Name = "lblAO3_InpSecUnit3";
			this.lblAO3_InpSecUnit3.Size = new System.Drawing.Size(18, 26);
			this.lblAO3_InpSecUnit3.TabIndex = 73;
			this.lblAO3_InpSecUnit3.Text = "W";
			this.lblAO3_InpSecUnit3.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO3_InpSecUnit4.AutoSize = true;
			this.lblAO3_InpSecUnit4.Dock = DockStyle.Fill;
			this.lblAO3_InpSecUnit4.Location = new System.Drawing.Point(103, 99);
			this.lblAO3_InpSecUnit4.Name = "lblAO3_InpSecUnit4";
			this.lblAO3_InpSecUnit4.Size = new System.Drawing.Size(18, 26);
			this.lblAO3_InpSecUnit4.TabIndex = 74;
			this.lblAO3_InpSecUnit4.Text = "W";
			this.lblAO3_InpSecUnit4.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO3_InpSecUnit5.AutoSize = true;
			this.lblAO3_InpSecUnit5.Dock = DockStyle.Fill;
			this.lblAO3_InpSecUnit5.Location = new System.Drawing.Point(103, 125);
			this.lblAO3_InpSecUnit5.Name = "lblAO3_InpSecUnit5";
			this.lblAO3_InpSecUnit5.Size = new System.Drawing.Size(18, 26);
			this.lblAO3_InpSecUnit5.TabIndex = 75;
			this.lblAO3_InpSecUnit5.Text = "W";
			this.lblAO3_InpSecUnit5.TextAlign = ContentAlignment.MiddleLeft;
			//
			//tblAO3_AnalogOutput
			//

			this.txtAO3_AnalogOut1.Location = new System.Drawing.Point(147, 24);
			this.txtAO3_AnalogOut1.Name = "txtAO3_AnalogOut1";
			this.txtAO3_AnalogOut1.Size = new System.Drawing.Size(94, 20);
			this.txtAO3_AnalogOut1.TabIndex = 76;
			this.txtAO3_AnalogOut2.Location = new System.Drawing.Point(147, 50);
			this.txtAO3_AnalogOut2.Name = "txtAO3_AnalogOut2";
			this.txtAO3_AnalogOut2.Size = new System.Drawing.Size(94, 20);
			this.txtAO3_AnalogOut2.TabIndex = 77;
			this.txtAO3_AnalogOut3.Location = new System.Drawing.Point(147, 76);
			this.txtAO3_AnalogOut3.Name = "txtAO3_AnalogOut3";
			this.txtAO3_AnalogOut3.Size = new System.Drawing.Size(94, 20);
			this.txtAO3_AnalogOut3.TabIndex = 78;
			this.txtAO3_AnalogOut4.Location = new System.Drawing.Point(147, 102);
			this.txtAO3_AnalogOut4.Name = "txtAO3_AnalogOut4";
			this.txtAO3_AnalogOut4.Size = new System.Drawing.Size(94, 20);
			this.txtAO3_AnalogOut4.TabIndex = 79;
			this.txtAO3_AnalogOut5.Location = new System.Drawing.Point(147, 128);
			this.txtAO3_AnalogOut5.Name = "txtAO3_AnalogOut5";
			this.txtAO3_AnalogOut5.Size = new System.Drawing.Size(94, 20);
			this.txtAO3_AnalogOut5.TabIndex = 80;
			this.lblAO3_AnalogOutUnit1.AutoSize = true;
			this.lblAO3_AnalogOutUnit1.Dock = DockStyle.Fill;
			this.lblAO3_AnalogOutUnit1.Location = new System.Drawing.Point(247, 21);
			this.lblAO3_AnalogOutUnit1.Name = "lblAO3_AnalogOutUnit1";
			this.lblAO3_AnalogOutUnit1.Size = new System.Drawing.Size(22, 26);
			this.lblAO3_AnalogOutUnit1.TabIndex = 81;
			this.lblAO3_AnalogOutUnit1.Text = "mA";
			this.lblAO3_AnalogOutUnit1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO3_AnalogOutUnit2.AutoSize = true;
			this.lblAO3_AnalogOutUnit2.Dock = DockStyle.Fill;
			this.lblAO3_AnalogOutUnit2.Location = new System.Drawing.Point(247, 47);
			this.lblAO3_AnalogOutUnit2.Name = "lblAO3_AnalogOutUnit2";
			this.lblAO3_AnalogOutUnit2.Size = new System.Drawing.Size(22, 26);
			this.lblAO3_AnalogOutUnit2.TabIndex = 82;
			this.lblAO3_AnalogOutUnit2.Text = "mA";
			this.lblAO3_AnalogOutUnit2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO3_AnalogOutUnit3.AutoSize = true;
			this.lblAO3_AnalogOutUnit3.Dock = DockStyle.Fill;
			this.lblAO3_AnalogOutUnit3.Location = new System.Drawing.Point(247, 73);
			this.lblAO3_AnalogOutUnit3.Name = "lblAO3_AnalogOutUnit3";
			this.lblAO3_AnalogOutUnit3.Size = new System.Drawing.Size(22, 26);
			this.lblAO3_AnalogOutUnit3.TabIndex = 83;
			this.lblAO3_AnalogOutUnit3.Text = "mA";
			this.lblAO3_AnalogOutUnit3.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO3_AnalogOutUnit4.AutoSize = true;
			this.lblAO3_AnalogOutUnit4.Dock = DockStyle.Fill;
			this.lblAO3_AnalogOutUnit4.Location = new System.Drawing.Point(247, 99);
			this.lblAO3_AnalogOutUnit4.Name = "lblAO3_AnalogOutUnit4";
			this.lblAO3_AnalogOutUnit4.Size = new System.Drawing.Size(22, 26);
			this.lblAO3_AnalogOutUnit4.TabIndex = 84;
			this.lblAO3_AnalogOutUnit4.Text = "mA";
			this.lblAO3_AnalogOutUnit4.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO3_AnalogOutUnit5.AutoSize = true;
			this.lblAO3_AnalogOutUnit5.Dock = DockStyle.Fill;
			this.lblAO3_AnalogOutUnit5.Location = new System.Drawing.Point(247, 125);
			this.lblAO3_AnalogOutUnit5.Name = "lblAO3_AnalogOutUnit5";
			this.lblAO3_AnalogOutUnit5.Size = new System.Drawing.Size(22, 26);
			this.lblAO3_AnalogOutUnit5.TabIndex = 85;
			this.lblAO3_AnalogOutUnit5.Text = "mA";
			this.lblAO3_AnalogOutUnit5.TextAlign = ContentAlignment.MiddleLeft;
			//
			// gbAO2
			//
			this.gbAO2.AutoSize = true;
			this.gbAO2.Controls.Add(this.tblAO2_Main);
			this.gbAO2.Dock = DockStyle.Fill;
			this.gbAO2.Location = new System.Drawing.Point(321, 3);
			this.gbAO2.Name = "gbAO2";
			this.gbAO2.Padding = new Padding(3, 8, 3, 3);
			this.gbAO2.Size = new System.Drawing.Size(313, 314);
			this.gbAO2.TabIndex = 96;
			this.gbAO2.TabStop = false;
			this.gbAO2.Text = "Analog Output 2";

			//
			// tblAO2_Main
			//
			this.tblAO2_Main.AutoSize = true;
			this.tblAO2_Main.ColumnCount = 1;
			this.tblAO2_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_Main.Controls.Add(this.tblAO2_bottom, 0, 3);
			this.tblAO2_Main.Controls.Add(this.tblAO2_top, 0, 0);
			this.tblAO2_Main.Controls.Add(this.tblAO2_2nd, 0, 1);
			this.tblAO2_Main.Controls.Add(this.tblAO2_3rd, 0, 2);
			this.tblAO2_Main.Dock = DockStyle.Fill;
			this.tblAO2_Main.Location = new System.Drawing.Point(3, 21);
			this.tblAO2_Main.Margin = new Padding(5);
			this.tblAO2_Main.Name = "tblAO2_Main";
			this.tblAO2_Main.RowCount = 4;
			this.tblAO2_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_Main.Size = new System.Drawing.Size(307, 290);
			this.tblAO2_Main.TabIndex = 0;

			// tblAO2_bottom
			//
			this.tblAO2_bottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tblAO2_bottom.AutoSize = true;
			this.tblAO2_bottom.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.tblAO2_bottom.ColumnCount = 2;
			this.tblAO2_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblAO2_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblAO2_bottom.Controls.Add(this.lblAO2_Setpoint2, 1, 1);
			this.tblAO2_bottom.Controls.Add(this.lblAO2_MeasVal2, 0, 1);
			this.tblAO2_bottom.Controls.Add(this.lblAO2_MeasVal1, 0, 0);
			this.tblAO2_bottom.Controls.Add(this.lblAO2_Setpoint1, 1, 0);
			this.tblAO2_bottom.Location = new System.Drawing.Point(5, 252);
			this.tblAO2_bottom.Margin = new Padding(5);
			this.tblAO2_bottom.Name = "tblAO2_bottom";
			this.tblAO2_bottom.RowCount = 2;
			this.tblAO2_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_bottom.Size = new System.Drawing.Size(297, 33);
			this.tblAO2_bottom.TabIndex = 99;
			// 
			// lblAO2_Setpoint2
			//
			this.lblAO2_Setpoint2.AutoSize = true;
			this.lblAO2_Setpoint2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.lblAO2_Setpoint2.BorderStyle = BorderStyle.Fixed3D;
			this.lblAO2_Setpoint2.Dock = DockStyle.Fill;
			this.lblAO2_Setpoint2.Location = new System.Drawing.Point(149, 17);
			this.lblAO2_Setpoint2.Margin = new Padding(0);
			this.lblAO2_Setpoint2.Name = "lblAO2_Setpoint2";
			this.lblAO2_Setpoint2.Size = new System.Drawing.Size(147, 15);
			this.lblAO2_Setpoint2.TabIndex = 65;
			this.lblAO2_Setpoint2.Text = "Value...";
			this.lblAO2_Setpoint2.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblAO2_MeasVal2
			//
			this.lblAO2_MeasVal2.AutoSize = true;
			this.lblAO2_MeasVal2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.lblAO2_MeasVal2.BorderStyle = BorderStyle.Fixed3D;
			this.lblAO2_MeasVal2.Dock = DockStyle.Fill;
			this.lblAO2_MeasVal2.Location = new System.Drawing.Point(1, 17);
			this.lblAO2_MeasVal2.Margin = new Padding(0);
			this.lblAO2_MeasVal2.Name = "lblAO2_MeasVal2";
			this.lblAO2_MeasVal2.Size = new System.Drawing.Size(147, 15);
			this.lblAO2_MeasVal2.TabIndex = 65;
			this.lblAO2_MeasVal2.Text = "Value...";
			this.lblAO2_MeasVal2.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblAO2_MeasVal1
			//
			this.lblAO2_MeasVal1.AutoSize = true;
			this.lblAO2_MeasVal1.BorderStyle = BorderStyle.Fixed3D;
			this.lblAO2_MeasVal1.Dock = DockStyle.Fill;
			this.lblAO2_MeasVal1.Location = new System.Drawing.Point(1, 1);
			this.lblAO2_MeasVal1.Margin = new Padding(0);
			this.lblAO2_MeasVal1.Name = "lblAO2_MeasVal1";
			this.lblAO2_MeasVal1.Padding = new Padding(4, 0, 0, 0);
			this.lblAO2_MeasVal1.Size = new System.Drawing.Size(147, 15);
			this.lblAO2_MeasVal1.TabIndex = 90;
			this.lblAO2_MeasVal1.Text = "Measured Value";
			this.lblAO2_MeasVal1.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblAO2_Setpoint1
			//
			this.lblAO2_Setpoint1.AutoSize = true;
			this.lblAO2_Setpoint1.BorderStyle = BorderStyle.Fixed3D;
			this.lblAO2_Setpoint1.Dock = DockStyle.Fill;
			this.lblAO2_Setpoint1.Location = new System.Drawing.Point(149, 1);
			this.lblAO2_Setpoint1.Margin = new Padding(0);
			this.lblAO2_Setpoint1.Name = "lblAO2_Setpoint1";
			this.lblAO2_Setpoint1.Padding = new Padding(4, 0, 0, 0);
			this.lblAO2_Setpoint1.Size = new System.Drawing.Size(147, 15);
			this.lblAO2_Setpoint1.TabIndex = 66;
			this.lblAO2_Setpoint1.Text = "Setpoint";
			this.lblAO2_Setpoint1.TextAlign = ContentAlignment.MiddleCenter;
			//
			// tblAO2_top
			//
			this.tblAO2_top.AutoSize = true;
			this.tblAO2_top.ColumnCount = 3;
			this.tblAO2_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_top.Controls.Add(this.rbAO2_Off, 0, 0);
			this.tblAO2_top.Controls.Add(this.rbAO2_Forced, 0, 0);
			this.tblAO2_top.Controls.Add(this.rbAO2_On, 0, 0);
			this.tblAO2_top.Location = new System.Drawing.Point(3, 3);
			this.tblAO2_top.Name = "tblAO2_top";
			this.tblAO2_top.RowCount = 1;
			this.tblAO2_top.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tblAO2_top.Size = new System.Drawing.Size(160, 25);
			this.tblAO2_top.TabIndex = 0;
			//
			// rbAO2_Off
			//
			this.rbAO2_Off.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.rbAO2_Off.AutoSize = true;
			this.rbAO2_Off.Checked = true;
			this.rbAO2_Off.Location = new System.Drawing.Point(117, 4);
			this.rbAO2_Off.Margin = new Padding(4);
			this.rbAO2_Off.Name = "rbAO2_Off";
			this.rbAO2_Off.Size = new System.Drawing.Size(39, 17);
			this.rbAO2_Off.TabIndex = 76;
			this.rbAO2_Off.TabStop = true;
			this.rbAO2_Off.Text = "Off";
			this.rbAO2_Off.UseVisualStyleBackColor = true;
			// 
			// rbAO2_Forced
			// 
			this.rbAO2_Forced.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.rbAO2_Forced.AutoSize = true;
			this.rbAO2_Forced.Location = new System.Drawing.Point(51, 4);
			this.rbAO2_Forced.Margin = new Padding(4);
			this.rbAO2_Forced.Name = "rbAO2_Forced";
			this.rbAO2_Forced.Size = new System.Drawing.Size(58, 17);
			this.rbAO2_Forced.TabIndex = 75;
			this.rbAO2_Forced.Text = "Forced";
			this.rbAO2_Forced.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rbAO2_Forced.UseVisualStyleBackColor = true;
			// 
			// rbAO2_On
			// 
			this.rbAO2_On.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.rbAO2_On.AutoSize = true;
			this.rbAO2_On.Location = new System.Drawing.Point(4, 4);
			this.rbAO2_On.Margin = new Padding(4);
			this.rbAO2_On.Name = "rbAO2_On";
			this.rbAO2_On.Size = new System.Drawing.Size(39, 17);
			this.rbAO2_On.TabIndex = 74;
			this.rbAO2_On.Text = "On";
			this.rbAO2_On.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rbAO2_On.UseVisualStyleBackColor = true;

			// 
			// tblAO2_2nd
			// 
			this.tblAO2_2nd.AutoSize = true;
			this.tblAO2_2nd.ColumnCount = 4;
			this.tblAO2_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_2nd.Controls.Add(this.cbAO2_TargetValue, 0, 1);
			this.tblAO2_2nd.Controls.Add(this.lblAO2_TargetValue, 0, 0);
			this.tblAO2_2nd.Controls.Add(this.lblAO2_Rows, 1, 0);
			this.tblAO2_2nd.Controls.Add(this.updAO2_Rows, 1, 1);
			this.tblAO2_2nd.Controls.Add(this.tbAO2_FixedVal, 2, 1);
			this.tblAO2_2nd.Controls.Add(this.lblAO2_FixedOutput, 2, 0);
			this.tblAO2_2nd.Controls.Add(this.btnAO2_HelpQFPF, 3, 1);
			this.tblAO2_2nd.Location = new System.Drawing.Point(5, 36);
			this.tblAO2_2nd.Margin = new Padding(5, 5, 5, 0);
			this.tblAO2_2nd.Name = "tblAO2_2nd";
			this.tblAO2_2nd.RowCount = 2;
			this.tblAO2_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_2nd.Size = new System.Drawing.Size(284, 46);
			this.tblAO2_2nd.TabIndex = 1;
			this.tblAO2_2nd.Paint += new PaintEventHandler(this.tblAO2_2nd_Paint);
			// 
			// cbAO2_TargetValue
			// 
			this.cbAO2_TargetValue.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.cbAO2_TargetValue.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAO2_TargetValue.FormattingEnabled = true;
			this.cbAO2_TargetValue.Location = new System.Drawing.Point(4, 21);
			this.cbAO2_TargetValue.Margin = new Padding(4);
			this.cbAO2_TargetValue.Name = "cbAO2_TargetValue";
			this.cbAO2_TargetValue.Size = new System.Drawing.Size(90, 21);
			this.cbAO2_TargetValue.TabIndex = 88;
			// 
			// lblAO2_TargetValue
			// 
			this.lblAO2_TargetValue.AutoSize = true;
			this.lblAO2_TargetValue.Dock = DockStyle.Fill;
			this.lblAO2_TargetValue.Location = new System.Drawing.Point(4, 4);
			this.lblAO2_TargetValue.Margin = new Padding(4, 4, 4, 0);
			this.lblAO2_TargetValue.Name = "lblAO2_TargetValue";
			this.lblAO2_TargetValue.Size = new System.Drawing.Size(90, 13);
			this.lblAO2_TargetValue.TabIndex = 69;
			this.lblAO2_TargetValue.Text = "Target Value";
			this.lblAO2_TargetValue.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblAO2_Rows
			// 
			this.lblAO2_Rows.AutoSize = true;
			this.lblAO2_Rows.Dock = DockStyle.Fill;
			this.lblAO2_Rows.Location = new System.Drawing.Point(102, 4);
			this.lblAO2_Rows.Margin = new Padding(4, 4, 4, 0);
			this.lblAO2_Rows.Name = "lblAO2_Rows";
			this.lblAO2_Rows.Size = new System.Drawing.Size(42, 13);
			this.lblAO2_Rows.TabIndex = 70;
			this.lblAO2_Rows.Text = "Rows";
			this.lblAO2_Rows.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// updAO2_Rows
			// 
			this.updAO2_Rows.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.updAO2_Rows.Location = new System.Drawing.Point(102, 21);
			this.updAO2_Rows.Margin = new Padding(4);
			this.updAO2_Rows.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.updAO2_Rows.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.updAO2_Rows.Name = "updAO2_Rows";
			this.updAO2_Rows.ReadOnly = true;
			this.updAO2_Rows.Size = new System.Drawing.Size(42, 20);
			this.updAO2_Rows.TabIndex = 89;
			this.updAO2_Rows.Value = new decimal(new int[] { 5, 0, 0, 0 });
			//
			//tbAO2_FixedVal;
			//
			this.tbAO2_FixedVal.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.tbAO2_FixedVal.Location = new System.Drawing.Point(152, 21);
			this.tbAO2_FixedVal.Margin = new Padding(4);
			this.tbAO2_FixedVal.Name = "tbAO2_FixedVal";
			this.tbAO2_FixedVal.Size = new System.Drawing.Size(99, 20);
			this.tbAO2_FixedVal.TabIndex = 90;
			// 
			// lblAO2_FixedOutput
			// 
			this.lblAO2_FixedOutput.AutoSize = true;
			this.lblAO2_FixedOutput.Dock = DockStyle.Fill;
			this.lblAO2_FixedOutput.Location = new System.Drawing.Point(152, 4);
			this.lblAO2_FixedOutput.Margin = new Padding(4, 4, 4, 0);
			this.lblAO2_FixedOutput.Name = "lblAO2_FixedOutput";
			this.lblAO2_FixedOutput.Size = new System.Drawing.Size(99, 13);
			this.lblAO2_FixedOutput.TabIndex = 91;
			this.lblAO2_FixedOutput.Text = "Fixed Output";
			this.lblAO2_FixedOutput.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_FixedOutput.Click += new EventHandler(this.lblAO2_FixedOutput_Click);

            // btnAO2_HelpQFPF
            //
            this.btnAO2_HelpQFPF.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.btnAO2_HelpQFPF.AutoSize = true;
            this.btnAO2_HelpQFPF.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnAO2_HelpQFPF.Location = new System.Drawing.Point(258, 20);
            this.btnAO2_HelpQFPF.Name = "btnAO2_HelpQFPF";
            this.btnAO2_HelpQFPF.Size = new System.Drawing.Size(23, 23);
            this.btnAO2_HelpQFPF.TabIndex = 101;
            this.btnAO2_HelpQFPF.Text = "?";
            this.btnAO2_HelpQFPF.UseVisualStyleBackColor = true;
            this.btnAO2_HelpQFPF.Click += new EventHandler(this.btnHelpQFPF2_Click);
			//
			// tblAO2_3rd
			//
			this.tblAO2_3rd.AutoSize = true;
			this.tblAO2_3rd.ColumnCount = 5;
			this.tblAO2_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblAO2_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO2_3rd.Controls.Add(this.txtAO2_InpSec5, 0, 5);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_InDesc, 0, 0);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_AnalogOut, 3, 0);
			this.tblAO2_3rd.Controls.Add(this.txtAO2_InpSec1, 0, 1);
			this.tblAO2_3rd.Controls.Add(this.txtAO2_InpSec2, 0, 2);
			this.tblAO2_3rd.Controls.Add(this.txtAO2_InpSec3, 0, 3);
			this.tblAO2_3rd.Controls.Add(this.txtAO2_InpSec4, 0, 4);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_InpSecUnit1, 1, 1);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_InpSecUnit2, 1, 2);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_InpSecUnit3, 1, 3);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_InpSecUnit4, 1, 4);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_InpSecUnit5, 1, 5);
			this.tblAO2_3rd.Controls.Add(this.txtAO2_AnalogOut1, 3, 1);
			this.tblAO2_3rd.Controls.Add(this.txtAO2_AnalogOut2, 3, 2);
			this.tblAO2_3rd.Controls.Add(this.txtAO2_AnalogOut3, 3, 3);
			this.tblAO2_3rd.Controls.Add(this.txtAO2_AnalogOut4, 3, 4);
			this.tblAO2_3rd.Controls.Add(this.txtAO2_AnalogOut5, 3, 5);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_AnalogOutUnit1, 4, 1);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_AnalogOutUnit2, 4, 2);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_AnalogOutUnit3, 4, 3);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_AnalogOutUnit4, 4, 4);
			this.tblAO2_3rd.Controls.Add(this.lblAO2_AnalogOutUnit5, 4, 5);
			this.tblAO2_3rd.Location = new System.Drawing.Point(5, 82);
			this.tblAO2_3rd.Margin = new Padding(5, 0, 5, 5);
			this.tblAO2_3rd.Name = "tblAO2_3rd";
			this.tblAO2_3rd.RowCount = 6;
			this.tblAO2_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO2_3rd.Size = new System.Drawing.Size(272, 151);
			this.tblAO2_3rd.TabIndex = 2;
			//
			//tblAO2_InputSecondary
			//
			this.txtAO2_InpSec5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO2_InpSec5.Location = new System.Drawing.Point(3, 128);
			this.txtAO2_InpSec5.Name = "txtAO2_InpSec5";
			this.txtAO2_InpSec5.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_InpSec5.TabIndex = 70;
			this.lblAO2_InDesc.AutoSize = true;
			this.lblAO2_InDesc.Dock = DockStyle.Fill;
			this.lblAO2_InDesc.Location = new System.Drawing.Point(4, 4);
			this.lblAO2_InDesc.Margin = new Padding(4);
			this.lblAO2_InDesc.Name = "lblAO2_InDesc";
			this.lblAO2_InDesc.Size = new System.Drawing.Size(92, 13);
			this.lblAO2_InDesc.TabIndex = 63;
			this.lblAO2_InDesc.Text = "Input Secondary";
			this.lblAO2_InDesc.TextAlign = ContentAlignment.MiddleLeft;
			//
			//tblAO2_AnalogOutput
			//
			this.lblAO2_AnalogOut.AutoSize = true;
			this.lblAO2_AnalogOut.Dock = DockStyle.Fill;
			this.lblAO2_AnalogOut.Location = new System.Drawing.Point(148, 4);
			this.lblAO2_AnalogOut.Margin = new Padding(4);
			this.lblAO2_AnalogOut.Name = "lblAO2_AnalogOut";
			this.lblAO2_AnalogOut.Size = new System.Drawing.Size(92, 13);
			this.lblAO2_AnalogOut.TabIndex = 65;
			this.lblAO2_AnalogOut.Text = "Analog Output";
			this.lblAO2_AnalogOut.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_AnalogOut.Click += new EventHandler(this.lblAO2_AnalogOut_Click);

			this.txtAO2_InpSec1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO2_InpSec1.Location = new System.Drawing.Point(3, 24);
			this.txtAO2_InpSec1.Name = "txtAO2_InpSec1";
			this.txtAO2_InpSec1.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_InpSec1.TabIndex = 66;
			this.txtAO2_InpSec2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO2_InpSec2.Location = new System.Drawing.Point(3, 50);
			this.txtAO2_InpSec2.Name = "txtAO2_InpSec2";
			this.txtAO2_InpSec2.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_InpSec2.TabIndex = 67;
			this.txtAO2_InpSec3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO2_InpSec3.Location = new System.Drawing.Point(3, 76);
			this.txtAO2_InpSec3.Name = "txtAO2_InpSec3";
			this.txtAO2_InpSec3.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_InpSec3.TabIndex = 68;
			this.txtAO2_InpSec4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO2_InpSec4.Location = new System.Drawing.Point(3, 102);
			this.txtAO2_InpSec4.Name = "txtAO2_InpSec4";
			this.txtAO2_InpSec4.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_InpSec4.TabIndex = 69;
			this.lblAO2_InpSecUnit1.AutoSize = true;
			this.lblAO2_InpSecUnit1.Dock = DockStyle.Fill;
			this.lblAO2_InpSecUnit1.Location = new System.Drawing.Point(103, 21);
			this.lblAO2_InpSecUnit1.Name = "lblAO2_InpSecUnit1";
			this.lblAO2_InpSecUnit1.Size = new System.Drawing.Size(18, 26);
			this.lblAO2_InpSecUnit1.TabIndex = 71;
			this.lblAO2_InpSecUnit1.Text = "W";
			this.lblAO2_InpSecUnit1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_InpSecUnit2.AutoSize = true;
			this.lblAO2_InpSecUnit2.Dock = DockStyle.Fill;
			this.lblAO2_InpSecUnit2.Location = new System.Drawing.Point(103, 47);
			this.lblAO2_InpSecUnit2.Name = "lblAO2_InpSecUnit2";
			this.lblAO2_InpSecUnit2.Size = new System.Drawing.Size(18, 26);
			this.lblAO2_InpSecUnit2.TabIndex = 72;
			this.lblAO2_InpSecUnit2.Text = "W";
			this.lblAO2_InpSecUnit2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_InpSecUnit3.AutoSize = true;
			this.lblAO2_InpSecUnit3.Dock = DockStyle.Fill;
			this.lblAO2_InpSecUnit3.Location = new System.Drawing.Point(103, 73);
			this.lblAO2_InpSecUnit3.Name = "lblAO2_InpSecUnit3";
			this.lblAO2_InpSecUnit3.Size = new System.Drawing.Size(18, 26);
			this.lblAO2_InpSecUnit3.TabIndex = 73;
			this.lblAO2_InpSecUnit3.Text = "W";
			this.lblAO2_InpSecUnit3.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_InpSecUnit4.AutoSize = true;
			this.lblAO2_InpSecUnit4.Dock = DockStyle.Fill;
			this.lblAO2_InpSecUnit4.Location = new System.Drawing.Point(103, 99);
			this.lblAO2_InpSecUnit4.Name = "lblAO2_InpSecUnit4";
			this.lblAO2_InpSecUnit4.Size = new System.Drawing.Size(18, 26);
			this.lblAO2_InpSecUnit4.TabIndex = 74;
			this.lblAO2_InpSecUnit4.Text = "W";
			this.lblAO2_InpSecUnit4.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_InpSecUnit5.AutoSize = true;
			this.lblAO2_InpSecUnit5.Dock = DockStyle.Fill;
			this.lblAO2_InpSecUnit5.Location = new System.Drawing.Point(103, 125);
			this.lblAO2_InpSecUnit5.Name = "lblAO2_InpSecUnit5";
			this.lblAO2_InpSecUnit5.Size = new System.Drawing.Size(18, 26);
			this.lblAO2_InpSecUnit5.TabIndex = 75;
			this.lblAO2_InpSecUnit5.Text = "W";
			this.lblAO2_InpSecUnit5.TextAlign = ContentAlignment.MiddleLeft;

			this.txtAO2_AnalogOut1.Location = new System.Drawing.Point(147, 24);
			this.txtAO2_AnalogOut1.Name = "txtAO2_AnalogOut1";
			this.txtAO2_AnalogOut1.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_AnalogOut1.TabIndex = 76;
			this.txtAO2_AnalogOut2.Location = new System.Drawing.Point(147, 50);
			this.txtAO2_AnalogOut2.Name = "txtAO2_AnalogOut2";
			this.txtAO2_AnalogOut2.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_AnalogOut2.TabIndex = 77;
			this.txtAO2_AnalogOut3.Location = new System.Drawing.Point(147, 76);
			this.txtAO2_AnalogOut3.Name = "txtAO2_AnalogOut3";
			this.txtAO2_AnalogOut3.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_AnalogOut3.TabIndex = 78;
			this.txtAO2_AnalogOut4.Location = new System.Drawing.Point(147, 102);
			this.txtAO2_AnalogOut4.Name = "txtAO2_AnalogOut4";
			this.txtAO2_AnalogOut4.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_AnalogOut4.TabIndex = 79;
			this.txtAO2_AnalogOut5.Location = new System.Drawing.Point(147, 128);
			this.txtAO2_AnalogOut5.Name = "txtAO2_AnalogOut5";
			this.txtAO2_AnalogOut5.Size = new System.Drawing.Size(94, 20);
			this.txtAO2_AnalogOut5.TabIndex = 80;
			this.lblAO2_AnalogOutUnit1.AutoSize = true;
			this.lblAO2_AnalogOutUnit1.Dock = DockStyle.Fill;
			this.lblAO2_AnalogOutUnit1.Location = new System.Drawing.Point(247, 21);
			this.lblAO2_AnalogOutUnit1.Name = "lblAO2_AnalogOutUnit1";
			this.lblAO2_AnalogOutUnit1.Size = new System.Drawing.Size(22, 26);
			this.lblAO2_AnalogOutUnit1.TabIndex = 81;
			this.lblAO2_AnalogOutUnit1.Text = "mA";
			this.lblAO2_AnalogOutUnit1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_AnalogOutUnit2.AutoSize = true;
			this.lblAO2_AnalogOutUnit2.Dock = DockStyle.Fill;
			this.lblAO2_AnalogOutUnit2.Location = new System.Drawing.Point(247, 47);
			this.lblAO2_AnalogOutUnit2.Name = "lblAO2_AnalogOutUnit2";
			this.lblAO2_AnalogOutUnit2.Size = new System.Drawing.Size(22, 26);
			this.lblAO2_AnalogOutUnit2.TabIndex = 82;
			this.lblAO2_AnalogOutUnit2.Text = "mA";
			this.lblAO2_AnalogOutUnit2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_AnalogOutUnit3.AutoSize = true;
			this.lblAO2_AnalogOutUnit3.Dock = DockStyle.Fill;
			this.lblAO2_AnalogOutUnit3.Location = new System.Drawing.Point(247, 73);
			this.lblAO2_AnalogOutUnit3.Name = "lblAO2_AnalogOutUnit3";
			this.lblAO2_AnalogOutUnit3.Size = new System.Drawing.Size(22, 26);
			this.lblAO2_AnalogOutUnit3.TabIndex = 83;
			this.lblAO2_AnalogOutUnit3.Text = "mA";
			this.lblAO2_AnalogOutUnit3.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_AnalogOutUnit4.AutoSize = true;
			this.lblAO2_AnalogOutUnit4.Dock = DockStyle.Fill;
			this.lblAO2_AnalogOutUnit4.Location = new System.Drawing.Point(247, 99);
			this.lblAO2_AnalogOutUnit4.Name = "lblAO2_AnalogOutUnit4";
			this.lblAO2_AnalogOutUnit4.Size = new System.Drawing.Size(22, 26);
			this.lblAO2_AnalogOutUnit4.TabIndex = 84;
			this.lblAO2_AnalogOutUnit4.Text = "mA";
			this.lblAO2_AnalogOutUnit4.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO2_AnalogOutUnit5.AutoSize = true;
			this.lblAO2_AnalogOutUnit5.Dock = DockStyle.Fill;
			this.lblAO2_AnalogOutUnit5.Location = new System.Drawing.Point(247, 125);
			this.lblAO2_AnalogOutUnit5.Name = "lblAO2_AnalogOutUnit5";
			this.lblAO2_AnalogOutUnit5.Size = new System.Drawing.Size(22, 26);
			this.lblAO2_AnalogOutUnit5.TabIndex = 85;
			this.lblAO2_AnalogOutUnit5.Text = "mA";
			this.lblAO2_AnalogOutUnit5.TextAlign = ContentAlignment.MiddleLeft;

			//
			// gbAO1
			//
			this.gbAO1.AutoSize = true;
			this.gbAO1.Controls.Add(this.tblAO1_Main);
			this.gbAO1.Dock = DockStyle.Fill;
			this.gbAO1.Location = new System.Drawing.Point(3, 3);
			this.gbAO1.Name = "gbAO1";
			this.gbAO1.Padding = new Padding(3, 8, 3, 3);
			this.gbAO1.Size = new System.Drawing.Size(312, 314);
			this.gbAO1.TabIndex = 94;
			this.gbAO1.TabStop = false;
			this.gbAO1.Text = "Analog Output 1";
			//
			// tblAO1_Main
			//
			this.tblAO1_Main.AutoSize = true;
			this.tblAO1_Main.ColumnCount = 1;
			this.tblAO1_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_Main.Controls.Add(this.tblAO1_bottom, 0, 3);
			this.tblAO1_Main.Controls.Add(this.tblAO1_2nd, 0, 1);
			this.tblAO1_Main.Controls.Add(this.tblAO1_top, 0, 0);
			this.tblAO1_Main.Controls.Add(this.tblAO1_3rd, 0, 2);
			this.tblAO1_Main.Dock = DockStyle.Fill;
			this.tblAO1_Main.Location = new System.Drawing.Point(3, 21);
			this.tblAO1_Main.Margin = new Padding(5);
			this.tblAO1_Main.Name = "tblAO1_Main";
			this.tblAO1_Main.RowCount = 4;
			this.tblAO1_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblAO1_Main.Size = new System.Drawing.Size(306, 290);
			this.tblAO1_Main.TabIndex = 0;
			this.tblAO1_Main.Paint += new PaintEventHandler(this.tblAO1_Main_Paint);
			//
			// tblAO1_bottom
			//
			this.tblAO1_bottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tblAO1_bottom.AutoSize = true;
			this.tblAO1_bottom.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.tblAO1_bottom.ColumnCount = 2;
			this.tblAO1_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblAO1_bottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblAO1_bottom.Controls.Add(this.lblAO1_Setpoint2, 1, 1);
			this.tblAO1_bottom.Controls.Add(this.lblAO1_MeasVal2, 0, 1);
			this.tblAO1_bottom.Controls.Add(this.lblAO1_MeasVal1, 0, 0);
			this.tblAO1_bottom.Controls.Add(this.lblAO1_Setpoint1, 1, 0);
			this.tblAO1_bottom.Location = new System.Drawing.Point(5, 252);
			this.tblAO1_bottom.Margin = new Padding(5);
			this.tblAO1_bottom.Name = "tblAO1_bottom";
			this.tblAO1_bottom.RowCount = 2;
			this.tblAO1_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_bottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_bottom.Size = new System.Drawing.Size(296, 33);
			this.tblAO1_bottom.TabIndex = 99;
			// 
			// lblAO1_Setpoint2
			//
			this.lblAO1_Setpoint2.AutoSize = true;
			this.lblAO1_Setpoint2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.lblAO1_Setpoint2.BorderStyle = BorderStyle.Fixed3D;
			this.lblAO1_Setpoint2.Dock = DockStyle.Fill;
			this.lblAO1_Setpoint2.Location = new System.Drawing.Point(148, 17);
			this.lblAO1_Setpoint2.Margin = new Padding(0);
			this.lblAO1_Setpoint2.Name = "lblAO1_Setpoint2";
			this.lblAO1_Setpoint2.Size = new System.Drawing.Size(147, 15);
			this.lblAO1_Setpoint2.TabIndex = 65;
			this.lblAO1_Setpoint2.Text = "Value...";
			this.lblAO1_Setpoint2.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblAO1_MeasVal2
			//
			this.lblAO1_MeasVal2.AutoSize = true;
			this.lblAO1_MeasVal2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.lblAO1_MeasVal2.BorderStyle = BorderStyle.Fixed3D;
			this.lblAO1_MeasVal2.Dock = DockStyle.Fill;
			this.lblAO1_MeasVal2.Location = new System.Drawing.Point(1, 17);
			this.lblAO1_MeasVal2.Margin = new Padding(0);
			this.lblAO1_MeasVal2.Name = "lblAO1_MeasVal2";
			this.lblAO1_MeasVal2.Size = new System.Drawing.Size(146, 15);
			this.lblAO1_MeasVal2.TabIndex = 65;
			this.lblAO1_MeasVal2.Text = "Value...";
			this.lblAO1_MeasVal2.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblAO1_MeasVal1
			//
			this.lblAO1_MeasVal1.AutoSize = true;
			this.lblAO1_MeasVal1.BorderStyle = BorderStyle.Fixed3D;
			this.lblAO1_MeasVal1.Dock = DockStyle.Fill;
			this.lblAO1_MeasVal1.Location = new System.Drawing.Point(1, 1);
			this.lblAO1_MeasVal1.Margin = new Padding(0);
			this.lblAO1_MeasVal1.Name = "lblAO1_MeasVal1";
			this.lblAO1_MeasVal1.Padding = new Padding(4, 0, 0, 0);
			this.lblAO1_MeasVal1.Size = new System.Drawing.Size(146, 15);
			this.lblAO1_MeasVal1.TabIndex = 90;
			this.lblAO1_MeasVal1.Text = "Measured Value";
			this.lblAO1_MeasVal1.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblAO1_Setpoint1
			//
			this.lblAO1_Setpoint1.AutoSize = true;
			this.lblAO1_Setpoint1.BorderStyle = BorderStyle.Fixed3D;
			this.lblAO1_Setpoint1.Dock = DockStyle.Fill;
			this.lblAO1_Setpoint1.Location = new System.Drawing.Point(148, 1);
			this.lblAO1_Setpoint1.Margin = new Padding(0);
			this.lblAO1_Setpoint1.Name = "lblAO1_Setpoint1";
			this.lblAO1_Setpoint1.Padding = new Padding(4, 0, 0, 0);
			this.lblAO1_Setpoint1.Size = new System.Drawing.Size(147, 15);
			this.lblAO1_Setpoint1.TabIndex = 66;
			this.lblAO1_Setpoint1.Text = "Setpoint";
			this.lblAO1_Setpoint1.TextAlign = ContentAlignment.MiddleCenter;
			//
			// tblAO1_2nd
			//
			this.tblAO1_2nd.AutoSize = true;
			this.tblAO1_2nd.ColumnCount = 4;
			this.tblAO1_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_2nd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_2nd.Controls.Add(this.cbAO1_TargetValue, 0, 1);
			this.tblAO1_2nd.Controls.Add(this.btnAO1_HelpQFPF, 3, 1);
			this.tblAO1_2nd.Controls.Add(this.lblAO1_TargetValue, 0, 0);
			this.tblAO1_2nd.Controls.Add(this.lblAO1_Rows, 1, 0);
			this.tblAO1_2nd.Controls.Add(this.updAO1_Rows, 1, 1);
			this.tblAO1_2nd.Controls.Add(this.tbAO1_FixedVal, 2, 1);
			this.tblAO1_2nd.Controls.Add(this.lblAO1_FixedOutput, 2, 0);
			this.tblAO1_2nd.Location = new System.Drawing.Point(5, 36);
			this.tblAO1_2nd.Margin = new Padding(5, 5, 5, 0);
			this.tblAO1_2nd.Name = "tblAO1_2nd";
			this.tblAO1_2nd.RowCount = 2;
			this.tblAO1_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_2nd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_2nd.Size = new System.Drawing.Size(284, 46);
			this.tblAO1_2nd.TabIndex = 1;
			this.tblAO1_2nd.Paint += new PaintEventHandler(this.tblAO1_2nd_Paint);
			//
			// cbAO1_TargetValue
			//
			this.cbAO1_TargetValue.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.cbAO1_TargetValue.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAO1_TargetValue.FormattingEnabled = true;
			this.cbAO1_TargetValue.Location = new System.Drawing.Point(4, 21);
			this.cbAO1_TargetValue.Margin = new Padding(4);
			this.cbAO1_TargetValue.Name = "cbAO1_TargetValue";
			this.cbAO1_TargetValue.Size = new System.Drawing.Size(90, 21);
			this.cbAO1_TargetValue.TabIndex = 88;
            //
            // btnAO1_HelpQFPF
            //
            this.btnAO1_HelpQFPF.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.btnAO1_HelpQFPF.AutoSize = true;
            this.btnAO1_HelpQFPF.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnAO1_HelpQFPF.Location = new System.Drawing.Point(258, 20);
            this.btnAO1_HelpQFPF.Name = "btnAO1_HelpQFPF";
            this.btnAO1_HelpQFPF.Size = new System.Drawing.Size(23, 23);
            this.btnAO1_HelpQFPF.TabIndex = 100;
            this.btnAO1_HelpQFPF.Text = "?";
            this.btnAO1_HelpQFPF.UseVisualStyleBackColor = true;
            this.btnAO1_HelpQFPF.Click += new EventHandler(this.button1_Click);

			//
			// lblAO1_TargetValue
			//
			this.lblAO1_TargetValue.AutoSize = true;
			this.lblAO1_TargetValue.Dock = DockStyle.Fill;
			this.lblAO1_TargetValue.Location = new System.Drawing.Point(4, 4);
			this.lblAO1_TargetValue.Margin = new Padding(4, 4, 4, 0);
			this.lblAO1_TargetValue.Name = "lblAO1_TargetValue";
			this.lblAO1_TargetValue.Size = new System.Drawing.Size(90, 13);
			this.lblAO1_TargetValue.TabIndex = 69;
			this.lblAO1_TargetValue.Text = "Target Value";
			this.lblAO1_TargetValue.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblAO1_Rows
			//
			this.lblAO1_Rows.AutoSize = true;
			this.lblAO1_Rows.Dock = DockStyle.Fill;
			this.lblAO1_Rows.Location = new System.Drawing.Point(102, 4);
			this.lblAO1_Rows.Margin = new Padding(4, 4, 4, 0);
			this.lblAO1_Rows.Name = "lblAO1_Rows";
			this.lblAO1_Rows.Size = new System.Drawing.Size(42, 13);
			this.lblAO1_Rows.TabIndex = 70;
			this.lblAO1_Rows.Text = "Rows";
			this.lblAO1_Rows.TextAlign = ContentAlignment.MiddleLeft;
			//
			// updAO1_Rows
			//
			this.updAO1_Rows.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.updAO1_Rows.Location = new System.Drawing.Point(102, 21);
			this.updAO1_Rows.Margin = new Padding(4);
			this.updAO1_Rows.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.updAO1_Rows.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.updAO1_Rows.Name = "updAO1_Rows";
			this.updAO1_Rows.ReadOnly = true;
			this.updAO1_Rows.Size = new System.Drawing.Size(42, 20);
			this.updAO1_Rows.TabIndex = 89;
			this.updAO1_Rows.Value = new decimal(new int[] { 5, 0, 0, 0 });
			//
			//tbAO1_FixedVal;
			//
			this.tbAO1_FixedVal.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.tbAO1_FixedVal.Location = new System.Drawing.Point(152, 21);
			this.tbAO1_FixedVal.Margin = new Padding(4);
			this.tbAO1_FixedVal.Name = "tbAO1_FixedVal";
			this.tbAO1_FixedVal.Size = new System.Drawing.Size(99, 20);
			this.tbAO1_FixedVal.TabIndex = 90;
			//
			// lblAO1_FixedOutput
			//
			this.lblAO1_FixedOutput.AutoSize = true;
			this.lblAO1_FixedOutput.Dock = DockStyle.Fill;
			this.lblAO1_FixedOutput.Location = new System.Drawing.Point(152, 4);
			this.lblAO1_FixedOutput.Margin = new Padding(4, 4, 4, 0);
			this.lblAO1_FixedOutput.Name = "lblAO1_FixedOutput";
			this.lblAO1_FixedOutput.Size = new System.Drawing.Size(99, 13);
			this.lblAO1_FixedOutput.TabIndex = 91;
			this.lblAO1_FixedOutput.Text = "Fixed Output";
			this.lblAO1_FixedOutput.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAO1_FixedOutput.Click += new EventHandler(this.lblAO1_FixedOutput_Click);
			//
			// tblAO1_top
			//
			this.tblAO1_top.AutoSize = true;
			this.tblAO1_top.ColumnCount = 3;
			this.tblAO1_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_top.Controls.Add(this.rbAO1_Off, 0, 0);
			this.tblAO1_top.Controls.Add(this.rbAO1_Forced, 0, 0);
			this.tblAO1_top.Controls.Add(this.rbAO1_On, 0, 0);
			this.tblAO1_top.Location = new System.Drawing.Point(3, 3);
			this.tblAO1_top.Name = "tblAO1_top";
			this.tblAO1_top.RowCount = 1;
			this.tblAO1_top.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tblAO1_top.Size = new System.Drawing.Size(160, 25);
			this.tblAO1_top.TabIndex = 0;
			// 
			// rbAO1_Off
			// 
			this.rbAO1_Off.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.rbAO1_Off.AutoSize = true;
			this.rbAO1_Off.Checked = true;
			this.rbAO1_Off.Location = new System.Drawing.Point(117, 4);
			this.rbAO1_Off.Margin = new Padding(4);
			this.rbAO1_Off.Name = "rbAO1_Off";
			this.rbAO1_Off.Size = new System.Drawing.Size(39, 17);
			this.rbAO1_Off.TabIndex = 76;
			this.rbAO1_Off.TabStop = true;
			this.rbAO1_Off.Text = "Off";
			this.rbAO1_Off.UseVisualStyleBackColor = true;
			// 
			// rbAO1_Forced
			// 
			this.rbAO1_Forced.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.rbAO1_Forced.AutoSize = true;
			this.rbAO1_Forced.Location = new System.Drawing.Point(51, 4);
			this.rbAO1_Forced.Margin = new Padding(4);
			this.rbAO1_Forced.Name = "rbAO1_Forced";
			this.rbAO1_Forced.Size = new System.Drawing.Size(58, 17);
			this.rbAO1_Forced.TabIndex = 75;
			this.rbAO1_Forced.Text = "Forced";
			this.rbAO1_Forced.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rbAO1_Forced.UseVisualStyleBackColor = true;
			// 
			// rbAO1_On
			// 
			this.rbAO1_On.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.rbAO1_On.AutoSize = true;
			this.rbAO1_On.Location = new System.Drawing.Point(4, 4);
			this.rbAO1_On.Margin = new Padding(4);
			this.rbAO1_On.Name = "rbAO1_On";
			this.rbAO1_On.Size = new System.Drawing.Size(39, 17);
			this.rbAO1_On.TabIndex = 74;
			this.rbAO1_On.Text = "On";
			this.rbAO1_On.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rbAO1_On.UseVisualStyleBackColor = true;

			//
			// tblAO1_3rd
			//
			this.tblAO1_3rd.AutoSize = true;
			this.tblAO1_3rd.ColumnCount = 5;
			this.tblAO1_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblAO1_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_3rd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblAO1_3rd.Controls.Add(this.txtAO1_InpSec5, 0, 5);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_InDesc, 0, 0);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_AnalogOut, 3, 0);
			this.tblAO1_3rd.Controls.Add(this.txtAO1_InpSec1, 0, 1);
			this.tblAO1_3rd.Controls.Add(this.txtAO1_InpSec2, 0, 2);
			this.tblAO1_3rd.Controls.Add(this.txtAO1_InpSec3, 0, 3);
			this.tblAO1_3rd.Controls.Add(this.txtAO1_InpSec4, 0, 4);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_InpSecUnit1, 1, 1);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_InpSecUnit2, 1, 2);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_InpSecUnit3, 1, 3);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_InpSecUnit4, 1, 4);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_InpSecUnit5, 1, 5);
			this.tblAO1_3rd.Controls.Add(this.txtAO1_AnalogOut1, 3, 1);
			this.tblAO1_3rd.Controls.Add(this.txtAO1_AnalogOut2, 3, 2);
			this.tblAO1_3rd.Controls.Add(this.txtAO1_AnalogOut3, 3, 3);
			this.tblAO1_3rd.Controls.Add(this.txtAO1_AnalogOut4, 3, 4);
			this.tblAO1_3rd.Controls.Add(this.txtAO1_AnalogOut5, 3, 5);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_AnalogOutUnit1, 4, 1);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_AnalogOutUnit2, 4, 2);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_AnalogOutUnit3, 4, 3);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_AnalogOutUnit4, 4, 4);
			this.tblAO1_3rd.Controls.Add(this.lblAO1_AnalogOutUnit5, 4, 5);
			this.tblAO1_3rd.Location = new System.Drawing.Point(5, 82);
			this.tblAO1_3rd.Margin = new Padding(5, 0, 5, 5);
			this.tblAO1_3rd.Name = "tblAO1_3rd";
			this.tblAO1_3rd.RowCount = 6;
			this.tblAO1_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_3rd.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblAO1_3rd.Size = new System.Drawing.Size(272, 151);
			this.tblAO1_3rd.TabIndex = 2;
			//
			//tblAO1_InputSecondary
			//
			this.txtAO1_InpSec5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO1_InpSec5.Location = new System.Drawing.Point(3, 128);
			this.txtAO1_InpSec5.Name = "txtAO1_InpSec5";
			this.txtAO1_InpSec5.Size = new System.Drawing.Size(94, 20);
			this.txtAO1_InpSec5.TabIndex = 70;
			this.lblAO1_InDesc.AutoSize = true;
			this.lblAO1_InDesc.Dock = DockStyle.Fill;
			this.lblAO1_InDesc.Location = new System.Drawing.Point(4, 4);
			this.lblAO1_InDesc.Margin = new Padding(4);
			this.lblAO1_InDesc.Name = "lblAO1_InDesc";
			this.lblAO1_InDesc.Size = new System.Drawing.Size(92, 13);
			this.lblAO1_InDesc.TabIndex = 63;
			this.lblAO1_InDesc.Text = "Input Secondary";
			this.lblAO1_InDesc.TextAlign = ContentAlignment.MiddleLeft;
			//
			//tblAO1_AnalogOutput
			//
			this.lblAO1_AnalogOut.AutoSize = true;
			this.lblAO1_AnalogOut.Dock = DockStyle.Fill;
			this.lblAO1_AnalogOut.Location = new System.Drawing.Point(148, 4);
			this.lblAO1_AnalogOut.Margin = new Padding(4);
			this.lblAO1_AnalogOut.Name = "lblAO1_AnalogOut";
			this.lblAO1_AnalogOut.Size = new System.Drawing.Size(92, 13);
			this.lblAO1_AnalogOut.TabIndex = 65;
			this.lblAO1_AnalogOut.Text = "Analog Output";
			this.lblAO1_AnalogOut.TextAlign = ContentAlignment.MiddleLeft;
			this.txtAO1_InpSec1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.txtAO1_InpSec1.Location = new System.Drawing.Point(3, 24);
			this.txtAO1_InpSec1.Name = "txtAO1_InpSec1";
		}
	}
}
