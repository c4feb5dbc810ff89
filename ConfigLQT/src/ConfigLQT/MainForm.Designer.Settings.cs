/*
 * Sets the position, size, font, text and event handlers of the form's settings and measurement
 * controls.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace ConfigLQT {
	public partial class MainForm: System.Windows.Forms.Form {

		#region Windows Form Designer generated code
		/// <summary>
		/// Continues the control setup; lblMQ_F_Filter's image is loaded from MainForm's embedded
		/// resources.
		/// </summary>
		private void InitializeComponentPart2() {

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigLQT.MainForm));
			this.lblMQ_SecondaryUL_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_SecondaryUL_L.Location = new System.Drawing.Point(0, 0);
			this.lblMQ_SecondaryUL_L.Margin = new System.Windows.Forms.Padding(0);
			this.lblMQ_SecondaryUL_L.Name = "lblMQ_SecondaryUL_L";
			this.lblMQ_SecondaryUL_L.Size = new System.Drawing.Size(17, 22);
			this.lblMQ_SecondaryUL_L.TabIndex = 103;
			this.lblMQ_SecondaryUL_L.Text = "U";
			this.lblMQ_SecondaryUL_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTransducerName
			// 
			this.lblTransducerName.AutoSize = true;
			this.lpInputSettings.SetColumnSpan(this.lblTransducerName, 3);
			this.lblTransducerName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTransducerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTransducerName.Location = new System.Drawing.Point(0, 0);
			this.lblTransducerName.Margin = new System.Windows.Forms.Padding(0);
			this.lblTransducerName.Name = "lblTransducerName";
			this.lblTransducerName.Size = new System.Drawing.Size(232, 25);
			this.lblTransducerName.TabIndex = 92;
			this.lblTransducerName.Text = "Name of measuring point";
			this.lblTransducerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMQ_TransducerName
			// 
			this.lpInputSettings.SetColumnSpan(this.txtMQ_TransducerName, 3);
			this.txtMQ_TransducerName.Location = new System.Drawing.Point(3, 28);
			this.txtMQ_TransducerName.Name = "txtMQ_TransducerName";
			this.txtMQ_TransducerName.Size = new System.Drawing.Size(226, 20);
			this.txtMQ_TransducerName.TabIndex = 93;
			// 
			// lblPrimaryTitle
			// 
			this.lblPrimaryTitle.AutoSize = true;
			this.lpInputSettings.SetColumnSpan(this.lblPrimaryTitle, 3);
			this.lblPrimaryTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPrimaryTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrimaryTitle.Location = new System.Drawing.Point(3, 50);
			this.lblPrimaryTitle.Name = "lblPrimaryTitle";
			this.lblPrimaryTitle.Size = new System.Drawing.Size(226, 25);
			this.lblPrimaryTitle.TabIndex = 94;
			this.lblPrimaryTitle.Text = "Primary";
			this.lblPrimaryTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMQ_PrimaryVolt
			// 
			this.txtMQ_PrimaryVolt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMQ_PrimaryVolt.BackColor = System.Drawing.SystemColors.Window;
			this.txtMQ_PrimaryVolt.Enabled = false;
			this.txtMQ_PrimaryVolt.Location = new System.Drawing.Point(46, 78);
			this.txtMQ_PrimaryVolt.Name = "txtMQ_PrimaryVolt";
			this.txtMQ_PrimaryVolt.Size = new System.Drawing.Size(126, 20);
			this.txtMQ_PrimaryVolt.TabIndex = 96;
			this.txtMQ_PrimaryVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbMQ_PrimarySuffixVolt
			// 
			this.cbMQ_PrimarySuffixVolt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cbMQ_PrimarySuffixVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMQ_PrimarySuffixVolt.Enabled = false;
			this.cbMQ_PrimarySuffixVolt.FormattingEnabled = true;
			this.cbMQ_PrimarySuffixVolt.Location = new System.Drawing.Point(178, 78);
			this.cbMQ_PrimarySuffixVolt.Name = "cbMQ_PrimarySuffixVolt";
			this.cbMQ_PrimarySuffixVolt.Size = new System.Drawing.Size(51, 21);
			this.cbMQ_PrimarySuffixVolt.TabIndex = 97;
			this.cbMQ_PrimarySuffixVolt.SelectedIndexChanged += new System.EventHandler(this.cbMQ_PrimarySuffixVolt_SelectedIndexChanged);
			this.cbMQ_PrimarySuffixVolt.SelectionChangeCommitted += new System.EventHandler(this.cbMQ_PrimarySuffixVolt_SelectionChangeCommitted);
			// 
			// lblMQ_PrimaryCurrent
			// 
			this.lblMQ_PrimaryCurrent.AutoSize = true;
			this.lblMQ_PrimaryCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_PrimaryCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_PrimaryCurrent.Location = new System.Drawing.Point(3, 105);
			this.lblMQ_PrimaryCurrent.Margin = new System.Windows.Forms.Padding(3);
			this.lblMQ_PrimaryCurrent.Name = "lblMQ_PrimaryCurrent";
			this.lblMQ_PrimaryCurrent.Size = new System.Drawing.Size(37, 19);
			this.lblMQ_PrimaryCurrent.TabIndex = 98;
			this.lblMQ_PrimaryCurrent.Text = "I";
			this.lblMQ_PrimaryCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMQ_PrimaryCurrent
			// 
			this.txtMQ_PrimaryCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMQ_PrimaryCurrent.BackColor = System.Drawing.SystemColors.Window;
			this.txtMQ_PrimaryCurrent.Enabled = false;
			this.txtMQ_PrimaryCurrent.Location = new System.Drawing.Point(46, 105);
			this.txtMQ_PrimaryCurrent.Name = "txtMQ_PrimaryCurrent";
			this.txtMQ_PrimaryCurrent.Size = new System.Drawing.Size(126, 20);
			this.txtMQ_PrimaryCurrent.TabIndex = 99;
			this.txtMQ_PrimaryCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbMQ_PrimarySuffixCurrent
			// 
			this.cbMQ_PrimarySuffixCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cbMQ_PrimarySuffixCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMQ_PrimarySuffixCurrent.Enabled = false;
			this.cbMQ_PrimarySuffixCurrent.FormattingEnabled = true;
			this.cbMQ_PrimarySuffixCurrent.Location = new System.Drawing.Point(178, 105);
			this.cbMQ_PrimarySuffixCurrent.Name = "cbMQ_PrimarySuffixCurrent";
			this.cbMQ_PrimarySuffixCurrent.Size = new System.Drawing.Size(51, 21);
			this.cbMQ_PrimarySuffixCurrent.TabIndex = 100;
			this.cbMQ_PrimarySuffixCurrent.SelectedIndexChanged += new System.EventHandler(this.cbMQ_PrimarySuffixCurrent_SelectedIndexChanged);
			this.cbMQ_PrimarySuffixCurrent.SelectionChangeCommitted += new System.EventHandler(this.cbMQ_PrimarySuffixCurrent_SelectionChangeCommitted);
			// 
			// lblSecondaryTitle
			// 
			this.lblSecondaryTitle.AutoSize = true;
			this.lpInputSettings.SetColumnSpan(this.lblSecondaryTitle, 3);
			this.lblSecondaryTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSecondaryTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondaryTitle.Location = new System.Drawing.Point(3, 127);
			this.lblSecondaryTitle.Name = "lblSecondaryTitle";
			this.lblSecondaryTitle.Size = new System.Drawing.Size(226, 25);
			this.lblSecondaryTitle.TabIndex = 101;
			this.lblSecondaryTitle.Text = "Secondary";
			this.lblSecondaryTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMQ_SecondaryVolt
			// 
			this.txtMQ_SecondaryVolt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMQ_SecondaryVolt.BackColor = System.Drawing.SystemColors.Window;
			this.txtMQ_SecondaryVolt.Enabled = false;
			this.txtMQ_SecondaryVolt.Location = new System.Drawing.Point(46, 155);
			this.txtMQ_SecondaryVolt.Name = "txtMQ_SecondaryVolt";
			this.txtMQ_SecondaryVolt.Size = new System.Drawing.Size(126, 20);
			this.txtMQ_SecondaryVolt.TabIndex = 102;
			this.txtMQ_SecondaryVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMQ_SecondarySuffixVolt
			// 
			this.lblMQ_SecondarySuffixVolt.AutoSize = true;
			this.lblMQ_SecondarySuffixVolt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_SecondarySuffixVolt.Location = new System.Drawing.Point(178, 155);
			this.lblMQ_SecondarySuffixVolt.Margin = new System.Windows.Forms.Padding(3);
			this.lblMQ_SecondarySuffixVolt.Name = "lblMQ_SecondarySuffixVolt";
			this.lblMQ_SecondarySuffixVolt.Size = new System.Drawing.Size(51, 20);
			this.lblMQ_SecondarySuffixVolt.TabIndex = 103;
			this.lblMQ_SecondarySuffixVolt.Text = "V";
			this.lblMQ_SecondarySuffixVolt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMQ_SecondaryCurrent
			// 
			this.txtMQ_SecondaryCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMQ_SecondaryCurrent.BackColor = System.Drawing.SystemColors.Window;
			this.txtMQ_SecondaryCurrent.Enabled = false;
			this.txtMQ_SecondaryCurrent.Location = new System.Drawing.Point(46, 181);
			this.txtMQ_SecondaryCurrent.Name = "txtMQ_SecondaryCurrent";
			this.txtMQ_SecondaryCurrent.Size = new System.Drawing.Size(126, 20);
			this.txtMQ_SecondaryCurrent.TabIndex = 104;
			this.txtMQ_SecondaryCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMQ_SecondarySuffixCurrent
			// 
			this.lblMQ_SecondarySuffixCurrent.AutoSize = true;
			this.lblMQ_SecondarySuffixCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_SecondarySuffixCurrent.Location = new System.Drawing.Point(178, 181);
			this.lblMQ_SecondarySuffixCurrent.Margin = new System.Windows.Forms.Padding(3);
			this.lblMQ_SecondarySuffixCurrent.Name = "lblMQ_SecondarySuffixCurrent";
			this.lblMQ_SecondarySuffixCurrent.Size = new System.Drawing.Size(51, 19);
			this.lblMQ_SecondarySuffixCurrent.TabIndex = 105;
			this.lblMQ_SecondarySuffixCurrent.Text = "A";
			this.lblMQ_SecondarySuffixCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tblMQ_PrimaryUL_L
			// 
			this.tblMQ_PrimaryUL_L.AutoSize = true;
			this.tblMQ_PrimaryUL_L.ColumnCount = 2;
			this.tblMQ_PrimaryUL_L.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblMQ_PrimaryUL_L.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblMQ_PrimaryUL_L.Controls.Add(this.lblMQ_PrimaryUL_L2, 1, 0);
			this.tblMQ_PrimaryUL_L.Controls.Add(this.lblMQ_PrimaryUL_L, 0, 0);
			this.tblMQ_PrimaryUL_L.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblMQ_PrimaryUL_L.Location = new System.Drawing.Point(2, 77);
			this.tblMQ_PrimaryUL_L.Margin = new System.Windows.Forms.Padding(2);
			this.tblMQ_PrimaryUL_L.Name = "tblMQ_PrimaryUL_L";
			this.tblMQ_PrimaryUL_L.RowCount = 1;
			this.tblMQ_PrimaryUL_L.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblMQ_PrimaryUL_L.Size = new System.Drawing.Size(39, 23);
			this.tblMQ_PrimaryUL_L.TabIndex = 109;
			// 
			// lblMQ_PrimaryUL_L2
			// 
			this.lblMQ_PrimaryUL_L2.AutoSize = true;
			this.lblMQ_PrimaryUL_L2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_PrimaryUL_L2.Location = new System.Drawing.Point(17, 0);
			this.lblMQ_PrimaryUL_L2.Margin = new System.Windows.Forms.Padding(0);
			this.lblMQ_PrimaryUL_L2.Name = "lblMQ_PrimaryUL_L2";
			this.lblMQ_PrimaryUL_L2.Size = new System.Drawing.Size(22, 23);
			this.lblMQ_PrimaryUL_L2.TabIndex = 104;
			this.lblMQ_PrimaryUL_L2.Text = "L-L";
			this.lblMQ_PrimaryUL_L2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblMQ_PrimaryUL_L
			// 
			this.lblMQ_PrimaryUL_L.AutoSize = true;
			this.lblMQ_PrimaryUL_L.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_PrimaryUL_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_PrimaryUL_L.Location = new System.Drawing.Point(0, 0);
			this.lblMQ_PrimaryUL_L.Margin = new System.Windows.Forms.Padding(0);
			this.lblMQ_PrimaryUL_L.Name = "lblMQ_PrimaryUL_L";
			this.lblMQ_PrimaryUL_L.Size = new System.Drawing.Size(17, 23);
			this.lblMQ_PrimaryUL_L.TabIndex = 103;
			this.lblMQ_PrimaryUL_L.Text = "U";
			this.lblMQ_PrimaryUL_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnChangeSystemConnection
			// 
			this.btnChangeSystemConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnChangeSystemConnection.AutoSize = true;
			this.btnChangeSystemConnection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnChangeSystemConnection.BackColor = System.Drawing.SystemColors.Control;
			this.btnChangeSystemConnection.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnChangeSystemConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnChangeSystemConnection.Location = new System.Drawing.Point(54, 211);
			this.btnChangeSystemConnection.Name = "btnChangeSystemConnection";
			this.btnChangeSystemConnection.Padding = new System.Windows.Forms.Padding(3);
			this.btnChangeSystemConnection.Size = new System.Drawing.Size(118, 29);
			this.btnChangeSystemConnection.TabIndex = 110;
			this.btnChangeSystemConnection.Text = "System Connection";
			this.btnChangeSystemConnection.UseVisualStyleBackColor = false;
			this.btnChangeSystemConnection.Click += new System.EventHandler(this.btnChangeSystemConnection_Click);
			// 
			// lblSystemConnectionType
			// 
			this.lblSystemConnectionType.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSystemConnectionType.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.lblSystemConnectionType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSystemConnectionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSystemConnectionType.Location = new System.Drawing.Point(178, 211);
			this.lblSystemConnectionType.Margin = new System.Windows.Forms.Padding(3);
			this.lblSystemConnectionType.Name = "lblSystemConnectionType";
			this.lblSystemConnectionType.Size = new System.Drawing.Size(48, 28);
			this.lblSystemConnectionType.TabIndex = 111;
			this.lblSystemConnectionType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSystemConnectionType.Click += new System.EventHandler(this.btnChangeSystemConnection_Click);
			// 
			// lpTransducerInfo
			// 
			this.lpTransducerInfo.AutoSize = true;
			this.lpTransducerInfo.ColumnCount = 3;
			this.lpTransducerInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.lpTransducerInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.lpTransducerInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.lpTransducerInfo.Controls.Add(this.lblSoftwareVersion, 2, 4);
			this.lpTransducerInfo.Controls.Add(this.lblConnectionStatus, 0, 0);
			this.lpTransducerInfo.Controls.Add(this.lblTransducerTypeTitle, 0, 1);
			this.lpTransducerInfo.Controls.Add(this.lblDeviceModel, 2, 1);
			this.lpTransducerInfo.Controls.Add(this.lblSerialNo, 0, 2);
			this.lpTransducerInfo.Controls.Add(this.lblSerialNumber, 2, 2);
			this.lpTransducerInfo.Controls.Add(this.lblFirmwareVersionTitle, 0, 3);
			this.lpTransducerInfo.Controls.Add(this.lblSoftwareVersionTitle, 0, 4);
			this.lpTransducerInfo.Controls.Add(this.lblFirmwareVersion, 2, 3);
			this.lpTransducerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lpTransducerInfo.Location = new System.Drawing.Point(3, 89);
			this.lpTransducerInfo.Margin = new System.Windows.Forms.Padding(2);
			this.lpTransducerInfo.Name = "lpTransducerInfo";
			this.lpTransducerInfo.RowCount = 5;
			this.lpTransducerInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.lpTransducerInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.lpTransducerInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.lpTransducerInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.lpTransducerInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.lpTransducerInfo.Size = new System.Drawing.Size(232, 145);
			this.lpTransducerInfo.TabIndex = 98;
			// 
			// lblSoftwareVersion
			// 
			this.lblSoftwareVersion.AutoSize = true;
			this.lblSoftwareVersion.BackColor = System.Drawing.SystemColors.Control;
			this.lblSoftwareVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSoftwareVersion.Location = new System.Drawing.Point(68, 120);
			this.lblSoftwareVersion.Margin = new System.Windows.Forms.Padding(4);
			this.lblSoftwareVersion.Name = "lblSoftwareVersion";
			this.lblSoftwareVersion.Padding = new System.Windows.Forms.Padding(3);
			this.lblSoftwareVersion.Size = new System.Drawing.Size(160, 21);
			this.lblSoftwareVersion.TabIndex = 39;
			this.lblSoftwareVersion.Text = "Software Version";
			this.lblSoftwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblConnectionStatus
			// 
			this.lblConnectionStatus.AutoSize = true;
			this.lblConnectionStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lpTransducerInfo.SetColumnSpan(this.lblConnectionStatus, 3);
			this.lblConnectionStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblConnectionStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConnectionStatus.Location = new System.Drawing.Point(0, 0);
			this.lblConnectionStatus.Margin = new System.Windows.Forms.Padding(0);
			this.lblConnectionStatus.Name = "lblConnectionStatus";
			this.lblConnectionStatus.Size = new System.Drawing.Size(232, 29);
			this.lblConnectionStatus.TabIndex = 25;
			this.lblConnectionStatus.Text = "Disconnected";
			this.lblConnectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTransducerTypeTitle
			// 
			this.lblTransducerTypeTitle.AutoSize = true;
			this.lpTransducerInfo.SetColumnSpan(this.lblTransducerTypeTitle, 2);
			this.lblTransducerTypeTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTransducerTypeTitle.Location = new System.Drawing.Point(3, 32);
			this.lblTransducerTypeTitle.Margin = new System.Windows.Forms.Padding(3);
			this.lblTransducerTypeTitle.Name = "lblTransducerTypeTitle";
			this.lblTransducerTypeTitle.Padding = new System.Windows.Forms.Padding(3);
			this.lblTransducerTypeTitle.Size = new System.Drawing.Size(58, 23);
			this.lblTransducerTypeTitle.TabIndex = 29;
			this.lblTransducerTypeTitle.Text = "Type:";
			this.lblTransducerTypeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDeviceModel
			// 
			this.lblDeviceModel.AutoSize = true;
			this.lblDeviceModel.BackColor = System.Drawing.SystemColors.Control;
			this.lblDeviceModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDeviceModel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDeviceModel.Location = new System.Drawing.Point(68, 33);
			this.lblDeviceModel.Margin = new System.Windows.Forms.Padding(4);
			this.lblDeviceModel.Name = "lblDeviceModel";
			this.lblDeviceModel.Padding = new System.Windows.Forms.Padding(3);
			this.lblDeviceModel.Size = new System.Drawing.Size(160, 21);
			this.lblDeviceModel.TabIndex = 33;
			this.lblDeviceModel.Text = "Device Model";
			this.lblDeviceModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDeviceModel.TextChanged += new System.EventHandler(this.lblDeviceModel_TextChanged);
			this.lblDeviceModel.Click += new System.EventHandler(this.btnTransducerInfo_Click);
			// 
			// lblSerialNo
			// 
			this.lblSerialNo.AutoSize = true;
			this.lpTransducerInfo.SetColumnSpan(this.lblSerialNo, 2);
			this.lblSerialNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSerialNo.Location = new System.Drawing.Point(3, 58);
			this.lblSerialNo.Name = "lblSerialNo";
			this.lblSerialNo.Padding = new System.Windows.Forms.Padding(3);
			this.lblSerialNo.Size = new System.Drawing.Size(58, 29);
			this.lblSerialNo.TabIndex = 34;
			this.lblSerialNo.Text = "S/N:";
			this.lblSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSerialNumber
			// 
			this.lblSerialNumber.AutoSize = true;
			this.lblSerialNumber.BackColor = System.Drawing.SystemColors.Control;
			this.lblSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSerialNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSerialNumber.Location = new System.Drawing.Point(68, 62);
			this.lblSerialNumber.Margin = new System.Windows.Forms.Padding(4);
			this.lblSerialNumber.Name = "lblSerialNumber";
			this.lblSerialNumber.Padding = new System.Windows.Forms.Padding(3);
			this.lblSerialNumber.Size = new System.Drawing.Size(160, 21);
			this.lblSerialNumber.TabIndex = 35;
			this.lblSerialNumber.Text = "Serial number";
			this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFirmwareVersionTitle
			// 
			this.lblFirmwareVersionTitle.AutoSize = true;
			this.lpTransducerInfo.SetColumnSpan(this.lblFirmwareVersionTitle, 2);
			this.lblFirmwareVersionTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFirmwareVersionTitle.Location = new System.Drawing.Point(3, 87);
			this.lblFirmwareVersionTitle.Name = "lblFirmwareVersionTitle";
			this.lblFirmwareVersionTitle.Padding = new System.Windows.Forms.Padding(3);
			this.lblFirmwareVersionTitle.Size = new System.Drawing.Size(58, 29);
			this.lblFirmwareVersionTitle.TabIndex = 36;
			this.lblFirmwareVersionTitle.Text = "Firmware:";
			this.lblFirmwareVersionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSoftwareVersionTitle
			// 
			this.lblSoftwareVersionTitle.AutoSize = true;
			this.lpTransducerInfo.SetColumnSpan(this.lblSoftwareVersionTitle, 2);
			this.lblSoftwareVersionTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSoftwareVersionTitle.Location = new System.Drawing.Point(3, 116);
			this.lblSoftwareVersionTitle.Name = "lblSoftwareVersionTitle";
			this.lblSoftwareVersionTitle.Padding = new System.Windows.Forms.Padding(3);
			this.lblSoftwareVersionTitle.Size = new System.Drawing.Size(58, 29);
			this.lblSoftwareVersionTitle.TabIndex = 38;
			this.lblSoftwareVersionTitle.Text = "Software:";
			this.lblSoftwareVersionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFirmwareVersion
			// 
			this.lblFirmwareVersion.AutoSize = true;
			this.lblFirmwareVersion.BackColor = System.Drawing.SystemColors.Control;
			this.lblFirmwareVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFirmwareVersion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFirmwareVersion.Location = new System.Drawing.Point(68, 91);
			this.lblFirmwareVersion.Margin = new System.Windows.Forms.Padding(4);
			this.lblFirmwareVersion.Name = "lblFirmwareVersion";
			this.lblFirmwareVersion.Padding = new System.Windows.Forms.Padding(3);
			this.lblFirmwareVersion.Size = new System.Drawing.Size(160, 21);
			this.lblFirmwareVersion.TabIndex = 37;
			this.lblFirmwareVersion.Text = "Firmware Version";
			this.lblFirmwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnConnect
			// 
			this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.btnConnect.AutoSize = true;
			this.btnConnect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnConnect.BackColor = System.Drawing.SystemColors.Control;
			this.btnConnect.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnConnect.Location = new System.Drawing.Point(4, 55);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Padding = new System.Windows.Forms.Padding(3);
			this.btnConnect.Size = new System.Drawing.Size(230, 28);
			this.btnConnect.TabIndex = 1;
			this.btnConnect.Text = "Connect";
			this.btnConnect.UseVisualStyleBackColor = false;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// btnRead
			// 
			this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRead.AutoSize = true;
			this.btnRead.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRead.BackColor = System.Drawing.SystemColors.Control;
			this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnRead.Location = new System.Drawing.Point(4, 597);
			this.btnRead.Name = "btnRead";
			this.btnRead.Padding = new System.Windows.Forms.Padding(3);
			this.btnRead.Size = new System.Drawing.Size(230, 28);
			this.btnRead.TabIndex = 11;
			this.btnRead.Text = "Read";
			this.btnRead.UseVisualStyleBackColor = false;
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// btnApply
			// 
			this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnApply.AutoSize = true;
			this.btnApply.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnApply.BackColor = System.Drawing.SystemColors.Control;
			this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnApply.Location = new System.Drawing.Point(4, 632);
			this.btnApply.Name = "btnApply";
			this.btnApply.Padding = new System.Windows.Forms.Padding(3);
			this.btnApply.Size = new System.Drawing.Size(230, 28);
			this.btnApply.TabIndex = 10;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = false;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// pictureBoxCompany
			// 
			this.pictureBoxCompany.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.pictureBoxCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxCompany.Image = global::ConfigLQT.Properties.Resources.logotyp_jalvovio_color;
			this.pictureBoxCompany.Location = new System.Drawing.Point(6, 6);
			this.pictureBoxCompany.Margin = new System.Windows.Forms.Padding(5);
			this.pictureBoxCompany.Name = "pictureBoxCompany";
			this.pictureBoxCompany.Size = new System.Drawing.Size(226, 40);
			this.pictureBoxCompany.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxCompany.TabIndex = 110;
			this.pictureBoxCompany.TabStop = false;
			// 
			// lpConfigurationDataMode
			// 
			this.lpConfigurationDataMode.AutoSize = true;
			this.lpConfigurationDataMode.ColumnCount = 2;
			this.lpConfigurationDataMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
			this.lpConfigurationDataMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.lpConfigurationDataMode.Controls.Add(this.lblConfigurationDataMode, 0, 0);
			this.lpConfigurationDataMode.Controls.Add(this.rbDataModePrimary, 1, 1);
			this.lpConfigurationDataMode.Controls.Add(this.rbDataModeSecondary, 1, 2);
			this.lpConfigurationDataMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lpConfigurationDataMode.Location = new System.Drawing.Point(3, 497);
			this.lpConfigurationDataMode.Margin = new System.Windows.Forms.Padding(2, 15, 2, 15);
			this.lpConfigurationDataMode.Name = "lpConfigurationDataMode";
			this.lpConfigurationDataMode.RowCount = 3;
			this.lpConfigurationDataMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.lpConfigurationDataMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.lpConfigurationDataMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.lpConfigurationDataMode.Size = new System.Drawing.Size(232, 81);
			this.lpConfigurationDataMode.TabIndex = 100;
			// 
			// lblConfigurationDataMode
			// 
			this.lblConfigurationDataMode.AutoSize = true;
			this.lpConfigurationDataMode.SetColumnSpan(this.lblConfigurationDataMode, 2);
			this.lblConfigurationDataMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblConfigurationDataMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConfigurationDataMode.Location = new System.Drawing.Point(3, 0);
			this.lblConfigurationDataMode.Name = "lblConfigurationDataMode";
			this.lblConfigurationDataMode.Size = new System.Drawing.Size(226, 27);
			this.lblConfigurationDataMode.TabIndex = 99;
			this.lblConfigurationDataMode.Text = "Configuration using:";
			this.lblConfigurationDataMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rbDataModePrimary
			// 
			this.rbDataModePrimary.AutoSize = true;
			this.rbDataModePrimary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rbDataModePrimary.Location = new System.Drawing.Point(20, 32);
			this.rbDataModePrimary.Margin = new System.Windows.Forms.Padding(5);
			this.rbDataModePrimary.Name = "rbDataModePrimary";
			this.rbDataModePrimary.Size = new System.Drawing.Size(207, 17);
			this.rbDataModePrimary.TabIndex = 100;
			this.rbDataModePrimary.Text = "primary values";
			this.rbDataModePrimary.UseVisualStyleBackColor = true;
			this.rbDataModePrimary.CheckedChanged += new System.EventHandler(this.rbDataModePrimary_CheckedChanged);
			// 
			// rbDataModeSecondary
			// 
			this.rbDataModeSecondary.AutoSize = true;
			this.rbDataModeSecondary.Checked = true;
			this.rbDataModeSecondary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rbDataModeSecondary.Location = new System.Drawing.Point(20, 59);
			this.rbDataModeSecondary.Margin = new System.Windows.Forms.Padding(5);
			this.rbDataModeSecondary.Name = "rbDataModeSecondary";
			this.rbDataModeSecondary.Size = new System.Drawing.Size(207, 17);
			this.rbDataModeSecondary.TabIndex = 101;
			this.rbDataModeSecondary.TabStop = true;
			this.rbDataModeSecondary.Text = "secondary values";
			this.rbDataModeSecondary.UseVisualStyleBackColor = true;
			this.rbDataModeSecondary.CheckedChanged += new System.EventHandler(this.rbDataModeSecondary_CheckedChanged);
			// 
			// tabs
			// 
			this.lpMainForm1.SetColumnSpan(this.tabs, 5);
			this.tabs.Controls.Add(this.tabMeasuredQuantities);
			this.tabs.Controls.Add(this.tabAnalogOutputs);
			this.tabs.Controls.Add(this.tabBinaryOutputs);
			this.tabs.Controls.Add(this.tabDataOutputs);
			this.tabs.Controls.Add(this.tabTransducerInfoNotConnected);
			this.tabs.Controls.Add(this.tabPageLT10MeasuredValues);
			this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabs.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tabs.Location = new System.Drawing.Point(251, 3);
			this.tabs.Name = "tabs";
			this.tabs.SelectedIndex = 0;
			this.tabs.Size = new System.Drawing.Size(969, 727);
			this.tabs.TabIndex = 19;
			this.tabs.Visible = false;
			this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
			// 
			// tabMeasuredQuantities
			// 
			this.tabMeasuredQuantities.Controls.Add(this.lpMeassuredQuantities2);
			this.tabMeasuredQuantities.Location = new System.Drawing.Point(4, 22);
			this.tabMeasuredQuantities.Margin = new System.Windows.Forms.Padding(2);
			this.tabMeasuredQuantities.Name = "tabMeasuredQuantities";
			this.tabMeasuredQuantities.Padding = new System.Windows.Forms.Padding(2);
			this.tabMeasuredQuantities.Size = new System.Drawing.Size(961, 701);
			this.tabMeasuredQuantities.TabIndex = 0;
			this.tabMeasuredQuantities.Text = "Measured values";
			this.tabMeasuredQuantities.UseVisualStyleBackColor = true;
			// 
			// lpMeassuredQuantities2
			// 
			this.lpMeassuredQuantities2.AutoSize = true;
			this.lpMeassuredQuantities2.BackColor = System.Drawing.SystemColors.Control;
			this.lpMeassuredQuantities2.ColumnCount = 8;
			this.lpMeassuredQuantities2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
			this.lpMeassuredQuantities2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.lpMeassuredQuantities2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.lpMeassuredQuantities2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
			this.lpMeassuredQuantities2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
			this.lpMeassuredQuantities2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
			this.lpMeassuredQuantities2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
			this.lpMeassuredQuantities2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_F_Filter, 1, 10);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_ThreePhaseTitle2, 3, 1);
			this.lpMeassuredQuantities2.Controls.Add(this.cbVirtualTransducers, 1, 11);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PA, 2, 35);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PA123, 3, 35);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PA1, 4, 35);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PA2, 5, 35);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PA3, 6, 35);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_LF, 2, 29);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_LF123, 3, 29);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_LF1, 4, 29);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_LF2, 5, 29);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_LF3, 6, 29);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_QF, 2, 33);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_QF123, 3, 33);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_QF1, 4, 33);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_QF2, 5, 33);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_QF3, 6, 33);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PF, 2, 31);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PF123, 3, 31);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PF1, 4, 31);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PF2, 5, 31);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PF3, 6, 31);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_IS, 2, 27);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_IS123, 3, 27);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_IS1, 4, 27);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_IS2, 5, 27);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_IS3, 6, 27);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_S, 2, 25);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_S123, 3, 25);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_S1, 4, 25);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_S2, 5, 25);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_S3, 6, 25);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_Q, 2, 23);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_Q123, 3, 23);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_Q1, 4, 23);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_Q2, 5, 23);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_Q3, 6, 23);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_P, 2, 21);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_P123, 3, 21);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_P1, 4, 21);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_P2, 5, 21);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_P3, 6, 21);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_ThreePhaseTitle, 3, 15);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_Line1Title, 4, 15);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_Line2Title, 5, 15);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_Line3Title, 6, 15);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U, 2, 17);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U123, 3, 17);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U1, 4, 17);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U2, 5, 17);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U3, 6, 17);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_I, 2, 19);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_I123, 3, 19);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_I1, 4, 19);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_I2, 5, 19);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_I3, 6, 19);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_F, 2, 9);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_F123, 3, 9);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQU31, 2, 7);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U31, 3, 7);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQU23, 2, 5);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U23, 3, 5);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQU12, 2, 3);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U12, 3, 3);
			this.lpMeassuredQuantities2.Controls.Add(this.btnPauseData, 1, 1);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U_Title, 1, 17);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_I_Title, 1, 19);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_P_Title, 1, 21);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_Q_Title, 1, 23);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_S_Title, 1, 25);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_IS_Title, 1, 27);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_LF_Title, 1, 29);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PF_Title, 1, 31);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_QF_Title, 1, 33);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_PA_Title, 1, 35);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U12_Title, 1, 3);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U23_Title, 1, 5);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_U31_Title, 1, 7);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_F_Title, 1, 9);
			this.lpMeassuredQuantities2.Controls.Add(this.panel1, 4, 1);
			this.lpMeassuredQuantities2.Controls.Add(this.lblMQ_F_Information, 3, 10);
			this.lpMeassuredQuantities2.Controls.Add(this.cbMQ_FreqFilterPeriods, 2, 10);
			this.lpMeassuredQuantities2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lpMeassuredQuantities2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lpMeassuredQuantities2.Location = new System.Drawing.Point(2, 2);
			this.lpMeassuredQuantities2.Margin = new System.Windows.Forms.Padding(0);
			this.lpMeassuredQuantities2.Name = "lpMeassuredQuantities2";
			this.lpMeassuredQuantities2.RowCount = 37;
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.lpMeassuredQuantities2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.lpMeassuredQuantities2.Size = new System.Drawing.Size(957, 697);
			this.lpMeassuredQuantities2.TabIndex = 2;
			// 
			// lblMQ_F_Filter
			// 
			this.lblMQ_F_Filter.AutoSize = true;
			this.lblMQ_F_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_F_Filter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_F_Filter.Image = ((System.Drawing.Image)(resources.GetObject("lblMQ_F_Filter.Image")));
			this.lblMQ_F_Filter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMQ_F_Filter.Location = new System.Drawing.Point(15, 170);
			this.lblMQ_F_Filter.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblMQ_F_Filter.Name = "lblMQ_F_Filter";
			this.lblMQ_F_Filter.Size = new System.Drawing.Size(147, 25);
			this.lblMQ_F_Filter.TabIndex = 112;
			this.lblMQ_F_Filter.Text = "Frequency filter length";
			this.lblMQ_F_Filter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMQ_ThreePhaseTitle2
			// 
			this.lblMQ_ThreePhaseTitle2.AutoSize = true;
			this.lblMQ_ThreePhaseTitle2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMQ_ThreePhaseTitle2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_ThreePhaseTitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_ThreePhaseTitle2.Location = new System.Drawing.Point(214, 15);
			this.lblMQ_ThreePhaseTitle2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblMQ_ThreePhaseTitle2.Name = "lblMQ_ThreePhaseTitle2";
			this.lblMQ_ThreePhaseTitle2.Size = new System.Drawing.Size(142, 35);
			this.lblMQ_ThreePhaseTitle2.TabIndex = 94;
			this.lblMQ_ThreePhaseTitle2.Text = "3 - phase system";
			this.lblMQ_ThreePhaseTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbVirtualTransducers
			// 
			this.cbVirtualTransducers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbVirtualTransducers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVirtualTransducers.Enabled = false;
			this.cbVirtualTransducers.FormattingEnabled = true;
			this.cbVirtualTransducers.Location = new System.Drawing.Point(15, 198);
			this.cbVirtualTransducers.Name = "cbVirtualTransducers";
			this.cbVirtualTransducers.Size = new System.Drawing.Size(144, 26);
			this.cbVirtualTransducers.TabIndex = 6;
			this.cbVirtualTransducers.Visible = false;
			this.cbVirtualTransducers.SelectedIndexChanged += new System.EventHandler(this.cbVirtualTransducers_SelectedIndexChanged);
			// 
			// lblMQ_PA
			// 
			this.lblMQ_PA.AutoSize = true;
			this.lblMQ_PA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMQ_PA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_PA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_PA.Location = new System.Drawing.Point(164, 565);
			this.lblMQ_PA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblMQ_PA.Name = "lblMQ_PA";
			this.lblMQ_PA.Size = new System.Drawing.Size(46, 25);
			this.lblMQ_PA.TabIndex = 13;
			this.lblMQ_PA.Text = "PA";
			this.lblMQ_PA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMQ_PA123
			// 
			this.lblMQ_PA123.AutoSize = true;
			this.lblMQ_PA123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblMQ_PA123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMQ_PA123.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_PA123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_PA123.Location = new System.Drawing.Point(216, 565);
			this.lblMQ_PA123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMQ_PA123.Name = "lblMQ_PA123";
			this.lblMQ_PA123.Size = new System.Drawing.Size(138, 25);
			this.lblMQ_PA123.TabIndex = 53;
			this.lblMQ_PA123.Text = "PA";
			this.lblMQ_PA123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMQ_PA1
			// 
			this.lblMQ_PA1.AutoSize = true;
			this.lblMQ_PA1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblMQ_PA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMQ_PA1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_PA1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_PA1.Location = new System.Drawing.Point(362, 565);
			this.lblMQ_PA1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMQ_PA1.Name = "lblMQ_PA1";
			this.lblMQ_PA1.Size = new System.Drawing.Size(138, 25);
			this.lblMQ_PA1.TabIndex = 60;
			this.lblMQ_PA1.Text = "PA1";
			this.lblMQ_PA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMQ_PA2
			// 
			this.lblMQ_PA2.AutoSize = true;
			this.lblMQ_PA2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblMQ_PA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMQ_PA2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_PA2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_PA2.Location = new System.Drawing.Point(508, 565);
			this.lblMQ_PA2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMQ_PA2.Name = "lblMQ_PA2";
			this.lblMQ_PA2.Size = new System.Drawing.Size(138, 25);
			this.lblMQ_PA2.TabIndex = 58;
			this.lblMQ_PA2.Text = "PA2";
			this.lblMQ_PA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMQ_PA3
			// 
			this.lblMQ_PA3.AutoSize = true;
			this.lblMQ_PA3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblMQ_PA3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMQ_PA3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_PA3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_PA3.Location = new System.Drawing.Point(654, 565);
			this.lblMQ_PA3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMQ_PA3.Name = "lblMQ_PA3";
			this.lblMQ_PA3.Size = new System.Drawing.Size(138, 25);
			this.lblMQ_PA3.TabIndex = 59;
			this.lblMQ_PA3.Text = "PA3";
			this.lblMQ_PA3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMQ_LF
			// 
			this.lblMQ_LF.AutoSize = true;
			this.lblMQ_LF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMQ_LF.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_LF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_LF.Location = new System.Drawing.Point(164, 475);
			this.lblMQ_LF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblMQ_LF.Name = "lblMQ_LF";
			this.lblMQ_LF.Size = new System.Drawing.Size(46, 25);
			this.lblMQ_LF.TabIndex = 16;
			this.lblMQ_LF.Text = "LF";
			this.lblMQ_LF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMQ_LF123
			// 
			this.lblMQ_LF123.AutoSize = true;
			this.lblMQ_LF123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblMQ_LF123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMQ_LF123.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMQ_LF123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMQ_LF123.Location = new System.Drawing.Point(216, 475);
			this.lblMQ_LF123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMQ_LF123.Name = "lblMQ_LF123";
			this.lblMQ_LF123.Size = new System.Drawing.Size(138, 25);
			this.lblMQ_LF123.TabIndex = 52;
			this.lblMQ_LF123.Text = "LF";
			this.lblMQ_LF123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		}
		#endregion
	}
}
