namespace Jalvovio.Libraries.LqtTransducer {
    partial class TransducerList {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransducerList));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvTransducers = new System.Windows.Forms.DataGridView();
            this.colSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTransducer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransducers)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgvTransducers);
            this.splitContainer1.Panel2.Controls.Add(this.lblDescription);
            this.splitContainer1.Panel2.Controls.Add(this.btnApply);
            this.splitContainer1.Size = new System.Drawing.Size(329, 262);
            this.splitContainer1.SplitterDistance = 214;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgvTransducers
            // 
            this.dgvTransducers.AllowUserToAddRows = false;
            this.dgvTransducers.AllowUserToDeleteRows = false;
            this.dgvTransducers.AllowUserToResizeColumns = false;
            this.dgvTransducers.AllowUserToResizeRows = false;
            this.dgvTransducers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTransducers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTransducers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelected,
            this.colTransducer});
            this.dgvTransducers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransducers.Location = new System.Drawing.Point(0, 0);
            this.dgvTransducers.Name = "dgvTransducers";
            this.dgvTransducers.RowHeadersVisible = false;
            this.dgvTransducers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvTransducers.Size = new System.Drawing.Size(329, 214);
            this.dgvTransducers.TabIndex = 0;
            this.dgvTransducers.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTransducers_CellBeginEdit);
            this.dgvTransducers.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransducers_CellContentClick);
            this.dgvTransducers.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransducers_CellValueChanged);
            // 
            // colSelected
            // 
            this.colSelected.FillWeight = 10F;
            this.colSelected.HeaderText = "";
            this.colSelected.Name = "colSelected";
            // 
            // colTransducer
            // 
            this.colTransducer.HeaderText = "Transducer";
            this.colTransducer.Name = "colTransducer";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 9);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(158, 13);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "Description (Set programatically)";
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(242, 9);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // TransducerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 262);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TransducerList";
            this.Text = "Select a transducer";
            this.Load += new System.EventHandler(this.TransducerList_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransducers)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.DataGridView dgvTransducers;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransducer;
        private System.Windows.Forms.Label lblDescription;
    }
}
