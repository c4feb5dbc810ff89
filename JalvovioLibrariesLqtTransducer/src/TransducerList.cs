/*
 * A dialog that lists the given transducers with a checkbox each and lets the user pick exactly
 * one. Rows are added on load in list order, so row i stands for transducers[i]. Apply is enabled
 * only while exactly one box is ticked. On Apply, the dialog closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using static Jalvovio.Libraries.NordaVia.LanguageControl;

namespace Jalvovio.Libraries.LqtTransducer {
    public partial class TransducerList : Form {
        List<Transducer> transducers;

        public Transducer SelectedTransducer { get; internal set; }

        /// <summary>
        /// Rows are added in list order and cannot be added or deleted, which keeps row i matched
        /// to transducers[i].
        /// </summary>
        public TransducerList(params Transducer[] transducers) {
            InitializeComponent();
            this.transducers = transducers.ToList();

            btnApply.Text = LanguageControl.Translations.Apply;
            lblDescription.Text = "Several transducers are connected." + Environment.NewLine + "Please select one and press '" + LanguageControl.Translations.Apply + "'";
        }

        private void TransducerList_Load(object sender, EventArgs e) {
            transducers.ForEach(delegate(Transducer t) {
                dgvTransducers.Rows.Add(false, t.ToString());
            });
        }

        private void btnApply_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvTransducers_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Commits the checkbox edit at once, so CellValueChanged fires on the click rather
            // than when the cell loses focus.
            this.dgvTransducers.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvTransducers_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            DataGridView dgv = sender as DataGridView;

            if(e.ColumnIndex == 0 && 0 <= e.RowIndex && e.RowIndex < dgv.Rows.Count) {
                int count = 0;
                for(int i = 0; i < dgv.Rows.Count; i++) {
                    // If rows 0 and 2 are ticked, count ends at 2, Apply is disabled, and
                    // SelectedTransducer is transducers[2].
                    if((bool)dgv.Rows[i].Cells[e.ColumnIndex].Value) {
                        SelectedTransducer = transducers[i];
                        count++;
                    }
                }
                btnApply.Enabled = (count == 1);
            }
        }

        private void dgvTransducers_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            // Only the checkbox column can be edited.
            e.Cancel = e.ColumnIndex != 0; //colSelected
        }
    }
}
