/*
 * Draws printed product labels for three device layouts onto a supplied Graphics in millimetres.
 * The texts come from the form's text boxes, and the availability flags come from
 * SingleTransducer.Instance. Each method stands alone: it switches the page unit, builds its own
 * pens and fonts, prints the model, serial number, firmware name and transducer name at the top,
 * and then lays out bordered tables. Every table is drawn as an outer rectangle, then inner row
 * and column lines, then text placed at small offsets inside the cells, all measured from X0 and
 * Y0. Which output rows appear, and on the smallest layout which value fills the range column,
 * depends on the device data and on a radio button.
 */
using System.Drawing;
using System.Windows.Forms;

using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{
    public partial class GenerateReportForm : Form
    {
        //Labels transducers:
        private void DrawLabelLQT60(object sender, Graphics g, bool print)
        {
            // Switching to millimetres makes every coordinate, size and pen width below a length
            // in mm. Fonts built with only a size keep measuring in points, so text size does not
            // follow the page unit.
            g.PageUnit = GraphicsUnit.Millimeter;

            // Pen widths are in mm under the page unit above; all table borders in this method use
            // the 0.3 mm pen.
            Pen p1 = new Pen(Color.Black, 0.1F);
            Pen p3 = new Pen(Color.Black, 0.3F);
            Pen p6 = new Pen(Color.Black, 0.8F);

            // Font sizes are in points, the Font default unit; the plain 8 pt font carries cell
            // values and the bold 8 pt font carries headers.
            Font f0 = new Font("Arial", 4);
            Font f1 = new Font("Arial", 5);
            Font f2 = new Font("Arial", 6);
            Font f3 = new Font("Arial", 7);
            Font f4 = new Font("Arial", 8);
            Font f5 = new Font("Arial", 9);
            Font f6 = new Font("Arial", 10);
            Font fb4 = new Font("Arial", 8, FontStyle.Bold);
            Font fb5 = new Font("Arial", 9, FontStyle.Bold);
            Font fb6 = new Font("Arial", 10, FontStyle.Bold);
            Font fb7 = new Font("Arial", 11, FontStyle.Bold);
            Font fb8 = new Font("Arial", 12, FontStyle.Bold);
            Font fb9 = new Font("Arial Black", 13, FontStyle.Bold);
            Font fb10 = new Font("Arial Black", 14, FontStyle.Bold);
            Font fb11 = new Font("Arial Black", 15, FontStyle.Bold);
            Font fi6 = new Font("Impact", 13, FontStyle.Italic);
            Font fr6 = new Font("Jalvovio", 13, FontStyle.Regular);


            // The widthColN values are not column widths but the x offsets of each column's right
            // edge from x1, so the input table's columns are 12, 18, 19 and 16 mm wide.
            float x1, y1, rows, lineSegment, height, tableWidth, tableHeight, widthCol1, widthCol2, widthCol3, widthCol4;
            float logoHeight;

            logoHeight = 5f;
            // The logo is scaled to 5 mm high and its width keeps the image's aspect ratio: a 200
            // × 50 pixel logo becomes 5 * 200 / 50 = 20 mm wide, computed in float because
            // logoHeight is float.
            g.DrawImage(gruserMapping.LogoLabelCreator, new RectangleF(X0 + 3, Y0 + 1, logoHeight * gruserMapping.LogoLabelCreator.Width / gruserMapping.LogoLabelCreator.Height, logoHeight));

            //Transducer Name and S/N are wrote below the picture
            g.DrawString(device_model, fb7, Brushes.Black, X0 + 33, Y0 + 1);

            // S/N
            if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SerialNo != "")
            {
                // Only an empty serial number suppresses this line; it sits at X0 + 71, the same
                // left edge as the serial-port table further down.
                g.DrawString("S/N:" + SingleTransducer.Instance.TdProdData.DeviceData.Config.SerialNo, f4, Brushes.Black, X0 + 71, Y0 + 1);
            }

            // FW
            if (SingleTransducer.Instance.TdProdData.DeviceData.Status.PopularFirmwareName != "")
            {
                // The firmware name goes to the right of the serial number at X0 + 97 on the same
                // 1 mm line; an empty name leaves that spot blank.
                g.DrawString(SingleTransducer.Instance.TdProdData.DeviceData.Status.PopularFirmwareName, f4, Brushes.Black, X0 + 97, Y0 + 1);
            }
            
            g.DrawString(tb_TransducerName.Text, f6, Brushes.Black, X0 + 33, Y0 + 5);

            // Coordinates
            x1 = X0 + 3;
            // The input table starts 10 mm down, below the two header text lines, and is 12 mm
            // high, so it ends at Y0 + 22.
            y1 = Y0 + 10;

            // Table sizes
            rows = 3;
            lineSegment = 4;
            // Three rows of 4 mm: a header row, the voltage row and the current row, giving a
            // height of 12 mm.
            height = lineSegment * rows;
            // The table is 65 mm wide.
            tableWidth = 65;
            widthCol1 = 12;
            widthCol2 = 30;
            // Example of where text lands: a value in the secondary column is drawn at x1 + 30 +
            // 1, 1 mm inside the right edge of the primary column.
            widthCol3 = 49;

            // Table

            g.DrawRectangle(p3, x1, y1, tableWidth, height);

            // rows is reset to 2 so the loop below runs once (i = 1) and draws only the full-width
            // line under the header at y1 + 4. Raising it would add full-width lines through the
            // merged sys.conn. cell.
            rows = 2;
            for (int i = 1; i < rows; i++)
            { // "1" will always be the line between the first and the second rows.
                // row # 1
                g.DrawLine(p3, x1, (y1 + lineSegment * i), x1 + tableWidth, (y1 + lineSegment * i));   //  x1 is the most left and (x1 + tableWidth) is the right end of the row lines.
            }

            // The line between the voltage and current rows stops at widthCol3 (49 mm), so the
            // last column's two lower rows stay one merged cell that holds both system-connection
            // texts.
            g.DrawLine(p3, x1, y1 + lineSegment * 2, x1 + widthCol3, y1 + lineSegment * 2);


            // The three column lines run the full 12 mm height, so the header cells are split too,
            // and the fourth column is what remains up to the 65 mm edge.
            g.DrawLine(p3, x1 + widthCol1, y1, x1 + widthCol1, y1 + height); // (right edge of column 1 going from x1 to x2, and from y1 to y2)
            g.DrawLine(p3, x1 + widthCol2, y1, x1 + widthCol2, y1 + height); // (right edge of column 2 going from x1 to x2, and from y1 to y2)
            g.DrawLine(p3, x1 + widthCol3, y1, x1 + widthCol3, y1 + height); // (right edge of column 3 going from x1 to x2, and from y1 to y2)



            // Text is placed 1 mm right of each column edge at the top of its row; row r starts at
            // y1 + r * lineSegment, so row 0 is the header.
            g.DrawString("Input", fb4, Brushes.Black, x1 + 1, y1 + 0 * lineSegment);
            g.DrawString("primary", fb4, Brushes.Black, x1 + widthCol1 + 1, y1 + 0 * lineSegment);
            g.DrawString("secondary", fb4, Brushes.Black, x1 + widthCol2 + 1, y1 + 0 * lineSegment);
            g.DrawString("sys.conn.", fb4, Brushes.Black, x1 + widthCol3 + 1, y1 + 0 * lineSegment);

            g.DrawString("U", f4, Brushes.Black, x1 + 3, y1 + 1 * lineSegment);
            // The smaller 6 pt "L-L" is drawn 2 mm right of "U" and 1.2 mm lower, so it appears as
            // a subscript of the voltage symbol.
            g.DrawString("L-L", f2, Brushes.Black, x1 + 5, y1 + 1 * lineSegment + 1.2F);

            g.DrawString(tbPrimaryU.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + 1 * lineSegment);
            g.DrawString(tbSecondaryU.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + 1 * lineSegment);

            g.DrawString("I", f4, Brushes.Black, x1 + 4, y1 + 2 * lineSegment);

            g.DrawString(tbPrimaryI.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + 2 * lineSegment);
            g.DrawString(tbSecondaryI.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + 2 * lineSegment);
            // Both system-connection texts share the merged right cell: the first is indented 5 mm
            // on the voltage row, the second 2 mm on the current row.
            g.DrawString(tbSystemConnection.Text, f4, Brushes.Black, x1 + widthCol3 + 5, y1 + 1 * lineSegment);
            g.DrawString(tbSystemConnectionIEC60688.Text, f4, Brushes.Black, x1 + widthCol3 + 2, y1 + 2 * lineSegment);



            // The second table starts at the same height as the input table but 71 mm across,
            // leaving a 3 mm gap after the input table, which ends at X0 + 68.
            x1 = X0 + 71;
            y1 = Y0 + 10;

            // The serial-port table is drawn only when the device configuration reports Modbus as
            // included; otherwise this area of the label stays empty.
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.ModbusIncluded)
            {

                // Table sizes
                rows = 3;
                lineSegment = 4;
                height = lineSegment * rows;
                // This table is 53 mm wide, so it ends at X0 + 124.
                tableWidth = 53;
                // Here widthCol1 is the 14 mm edge between the row-label column and the settings
                // column.
                widthCol1 = 14;



                // Unlike the input table, both inner row lines span the full width, giving three
                // separate rows.
                g.DrawRectangle(p3, x1, y1, tableWidth, height);

                g.DrawLine(p3, x1, y1 + lineSegment * 1, x1 + tableWidth, y1 + lineSegment * 1);
                g.DrawLine(p3, x1, y1 + lineSegment * 2, x1 + tableWidth, y1 + lineSegment * 2);

                // The column line starts at row 1, so the header row is a single 53 mm cell for
                // the "Serial communication port" caption.
                g.DrawLine(p3, x1 + widthCol1, y1 + 1 * lineSegment, x1 + widthCol1, y1 + height); // (right edge of column 1 going from x1 to x2, and from y1 to y2)


                g.DrawString("Serial communication port ", fb4, Brushes.Black, x1 + 1, y1 + 0 * lineSegment);

                // The physical interface name is the bold row label of row 1, with its settings to
                // the right; row 2 pairs a fixed "Modbus" label with the protocol settings.
                g.DrawString(tbSerialCom_PhysicalInterface.Text, fb4, Brushes.Black, x1 + 1, y1 + 1 * lineSegment);
                g.DrawString(tbSerialCom_PhysicalIinterfaceSettings.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + 1 * lineSegment);
                g.DrawString("Modbus", fb4, Brushes.Black, x1 + 1, y1 + 2 * lineSegment);
                g.DrawString(tbSerialCom_ProtocolSettings.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + 2 * lineSegment);
            }


            x1 = X0 + 3;
            // The output table starts at Y0 + 24, 2 mm below the 12 mm tables above, which end at
            // Y0 + 22.
            y1 = Y0 + 24;

            // Table sizes
            lineSegment = 4;
            widthCol1 = 8;
            widthCol2 = 16;
            widthCol3 = 52;
            // These are again right-edge offsets from x1: label 0–8 mm, quantity 8–16, primary
            // 16–52, secondary 52–88 and output 88–121, the last edge being the table width set
            // further down.
            widthCol4 = 88;


            // Table Header
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.AnyAvailable ||
                Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA ||
                Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA)
            {
                // The header appears when any analog output is reported or either binary output
                // has a type other than NA. The first "output" caption spans the label and
                // quantity columns because the column-1 line is drawn only from row 1 down.
                g.DrawString("output", fb4, Brushes.Black, x1 + 1, y1 + 0 * lineSegment);
                g.DrawString("primary", fb4, Brushes.Black, x1 + widthCol2 + 1, y1 + 0 * lineSegment);
                g.DrawString("secondary", fb4, Brushes.Black, x1 + widthCol3 + 1, y1 + 0 * lineSegment);
                g.DrawString("output", fb4, Brushes.Black, x1 + widthCol4 + 1, y1 + 0 * lineSegment);
                // rows counts the rows drawn so far and doubles as the index of the next row: the
                // header is row 0, so the first output row lands at y1 + 4.
                rows = 1;
            }


            // Table - analog 1
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output1.IsOutputAvailable)
            {
                // Each present output adds one row at y1 + rows * 4 and then increments rows, so
                // absent outputs leave no gap. For example, with A1, A3 and D1 present: A1 goes at
                // y1 + 4, A3 at y1 + 8, D1 at y1 + 12, and rows ends at 4.
                g.DrawString("A1", f4, Brushes.Black, x1 + 2, y1 + rows * lineSegment);
                g.DrawString(tbQuantityA1.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + rows * lineSegment);
                g.DrawString(tbPrimaryA1.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + rows * lineSegment);
                g.DrawString(tbSecondaryA1.Text, f4, Brushes.Black, x1 + widthCol3 + 1, y1 + rows * lineSegment);
                g.DrawString(tbOutputA1.Text, f4, Brushes.Black, x1 + widthCol4 + 1, y1 + rows * lineSegment);
                // This increment moves the next output down; without it the next output would be
                // printed over this one.
                rows++;
            }

            // Table - analog 2
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output2.IsOutputAvailable)
            {
                g.DrawString("A2", f4, Brushes.Black, x1 + 2, y1 + rows * lineSegment);
                g.DrawString(tbQuantityA2.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + rows * lineSegment);
                g.DrawString(tbPrimaryA2.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + rows * lineSegment);
                g.DrawString(tbSecondaryA2.Text, f4, Brushes.Black, x1 + widthCol3 + 1, y1 + rows * lineSegment);
                g.DrawString(tbOutputA2.Text, f4, Brushes.Black, x1 + widthCol4 + 1, y1 + rows * lineSegment);
                rows++;
            }

            // Table - analog 3
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output3.IsOutputAvailable)
            {
                // A3 to A6 follow the same pattern, and each can be absent independently of the
                // others.
                g.DrawString("A3", f4, Brushes.Black, x1 + 2, y1 + rows * lineSegment);
                g.DrawString(tbQuantityA3.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + rows * lineSegment);
                g.DrawString(tbPrimaryA3.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + rows * lineSegment);
                g.DrawString(tbSecondaryA3.Text, f4, Brushes.Black, x1 + widthCol3 + 1, y1 + rows * lineSegment);
                g.DrawString(tbOutputA3.Text, f4, Brushes.Black, x1 + widthCol4 + 1, y1 + rows * lineSegment);
                rows++;
            }

            // Table - analog 4
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output4.IsOutputAvailable)
            {
                g.DrawString("A4", f4, Brushes.Black, x1 + 2, y1 + rows * lineSegment);
                g.DrawString(tbQuantityA4.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + rows * lineSegment);
                g.DrawString(tbPrimaryA4.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + rows * lineSegment);
                g.DrawString(tbSecondaryA4.Text, f4, Brushes.Black, x1 + widthCol3 + 1, y1 + rows * lineSegment);
                g.DrawString(tbOutputA4.Text, f4, Brushes.Black, x1 + widthCol4 + 1, y1 + rows * lineSegment);
                rows++;
            }

            // Table - analog 5
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output5.IsOutputAvailable)
            {
                g.DrawString("A5", f4, Brushes.Black, x1 + 2, y1 + rows * lineSegment);
                g.DrawString(tbQuantityA5.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + rows * lineSegment);
                g.DrawString(tbPrimaryA5.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + rows * lineSegment);
                g.DrawString(tbSecondaryA5.Text, f4, Brushes.Black, x1 + widthCol3 + 1, y1 + rows * lineSegment);
                g.DrawString(tbOutputA5.Text, f4, Brushes.Black, x1 + widthCol4 + 1, y1 + rows * lineSegment);
                rows++;
            }

            // Table - analog 6
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output6.IsOutputAvailable)
            {
                g.DrawString("A6", f4, Brushes.Black, x1 + 2, y1 + rows * lineSegment);
                g.DrawString(tbQuantityA6.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + rows * lineSegment);
                g.DrawString(tbPrimaryA6.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + rows * lineSegment);
                g.DrawString(tbSecondaryA6.Text, f4, Brushes.Black, x1 + widthCol3 + 1, y1 + rows * lineSegment);
                g.DrawString(tbOutputA6.Text, f4, Brushes.Black, x1 + widthCol4 + 1, y1 + rows * lineSegment);
                rows++;
            }



            // Table - digital 1
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA)
            {
                // Binary outputs follow the analog ones and are included when their type is
                // anything but NA, using the same five columns.
                g.DrawString("D1", f4, Brushes.Black, x1 + 2, y1 + rows * lineSegment);
                g.DrawString(tbQuantityD1.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + rows * lineSegment);
                g.DrawString(tbPrimaryD1.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + rows * lineSegment);
                g.DrawString(tbSecondaryD1.Text, f4, Brushes.Black, x1 + widthCol3 + 1, y1 + rows * lineSegment);
                g.DrawString(tbOutputD1.Text, f4, Brushes.Black, x1 + widthCol4 + 1, y1 + rows * lineSegment);
                rows++;
            }

            // Table - digital 2
            if (Jalvovio.Libraries.LqtTransducer.SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA)
            {
                // D2 goes directly below D1, or directly below the last analog row when D1 is NA.
                g.DrawString("D2", f4, Brushes.Black, x1 + 2, y1 + rows * lineSegment);
                g.DrawString(tbQuantityD2.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + rows * lineSegment);
                g.DrawString(tbPrimaryD2.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + rows * lineSegment);
                g.DrawString(tbSecondaryD2.Text, f4, Brushes.Black, x1 + widthCol3 + 1, y1 + rows * lineSegment);
                g.DrawString(tbOutputD2.Text, f4, Brushes.Black, x1 + widthCol4 + 1, y1 + rows * lineSegment);
                rows++;
            }

            // The grid is sized from the final rows count, which is why it is drawn after the
            // text: with a header and three outputs, rows is 4 and the table is 16 mm high.
            tableHeight = lineSegment * rows;
            // 121 mm is the output column's left edge at 88 plus a 33 mm output column.
            tableWidth = 121;
            // The table is 121 mm wide.
            g.DrawRectangle(p3, x1, y1, tableWidth, tableHeight);

            // row # 1
            for (int i = 1; i < rows; i++)
            { // "1" will always be the line between the first and the second rows.
                // One full-width line is drawn per boundary between consecutive rows: with rows =
                // 4 the lines fall at y1 + 4, 8 and 12.
                g.DrawLine(p3, x1, (y1 + lineSegment * i), x1 + tableWidth, (y1 + lineSegment * i));   //  x1 is the most left and (x1 + tableWidth) is the right end of the row lines.
            }

            // Vertical lines (columns)
            g.DrawLine(p3, x1 + widthCol1, (y1 + 1 * lineSegment), x1 + widthCol1, y1 + tableHeight); // (right edge of column 1 going from x1 to x2, and from y1 to y2)
            // Columns 2 to 4 run the full height including the header; only the first column line
            // starts one row down.
            g.DrawLine(p3, x1 + widthCol2, y1, x1 + widthCol2, y1 + tableHeight); // (right edge of column 2 going from x1 to x2, and from y1 to y2)
            g.DrawLine(p3, x1 + widthCol3, y1, x1 + widthCol3, y1 + tableHeight); // (right edge of column 3 going from x1 to x2, and from y1 to y2)
            g.DrawLine(p3, x1 + widthCol4, y1, x1 + widthCol4, y1 + tableHeight); // (right edge of column 4 going from x1 to x2, and from y1 to y2)
        }

        // Transducer LQT60F
        private void DrawLabelLQT60F(object sender, Graphics g, bool print)
        {
            // Repeats the header lines and input table of DrawLabelLQT60 at the same positions,
            // then draws a data-output table without any condition; there is no output-value
            // table.
            g.PageUnit = GraphicsUnit.Millimeter;

            Pen p1 = new Pen(Color.Black, 0.1F);
            Pen p3 = new Pen(Color.Black, 0.3F);
            Pen p6 = new Pen(Color.Black, 0.8F);

            Font f0 = new Font("Arial", 4);
            Font f1 = new Font("Arial", 5);
            Font f2 = new Font("Arial", 6);
            Font f3 = new Font("Arial", 7);
            Font f4 = new Font("Arial", 8);
            Font f5 = new Font("Arial", 9);
            Font f6 = new Font("Arial", 10);
            Font fb4 = new Font("Arial", 8, FontStyle.Bold);
            Font fb5 = new Font("Arial", 9, FontStyle.Bold);
            Font fb6 = new Font("Arial", 10, FontStyle.Bold);
            Font fb7 = new Font("Arial", 11, FontStyle.Bold);
            Font fb8 = new Font("Arial", 12, FontStyle.Bold);
            Font fb9 = new Font("Arial Black", 13, FontStyle.Bold);
            Font fb10 = new Font("Arial Black", 14, FontStyle.Bold);
            Font fb11 = new Font("Arial Black", 15, FontStyle.Bold);
            Font fi6 = new Font("Impact", 13, FontStyle.Italic);
            Font fr6 = new Font("Jalvovio", 13, FontStyle.Regular);


            float x1, y1, rows, lineSegment, height, tableWidth, widthCol1, widthCol2, widthCol3;
            float logoHeight;

            logoHeight = 5f;
            // The logo uses the same aspect-preserving scaling as above: 5 mm high, with its width
            // following Width / Height.
            g.DrawImage(gruserMapping.LogoLabelCreator, new RectangleF(X0 + 3, Y0 + 1, logoHeight * gruserMapping.LogoLabelCreator.Width / gruserMapping.LogoLabelCreator.Height, logoHeight));

            //Transducer Name and S/N are wrote below the picture
            g.DrawString(device_model, fb7, Brushes.Black, X0 + 33, Y0 + 1);

            // S/N
            if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SerialNo != "")
            {
                g.DrawString("S/N:" + SingleTransducer.Instance.TdProdData.DeviceData.Config.SerialNo, f4, Brushes.Black, X0 + 71, Y0 + 1);
            }

            // FW
            if (SingleTransducer.Instance.TdProdData.DeviceData.Status.PopularFirmwareName != "")
            {
                g.DrawString(SingleTransducer.Instance.TdProdData.DeviceData.Status.PopularFirmwareName, f4, Brushes.Black, X0 + 97, Y0 + 1);
            }

            g.DrawString(tb_TransducerName.Text, f6, Brushes.Black, X0 + 33, Y0 + 5);

            // Coordinates
            x1 = X0 + 3;
            y1 = Y0 + 10;

            // Table sizes
            rows = 3;
            lineSegment = 4;
            height = lineSegment * rows;
            tableWidth = 65;
            widthCol1 = 12;
            widthCol2 = 30;
            widthCol3 = 49;

            // Table

            g.DrawRectangle(p3, x1, y1, tableWidth, height);

            // As above, only the line under the header crosses the full width; the lower line
            // stops at column 3 to keep the sys.conn. cell merged.
            rows = 2;
            for (int i = 1; i < rows; i++)
            { // "1" will always be the line between the first and the second rows.
                // row # 1
                g.DrawLine(p3, x1, (y1 + lineSegment * i), x1 + tableWidth, (y1 + lineSegment * i));   //  x1 is the most left and (x1 + tableWidth) is the right end of the row lines.
            }

            g.DrawLine(p3, x1, y1 + lineSegment * 2, x1 + widthCol3, y1 + lineSegment * 2);


            g.DrawLine(p3, x1 + widthCol1, y1, x1 + widthCol1, y1 + height); // (right edge of column 1 going from x1 to x2, and from y1 to y2)
            g.DrawLine(p3, x1 + widthCol2, y1, x1 + widthCol2, y1 + height); // (right edge of column 2 going from x1 to x2, and from y1 to y2)
            g.DrawLine(p3, x1 + widthCol3, y1, x1 + widthCol3, y1 + height); // (right edge of column 3 going from x1 to x2, and from y1 to y2)



            g.DrawString("Input", fb4, Brushes.Black, x1 + 1, y1 + 0 * lineSegment);
            g.DrawString("primary", fb4, Brushes.Black, x1 + widthCol1 + 1, y1 + 0 * lineSegment);
            g.DrawString("secondary", fb4, Brushes.Black, x1 + widthCol2 + 1, y1 + 0 * lineSegment);
            g.DrawString("sys.conn.", fb4, Brushes.Black, x1 + widthCol3 + 1, y1 + 0 * lineSegment);

            g.DrawString("U", f4, Brushes.Black, x1 + 3, y1 + 1 * lineSegment);
            g.DrawString("L-L", f2, Brushes.Black, x1 + 5, y1 + 1 * lineSegment + 1.2F);

            g.DrawString(tbPrimaryU.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + 1 * lineSegment);
            g.DrawString(tbSecondaryU.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + 1 * lineSegment);

            g.DrawString("I", f4, Brushes.Black, x1 + 4, y1 + 2 * lineSegment);

            g.DrawString(tbPrimaryI.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + 2 * lineSegment);
            g.DrawString(tbSecondaryI.Text, f4, Brushes.Black, x1 + widthCol2 + 1, y1 + 2 * lineSegment);
            g.DrawString(tbSystemConnection.Text, f4, Brushes.Black, x1 + widthCol3 + 5, y1 + 1 * lineSegment);
            g.DrawString(tbSystemConnectionIEC60688.Text, f4, Brushes.Black, x1 + widthCol3 + 2, y1 + 2 * lineSegment);



            // This table is always drawn at X0 + 71, Y0 + 10, with no Modbus check, and is 53 × 12
            // mm.
            x1 = X0 + 71;
            y1 = Y0 + 10;

            // Table sizes
            rows = 3;
            lineSegment = 4;
            height = lineSegment * rows;
            tableWidth = 53;
            // The row-label column is 18 mm wide here, 4 mm wider than in DrawLabelLQT60.
            widthCol1 = 18;



            g.DrawRectangle(p3, x1, y1, tableWidth, height);

            g.DrawLine(p3, x1, y1 + lineSegment * 1, x1 + tableWidth, y1 + lineSegment * 1);
            // The second row line starts at widthCol1, so the left cell of rows 1 and 2 is one 8
            // mm tall merged cell for the interface name.
            g.DrawLine(p3, x1 + widthCol1, y1 + lineSegment * 2, x1 + tableWidth, y1 + lineSegment * 2);

            // The column line starts below the header, leaving the caption in a single full-width
            // cell.
            g.DrawLine(p3, x1 + widthCol1, y1 + 1 * lineSegment, x1 + widthCol1, y1 + height); // (right edge of column 1 going from x1 to x2, and from y1 to y2)


            // The caption comes from the language translations rather than a fixed English string,
            // so its length depends on the selected language.
            g.DrawString(Jalvovio.Libraries.NordaVia.LanguageControl.Translations.DataOutputs, fb4, Brushes.Black, x1 + 1, y1 + 0 * lineSegment);

            g.DrawString(tbSerialCom_PhysicalIinterfaceSettings.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + 1 * lineSegment);
            // The interface name is drawn at 1.5 rows (6 mm down), halfway between the tops of
            // rows 1 and 2, so it sits in the merged left cell rather than in one row.
            g.DrawString(tbSerialCom_PhysicalInterface.Text, fb4, Brushes.Black, x1 + 1, y1 + 1.5F * lineSegment);
            // Interface settings fill row 1 and protocol settings fill row 2, both in the
            // right-hand column.
            g.DrawString(tbSerialCom_ProtocolSettings.Text, f4, Brushes.Black, x1 + widthCol1 + 1, y1 + 2 * lineSegment);
        }

        //Label LQT400
        private void DrawLabelLQT400(object sender, Graphics g, bool print)
        {
            // The smallest layout has no logo; it prints the model, serial and firmware, then one
            // 47 × 18 mm table that combines inputs and outputs.
            g.PageUnit = GraphicsUnit.Millimeter;

            // Pen widths are in mm: the 0.6 mm pen draws only the line separating the input
            // section from the output section, and the 0.3 mm pen draws the rest of the grid.
            Pen p = new Pen(Color.Black, 0.6F);
            Pen p2 = new Pen(Color.Black, 0.3F);
            Pen p1 = new Pen(Color.Black, 0.1F);
            p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // Cell text uses 6 pt plain and bold fonts so that it fits into 3 mm rows.
            Font f1 = new Font("Arial", 6);
           
            Font fb1 = new Font("Arial", 6, FontStyle.Bold);
            Font fb2 = new Font("Arial", 7, FontStyle.Bold);
            Font f2 = new Font("Arial", 8);
            Font fb3 = new Font("Arial", 8, FontStyle.Bold);
            Font f3 = new Font("Arial", 11, FontStyle.Bold);


            float x1 = X0;
            float y1 = Y0;
            float height, width;

            float colX1;
            float colX2;
            float colX3;
            float colX4;

            width = 51;
            height = 25;

            x1 = X0 + 2;
            y1 = Y0 + 0.5F;
            // The model name starts 2 mm in and 0.5 mm down; the serial number and firmware name
            // are stacked in a second column 29 mm to the right.
            g.DrawString(device_model, fb2, Brushes.Black, x1, y1);

            if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SerialNo != "")
            {
                g.DrawString("S/N:" + SingleTransducer.Instance.TdProdData.DeviceData.Config.SerialNo, f1, Brushes.Black, x1 + 29, y1 + 0.3F);
            }
            if (SingleTransducer.Instance.TdProdData.DeviceData.Status.PopularFirmwareName != "")
            {
                // The firmware name goes 2 mm below the serial number at the same x, whether or
                // not the serial line was drawn.
                g.DrawString(SingleTransducer.Instance.TdProdData.DeviceData.Status.PopularFirmwareName, f1, Brushes.Black, x1 + 29, y1 + 2.3F);
            }

            // The transducer name is drawn in 6 pt, 2.5 mm below the model name.
            g.DrawString(tb_TransducerName.Text, f1, Brushes.Black, x1, y1 + 2.5F);

            x1 = X0 + 2;
            // The table starts 6 mm below Y0, and its size of 47 × 18 mm replaces the width and
            // height set earlier.
            y1 = Y0 + 6;
            width = 47;
            // 18 mm equals six rows of 3 mm: the input header, U, I, the output header and two
            // output rows.
            height = 18;

            float rowHeight;
            // Table sizes

            rowHeight = 3;

            // The x positions of the column edges.
            colX1 = x1;
            // Column edges are absolute x values: the label column is 5 mm, the quantity column 5
            // mm, the primary column 19 mm, and the last column 18 mm up to the 47 mm edge.
            colX2 = x1 + 5;
            colX3 = x1 + 10;
            colX4 = x1 + 29;

            // Table
            g.DrawRectangle(p2, x1, y1, width, height);
            // The colX2 line is drawn in two pieces, rows 1–2 and rows 4–5, so the header rows 0
            // and 3 keep their first two columns merged for the "Input" and "Output" captions.
            g.DrawLine(p2, colX2, y1 + 1 * rowHeight, colX2, y1 + 3 * rowHeight);
            g.DrawLine(p2, colX2, y1 + 4 * rowHeight, colX2, y1 + height);

            // The colX3 and colX4 lines run the full 18 mm height.
            g.DrawLine(p2, colX3, y1, colX3, y1 + height);
            g.DrawLine(p2, colX4, y1, colX4, y1 + height);


            g.DrawLine(p2, x1, y1 + 1 * rowHeight, x1 + width, y1 + 1 * rowHeight);
            g.DrawLine(p2, colX2, y1 + 2 * rowHeight, x1 + width, y1 + 2 * rowHeight);
            // The 0.6 mm pen marks the boundary between the input section (rows 0–2) and the
            // output section (rows 3–5).
            g.DrawLine(p, x1, y1 + 3 * rowHeight, x1 + width, y1 + 3 * rowHeight);
            g.DrawLine(p2, x1, y1 + 4 * rowHeight, x1 + width, y1 + 4 * rowHeight);
            g.DrawLine(p2, x1, y1 + 5 * rowHeight, x1 + width, y1 + 5 * rowHeight);

            x1 = X0 + 3;
            // Text rows start 0.2 mm below the table top (Y0 + 6.2 against Y0 + 6), so the glyphs
            // sit slightly inside each 3 mm row.
            y1 = Y0 + 6.2F;
            float textInset = 0.3F;

            // The column edges are shifted right by the 0.3 mm inset only after every grid line is
            // drawn; moving this shift above the drawing calls would move the grid itself.
            colX1 = colX1 + textInset;
            colX2 = colX2 + textInset;
            colX3 = colX3 + textInset;
            colX4 = colX4 + textInset;

            g.DrawString("Input", fb1, Brushes.Black, colX1, y1 + 0 * rowHeight);
            g.DrawString("Primary", fb1, Brushes.Black, colX3, y1 + 0 * rowHeight);
            g.DrawString("Secondary", fb1, Brushes.Black, colX4, y1 + 0 * rowHeight);
            g.DrawString(tbSystemConnection.Text, fb1, Brushes.Black, colX1, y1 + 1.5F * rowHeight);

            // row 1
            g.DrawString("U", f1, Brushes.Black, colX2, y1 + 1 * rowHeight);
            // Rows 1 and 2 put the quantity symbol in the second column and the values in the
            // third and fourth.
            g.DrawString(tbPrimaryU.Text, f1, Brushes.Black, colX3, y1 + 1 * rowHeight);
            g.DrawString(tbSecondaryU.Text, f1, Brushes.Black, colX4, y1 + 1 * rowHeight);

            // row 2
            g.DrawString("I", f1, Brushes.Black, colX2, y1 + 2 * rowHeight);
            g.DrawString(tbPrimaryI.Text, f1, Brushes.Black, colX3, y1 + 2 * rowHeight);
            g.DrawString(tbSecondaryI.Text, f1, Brushes.Black, colX4, y1 + 2 * rowHeight);
            
            // Row 3 is the output section's header, just under the thick separator line.
            g.DrawString("Output", fb1, Brushes.Black, colX1, y1 + 3 * rowHeight);
            g.DrawString("range", fb1, Brushes.Black, colX3, y1 + 3 * rowHeight);
            g.DrawString("out", fb1, Brushes.Black, colX4, y1 + 3 * rowHeight);

            // rows for outputs
            // if transducer has analog output
            if (SingleTransducer.Instance.TdProdData.AnalogOutputs.AnyAvailable)
            {
                // analog output 1
                g.DrawString(lblA1.Text, f1, Brushes.Black, colX1, y1 + 4 * rowHeight);
                // At most two output rows fit (rows 4 and 5). When the device reports any analog
                // output, this branch fills them from the A1 and A2 controls, and binary outputs
                // are not printed at all.
                g.DrawString(tbQuantityA1.Text, f1, Brushes.Black, colX2, y1 + 4 * rowHeight);
                // The range column shows either the primary or the secondary value depending on
                // the radio button; any unchecked state falls through to secondary.
                if (radioButtonDrawLabelInputSelectPrimary.Checked)
                {
                    g.DrawString(tbPrimaryA1.Text, f1, Brushes.Black, colX3, y1 + 4 * rowHeight);
                }
                else // Secondary
                {
                    g.DrawString(tbSecondaryA1.Text, f1, Brushes.Black, colX3, y1 + 4 * rowHeight);
                }
                g.DrawString(tbOutputA1.Text, f1, Brushes.Black, colX4, y1 + 4 * rowHeight);

                // analog output 2 or digital if there is no ana channel 2 
                g.DrawString(lblA2.Text, f1, Brushes.Black, colX1, y1 + 5 * rowHeight);
                // Within this branch the second row always uses the A2 label and text boxes.
                g.DrawString(tbQuantityA2.Text, f1, Brushes.Black, colX2, y1 + 5 * rowHeight);
                if (radioButtonDrawLabelInputSelectPrimary.Checked)
                {
                    g.DrawString(tbPrimaryA2.Text, f1, Brushes.Black, colX3, y1 + 5 * rowHeight);
                }
                else // Secondary
                {
                    g.DrawString(tbSecondaryA2.Text, f1, Brushes.Black, colX3, y1 + 5 * rowHeight);
                }
                g.DrawString(tbOutputA2.Text, f1, Brushes.Black, colX4, y1 + 5 * rowHeight);
            }
            else if (// if transducer has digital outputs 1 or 2
                SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA ||
                SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA)
            {
                // digital output 1  (en471-0)
                g.DrawString(lblD1.Text, f1, Brushes.Black, colX1, y1 + 4 * rowHeight);
                // Reached only when no analog output is reported and at least one binary output
                // has a type other than NA; both the D1 and D2 rows are then drawn.
                g.DrawString(tbQuantityD1.Text, f1, Brushes.Black, colX2, y1 + 4 * rowHeight);
                // The primary/secondary choice works as for the analog rows and is driven by the
                // same radio button.
                if (radioButtonDrawLabelInputSelectPrimary.Checked)
                {
                    g.DrawString(tbPrimaryD1.Text, f1, Brushes.Black, colX3, y1 + 4 * rowHeight);
                }
                else // Secondary
                {
                    g.DrawString(tbSecondaryD1.Text, f1, Brushes.Black, colX3, y1 + 4 * rowHeight);
                }
                g.DrawString(tbOutputD1.Text, f1, Brushes.Black, colX4, y1 + 4 * rowHeight);

                // digital output 2 (en471-1)
                g.DrawString(lblD2.Text, f1, Brushes.Black, colX1, y1 + 5 * rowHeight);
                g.DrawString(tbQuantityD2.Text, f1, Brushes.Black, colX2, y1 + 5 * rowHeight);
                if (radioButtonDrawLabelInputSelectPrimary.Checked)
                {
                    g.DrawString(tbPrimaryD2.Text, f1, Brushes.Black, colX3, y1 + 5 * rowHeight);
                }
                else // Secondary
                {
                    g.DrawString(tbSecondaryD2.Text, f1, Brushes.Black, colX3, y1 + 5 * rowHeight);
                }
                // The second binary output's text fills the last column of row 5. When neither
                // analog nor binary outputs exist, rows 4 and 5 remain empty grid cells.
                g.DrawString(tbOutputD2.Text, f1, Brushes.Black, colX4, y1 + 5 * rowHeight);
            }
        }
    }
}
