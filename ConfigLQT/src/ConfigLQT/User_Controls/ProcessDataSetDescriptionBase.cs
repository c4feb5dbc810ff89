/*
 * Builds a localized reference sheet for the process data layout: a bold title, a bordered grid
 * with a two-row header above fixed data rows, and an A/B/C legend below. The constructor creates
 * every label once, with header and legend captions taken from caption lambdas and data cells from
 * plain strings. UpdateTranslations later re-runs only the lambdas and writes their results into
 * the stored labels. Each label list must therefore keep the same nested shape as the generator
 * list it was built from. Data cells are never retranslated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;

using L10n = Jalvovio.Libraries.NordaVia.LanguageControl.Translations;

namespace ConfigLQT.User_Controls
{
    public partial class ProcessDataSetDescriptionBase : UserControl
    {
        private Label _titleLabel;
        /// <summary>
        /// Row 0 holds the two sub-header labels and row 1 holds the nine column headers, matching
        /// _headerCaptionGenerators index for index.
        /// </summary>
        private List<List<Label>> _headerLabels;
        private List<List<Label>> _tableDataLabels;
        private List<List<Label>> _descriptionLabels;
        private TableLayoutPanel lpDataTable;

        /// <summary>
        /// Stored as a lambda so the caption is looked up in the current language each time it is
        /// called, not once at construction.
        /// </summary>
        private readonly Func<String> _titleTextGenerator = () => L10n.AnybusProcDataDescTitle;

        /// <summary>
        /// Row 0 must have exactly two entries, because CreateDataSetTable spans the first across
        /// the parameter columns and the second across the dataset columns. The length of row 1
        /// sets the grid's column count.
        /// </summary>
        private readonly List<List<Func<String>>> _headerCaptionGenerators = new List<List<Func<String>>> {
            new List<Func<String>> { // Sub-Header
                () => L10n.AnybusProcDataSetHeader_Param,
                () => L10n.AnybusProcDataSetHeader_DataSet
            },
            new List<Func<String>> { // Header
                () => L10n.AnybusProcDataSetHeader_Name,
                () => L10n.AnybusProcDataSetHeader_Range,
                () => "", // Unit
                () => L10n.AnybusProcDataSetHeader_BusValue,
                () => L10n.AnybusProcDataSetHeader_DataType,
                () => L10n.AnybusProcDataSetHeader_ByteNo,
                () => "A",
                () => "B",
                () => "C"
            }
        };

        /// <summary>
        /// Each row needs exactly as many cells as header row 1 has captions, nine here, or later
        /// cells shift into the wrong columns. An "X" in one of the last three columns marks the
        /// value as part of dataset A, B or C in the legend.
        /// </summary>
        private readonly List<List<String>> _tableData = new List<List<String>> {
            new List<String> { "Bus Inc Num", "-", "", "0-65535", "Unsigned Word", "1-2", "X", "X", "X" },
            new List<String> { "Data Inc Num", "-", "", "0-65535", "Unsigned Word", "3-4", "X", "X", "X" },
            new List<String> { "I_RMS", "0-12", "A", "0-65535", "Unsigned Word", "5-6", "X", "X", "X" },
            new List<String> { "U_RMS", "0-300", "V", "0-65535", "Unsigned Word", "7-8", "X", "X", "X" },
            new List<String> { "P_RMS", "±10800", "W", "±10800000", "Signed Double Word", "9-12", "X", "X", "X" },
            new List<String> { "Q_RMS", "±10800", "var", "±10800000", "Signed Double Word", "13-16", "X", "X", "X" },
            new List<String> { "F", "0-300", "Hz", "0-65535", "Unsigned Word", "17-18", "X", "X", "X" },
            new List<String> { "F_HIRES", "0-300", "Hz", "0-300000", "Unsigned Double Word", "19-22", "", "X", "X" },
            new List<String> { "I1", "0-12", "A", "0-65535", "Unsigned Word", "23-24", "", "", "X" },
            new List<String> { "I2", "0-12", "A", "0-65535", "Unsigned Word", "25-26", "", "", "X" },
            new List<String> { "I3", "0-12", "A", "0-65535", "Unsigned Word", "27-28", "", "", "X" },
            new List<String> { "U1", "0-300", "V", "0-65535", "Unsigned Word", "29-30", "", "", "X" },
            new List<String> { "U2", "0-300", "V", "0-65535", "Unsigned Word", "31-32", "", "", "X" },
            new List<String> { "U3", "0-300", "V", "0-65535", "Unsigned Word", "33-34", "", "", "X" },
            new List<String> { "P1", "±3600", "W", "±3600000", "Signed Double Word", "35-38", "", "", "X" },
            new List<String> { "P2", "±3600", "W", "±3600000", "Signed Double Word", "39-42", "", "", "X" },
            new List<String> { "P3", "±3600", "W", "±3600000", "Signed Double Word", "43-46", "", "", "X" },
            new List<String> { "Q1", "±3600", "var", "±3600000", "Signed Double Word", "47-50", "", "", "X" },
            new List<String> { "Q2", "±3600", "var", "±3600000", "Signed Double Word", "51-54", "", "", "X" },
            new List<String> { "Q3", "±3600", "var", "±3600000", "Signed Double Word", "55-58", "", "", "X" }
        };

        /// <summary>
        /// Each entry is a key shown bold and a localized description. The number of entries, three
        /// here, sets how many trailing grid columns the second sub-header spans.
        /// </summary>
        private readonly List<List<Func<String>>> _datasetDescriptions = new List<List<Func<String>>> {
            new List<Func<String>> { () => "A:", () => L10n.AnybusProcessDataText_Basic },
            new List<Func<String>> { () => "B:", () => L10n.AnybusProcessDataText_BasicHiResF },
            new List<Func<String>> { () => "C:", () => L10n.AnybusProcessDataText_Extended }
        };

        public ProcessDataSetDescriptionBase()
        {
            InitializeComponent();

            AddDynamicControls();
        }

        /// <summary>
        /// Call this only after construction, because it writes into labels that AddDynamicControls
        /// creates.
        /// </summary>
        public void UpdateTranslations()
        {
            // Restoring the saved value afterwards keeps a control that was already hidden hidden.
            var prevVisibility = Visible; // Avoid flicker & resizing stutter
            Visible = false; // ^^ Ditto
            SuspendLayout();

            _titleLabel.Text = _titleTextGenerator();

            lpDataTable.SuspendLayout();
            // Each header label gets the output of the generator at the same position, so the unit
            // column's empty-string lambda leaves that header blank.
            _headerLabels.FlatZip2(_headerCaptionGenerators).ToList().ForEach(m => m.Item1.Text = m.Item2());
            lpDataTable.ResumeLayout();

            // Both the legend key and its description are re-evaluated.
            _descriptionLabels.FlatZip2(_datasetDescriptions).ToList().ForEach(m => m.Item1.Text = m.Item2());

            ResumeLayout();
            Visible = prevVisibility;
        }

        /// <summary>
        /// Builds the whole control tree once from the static tables. The outer panel has one
        /// column, so the order of its three Controls.Add calls fixes the rows: title, then data
        /// grid, then legend.
        /// </summary>
        private void AddDynamicControls()
        {
            SuspendLayout();
            var lpLayoutOuter = new TableLayoutPanel();
            lpLayoutOuter.SuspendLayout();
            lpLayoutOuter.Dock = DockStyle.Fill;
            lpLayoutOuter.Name = "tblLayoutOuter";
            lpLayoutOuter.AutoSize = true;
            lpLayoutOuter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            {
                lpLayoutOuter.ColumnCount = 1;
                lpLayoutOuter.ColumnStyles.Add(new ColumnStyle());
                lpLayoutOuter.RowCount = 3;
                lpLayoutOuter.RowStyles.Add(new RowStyle());
                lpLayoutOuter.RowStyles.Add(new RowStyle());
                lpLayoutOuter.RowStyles.Add(new RowStyle());
            }

            _titleLabel = CreateLabel("lblTitle", _titleTextGenerator());
            _titleLabel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((0)));
            lpLayoutOuter.Controls.Add(_titleLabel);

            // Names join row and column indices with no separator. For example, row 1, column 8
            // gives "lblTblHeader18".
            _headerLabels = _headerCaptionGenerators.Select((r, i) => 
                r.Select((l, j) => CreateHeaderLabel("lblTblHeader" + i + j, l())).ToList()
            ).ToList();
            _tableDataLabels = _tableData.Select((r, i) => 
                r.Select((l, j) => CreateLabel("lblTblData" + i + j, l)).ToList()
            ).ToList();

            // Building the grid also changes the sub-header labels' anchor and alignment.
            lpDataTable = CreateDataSetTable("tblDataSet", _headerLabels, _tableDataLabels);
            lpLayoutOuter.Controls.Add(lpDataTable);

            _descriptionLabels = _datasetDescriptions.Select((r, i) =>
                new List<Label> {
                    CreateHeaderLabel("lblDescHeader" + i, r.ElementAt(0)()),
                    CreateLabel("lblDesc" + i, r.ElementAt(1)())
                }
            ).ToList();
            lpLayoutOuter.Controls.Add(CreateDataSetDescriptionTable("tblDescription", _descriptionLabels));

            lpLayoutOuter.ResumeLayout(false);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;

            Controls.Add(lpLayoutOuter);
            Name = "ProcessDataSetDescription";
            // A derived control's own designer setup runs after this constructor and can override
            // this size and name.
            Size = new Size(625, 418);
            ResumeLayout(false);
        }

        /// <summary>
        /// Expects headerLabels[0] to be the two sub-headers and headerLabels[1] to be the full
        /// header row. Every data row must be as wide as that header row.
        /// </summary>
        private TableLayoutPanel CreateDataSetTable(String name, 
            List<List<Label>> headerLabels, List<List<Label>> dataLabels)
        {
            var tableLayout = new TableLayoutPanel();

            tableLayout.SuspendLayout();
            tableLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayout.Dock = DockStyle.Fill;
            tableLayout.Name = name;
            tableLayout.AutoSize = true;
            tableLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // The column count comes from the header row, not from the sub-header row.
            tableLayout.ColumnCount = headerLabels.ElementAt(1).Count();
            for (var i = tableLayout.ColumnCount; i > 0; i--)
            {
                tableLayout.ColumnStyles.Add(new ColumnStyle());
            }

            // One row for each data line plus both header rows: 20 + 2 = 22 with the current
            // table.
            tableLayout.RowCount = dataLabels.Count() + headerLabels.Count();
            for (var i = tableLayout.RowCount; i > 0; i--)
            {
                tableLayout.RowStyles.Add(new RowStyle());
            }

            var subHeaders = headerLabels.ElementAt(0); // Sub-Header
            // With 9 columns and 3 datasets, the first sub-header spans 6 columns and the second
            // spans the remaining 3.
            var firstColumnSpan = tableLayout.ColumnCount - _datasetDescriptions.Count();
            subHeaders.ForEach(l => {
                l.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                l.TextAlign = ContentAlignment.MiddleCenter;
                // Position (-1, -1) places the label in the next free cell. Because layout is
                // suspended, the spans set below still apply when the cells are placed.
                tableLayout.Controls.Add(l, -1, -1);
            });
            tableLayout.SetColumnSpan(subHeaders.ElementAt(0), firstColumnSpan);
            tableLayout.SetColumnSpan(subHeaders.ElementAt(1), 
                tableLayout.ColumnCount - firstColumnSpan);

            var headers = headerLabels.ElementAt(1); // Header
            headers.ForEach(l => tableLayout.Controls.Add(l, -1, -1));

            // Cells fill left to right, row by row, so each row's labels must come in
            // header-column order.
            dataLabels.ForEach(r => r.ForEach(l => tableLayout.Controls.Add(l, -1, -1)));

            tableLayout.ResumeLayout(false);

            return tableLayout;
        }

        /// <summary>
        /// Builds a two-column legend with one row per entry, where each entry is a key label
        /// followed by a description label.
        /// </summary>
        private TableLayoutPanel CreateDataSetDescriptionTable(String name,
            IEnumerable<IEnumerable<Label>> descLabels)
        {
            var tableLayout = new TableLayoutPanel();
            tableLayout.SuspendLayout();

            tableLayout.Name = name;
            tableLayout.AutoSize = true;
            tableLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayout.TabIndex = 0;

            tableLayout.ColumnCount = 2;
            tableLayout.ColumnStyles.Add(new ColumnStyle());
            tableLayout.ColumnStyles.Add(new ColumnStyle());

            tableLayout.RowCount = descLabels.Count();
            for (var i = tableLayout.RowCount; i > 0; i--)
            {
                tableLayout.RowStyles.Add(new RowStyle());
            }

            foreach (var r in descLabels)
            {
                var labelDescType = r.ElementAt(0);
                // The key has no right padding and the description has no left padding, and their
                // anchors point toward each other, so "A:" sits directly beside its text.
                labelDescType.Padding = new Padding(3, 3, 0, 3);
                labelDescType.Margin = new Padding(0);
                labelDescType.Anchor = AnchorStyles.Right;
                tableLayout.Controls.Add(labelDescType, -1, -1);

                var labelDescription = r.ElementAt(1);
                labelDescription.Padding = new Padding(0, 3, 3, 3);
                labelDescription.Margin = new Padding(0);
                labelDescription.Anchor = AnchorStyles.Left;
                tableLayout.Controls.Add(labelDescription, -1, -1);
            }

            tableLayout.ResumeLayout(false);

            return tableLayout;
        }

        /// <summary>
        /// AutoSize makes the label fit its text, so later translations that are longer or shorter
        /// resize the cell.
        /// </summary>
        private Label CreateLabel(String name, String labelText)
        {
            return new Label()
            {
                Name = name,
                Text = labelText,
                Padding = new Padding(3),
                AutoSize = true
            };
        }

        /// <summary>
        /// Same as CreateLabel, with a bold 8.25 pt font for header and legend key cells.
        /// </summary>
        private Label CreateHeaderLabel(String name, String labelText)
        {
            var l = CreateLabel(name, labelText);
            l.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (0));

            return l;
        }
    }
}
