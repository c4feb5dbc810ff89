namespace ConfigLQT
{
    partial class TransducerInfoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransducerInfoForm));
            this.lpDeviceInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblDeviceModelTitle = new System.Windows.Forms.Label();
            this.lblDeviceModel = new System.Windows.Forms.Label();
            this.lblSerialNumberTitle = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblFirmwareTitle = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblSystemConnectionTitle = new System.Windows.Forms.Label();
            this.lblSystemConnection = new System.Windows.Forms.Label();
            this.lblNominalVotageTitle = new System.Windows.Forms.Label();
            this.lblNominalVotage = new System.Windows.Forms.Label();
            this.lblNominalCurrentTitle = new System.Windows.Forms.Label();
            this.lblNominalCurrent = new System.Windows.Forms.Label();
            this.lblAuxSuppl2 = new System.Windows.Forms.Label();
            this.lblAuxSuppl1 = new System.Windows.Forms.Label();
            this.lblAuxSupplTitle = new System.Windows.Forms.Label();
            this.lblBinaryOutputs = new System.Windows.Forms.Label();
            this.lblBinaryOutputsTitle = new System.Windows.Forms.Label();
            this.lblAnalogOutputs = new System.Windows.Forms.Label();
            this.lblAnalogOutputsTitle = new System.Windows.Forms.Label();
            this.lblAccuracyClassTitle = new System.Windows.Forms.Label();
            this.lblAccuracyClass = new System.Windows.Forms.Label();
            this.lblNominalFreqTitle = new System.Windows.Forms.Label();
            this.lblNominalFreq = new System.Windows.Forms.Label();
            this.lblMaxVoltageTitle = new System.Windows.Forms.Label();
            this.lblMaxCurrentTitle = new System.Windows.Forms.Label();
            this.lblMaxVoltage = new System.Windows.Forms.Label();
            this.lblMaxCurrent = new System.Windows.Forms.Label();
            this.lpDeviceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lpDeviceInfo
            // 
            this.lpDeviceInfo.AutoSize = true;
            this.lpDeviceInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lpDeviceInfo.ColumnCount = 2;
            this.lpDeviceInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lpDeviceInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lpDeviceInfo.Controls.Add(this.lblDeviceModelTitle, 0, 0);
            this.lpDeviceInfo.Controls.Add(this.lblDeviceModel, 1, 0);
            this.lpDeviceInfo.Controls.Add(this.lblSerialNumberTitle, 0, 1);
            this.lpDeviceInfo.Controls.Add(this.lblSerialNumber, 1, 1);
            this.lpDeviceInfo.Controls.Add(this.lblFirmwareTitle, 0, 2);
            this.lpDeviceInfo.Controls.Add(this.lblFirmware, 1, 2);
            this.lpDeviceInfo.Controls.Add(this.lblSystemConnectionTitle, 0, 3);
            this.lpDeviceInfo.Controls.Add(this.lblSystemConnection, 1, 3);
            this.lpDeviceInfo.Controls.Add(this.lblNominalVotageTitle, 0, 5);
            this.lpDeviceInfo.Controls.Add(this.lblNominalVotage, 1, 5);
            this.lpDeviceInfo.Controls.Add(this.lblNominalCurrentTitle, 0, 7);
            this.lpDeviceInfo.Controls.Add(this.lblNominalCurrent, 1, 7);
            this.lpDeviceInfo.Controls.Add(this.lblAuxSuppl2, 1, 13);
            this.lpDeviceInfo.Controls.Add(this.lblAuxSuppl1, 1, 12);
            this.lpDeviceInfo.Controls.Add(this.lblAuxSupplTitle, 0, 12);
            this.lpDeviceInfo.Controls.Add(this.lblBinaryOutputs, 1, 11);
            this.lpDeviceInfo.Controls.Add(this.lblBinaryOutputsTitle, 0, 11);
            this.lpDeviceInfo.Controls.Add(this.lblAnalogOutputs, 1, 10);
            this.lpDeviceInfo.Controls.Add(this.lblAnalogOutputsTitle, 0, 10);
            this.lpDeviceInfo.Controls.Add(this.lblAccuracyClassTitle, 0, 9);
            this.lpDeviceInfo.Controls.Add(this.lblAccuracyClass, 1, 9);
            this.lpDeviceInfo.Controls.Add(this.lblNominalFreqTitle, 0, 8);
            this.lpDeviceInfo.Controls.Add(this.lblNominalFreq, 1, 8);
            this.lpDeviceInfo.Controls.Add(this.lblMaxVoltageTitle, 0, 4);
            this.lpDeviceInfo.Controls.Add(this.lblMaxCurrentTitle, 0, 6);
            this.lpDeviceInfo.Controls.Add(this.lblMaxVoltage, 1, 4);
            this.lpDeviceInfo.Controls.Add(this.lblMaxCurrent, 1, 6);
            this.lpDeviceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lpDeviceInfo.Location = new System.Drawing.Point(0, 0);
            this.lpDeviceInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lpDeviceInfo.Name = "lpDeviceInfo";
            this.lpDeviceInfo.Padding = new System.Windows.Forms.Padding(15);
            this.lpDeviceInfo.RowCount = 14;
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lpDeviceInfo.Size = new System.Drawing.Size(367, 601);
            this.lpDeviceInfo.TabIndex = 0;
            // 
            // lblDeviceModelTitle
            // 
            this.lblDeviceModelTitle.AutoSize = true;
            this.lblDeviceModelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeviceModelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceModelTitle.Location = new System.Drawing.Point(23, 23);
            this.lblDeviceModelTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblDeviceModelTitle.Name = "lblDeviceModelTitle";
            this.lblDeviceModelTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblDeviceModelTitle.Size = new System.Drawing.Size(131, 24);
            this.lblDeviceModelTitle.TabIndex = 0;
            this.lblDeviceModelTitle.Text = "Type";
            this.lblDeviceModelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeviceModel
            // 
            this.lblDeviceModel.AutoSize = true;
            this.lblDeviceModel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblDeviceModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeviceModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeviceModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceModel.Location = new System.Drawing.Point(170, 23);
            this.lblDeviceModel.Margin = new System.Windows.Forms.Padding(8);
            this.lblDeviceModel.Name = "lblDeviceModel";
            this.lblDeviceModel.Padding = new System.Windows.Forms.Padding(3);
            this.lblDeviceModel.Size = new System.Drawing.Size(174, 24);
            this.lblDeviceModel.TabIndex = 3;
            this.lblDeviceModel.Text = "Device Model";
            this.lblDeviceModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSerialNumberTitle
            // 
            this.lblSerialNumberTitle.AutoSize = true;
            this.lblSerialNumberTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSerialNumberTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumberTitle.Location = new System.Drawing.Point(23, 63);
            this.lblSerialNumberTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblSerialNumberTitle.Name = "lblSerialNumberTitle";
            this.lblSerialNumberTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblSerialNumberTitle.Size = new System.Drawing.Size(131, 24);
            this.lblSerialNumberTitle.TabIndex = 19;
            this.lblSerialNumberTitle.Text = "Serial number";
            this.lblSerialNumberTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSerialNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.Location = new System.Drawing.Point(170, 63);
            this.lblSerialNumber.Margin = new System.Windows.Forms.Padding(8);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Padding = new System.Windows.Forms.Padding(3);
            this.lblSerialNumber.Size = new System.Drawing.Size(174, 24);
            this.lblSerialNumber.TabIndex = 20;
            this.lblSerialNumber.Text = "Serial Number";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFirmwareTitle
            // 
            this.lblFirmwareTitle.AutoSize = true;
            this.lblFirmwareTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFirmwareTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareTitle.Location = new System.Drawing.Point(23, 103);
            this.lblFirmwareTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblFirmwareTitle.Name = "lblFirmwareTitle";
            this.lblFirmwareTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblFirmwareTitle.Size = new System.Drawing.Size(131, 24);
            this.lblFirmwareTitle.TabIndex = 17;
            this.lblFirmwareTitle.Text = "Firmware";
            this.lblFirmwareTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFirmware
            // 
            this.lblFirmware.AutoSize = true;
            this.lblFirmware.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblFirmware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFirmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmware.Location = new System.Drawing.Point(170, 103);
            this.lblFirmware.Margin = new System.Windows.Forms.Padding(8);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Padding = new System.Windows.Forms.Padding(3);
            this.lblFirmware.Size = new System.Drawing.Size(174, 24);
            this.lblFirmware.TabIndex = 18;
            this.lblFirmware.Text = "Firmware";
            this.lblFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSystemConnectionTitle
            // 
            this.lblSystemConnectionTitle.AutoSize = true;
            this.lblSystemConnectionTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSystemConnectionTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemConnectionTitle.Location = new System.Drawing.Point(23, 143);
            this.lblSystemConnectionTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblSystemConnectionTitle.Name = "lblSystemConnectionTitle";
            this.lblSystemConnectionTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblSystemConnectionTitle.Size = new System.Drawing.Size(131, 24);
            this.lblSystemConnectionTitle.TabIndex = 1;
            this.lblSystemConnectionTitle.Text = "System Connection";
            this.lblSystemConnectionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSystemConnection
            // 
            this.lblSystemConnection.AutoSize = true;
            this.lblSystemConnection.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblSystemConnection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSystemConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSystemConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemConnection.Location = new System.Drawing.Point(170, 143);
            this.lblSystemConnection.Margin = new System.Windows.Forms.Padding(8);
            this.lblSystemConnection.Name = "lblSystemConnection";
            this.lblSystemConnection.Padding = new System.Windows.Forms.Padding(3);
            this.lblSystemConnection.Size = new System.Drawing.Size(174, 24);
            this.lblSystemConnection.TabIndex = 2;
            this.lblSystemConnection.Text = "System Connection";
            this.lblSystemConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNominalVotageTitle
            // 
            this.lblNominalVotageTitle.AutoSize = true;
            this.lblNominalVotageTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNominalVotageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalVotageTitle.Location = new System.Drawing.Point(23, 223);
            this.lblNominalVotageTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblNominalVotageTitle.Name = "lblNominalVotageTitle";
            this.lblNominalVotageTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblNominalVotageTitle.Size = new System.Drawing.Size(131, 24);
            this.lblNominalVotageTitle.TabIndex = 4;
            this.lblNominalVotageTitle.Text = "Nominal Voltage";
            this.lblNominalVotageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNominalVotage
            // 
            this.lblNominalVotage.AutoSize = true;
            this.lblNominalVotage.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblNominalVotage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNominalVotage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNominalVotage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalVotage.Location = new System.Drawing.Point(170, 223);
            this.lblNominalVotage.Margin = new System.Windows.Forms.Padding(8);
            this.lblNominalVotage.Name = "lblNominalVotage";
            this.lblNominalVotage.Padding = new System.Windows.Forms.Padding(3);
            this.lblNominalVotage.Size = new System.Drawing.Size(174, 24);
            this.lblNominalVotage.TabIndex = 7;
            this.lblNominalVotage.Text = "Nominal Voltage";
            this.lblNominalVotage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNominalCurrentTitle
            // 
            this.lblNominalCurrentTitle.AutoSize = true;
            this.lblNominalCurrentTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNominalCurrentTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalCurrentTitle.Location = new System.Drawing.Point(23, 303);
            this.lblNominalCurrentTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblNominalCurrentTitle.Name = "lblNominalCurrentTitle";
            this.lblNominalCurrentTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblNominalCurrentTitle.Size = new System.Drawing.Size(131, 24);
            this.lblNominalCurrentTitle.TabIndex = 8;
            this.lblNominalCurrentTitle.Text = "Nominal Current";
            this.lblNominalCurrentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNominalCurrent
            // 
            this.lblNominalCurrent.AutoSize = true;
            this.lblNominalCurrent.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblNominalCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNominalCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNominalCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalCurrent.Location = new System.Drawing.Point(170, 303);
            this.lblNominalCurrent.Margin = new System.Windows.Forms.Padding(8);
            this.lblNominalCurrent.Name = "lblNominalCurrent";
            this.lblNominalCurrent.Padding = new System.Windows.Forms.Padding(3);
            this.lblNominalCurrent.Size = new System.Drawing.Size(174, 24);
            this.lblNominalCurrent.TabIndex = 9;
            this.lblNominalCurrent.Text = "Nominal Current";
            this.lblNominalCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAuxSuppl2
            // 
            this.lblAuxSuppl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAuxSuppl2.AutoSize = true;
            this.lblAuxSuppl2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblAuxSuppl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAuxSuppl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuxSuppl2.Location = new System.Drawing.Point(170, 543);
            this.lblAuxSuppl2.Margin = new System.Windows.Forms.Padding(8);
            this.lblAuxSuppl2.Name = "lblAuxSuppl2";
            this.lblAuxSuppl2.Padding = new System.Windows.Forms.Padding(3);
            this.lblAuxSuppl2.Size = new System.Drawing.Size(174, 24);
            this.lblAuxSuppl2.TabIndex = 16;
            this.lblAuxSuppl2.Text = "Auxillary Supply 2";
            this.lblAuxSuppl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAuxSuppl1
            // 
            this.lblAuxSuppl1.AutoSize = true;
            this.lblAuxSuppl1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblAuxSuppl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAuxSuppl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAuxSuppl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuxSuppl1.Location = new System.Drawing.Point(170, 503);
            this.lblAuxSuppl1.Margin = new System.Windows.Forms.Padding(8);
            this.lblAuxSuppl1.Name = "lblAuxSuppl1";
            this.lblAuxSuppl1.Padding = new System.Windows.Forms.Padding(3);
            this.lblAuxSuppl1.Size = new System.Drawing.Size(174, 24);
            this.lblAuxSuppl1.TabIndex = 15;
            this.lblAuxSuppl1.Text = "Auxillary Supply 1";
            this.lblAuxSuppl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAuxSupplTitle
            // 
            this.lblAuxSupplTitle.AutoSize = true;
            this.lblAuxSupplTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAuxSupplTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuxSupplTitle.Location = new System.Drawing.Point(23, 503);
            this.lblAuxSupplTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblAuxSupplTitle.Name = "lblAuxSupplTitle";
            this.lblAuxSupplTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblAuxSupplTitle.Size = new System.Drawing.Size(131, 24);
            this.lblAuxSupplTitle.TabIndex = 14;
            this.lblAuxSupplTitle.Text = "Auxillary Supply";
            this.lblAuxSupplTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBinaryOutputs
            // 
            this.lblBinaryOutputs.AutoSize = true;
            this.lblBinaryOutputs.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBinaryOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBinaryOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBinaryOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBinaryOutputs.Location = new System.Drawing.Point(170, 463);
            this.lblBinaryOutputs.Margin = new System.Windows.Forms.Padding(8);
            this.lblBinaryOutputs.Name = "lblBinaryOutputs";
            this.lblBinaryOutputs.Padding = new System.Windows.Forms.Padding(3);
            this.lblBinaryOutputs.Size = new System.Drawing.Size(174, 24);
            this.lblBinaryOutputs.TabIndex = 22;
            this.lblBinaryOutputs.Text = "Binary Outputs";
            this.lblBinaryOutputs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBinaryOutputsTitle
            // 
            this.lblBinaryOutputsTitle.AutoSize = true;
            this.lblBinaryOutputsTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBinaryOutputsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBinaryOutputsTitle.Location = new System.Drawing.Point(23, 463);
            this.lblBinaryOutputsTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblBinaryOutputsTitle.Name = "lblBinaryOutputsTitle";
            this.lblBinaryOutputsTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblBinaryOutputsTitle.Size = new System.Drawing.Size(131, 24);
            this.lblBinaryOutputsTitle.TabIndex = 21;
            this.lblBinaryOutputsTitle.Text = "Binary Outputs";
            this.lblBinaryOutputsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnalogOutputs
            // 
            this.lblAnalogOutputs.AutoSize = true;
            this.lblAnalogOutputs.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblAnalogOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAnalogOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnalogOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogOutputs.Location = new System.Drawing.Point(170, 423);
            this.lblAnalogOutputs.Margin = new System.Windows.Forms.Padding(8);
            this.lblAnalogOutputs.Name = "lblAnalogOutputs";
            this.lblAnalogOutputs.Padding = new System.Windows.Forms.Padding(3);
            this.lblAnalogOutputs.Size = new System.Drawing.Size(174, 24);
            this.lblAnalogOutputs.TabIndex = 5;
            this.lblAnalogOutputs.Text = "Analog Outputs";
            this.lblAnalogOutputs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnalogOutputsTitle
            // 
            this.lblAnalogOutputsTitle.AutoSize = true;
            this.lblAnalogOutputsTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnalogOutputsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogOutputsTitle.Location = new System.Drawing.Point(23, 423);
            this.lblAnalogOutputsTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblAnalogOutputsTitle.Name = "lblAnalogOutputsTitle";
            this.lblAnalogOutputsTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblAnalogOutputsTitle.Size = new System.Drawing.Size(131, 24);
            this.lblAnalogOutputsTitle.TabIndex = 6;
            this.lblAnalogOutputsTitle.Text = "Analog Outputs";
            this.lblAnalogOutputsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccuracyClassTitle
            // 
            this.lblAccuracyClassTitle.AutoSize = true;
            this.lblAccuracyClassTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccuracyClassTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccuracyClassTitle.Location = new System.Drawing.Point(23, 383);
            this.lblAccuracyClassTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblAccuracyClassTitle.Name = "lblAccuracyClassTitle";
            this.lblAccuracyClassTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblAccuracyClassTitle.Size = new System.Drawing.Size(131, 24);
            this.lblAccuracyClassTitle.TabIndex = 12;
            this.lblAccuracyClassTitle.Text = "Accuracy Class";
            this.lblAccuracyClassTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccuracyClass
            // 
            this.lblAccuracyClass.AutoSize = true;
            this.lblAccuracyClass.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblAccuracyClass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAccuracyClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccuracyClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccuracyClass.Location = new System.Drawing.Point(170, 383);
            this.lblAccuracyClass.Margin = new System.Windows.Forms.Padding(8);
            this.lblAccuracyClass.Name = "lblAccuracyClass";
            this.lblAccuracyClass.Padding = new System.Windows.Forms.Padding(3);
            this.lblAccuracyClass.Size = new System.Drawing.Size(174, 24);
            this.lblAccuracyClass.TabIndex = 13;
            this.lblAccuracyClass.Text = "Accuracy Class";
            this.lblAccuracyClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNominalFreqTitle
            // 
            this.lblNominalFreqTitle.AutoSize = true;
            this.lblNominalFreqTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNominalFreqTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalFreqTitle.Location = new System.Drawing.Point(23, 343);
            this.lblNominalFreqTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblNominalFreqTitle.Name = "lblNominalFreqTitle";
            this.lblNominalFreqTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblNominalFreqTitle.Size = new System.Drawing.Size(131, 24);
            this.lblNominalFreqTitle.TabIndex = 10;
            this.lblNominalFreqTitle.Text = "Nominal Frequency";
            this.lblNominalFreqTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNominalFreq
            // 
            this.lblNominalFreq.AutoSize = true;
            this.lblNominalFreq.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblNominalFreq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNominalFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNominalFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalFreq.Location = new System.Drawing.Point(170, 343);
            this.lblNominalFreq.Margin = new System.Windows.Forms.Padding(8);
            this.lblNominalFreq.Name = "lblNominalFreq";
            this.lblNominalFreq.Padding = new System.Windows.Forms.Padding(3);
            this.lblNominalFreq.Size = new System.Drawing.Size(174, 24);
            this.lblNominalFreq.TabIndex = 11;
            this.lblNominalFreq.Text = "Nominal Frequency";
            this.lblNominalFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxVoltageTitle
            // 
            this.lblMaxVoltageTitle.AutoSize = true;
            this.lblMaxVoltageTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaxVoltageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxVoltageTitle.Location = new System.Drawing.Point(23, 183);
            this.lblMaxVoltageTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblMaxVoltageTitle.Name = "lblMaxVoltageTitle";
            this.lblMaxVoltageTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblMaxVoltageTitle.Size = new System.Drawing.Size(131, 24);
            this.lblMaxVoltageTitle.TabIndex = 23;
            this.lblMaxVoltageTitle.Text = "Maximum Voltage";
            this.lblMaxVoltageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxCurrentTitle
            // 
            this.lblMaxCurrentTitle.AutoSize = true;
            this.lblMaxCurrentTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaxCurrentTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxCurrentTitle.Location = new System.Drawing.Point(23, 263);
            this.lblMaxCurrentTitle.Margin = new System.Windows.Forms.Padding(8);
            this.lblMaxCurrentTitle.Name = "lblMaxCurrentTitle";
            this.lblMaxCurrentTitle.Padding = new System.Windows.Forms.Padding(3);
            this.lblMaxCurrentTitle.Size = new System.Drawing.Size(131, 24);
            this.lblMaxCurrentTitle.TabIndex = 24;
            this.lblMaxCurrentTitle.Text = "Maximum Current";
            this.lblMaxCurrentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxVoltage
            // 
            this.lblMaxVoltage.AutoSize = true;
            this.lblMaxVoltage.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblMaxVoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMaxVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaxVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxVoltage.Location = new System.Drawing.Point(170, 183);
            this.lblMaxVoltage.Margin = new System.Windows.Forms.Padding(8);
            this.lblMaxVoltage.Name = "lblMaxVoltage";
            this.lblMaxVoltage.Padding = new System.Windows.Forms.Padding(3);
            this.lblMaxVoltage.Size = new System.Drawing.Size(174, 24);
            this.lblMaxVoltage.TabIndex = 25;
            this.lblMaxVoltage.Text = "Maximum Voltage";
            this.lblMaxVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxCurrent
            // 
            this.lblMaxCurrent.AutoSize = true;
            this.lblMaxCurrent.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblMaxCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMaxCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaxCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxCurrent.Location = new System.Drawing.Point(170, 263);
            this.lblMaxCurrent.Margin = new System.Windows.Forms.Padding(8);
            this.lblMaxCurrent.Name = "lblMaxCurrent";
            this.lblMaxCurrent.Padding = new System.Windows.Forms.Padding(3);
            this.lblMaxCurrent.Size = new System.Drawing.Size(174, 24);
            this.lblMaxCurrent.TabIndex = 26;
            this.lblMaxCurrent.Text = "Maximum Current";
            this.lblMaxCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TransducerInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 601);
            this.Controls.Add(this.lpDeviceInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "TransducerInfoForm";
            this.Text = "Information";
            this.lpDeviceInfo.ResumeLayout(false);
            this.lpDeviceInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel lpDeviceInfo;
        private System.Windows.Forms.Label lblDeviceModelTitle;
        private System.Windows.Forms.Label lblDeviceModel;
        private System.Windows.Forms.Label lblAnalogOutputs;
        private System.Windows.Forms.Label lblAnalogOutputsTitle;
        private System.Windows.Forms.Label lblNominalCurrentTitle;
        private System.Windows.Forms.Label lblNominalCurrent;
        private System.Windows.Forms.Label lblNominalFreqTitle;
        private System.Windows.Forms.Label lblNominalFreq;
        private System.Windows.Forms.Label lblAccuracyClassTitle;
        private System.Windows.Forms.Label lblAccuracyClass;
        private System.Windows.Forms.Label lblAuxSupplTitle;
        private System.Windows.Forms.Label lblAuxSuppl1;
        private System.Windows.Forms.Label lblAuxSuppl2;
        private System.Windows.Forms.Label lblSerialNumberTitle;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblBinaryOutputsTitle;
        private System.Windows.Forms.Label lblBinaryOutputs;
        private System.Windows.Forms.Label lblMaxVoltageTitle;
        private System.Windows.Forms.Label lblMaxVoltage;
        private System.Windows.Forms.Label lblFirmwareTitle;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblSystemConnectionTitle;
        private System.Windows.Forms.Label lblSystemConnection;
        private System.Windows.Forms.Label lblNominalVotageTitle;
        private System.Windows.Forms.Label lblNominalVotage;
        private System.Windows.Forms.Label lblMaxCurrentTitle;
        private System.Windows.Forms.Label lblMaxCurrent;
    }
}
