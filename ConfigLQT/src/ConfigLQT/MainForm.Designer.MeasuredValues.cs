/*
 * Styles and positions the measured-value labels, the hidden pause button and the
 * system-connection table.
 */
using System;
using System.Windows.Forms;
using System.Drawing;



namespace ConfigLQT
{
    public partial class MainForm : Form
    {
        private void InitializeComponentPart3()
        {
            lblMQ_LF1.AutoSize = true;
            lblMQ_LF1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_LF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_LF1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_LF1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_LF1.Location = new System.Drawing.Point(362, 475);
            lblMQ_LF1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_LF1.Name = "lblMQ_LF1";
            lblMQ_LF1.Size = new System.Drawing.Size(138, 25);
            lblMQ_LF1.TabIndex = 57;
            lblMQ_LF1.Text = "LF1";
            lblMQ_LF1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_LF2
            // 
            lblMQ_LF2.AutoSize = true;
            lblMQ_LF2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_LF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_LF2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_LF2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_LF2.Location = new System.Drawing.Point(508, 475);
            lblMQ_LF2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_LF2.Name = "lblMQ_LF2";
            lblMQ_LF2.Size = new System.Drawing.Size(138, 25);
            lblMQ_LF2.TabIndex = 56;
            lblMQ_LF2.Text = "LF2";
            lblMQ_LF2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_LF3
            // 
            lblMQ_LF3.AutoSize = true;
            lblMQ_LF3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_LF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_LF3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_LF3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_LF3.Location = new System.Drawing.Point(654, 475);
            lblMQ_LF3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_LF3.Name = "lblMQ_LF3";
            lblMQ_LF3.Size = new System.Drawing.Size(138, 25);
            lblMQ_LF3.TabIndex = 55;
            lblMQ_LF3.Text = "LF3";
            lblMQ_LF3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_QF
            // 
            lblMQ_QF.AutoSize = true;
            lblMQ_QF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_QF.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_QF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_QF.Location = new System.Drawing.Point(164, 535);
            lblMQ_QF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_QF.Name = "lblMQ_QF";
            lblMQ_QF.Size = new System.Drawing.Size(46, 25);
            lblMQ_QF.TabIndex = 12;
            lblMQ_QF.Text = "QF";
            lblMQ_QF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_QF123
            // 
            lblMQ_QF123.AutoSize = true;
            lblMQ_QF123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_QF123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_QF123.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_QF123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_QF123.Location = new System.Drawing.Point(216, 535);
            lblMQ_QF123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_QF123.Name = "lblMQ_QF123";
            lblMQ_QF123.Size = new System.Drawing.Size(138, 25);
            lblMQ_QF123.TabIndex = 50;
            lblMQ_QF123.Text = "QF";
            lblMQ_QF123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_QF1
            // 
            lblMQ_QF1.AutoSize = true;
            lblMQ_QF1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_QF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_QF1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_QF1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_QF1.Location = new System.Drawing.Point(362, 535);
            lblMQ_QF1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_QF1.Name = "lblMQ_QF1";
            lblMQ_QF1.Size = new System.Drawing.Size(138, 25);
            lblMQ_QF1.TabIndex = 49;
            lblMQ_QF1.Text = "QF1";
            lblMQ_QF1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_QF2
            // 
            lblMQ_QF2.AutoSize = true;
            lblMQ_QF2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_QF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_QF2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_QF2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_QF2.Location = new System.Drawing.Point(508, 535);
            lblMQ_QF2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_QF2.Name = "lblMQ_QF2";
            lblMQ_QF2.Size = new System.Drawing.Size(138, 25);
            lblMQ_QF2.TabIndex = 48;
            lblMQ_QF2.Text = "QF2";
            lblMQ_QF2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_QF3
            // 
            lblMQ_QF3.AutoSize = true;
            lblMQ_QF3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_QF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_QF3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_QF3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_QF3.Location = new System.Drawing.Point(654, 535);
            lblMQ_QF3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_QF3.Name = "lblMQ_QF3";
            lblMQ_QF3.Size = new System.Drawing.Size(138, 25);
            lblMQ_QF3.TabIndex = 51;
            lblMQ_QF3.Text = "QF3";
            lblMQ_QF3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_PF
            // 
            lblMQ_PF.AutoSize = true;
            lblMQ_PF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_PF.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_PF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_PF.Location = new System.Drawing.Point(164, 505);
            lblMQ_PF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_PF.Name = "lblMQ_PF";
            lblMQ_PF.Size = new System.Drawing.Size(46, 25);
            lblMQ_PF.TabIndex = 11;
            lblMQ_PF.Text = "PF";
            lblMQ_PF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_PF123
            // 
            lblMQ_PF123.AutoSize = true;
            lblMQ_PF123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_PF123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_PF123.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_PF123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_PF123.Location = new System.Drawing.Point(216, 505);
            lblMQ_PF123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_PF123.Name = "lblMQ_PF123";
            lblMQ_PF123.Size = new System.Drawing.Size(138, 25);
            lblMQ_PF123.TabIndex = 46;
            lblMQ_PF123.Text = "PF";
            lblMQ_PF123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_PF1
            // 
            lblMQ_PF1.AutoSize = true;
            lblMQ_PF1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_PF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_PF1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_PF1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_PF1.Location = new System.Drawing.Point(362, 505);
            lblMQ_PF1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_PF1.Name = "lblMQ_PF1";
            lblMQ_PF1.Size = new System.Drawing.Size(138, 25);
            lblMQ_PF1.TabIndex = 45;
            lblMQ_PF1.Text = "PF1";
            lblMQ_PF1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_PF2
            // 
            lblMQ_PF2.AutoSize = true;
            lblMQ_PF2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_PF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_PF2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_PF2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_PF2.Location = new System.Drawing.Point(508, 505);
            lblMQ_PF2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_PF2.Name = "lblMQ_PF2";
            lblMQ_PF2.Size = new System.Drawing.Size(138, 25);
            lblMQ_PF2.TabIndex = 44;
            lblMQ_PF2.Text = "PF2";
            lblMQ_PF2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_PF3
            // 
            lblMQ_PF3.AutoSize = true;
            lblMQ_PF3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_PF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_PF3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_PF3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_PF3.Location = new System.Drawing.Point(654, 505);
            lblMQ_PF3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_PF3.Name = "lblMQ_PF3";
            lblMQ_PF3.Size = new System.Drawing.Size(138, 25);
            lblMQ_PF3.TabIndex = 47;
            lblMQ_PF3.Text = "PF3";
            lblMQ_PF3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_IS
            // 
            lblMQ_IS.AutoSize = true;
            lblMQ_IS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_IS.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_IS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_IS.Location = new System.Drawing.Point(164, 445);
            lblMQ_IS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_IS.Name = "lblMQ_IS";
            lblMQ_IS.Size = new System.Drawing.Size(46, 25);
            lblMQ_IS.TabIndex = 10;
            lblMQ_IS.Text = "IS";
            lblMQ_IS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_IS123
            // 
            lblMQ_IS123.AutoSize = true;
            lblMQ_IS123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_IS123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_IS123.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_IS123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_IS123.Location = new System.Drawing.Point(216, 445);
            lblMQ_IS123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_IS123.Name = "lblMQ_IS123";
            lblMQ_IS123.Size = new System.Drawing.Size(138, 25);
            lblMQ_IS123.TabIndex = 33;
            lblMQ_IS123.Text = "IS";
            lblMQ_IS123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_IS1
            // 
            lblMQ_IS1.AutoSize = true;
            lblMQ_IS1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_IS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_IS1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_IS1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_IS1.Location = new System.Drawing.Point(362, 445);
            lblMQ_IS1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_IS1.Name = "lblMQ_IS1";
            lblMQ_IS1.Size = new System.Drawing.Size(138, 25);
            lblMQ_IS1.TabIndex = 41;
            lblMQ_IS1.Text = "IS1";
            lblMQ_IS1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_IS2
            // 
            lblMQ_IS2.AutoSize = true;
            lblMQ_IS2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_IS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_IS2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_IS2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_IS2.Location = new System.Drawing.Point(508, 445);
            lblMQ_IS2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_IS2.Name = "lblMQ_IS2";
            lblMQ_IS2.Size = new System.Drawing.Size(138, 25);
            lblMQ_IS2.TabIndex = 43;
            lblMQ_IS2.Text = "IS2";
            lblMQ_IS2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_IS3
            // 
            lblMQ_IS3.AutoSize = true;
            lblMQ_IS3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_IS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_IS3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_IS3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_IS3.Location = new System.Drawing.Point(654, 445);
            lblMQ_IS3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_IS3.Name = "lblMQ_IS3";
            lblMQ_IS3.Size = new System.Drawing.Size(138, 25);
            lblMQ_IS3.TabIndex = 42;
            lblMQ_IS3.Text = "IS3";
            lblMQ_IS3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_S
            // 
            lblMQ_S.AutoSize = true;
            lblMQ_S.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_S.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_S.Location = new System.Drawing.Point(164, 415);
            lblMQ_S.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_S.Name = "lblMQ_S";
            lblMQ_S.Size = new System.Drawing.Size(46, 25);
            lblMQ_S.TabIndex = 6;
            lblMQ_S.Text = "S";
            lblMQ_S.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_S123
            // 
            lblMQ_S123.AutoSize = true;
            lblMQ_S123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_S123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_S123.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_S123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_S123.Location = new System.Drawing.Point(216, 415);
            lblMQ_S123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_S123.Name = "lblMQ_S123";
            lblMQ_S123.Size = new System.Drawing.Size(138, 25);
            lblMQ_S123.TabIndex = 29;
            lblMQ_S123.Text = "S";
            lblMQ_S123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_S1
            // 
            lblMQ_S1.AutoSize = true;
            lblMQ_S1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_S1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_S1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_S1.Location = new System.Drawing.Point(362, 415);
            lblMQ_S1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_S1.Name = "lblMQ_S1";
            lblMQ_S1.Size = new System.Drawing.Size(138, 25);
            lblMQ_S1.TabIndex = 25;
            lblMQ_S1.Text = "S1";
            lblMQ_S1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_S2
            // 
            lblMQ_S2.AutoSize = true;
            lblMQ_S2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_S2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_S2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_S2.Location = new System.Drawing.Point(508, 415);
            lblMQ_S2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_S2.Name = "lblMQ_S2";
            lblMQ_S2.Size = new System.Drawing.Size(138, 25);
            lblMQ_S2.TabIndex = 26;
            lblMQ_S2.Text = "S2";
            lblMQ_S2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_S3
            // 
            lblMQ_S3.AutoSize = true;
            lblMQ_S3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_S3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_S3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_S3.Location = new System.Drawing.Point(654, 415);
            lblMQ_S3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_S3.Name = "lblMQ_S3";
            lblMQ_S3.Size = new System.Drawing.Size(138, 25);
            lblMQ_S3.TabIndex = 27;
            lblMQ_S3.Text = "S3";
            lblMQ_S3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_Q
            // 
            lblMQ_Q.AutoSize = true;
            lblMQ_Q.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_Q.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_Q.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_Q.Location = new System.Drawing.Point(164, 385);
            lblMQ_Q.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_Q.Name = "lblMQ_Q";
            lblMQ_Q.Size = new System.Drawing.Size(46, 25);
            lblMQ_Q.TabIndex = 7;
            lblMQ_Q.Text = "Q";
            lblMQ_Q.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_Q123
            // 
            lblMQ_Q123.AutoSize = true;
            lblMQ_Q123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_Q123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_Q123.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_Q123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_Q123.Location = new System.Drawing.Point(216, 385);
            lblMQ_Q123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_Q123.Name = "lblMQ_Q123";
            lblMQ_Q123.Size = new System.Drawing.Size(138, 25);
            lblMQ_Q123.TabIndex = 21;
            lblMQ_Q123.Text = "Q";
            lblMQ_Q123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_Q1
            // 
            lblMQ_Q1.AutoSize = true;
            lblMQ_Q1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_Q1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_Q1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_Q1.Location = new System.Drawing.Point(362, 385);
            lblMQ_Q1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_Q1.Name = "lblMQ_Q1";
            lblMQ_Q1.Size = new System.Drawing.Size(138, 25);
            lblMQ_Q1.TabIndex = 22;
            lblMQ_Q1.Text = "Q1";
            lblMQ_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_Q2
            // 
            lblMQ_Q2.AutoSize = true;
            lblMQ_Q2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_Q2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_Q2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_Q2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_Q2.Location = new System.Drawing.Point(508, 385);
            lblMQ_Q2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_Q2.Name = "lblMQ_Q2";
            lblMQ_Q2.Size = new System.Drawing.Size(138, 25);
            lblMQ_Q2.TabIndex = 23;
            lblMQ_Q2.Text = "Q2";
            lblMQ_Q2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_Q3
            // 
            lblMQ_Q3.AutoSize = true;
            lblMQ_Q3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_Q3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_Q3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_Q3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_Q3.Location = new System.Drawing.Point(654, 385);
            lblMQ_Q3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_Q3.Name = "lblMQ_Q3";
            lblMQ_Q3.Size = new System.Drawing.Size(138, 25);
            lblMQ_Q3.TabIndex = 24;
            lblMQ_Q3.Text = "Q3";
            lblMQ_Q3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_P
            // 
            lblMQ_P.AutoSize = true;
            lblMQ_P.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_P.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_P.Location = new System.Drawing.Point(164, 355);
            lblMQ_P.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_P.Name = "lblMQ_P";
            lblMQ_P.Size = new System.Drawing.Size(46, 25);
            lblMQ_P.TabIndex = 8;
            lblMQ_P.Text = "P";
            lblMQ_P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_P123
            // 
            lblMQ_P123.AutoSize = true;
            lblMQ_P123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_P123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_P123.CausesValidation = false;
            lblMQ_P123.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_P123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_P123.Location = new System.Drawing.Point(216, 355);
            lblMQ_P123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_P123.Name = "lblMQ_P123";
            lblMQ_P123.Size = new System.Drawing.Size(138, 25);
            lblMQ_P123.TabIndex = 17;
            lblMQ_P123.Text = "P";
            lblMQ_P123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_P1
            // 
            lblMQ_P1.AutoSize = true;
            lblMQ_P1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_P1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_P1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_P1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_P1.Location = new System.Drawing.Point(362, 355);
            lblMQ_P1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_P1.Name = "lblMQ_P1";
            lblMQ_P1.Size = new System.Drawing.Size(138, 25);
            lblMQ_P1.TabIndex = 18;
            lblMQ_P1.Text = "P1";
            lblMQ_P1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_P2
            // 
            lblMQ_P2.AutoSize = true;
            lblMQ_P2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_P2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_P2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_P2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_P2.Location = new System.Drawing.Point(508, 355);
            lblMQ_P2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_P2.Name = "lblMQ_P2";
            lblMQ_P2.Size = new System.Drawing.Size(138, 25);
            lblMQ_P2.TabIndex = 19;
            lblMQ_P2.Text = "P2";
            lblMQ_P2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_P3
            // 
            lblMQ_P3.AutoSize = true;
            lblMQ_P3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_P3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_P3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_P3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_P3.Location = new System.Drawing.Point(654, 355);
            lblMQ_P3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_P3.Name = "lblMQ_P3";
            lblMQ_P3.Size = new System.Drawing.Size(138, 25);
            lblMQ_P3.TabIndex = 20;
            lblMQ_P3.Text = "P3";
            lblMQ_P3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_ThreePhaseTitle
            // 
            lblMQ_ThreePhaseTitle.AutoSize = true;
            lblMQ_ThreePhaseTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_ThreePhaseTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_ThreePhaseTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_ThreePhaseTitle.Location = new System.Drawing.Point(214, 255);
            lblMQ_ThreePhaseTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_ThreePhaseTitle.Name = "lblMQ_ThreePhaseTitle";
            lblMQ_ThreePhaseTitle.Size = new System.Drawing.Size(142, 35);
            lblMQ_ThreePhaseTitle.TabIndex = 0;
            lblMQ_ThreePhaseTitle.Text = "3 - phase system";
            lblMQ_ThreePhaseTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_Line1Title
            // 
            lblMQ_Line1Title.AutoSize = true;
            lblMQ_Line1Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_Line1Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_Line1Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_Line1Title.Location = new System.Drawing.Point(360, 255);
            lblMQ_Line1Title.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_Line1Title.Name = "lblMQ_Line1Title";
            lblMQ_Line1Title.Size = new System.Drawing.Size(142, 35);
            lblMQ_Line1Title.TabIndex = 1;
            lblMQ_Line1Title.Text = "L1";
            lblMQ_Line1Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_Line2Title
            // 
            lblMQ_Line2Title.AutoSize = true;
            lblMQ_Line2Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_Line2Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_Line2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_Line2Title.Location = new System.Drawing.Point(506, 255);
            lblMQ_Line2Title.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_Line2Title.Name = "lblMQ_Line2Title";
            lblMQ_Line2Title.Size = new System.Drawing.Size(142, 35);
            lblMQ_Line2Title.TabIndex = 2;
            lblMQ_Line2Title.Text = "L2";
            lblMQ_Line2Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_Line3Title
            // 
            lblMQ_Line3Title.AutoSize = true;
            lblMQ_Line3Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_Line3Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_Line3Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_Line3Title.Location = new System.Drawing.Point(652, 255);
            lblMQ_Line3Title.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_Line3Title.Name = "lblMQ_Line3Title";
            lblMQ_Line3Title.Size = new System.Drawing.Size(142, 35);
            lblMQ_Line3Title.TabIndex = 3;
            lblMQ_Line3Title.Text = "L3";
            lblMQ_Line3Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_U
            // 
            lblMQ_U.AutoSize = true;
            lblMQ_U.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_U.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U.Location = new System.Drawing.Point(164, 295);
            lblMQ_U.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_U.Name = "lblMQ_U";
            lblMQ_U.Size = new System.Drawing.Size(46, 25);
            lblMQ_U.TabIndex = 5;
            lblMQ_U.Text = "U";
            lblMQ_U.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_U123
            // 
            lblMQ_U123.AutoSize = true;
            lblMQ_U123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_U123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_U123.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U123.Location = new System.Drawing.Point(216, 295);
            lblMQ_U123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_U123.Name = "lblMQ_U123";
            lblMQ_U123.Size = new System.Drawing.Size(138, 25);
            lblMQ_U123.TabIndex = 28;
            lblMQ_U123.Text = "U";
            lblMQ_U123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_U1
            // 
            lblMQ_U1.AutoSize = true;
            lblMQ_U1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_U1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_U1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U1.Location = new System.Drawing.Point(362, 295);
            lblMQ_U1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_U1.Name = "lblMQ_U1";
            lblMQ_U1.Size = new System.Drawing.Size(138, 25);
            lblMQ_U1.TabIndex = 32;
            lblMQ_U1.Text = "U1";
            lblMQ_U1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_U2
            // 
            lblMQ_U2.AutoSize = true;
            lblMQ_U2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_U2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_U2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U2.Location = new System.Drawing.Point(508, 295);
            lblMQ_U2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_U2.Name = "lblMQ_U2";
            lblMQ_U2.Size = new System.Drawing.Size(138, 25);
            lblMQ_U2.TabIndex = 31;
            lblMQ_U2.Text = "U2";
            lblMQ_U2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_U3
            // 
            lblMQ_U3.AutoSize = true;
            lblMQ_U3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_U3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_U3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U3.Location = new System.Drawing.Point(654, 295);
            lblMQ_U3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_U3.Name = "lblMQ_U3";
            lblMQ_U3.Size = new System.Drawing.Size(138, 25);
            lblMQ_U3.TabIndex = 30;
            lblMQ_U3.Text = "U3";
            lblMQ_U3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_I
            // 
            lblMQ_I.AutoSize = true;
            lblMQ_I.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_I.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_I.Location = new System.Drawing.Point(164, 325);
            lblMQ_I.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_I.Name = "lblMQ_I";
            lblMQ_I.Size = new System.Drawing.Size(46, 25);
            lblMQ_I.TabIndex = 9;
            lblMQ_I.Text = "I";
            lblMQ_I.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_I123
            // 
            lblMQ_I123.AutoSize = true;
            lblMQ_I123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_I123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_I123.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_I123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_I123.Location = new System.Drawing.Point(216, 325);
            lblMQ_I123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_I123.Name = "lblMQ_I123";
            lblMQ_I123.Size = new System.Drawing.Size(138, 25);
            lblMQ_I123.TabIndex = 34;
            lblMQ_I123.Text = "I";
            lblMQ_I123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_I1
            // 
            lblMQ_I1.AutoSize = true;
            lblMQ_I1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_I1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_I1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_I1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_I1.Location = new System.Drawing.Point(362, 325);
            lblMQ_I1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_I1.Name = "lblMQ_I1";
            lblMQ_I1.Size = new System.Drawing.Size(138, 25);
            lblMQ_I1.TabIndex = 36;
            lblMQ_I1.Text = "I1";
            lblMQ_I1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_I2
            // 
            lblMQ_I2.AutoSize = true;
            lblMQ_I2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_I2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_I2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_I2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_I2.Location = new System.Drawing.Point(508, 325);
            lblMQ_I2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_I2.Name = "lblMQ_I2";
            lblMQ_I2.Size = new System.Drawing.Size(138, 25);
            lblMQ_I2.TabIndex = 39;
            lblMQ_I2.Text = "I2";
            lblMQ_I2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_I3
            // 
            lblMQ_I3.AutoSize = true;
            lblMQ_I3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_I3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_I3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_I3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_I3.Location = new System.Drawing.Point(654, 325);
            lblMQ_I3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_I3.Name = "lblMQ_I3";
            lblMQ_I3.Size = new System.Drawing.Size(138, 25);
            lblMQ_I3.TabIndex = 40;
            lblMQ_I3.Text = "I3";
            lblMQ_I3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQ_F
            // 
            lblMQ_F.AutoSize = true;
            lblMQ_F.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQ_F.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_F.Location = new System.Drawing.Point(164, 145);
            lblMQ_F.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQ_F.Name = "lblMQ_F";
            lblMQ_F.Size = new System.Drawing.Size(46, 25);
            lblMQ_F.TabIndex = 15;
            lblMQ_F.Text = "F";
            lblMQ_F.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_F123
            // 
            lblMQ_F123.AutoSize = true;
            lblMQ_F123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_F123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_F123.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_F123.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_F123.Location = new System.Drawing.Point(216, 145);
            lblMQ_F123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_F123.Name = "lblMQ_F123";
            lblMQ_F123.Size = new System.Drawing.Size(138, 25);
            lblMQ_F123.TabIndex = 54;
            lblMQ_F123.Text = "F";
            lblMQ_F123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQU31
            // 
            lblMQU31.AutoSize = true;
            lblMQU31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQU31.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQU31.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQU31.Location = new System.Drawing.Point(164, 115);
            lblMQU31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQU31.Name = "lblMQU31";
            lblMQU31.Size = new System.Drawing.Size(46, 25);
            lblMQU31.TabIndex = 64;
            lblMQU31.Text = "U31";
            lblMQU31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_U31
            // 
            lblMQ_U31.AutoSize = true;
            lblMQ_U31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_U31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_U31.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U31.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U31.Location = new System.Drawing.Point(216, 115);
            lblMQ_U31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_U31.Name = "lblMQ_U31";
            lblMQ_U31.Size = new System.Drawing.Size(138, 25);
            lblMQ_U31.TabIndex = 38;
            lblMQ_U31.Text = "U31";
            lblMQ_U31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQU23
            // 
            lblMQU23.AutoSize = true;
            lblMQU23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQU23.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQU23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQU23.Location = new System.Drawing.Point(164, 85);
            lblMQU23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQU23.Name = "lblMQU23";
            lblMQU23.Size = new System.Drawing.Size(46, 25);
            lblMQU23.TabIndex = 63;
            lblMQU23.Text = "U23";
            lblMQU23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_U23
            // 
            lblMQ_U23.AutoSize = true;
            lblMQ_U23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_U23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_U23.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U23.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U23.Location = new System.Drawing.Point(216, 85);
            lblMQ_U23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_U23.Name = "lblMQ_U23";
            lblMQ_U23.Size = new System.Drawing.Size(138, 25);
            lblMQ_U23.TabIndex = 35;
            lblMQ_U23.Text = "U23";
            lblMQ_U23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMQU12
            // 
            lblMQU12.AutoSize = true;
            lblMQU12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMQU12.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQU12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQU12.Location = new System.Drawing.Point(164, 55);
            lblMQU12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblMQU12.Name = "lblMQU12";
            lblMQU12.Size = new System.Drawing.Size(46, 25);
            lblMQU12.TabIndex = 62;
            lblMQU12.Text = "U12";
            lblMQU12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMQ_U12
            // 
            lblMQ_U12.AutoSize = true;
            lblMQ_U12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lblMQ_U12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMQ_U12.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U12.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U12.Location = new System.Drawing.Point(216, 55);
            lblMQ_U12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMQ_U12.Name = "lblMQ_U12";
            lblMQ_U12.Size = new System.Drawing.Size(138, 25);
            lblMQ_U12.TabIndex = 37;
            lblMQ_U12.Text = "U12";
            lblMQ_U12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPauseData
            // 
            btnPauseData.Dock = System.Windows.Forms.DockStyle.Fill;
            btnPauseData.Location = new System.Drawing.Point(15, 18);
            btnPauseData.Name = "btnPauseData";
            btnPauseData.Size = new System.Drawing.Size(144, 29);
            btnPauseData.TabIndex = 90;
            btnPauseData.Text = "Pause";
            btnPauseData.UseVisualStyleBackColor = true;
            btnPauseData.Visible = false;
            btnPauseData.Click += new System.EventHandler(btnPauseData_Click);
            // 
            // lblMQ_U_Title
            // 
            lblMQ_U_Title.AutoSize = true;
            lblMQ_U_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U_Title.Location = new System.Drawing.Point(15, 295);
            lblMQ_U_Title.Name = "lblMQ_U_Title";
            lblMQ_U_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_U_Title.TabIndex = 95;
            lblMQ_U_Title.Text = "Phase voltage";
            lblMQ_U_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_I_Title
            // 
            lblMQ_I_Title.AutoSize = true;
            lblMQ_I_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_I_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_I_Title.Location = new System.Drawing.Point(15, 325);
            lblMQ_I_Title.Name = "lblMQ_I_Title";
            lblMQ_I_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_I_Title.TabIndex = 96;
            lblMQ_I_Title.Text = "Current";
            lblMQ_I_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_P_Title
            // 
            lblMQ_P_Title.AutoSize = true;
            lblMQ_P_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_P_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_P_Title.Location = new System.Drawing.Point(15, 355);
            lblMQ_P_Title.Name = "lblMQ_P_Title";
            lblMQ_P_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_P_Title.TabIndex = 97;
            lblMQ_P_Title.Text = "Active power";
            lblMQ_P_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_Q_Title
            // 
            lblMQ_Q_Title.AutoSize = true;
            lblMQ_Q_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_Q_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_Q_Title.Location = new System.Drawing.Point(15, 385);
            lblMQ_Q_Title.Name = "lblMQ_Q_Title";
            lblMQ_Q_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_Q_Title.TabIndex = 98;
            lblMQ_Q_Title.Text = "Reactive power";
            lblMQ_Q_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_S_Title
            // 
            lblMQ_S_Title.AutoSize = true;
            lblMQ_S_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_S_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_S_Title.Location = new System.Drawing.Point(15, 415);
            lblMQ_S_Title.Name = "lblMQ_S_Title";
            lblMQ_S_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_S_Title.TabIndex = 99;
            lblMQ_S_Title.Text = "Apparent power";
            lblMQ_S_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_IS_Title
            // 
            lblMQ_IS_Title.AutoSize = true;
            lblMQ_IS_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_IS_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_IS_Title.Location = new System.Drawing.Point(15, 445);
            lblMQ_IS_Title.Name = "lblMQ_IS_Title";
            lblMQ_IS_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_IS_Title.TabIndex = 100;
            lblMQ_IS_Title.Text = "Current with sign ";
            lblMQ_IS_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_LF_Title
            // 
            lblMQ_LF_Title.AutoSize = true;
            lblMQ_LF_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_LF_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_LF_Title.Location = new System.Drawing.Point(15, 475);
            lblMQ_LF_Title.Name = "lblMQ_LF_Title";
            lblMQ_LF_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_LF_Title.TabIndex = 101;
            lblMQ_LF_Title.Text = "(1-|PF|)*sign(Q)";
            lblMQ_LF_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_PF_Title
            // 
            lblMQ_PF_Title.AutoSize = true;
            lblMQ_PF_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_PF_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_PF_Title.Location = new System.Drawing.Point(15, 505);
            lblMQ_PF_Title.Name = "lblMQ_PF_Title";
            lblMQ_PF_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_PF_Title.TabIndex = 102;
            lblMQ_PF_Title.Text = "Active power factor";
            lblMQ_PF_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_QF_Title
            // 
            lblMQ_QF_Title.AutoSize = true;
            lblMQ_QF_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_QF_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_QF_Title.Location = new System.Drawing.Point(15, 535);
            lblMQ_QF_Title.Name = "lblMQ_QF_Title";
            lblMQ_QF_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_QF_Title.TabIndex = 103;
            lblMQ_QF_Title.Text = "Reactive power factor";
            lblMQ_QF_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_PA_Title
            // 
            lblMQ_PA_Title.AutoSize = true;
            lblMQ_PA_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_PA_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_PA_Title.Location = new System.Drawing.Point(15, 565);
            lblMQ_PA_Title.Name = "lblMQ_PA_Title";
            lblMQ_PA_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_PA_Title.TabIndex = 104;
            lblMQ_PA_Title.Text = "Phase angle";
            lblMQ_PA_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_U12_Title
            // 
            lblMQ_U12_Title.AutoSize = true;
            lblMQ_U12_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U12_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U12_Title.Location = new System.Drawing.Point(15, 55);
            lblMQ_U12_Title.Name = "lblMQ_U12_Title";
            lblMQ_U12_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_U12_Title.TabIndex = 105;
            lblMQ_U12_Title.Text = "Main voltage";
            lblMQ_U12_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_U23_Title
            // 
            lblMQ_U23_Title.AutoSize = true;
            lblMQ_U23_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U23_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U23_Title.Location = new System.Drawing.Point(15, 85);
            lblMQ_U23_Title.Name = "lblMQ_U23_Title";
            lblMQ_U23_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_U23_Title.TabIndex = 106;
            lblMQ_U23_Title.Text = "Main voltage";
            lblMQ_U23_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_U31_Title
            // 
            lblMQ_U31_Title.AutoSize = true;
            lblMQ_U31_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_U31_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_U31_Title.Location = new System.Drawing.Point(15, 115);
            lblMQ_U31_Title.Name = "lblMQ_U31_Title";
            lblMQ_U31_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_U31_Title.TabIndex = 107;
            lblMQ_U31_Title.Text = "Main voltage";
            lblMQ_U31_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMQ_F_Title
            // 
            lblMQ_F_Title.AutoSize = true;
            lblMQ_F_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMQ_F_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMQ_F_Title.Location = new System.Drawing.Point(15, 145);
            lblMQ_F_Title.Name = "lblMQ_F_Title";
            lblMQ_F_Title.Size = new System.Drawing.Size(144, 25);
            lblMQ_F_Title.TabIndex = 108;
            lblMQ_F_Title.Text = "Frequency";
            lblMQ_F_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            panel1.AutoSize = true;
            panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            lpMeassuredQuantities2.SetColumnSpan(panel1, 3);
            panel1.Controls.Add(tblMQSystemConnection);
            panel1.Location = new System.Drawing.Point(361, 15);
            panel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            panel1.Name = "panel1";
            lpMeassuredQuantities2.SetRowSpan(panel1, 12);
            panel1.Size = new System.Drawing.Size(432, 183);
            panel1.TabIndex = 109;
            // 
            // tblMQSystemConnection
            // 
            tblMQSystemConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tblMQSystemConnection.AutoSize = true;
            tblMQSystemConnection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tblMQSystemConnection.BackColor = System.Drawing.SystemColors.Control;
            tblMQSystemConnection.ColumnCount = 1;
            tblMQSystemConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblMQSystemConnection.Controls.Add(lblMQSysConnDescr2, 0, 3);
            tblMQSystemConnection.Controls.Add(pbSystemConnection, 0, 1);
            tblMQSystemConnection.Controls.Add(lblMQSysConnDescr1, 0, 2);
            tblMQSystemConnection.Controls.Add(flowLayoutPanel1, 0, 0);
            tblMQSystemConnection.Location = new System.Drawing.Point(0, 0);
            tblMQSystemConnection.Name = "tblMQSystemConnection";
            tblMQSystemConnection.RowCount = 4;
            tblMQSystemConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tblMQSystemConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tblMQSystemConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tblMQSystemConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tblMQSystemConnection.Size = new System.Drawing.Size(434, 180);
            tblMQSystemConnection.TabIndex = 1;
        }
    }
}
