/*
 * Draws a transducer configuration report onto an A4 page with GDI+ and supplies helpers that fill
 * the form's controls and turn configuration codes into report text. DrawA4report works in
 * millimetres and moves a running vertical position, top, down the page one block at a time: a
 * summary table, the transducer name, the input table, and then analog output, binary output and
 * data interface tables, each drawn only when that hardware is present. Values come from
 * grtransducerdata and the SingleTransducer and BinaryOutputs singletons, and also from the Text
 * of the form's own text boxes and labels, so those controls must hold their final text before the
 * page is drawn. updateAnalogOutputTexts fills one analog output's row of controls, and the three
 * string mappers turn system connection codes and Modbus parity into short labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanguageControl = Jalvovio.Libraries.NordaVia.LanguageControl;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{ 
    public partial class GenerateReportForm : Form
    {
        // --------------------------------------------------------------------
        void DrawA4report(Object sender, System.Drawing.Graphics g)
        {
            // Draws the whole report onto the Graphics it is given, starting at the top of the
            // page. Each block sets its own row height and column offsets and then advances top.
            // Setting the page unit to millimetres first makes every coordinate and pen width
            // below a length in millimetres, so each 170-wide table starts at the 20 mm margin and
            // ends at 190 mm.
            g.PageUnit = GraphicsUnit.Millimeter;

            // Pen widths are in world units and so follow the millimetre page unit: these pens
            // draw 0.1, 0.3 and 0.8 mm lines.
            Pen pen_outline = new Pen(Color.Black, 0.1f);
            Pen pen_framework = new Pen(Color.Black, 0.3f);
            Pen pen_frame = new Pen(Color.Black, 0.8f);
            // The Font(family, size) constructor measures size in points, so text sizes stay in
            // points and are not changed by the millimetre page unit.
            Font font_4 = new Font("Arial", 4);
            Font font_5 = new Font("Arial", 5);
            Font font_6 = new Font("Arial", 6);
            Font font_7 = new Font("Arial", 7);
            Font font_8 = new Font("Arial", 8);
            Font font_9 = new Font("Arial", 9);
            Font font_10 = new Font("Arial", 10);
            Font font_8b = new Font("Arial", 8, FontStyle.Bold);
            Font font_9b = new Font("Arial", 9, FontStyle.Bold);
            Font font_10b = new Font("Arial", 10, FontStyle.Bold);
            Font font_11b = new Font("Arial", 11, FontStyle.Bold);
            Font font_12b = new Font("Arial", 12, FontStyle.Bold);
            Font font_13b = new Font("Arial Black", 13, FontStyle.Bold);
            Font font_14b = new Font("Arial Black", 14, FontStyle.Bold);
            Font font_15b = new Font("Arial Black", 15, FontStyle.Bold);
            Font font_13ui = new Font("Impact", 13, FontStyle.Italic);
            Font font_13t = new Font("Jalvovio", 13);
            Font font_10tc = new Font("Times New Roman", 10, FontStyle.Italic);

            // left is the fixed margin for every block. top is the running vertical position,
            // starting 15 mm down the page.
            float left = 20;
            float top = 15;
            int rows;                    // number of rows
            // Whatever the trailing notes say, DH_a serves as the row height throughout. DH_h and
            // DH_w are reused as column x offsets, and DH_w is also the first box's height. DH_t
            // holds a table's total height, rows times DH_a.
            float DH_a;                     // head ? description text
            float DH_h;                     // height
            float DH_w;                     // width
            float DH_t;                     // table height

            // The report title sits at (20, 15) mm. The type line goes 15 mm lower, at 30 mm, with
            // text that gruserMapping builds from the device model and the nominal frequency.
            g.DrawString(LanguageControl.Translations.TransducerConfigurationReport, font_15b, Brushes.Black, left, top);
            top = top + 15;
            g.DrawString(LanguageControl.Translations.Transducer + " " + LanguageControl.Translations.Type + " " + gruserMapping.TranslateType(grtransducerdata.ProdData.DeviceData.Config.DeviceModel, grtransducerdata.ProdData.DeviceData.Config.NominalFrequency), font_12b, Brushes.Black, left, top);

            // These are the summary table settings. Rows are 6 mm high. The left half puts labels
            // 5 mm (DH_h) and values 50 mm in from the margin. The right half puts labels 85 mm
            // and values 130 mm in.
            DH_a = 6;
            DH_h = 5;
            int spaceBTwBlocks = 50;
            int spaceBTwTwoFields = 80;
            int spaceBTwCol1nCol2 = 85;

            float spaceBTwCol3nCol4 = 130;

            // The summary box starts one row below the type line, at 36 mm.
            top = top + DH_a;

            // Seven rows make a 42 mm tall box, so DH_w is a height here. That is enough for the
            // right half's longest list: nominal voltage, nominal current, frequency, accuracy
            // class, maximum voltage, maximum current and input system.
            rows = 7;   // 7 rows
            DH_w = DH_a * rows;
            g.DrawRectangle(pen_framework, left, top, 170, DH_w);

            // Only the inner lines are drawn (i = 1 to 6, at 42, 48 ... 72 mm). The rectangle
            // already provides the top and bottom edges.
            for (int i = 1; i < rows; i++)
            {
                g.DrawLine(pen_framework, left, top + (DH_a * i), left + 170, top + (DH_a * i));
            }

            // This vertical divider sits 80 mm in, at x = 100 mm, and splits the box into a left
            // and a right half.
            g.DrawLine(pen_framework, left + spaceBTwTwoFields, top, left + spaceBTwTwoFields, top + DH_w); // draw the vertical seperating line in the block

            // Stepping back one row and down 1 mm puts field position fp = 1 at 37 mm, 1 mm below
            // the box's top edge. In general fp = n writes into row n.
            top = top - DH_a + 1;

            // field position
            int fp = 1;

            // In the left half, fp advances only when a row is actually written, so optional rows
            // leave no empty gaps.
            g.DrawString(LanguageControl.Translations.SerialNumber+":", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
            g.DrawString(this.grtransducerdata.ProdData.DeviceData.Config.SerialNo, font_10, Brushes.Black, left + spaceBTwBlocks, top + (DH_a * fp));

            fp = fp + 1;
            g.DrawString(LanguageControl.Translations.Firmware+":", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
            g.DrawString(grtransducerdata.ProdData.DeviceData.Status.PopularFirmwareName, font_10, Brushes.Black, left + spaceBTwBlocks, top + (DH_a * fp));


            // From row 3 the content depends on the device. The analog and binary output lines
            // appear only when present, which pushes the auxiliary supply lines down.
            fp = fp + 1; // Line 3

            // Availability is read from the SingleTransducer singleton, while the range text comes
            // from grtransducerdata. Only Output1's range is shown, as "min...max" then its unit;
            // for example, min 4 and max 20 give "4...20" followed by the unit.
            if (SingleTransducer.Instance.TdProdData.AnalogOutputs.AnyAvailable)
            {
                g.DrawString(LanguageControl.Translations.AnalogOutputs+":", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
                g.DrawString(grtransducerdata.ProdData.AnalogOutputs.Output1.MinRange.ToString() +"..."+ grtransducerdata.ProdData.AnalogOutputs.Output1.MaxRange.ToString() +" "+grtransducerdata.ProdData.AnalogOutputs.Output1.DeviceConfig.Unit.ToString(), font_10, Brushes.Black, left + spaceBTwBlocks, top + (DH_a * fp));
                fp = fp + 1;
            }
            // This line is skipped only when both binary outputs have type NA. If either one
            // exists, the relay description of BO1 from the BinaryOutputs singleton is written.
            if (!((SingleTransducer.Instance.TdProdData.BinaryOutputs.Output1.OutputType == BinaryOutputProdData.BinaryOutputTypes.NA)
                && (SingleTransducer.Instance.TdProdData.BinaryOutputs.Output2.OutputType == BinaryOutputProdData.BinaryOutputTypes.NA)))
            {
                g.DrawString(LanguageControl.Translations.BinaryOutputs+":", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
                g.DrawString(BinaryOutputs.Instance.BO1.getRelayDescription(), font_10, Brushes.Black, left + spaceBTwBlocks, top + (DH_a * fp));
                fp = fp + 1;
            }

            // The auxiliary supply takes two rows: the label with the first description, then the
            // second description alone in the value column of the next row.
            g.DrawString(LanguageControl.Translations.AuxillarySupply+":", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
            g.DrawString(grtransducerdata.ProdData.DeviceData.Config.AuxSupplyDesc1, font_10, Brushes.Black, left + spaceBTwBlocks, top + (DH_a * fp));
            fp = fp + 1;

            g.DrawString(grtransducerdata.ProdData.DeviceData.Config.AuxSupplyDesc2, font_10, Brushes.Black, left + spaceBTwBlocks, top + (DH_a * fp));


            // The right half reuses the variables as column offsets: labels at 20 + 85 = 105 mm
            // and values at 20 + 130 = 150 mm. fp restarts at 1 and top is unchanged, so the right
            // half begins on the same row as the serial number.
            DH_a = 6;
            DH_h = spaceBTwCol1nCol2;
            DH_w = spaceBTwCol3nCol4;
            fp = 1;

            // Connection SC_21 leaves out the voltage rows and SC_22 leaves out the current rows,
            // both here and for the maximum values below. Every other connection shows both. For
            // example, with SC_21 the right half starts with nominal current in row 1.
            if (grtransducerdata.ProdData.DeviceData.Config.SystemConnection != SystemConnectionTypes.SC_21)
            {
                g.DrawString(LanguageControl.Translations.NominalVoltage+" V:", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
                // The nominal and maximum ranges are appended to a unit suffix as they are, with
                // no formatting applied here.
                g.DrawString(grtransducerdata.ProdData.AcInputs.acInputsConf.Input1.Voltage.NominalRange + " V", font_10, Brushes.Black, left + DH_w, top + (DH_a * fp));
                fp = fp + 1;
            }
            if (grtransducerdata.ProdData.DeviceData.Config.SystemConnection != SystemConnectionTypes.SC_22)
            {
                g.DrawString(LanguageControl.Translations.NominalCurrent+" A:", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
                g.DrawString(grtransducerdata.ProdData.AcInputs.acInputsConf.Input1.Current.NominalRange + " A", font_10, Brushes.Black, left + DH_w, top + (DH_a * fp));
                fp = fp + 1;
            }
            // Nominal frequency and accuracy class are always written, taken as strings straight
            // from the device configuration.
            g.DrawString(LanguageControl.Translations.NominalFrequency+":", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
            g.DrawString(grtransducerdata.ProdData.DeviceData.Config.NominalFrequency, font_10, Brushes.Black, left + DH_w, top + (DH_a * fp));
            fp = fp + 1;
            g.DrawString(LanguageControl.Translations.AccuracyClass+":", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
            g.DrawString(grtransducerdata.ProdData.DeviceData.Config.AccuracyClass, font_10, Brushes.Black, left + DH_w, top + (DH_a * fp));

            fp = fp + 1;

            if (grtransducerdata.ProdData.DeviceData.Config.SystemConnection != SystemConnectionTypes.SC_21)
            {
                g.DrawString(LanguageControl.Translations.MaximumVoltage+":", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
                g.DrawString(grtransducerdata.ProdData.AcInputs.acInputsConf.Input1.Voltage.MaxRange + " V", font_10, Brushes.Black, left + DH_w, top + (DH_a * fp));
                fp = fp + 1;
            }

            if (grtransducerdata.ProdData.DeviceData.Config.SystemConnection != SystemConnectionTypes.SC_22)
            {
                g.DrawString(LanguageControl.Translations.MaximumCurrent+":", font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
                g.DrawString(grtransducerdata.ProdData.AcInputs.acInputsConf.Input1.Current.MaxRange + " A", font_10, Brushes.Black, left + DH_w, top + (DH_a * fp));
                fp = fp + 1;
            }

            // The input system row is left out for LT10 enclosures, so in that case the right
            // column is one row shorter.
            if (SingleTransducer.Instance.Transducer.Enclosure != TransducerEnclosure.LT10)
            {
                g.DrawString(LanguageControl.Translations.InputSystem, font_10, Brushes.Black, left + DH_h, top + (DH_a * fp));
                // The input system value is the connection description string from the device
                // configuration, not the code itself.
                g.DrawString(this.grtransducerdata.ProdData.DeviceData.Config.SystemConnectionDesc, font_10, Brushes.Black, left + DH_w, top + (DH_a * fp));
                fp = fp + 1;
            }

            //---------------------------------------- Transducer Name title 
            top = top + 55;
            DH_a = 6;
            DH_h = 40;
            DH_w = 80;
            spaceBTwCol1nCol2 = 120;
            spaceBTwCol3nCol4 = 160;


            // top is 86 mm here: 31 mm plus the 55 mm step above, which clears the summary box
            // ending at 78 mm by 8 mm.
            g.DrawString(LanguageControl.Translations.TransducerName, font_12b, Brushes.Black, left, top);
            // A single 6 mm row holds the transducer name, taken from the tb_TransducerName text
            // box.
            rows = 1;  // 1 rows
            DH_t = DH_a * rows;
            top = top + DH_a;
            g.DrawRectangle(pen_framework, left, top, 170, DH_t);

            top = top + 1;
            // The text sits 1 mm in from the margin and 1 mm below the box top, so it does not
            // touch the frame.
            g.DrawString(this.tb_TransducerName.Text, font_10, Brushes.Black, left + 1, top + (DH_a * 0));
            // With top already 1 mm inside the 6 mm box, 13 mm more puts the next title 8 mm below
            // the box, the same gap used after the summary table.
            top = top + 13;

            //---------------------------------------- Input
            g.DrawString(LanguageControl.Translations.Input, font_12b, Brushes.Black, left, top);
            // Input table columns, measured from the margin: the quantity symbol up to 25 mm,
            // primary from 25 mm, secondary from 80 mm and system connection from 135 mm.
            DH_a = 6;
            DH_h = 25;
            DH_w = 80;
            spaceBTwCol1nCol2 = 135;
            // SC_21 shows only a current row and SC_22 only a voltage row, so they need just a
            // header and one row. Any other connection gets a header, a voltage row and a current
            // row. DH_t is therefore 12 or 18 mm.
            if ((grtransducerdata.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_21) || (grtransducerdata.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_22))
            {
                rows = 2;  // 2 rows
            }
            else
            {
                rows = 3;  // 3 rows
            }
            DH_t = DH_a * rows;
            top = top + DH_a;
            g.DrawRectangle(pen_framework, left, top, 170, DH_t);

            // Step 1. Draw the framework
            for (int i = 1; i < rows; i++)
            {
                g.DrawLine(pen_framework, left, top + (DH_a * i), left + 170, top + (DH_a * i));
            }

            // Seperating Lines ----------
            g.DrawLine(pen_framework, left, top + (DH_a * 2), left + spaceBTwCol1nCol2, top + (DH_a * 2));
            // The column dividers fall at x = 45, 100 and 155 mm and each spans the full table
            // height.
            g.DrawLine(pen_framework, left + DH_h, top, left + DH_h, top + DH_t); // draw the vertical seperating line in the block
            g.DrawLine(pen_framework, left + DH_w, top, left + DH_w, top + DH_t); // draw the vertical seperating line in the block
            g.DrawLine(pen_framework, left + spaceBTwCol1nCol2, top, left + spaceBTwCol1nCol2, top + DH_t); // draw the vertical seperating line in the block

            // Step 2. Fill the fields
            top = top + 1;
            // The header row is row 0. The 1 mm offsets keep the text clear of the grid lines.
            g.DrawString(LanguageControl.Translations.Input, font_10b, Brushes.Black, left + 1, top + (DH_a * 0));
            g.DrawString(LanguageControl.Translations.Primary, font_10b, Brushes.Black, left + DH_h + 1, top + (DH_a * 0));
            g.DrawString(LanguageControl.Translations.Secondary, font_10b, Brushes.Black, left + DH_w + 1, top + (DH_a * 0));

            // The system connection column is filled only for three-row tables: its header, the
            // connection text from tbSystemConnection in row 1, and the IEC 60688 notation from
            // tbSystemConnectionIEC60688 in row 2.
            if ((grtransducerdata.ProdData.DeviceData.Config.SystemConnection != SystemConnectionTypes.SC_21) && (grtransducerdata.ProdData.DeviceData.Config.SystemConnection != SystemConnectionTypes.SC_22))
            {
                g.DrawString(LanguageControl.Translations.SystemConnection, font_10b, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 0));
                g.DrawString(this.tbSystemConnection.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 5, top + (DH_a * 1));
                g.DrawString(this.tbSystemConnectionIEC60688.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 2, top + (DH_a * 2));
            }

            // Row content depends on the connection. SC_21 puts the current in row 1, SC_22 puts
            // the voltage in row 1, and any other connection puts the voltage in row 1 and the
            // current in row 2.
            if (this.grtransducerdata.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_21)
            {
                g.DrawString("I", font_10, Brushes.Black, left + 4, top + (DH_a * 1));
                g.DrawString(this.tbPrimaryI.Text, font_10, Brushes.Black, left + DH_h + 1, top + (DH_a * 1));
                g.DrawString(this.tbSecondaryI.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 1));
            }
            else if (this.grtransducerdata.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_22)
            {
                g.DrawString("U", font_10, Brushes.Black, left + 3, top + (DH_a * 1));
                g.DrawString(this.tbPrimaryU.Text, font_10, Brushes.Black, left + DH_h + 1, top + (DH_a * 1));
                g.DrawString(this.tbSecondaryU.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 1));
            }
            else
            {
                g.DrawString("U", font_10, Brushes.Black, left + 3, top + (DH_a * 1));
                // "L-L" uses the smaller 8 pt font, 3 mm right of the "U" and 1.2 mm lower, so it
                // reads as a subscript.
                g.DrawString("L-L", font_8, Brushes.Black, left + 6, top + (DH_a * 1) + 1.2f);

                g.DrawString(this.tbPrimaryU.Text, font_10, Brushes.Black, left + DH_h + 1, top + (DH_a * 1));
                g.DrawString(this.tbSecondaryU.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 1));
                g.DrawString("I", font_10, Brushes.Black, left + 4, top + (DH_a * 2));
                g.DrawString(this.tbPrimaryI.Text, font_10, Brushes.Black, left + DH_h + 1, top + (DH_a * 2));
                g.DrawString(this.tbSecondaryI.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 2));
            }

            // This is a fixed 26 mm step whatever the row count. With top 1 mm inside the box, the
            // next title lands 27 mm below the box top: 9 mm below a three-row table or 15 mm
            // below a two-row one.
            top = top + 26;

            int outputRows;
            // ---------------------------------------
            // Analog output
            // ---------------------------------------
            if (SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.AnyAvailable)
            {
                // The analog output columns are: output name up to 10 mm, quantity up to 25 mm,
                // primary up to 80 mm, secondary up to 135 mm, and output value after that.
                DH_a = 6;
                DH_h = 10;
                DH_w = 25;
                spaceBTwCol1nCol2 = 80;
                spaceBTwCol3nCol4 = 135;
                // Draw title
                g.DrawString(LanguageControl.Translations.AnalogOutput, font_12b, Brushes.Black, left, top);
                // The count is one header row plus one row per output whose IsOutputAvailable is
                // set, found by enumerating the analog outputs. For example, three available
                // outputs give 4 rows and a 24 mm tall box.
                outputRows = 1;

                foreach (AnalogOutputProdData.AnalogOutputProdConfig outputConfig in SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs)
                {
                    if (outputConfig.IsOutputAvailable)
                    {
                        outputRows++;
                    }
                }

                rows = outputRows;  // rows
                DH_t = DH_a * rows;
                top = top + DH_a;
                g.DrawRectangle(pen_framework, left, top, 170, DH_t);

                // Step 1. Draw the framework
                for (int i = 1; i < rows; i++)
                {
                    g.DrawLine(pen_framework, left, top + (DH_a * i), left + 170, top + (DH_a * i));
                }

                // Seperating Lines 
                g.DrawLine(pen_framework, left + DH_h, top + (DH_a * 1), left + DH_h, top + DH_t); // draw the vertical seperating line in the block
                // The 10 mm divider just above starts one row down, so the first header spans both
                // the name and quantity columns. The other dividers run the full height.
                g.DrawLine(pen_framework, left + DH_w, top, left + DH_w, top + DH_t); // draw the vertical seperating line in the block
                g.DrawLine(pen_framework, left + spaceBTwCol1nCol2, top, left + spaceBTwCol1nCol2, top + DH_t); // draw the vertical seperating line in the block
                g.DrawLine(pen_framework, left + spaceBTwCol3nCol4, top, left + spaceBTwCol3nCol4, top + DH_t); // draw the vertical seperating line in the block

                // Step 2. Fill the fields

                top = top + 1;

                // This repeats the enclosing condition, so inside this block it always holds.
                if (SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.AnyAvailable)
                {
                    // Two header cells share the OutputValue caption: one over the name and
                    // quantity columns and one over the last column.
                    g.DrawString(LanguageControl.Translations.OutputValue, font_10b, Brushes.Black, left + 1, top + (DH_a * 0));
                    g.DrawString(LanguageControl.Translations.Primary, font_10b, Brushes.Black, left + DH_w + 1, top + (DH_a * 0));
                    g.DrawString(LanguageControl.Translations.Secondary, font_10b, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 0));
                    g.DrawString(LanguageControl.Translations.OutputValue, font_10b, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 0));
                    if (SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output1.IsOutputAvailable)
                    {
                        // Each output is written into the row of its own number (A1 in row 1
                        // through A6 in row 6), using its matching tbQuantity, tbPrimary,
                        // tbSecondary and tbOutput text boxes.
                        g.DrawString("A1", font_10, Brushes.Black, left + 2, top + (DH_a * 1));
                        g.DrawString(this.tbQuantityA1.Text, font_10, Brushes.Black, left + DH_h + 2, top + (DH_a * 1));
                        g.DrawString(this.tbPrimaryA1.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 1));
                        g.DrawString(this.tbSecondaryA1.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 1));
                        g.DrawString(this.tbOutputA1.Text, font_10, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 1));
                    }
                    if (SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output2.IsOutputAvailable)
                    {
                        g.DrawString("A2", font_10, Brushes.Black, left + 2, top + (DH_a * 2));
                        g.DrawString(this.tbQuantityA2.Text, font_10, Brushes.Black, left + DH_h + 2, top + (DH_a * 2));
                        g.DrawString(this.tbPrimaryA2.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 2));
                        g.DrawString(this.tbSecondaryA2.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 2));
                        g.DrawString(this.tbOutputA2.Text, font_10, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 2));
                    }

                    if (SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output3.IsOutputAvailable)
                    {
                        g.DrawString("A3", font_10, Brushes.Black, left + 2, top + (DH_a * 3));
                        g.DrawString(this.tbQuantityA3.Text, font_10, Brushes.Black, left + DH_h + 2, top + (DH_a * 3));
                        g.DrawString(this.tbPrimaryA3.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 3));
                        g.DrawString(this.tbSecondaryA3.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 3));
                        g.DrawString(this.tbOutputA3.Text, font_10, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 3));
                    }
                    if (SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output4.IsOutputAvailable)
                    {
                        g.DrawString("A4", font_10, Brushes.Black, left + 2, top + (DH_a * 4));
                        g.DrawString(this.tbQuantityA4.Text, font_10, Brushes.Black, left + DH_h + 2, top + (DH_a * 4));
                        g.DrawString(this.tbPrimaryA4.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 4));
                        g.DrawString(this.tbSecondaryA4.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 4));
                        g.DrawString(this.tbOutputA4.Text, font_10, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 4));
                    }
                    if (SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output5.IsOutputAvailable)
                    {
                        g.DrawString("A5", font_10, Brushes.Black, left + 2, top + (DH_a * 5));
                        g.DrawString(this.tbQuantityA5.Text, font_10, Brushes.Black, left + DH_h + 2, top + (DH_a * 5));
                        g.DrawString(this.tbPrimaryA5.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 5));
                        g.DrawString(this.tbSecondaryA5.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 5));
                        g.DrawString(this.tbOutputA5.Text, font_10, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 5));
                    }
                    if (SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs.Output6.IsOutputAvailable)
                    {
                        g.DrawString("A6", font_10, Brushes.Black, left + 2, top + (DH_a * 6));
                        g.DrawString(this.tbQuantityA6.Text, font_10, Brushes.Black, left + DH_h + 2, top + (DH_a * 6));
                        g.DrawString(this.tbPrimaryA6.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 6));
                        g.DrawString(this.tbSecondaryA6.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 6));
                        g.DrawString(this.tbOutputA6.Text, font_10, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 6));
                    }
                }

                // Because top is 1 mm inside the box, this puts the next title 6 mm below the box
                // bottom. For example, with 4 rows the box spans 145 to 169 mm and the next title
                // sits at 175 mm.
                top = top + (rows * DH_a) + 5;
            }

            // ---------------------------------------
            // Binary output  
            // ---------------------------------------
            if (!(
                  (SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1.OutputType == BinaryOutputProdData.BinaryOutputTypes.NA)
                  && (SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2.OutputType == BinaryOutputProdData.BinaryOutputTypes.NA)))
            {
                // This block is drawn when at least one of the two binary outputs is not NA. It
                // uses the same column offsets as the analog table.
                DH_a = 6;
                DH_h = 10;
                DH_w = 25;
                spaceBTwCol1nCol2 = 80;
                spaceBTwCol3nCol4 = 135;

                // Draw title
                g.DrawString(LanguageControl.Translations.BinaryOutput, font_12b, Brushes.Black, left, top);
                // There are always three rows: header, D1 and D2. A missing output leaves its row
                // empty but still drawn.
                rows = 3;            // rows
                DH_t = DH_a * rows;
                top = top + DH_a;
                g.DrawRectangle(pen_framework, left, top, 170, DH_t);

                // Step 1. Draw the framework
                for (int i = 1; i < rows; i++)
                {
                    g.DrawLine(pen_framework, left, top + (DH_a * i), left + 170, top + (DH_a * i));
                }

                // Seperating Lines ----------
                g.DrawLine(pen_framework, left + DH_h, top + (DH_a * 1), left + DH_h, top + DH_t); // draw the vertical seperating line in the block
                g.DrawLine(pen_framework, left + DH_w, top, left + DH_w, top + DH_t); // draw the vertical seperating line in the block
                g.DrawLine(pen_framework, left + spaceBTwCol1nCol2, top, left + spaceBTwCol1nCol2, top + DH_t); // draw the vertical seperating line in the block
                g.DrawLine(pen_framework, left + spaceBTwCol3nCol4, top, left + spaceBTwCol3nCol4, top + DH_t); // draw the vertical seperating line in the block

                // Step 2. Fill the fields
                top = top + 1;

                // The header mirrors the analog table, with OutputValue over both the first and
                // the last column.
                g.DrawString(LanguageControl.Translations.OutputValue, font_10b, Brushes.Black, left + 1, top + (DH_a * 0));
                g.DrawString(LanguageControl.Translations.Primary, font_10b, Brushes.Black, left + DH_w + 1, top + (DH_a * 0));
                g.DrawString(LanguageControl.Translations.Secondary, font_10b, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 0));
                g.DrawString(LanguageControl.Translations.OutputValue, font_10b, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 0));
                // D1 and D2 fill rows 1 and 2 from their text boxes, each only when its output
                // type is not NA.
                if (!((SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1.OutputType == BinaryOutputProdData.BinaryOutputTypes.NA)))
                {
                    g.DrawString("D1", font_10, Brushes.Black, left + 2, top + (DH_a * 1));
                    g.DrawString(this.tbQuantityD1.Text, font_10, Brushes.Black, left + DH_h + 2, top + (DH_a * 1));
                    g.DrawString(this.tbPrimaryD1.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 1));
                    g.DrawString(this.tbSecondaryD1.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 1));
                    g.DrawString(this.tbOutputD1.Text, font_10, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 1));
                }
                if (!((SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2.OutputType == BinaryOutputProdData.BinaryOutputTypes.NA)))
                {
                    g.DrawString("D2", font_10, Brushes.Black, left + 2, top + (DH_a * 2));
                    g.DrawString(this.tbQuantityD2.Text, font_10, Brushes.Black, left + DH_h + 2, top + (DH_a * 2));
                    g.DrawString(this.tbPrimaryD2.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 2));
                    g.DrawString(this.tbSecondaryD2.Text, font_10, Brushes.Black, left + spaceBTwCol1nCol2 + 1, top + (DH_a * 2));
                    g.DrawString(this.tbOutputD2.Text, font_10, Brushes.Black, left + spaceBTwCol3nCol4 + 1, top + (DH_a * 2));
                }

                // With top 1 mm inside the 18 mm box, 25 mm more puts the next title 8 mm below
                // the box.
                top = top + 25;
            }
            // ---------------------------------------
            // Data interface
            // ---------------------------------------
            if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.ModbusIncluded || SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Status.AnybusIncluded)
            {
                // This block is drawn when Modbus is set in the device configuration or Anybus is
                // reported in the device status. Here DH_h is a 2 mm text indent and DH_w the 25
                // mm value column.
                DH_a = 6;
                DH_h = 2;
                DH_w = 25;
                spaceBTwCol1nCol2 = 80;
                spaceBTwCol3nCol4 = 135;
                // Draw title
                g.DrawString(LanguageControl.Translations.DataOutputs, font_12b, Brushes.Black, left, top);
                // There are three fixed rows. The physical interface name goes in the header row,
                // then come the settings row and the protocol row.
                rows = 3;  // rows
                DH_t = DH_a * rows;
                top = top + DH_a;
                g.DrawRectangle(pen_framework, left, top, 170, DH_t);

                // Step 1. Draw the framework
                for (int i = 1; i < rows; i++)
                {
                    g.DrawLine(pen_framework, left, top + (DH_a * i), left + 170, top + (DH_a * i));
                }

                // Seperating Lines 
                g.DrawLine(pen_framework, left + DH_w, top + (DH_a * 1), left + DH_w, top + DH_t); // draw the vertical seperating line in the block

                // Step 2. Fill the fields

                top = top + 1;

                if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.ModbusIncluded || SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Status.AnybusIncluded)
                {
                    // The interface name is bold and runs across the header row, which has no
                    // divider. The labels for the next two rows come from form labels and their
                    // values from text boxes.
                    g.DrawString(this.tbSerialCom_PhysicalInterface.Text, font_10b, Brushes.Black, left + DH_h + 1, top + (DH_a * 0));
                    g.DrawString(this.lblSerialCom_Settings.Text, font_10, Brushes.Black, left + DH_h, top + (DH_a * 1));
                    g.DrawString(this.tbSerialCom_PhysicalIinterfaceSettings.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 1));
                    g.DrawString(this.lblSerialCom_Protocol.Text, font_10, Brushes.Black, left + DH_h, top + (DH_a * 2));
                    g.DrawString(this.tbSerialCom_ProtocolSettings.Text, font_10, Brushes.Black, left + DH_w + 1, top + (DH_a * 2));
                }

                top = top + 30;
            }

        }
        // --------------------------------------------------------------------
        private void updateAnalogOutputTexts(Jalvovio.Libraries.LqtTransducer.AnalogOutputs.AnalogOutput output, Jalvovio.Libraries.LqtTransducer.AnalogOutputProdData.AnalogOutputProdConfig prod_data, Label title_label, TextBox txtBoxType, TextBox txtBoxSec, TextBox txtBoxPrim, TextBox txtOutput)
        {
            // Shows or hides one analog output's title label and four text boxes together, based
            // on IsOutputAvailable in its production data. It then fills the text from the live
            // output regardless of availability. The secondary box parameter comes before the
            // primary box, so callers must pass them in that order.
            if (prod_data.IsOutputAvailable)
            {
                title_label.Visible =
                txtBoxType.Visible =
                txtBoxPrim.Visible =
                txtBoxSec.Visible =
                txtOutput.Visible = true;
            }
            else
            {
                title_label.Visible =
                txtBoxType.Visible =
                txtBoxPrim.Visible =
                txtBoxSec.Visible =
                txtOutput.Visible = false;
            }

            // When the output is on, the type, primary, secondary and output texts come from the
            // output's data type and its Report_ string methods.
            if (output.IsOn)
            {
                txtBoxType.Text = output.GetDataType.ToString();
                txtBoxPrim.Text = output.Report_GetPrimaryInputString();
                txtBoxSec.Text = output.Report_GetSecondaryInputString();
                txtOutput.Text = output.Report_GetOutputString();
            }
            else
            {
                // An output that is off shows "Off" as its type. The chained assignment empties
                // the other three boxes so no earlier values remain.
                txtBoxType.Text = "Off";
                txtBoxPrim.Text =
                txtBoxSec.Text =
                txtOutput.Text = string.Empty;
            }
        }
        // --------------------------------------------------------------------
        private string GetSystemConnectionDescr(string SystemConnection)
        {
            // Turns a connection code name into its short suffix, for example "SC_11F" into "11F".
            // Matching is exact and case-sensitive. Unknown codes fall to the default and give an
            // empty string, as does null, which matches no case.
            string SystemConnectionDescr = "";

            switch (SystemConnection)
            {
                case "SC_00":
                    SystemConnectionDescr = "00";
                    break;
                case "SC_01":
                    SystemConnectionDescr = "01";
                    break;
                case "SC_02":
                    SystemConnectionDescr = "02";
                    break;
                case "SC_03":
                    SystemConnectionDescr = "03";
                    break;
                case "SC_04":
                    SystemConnectionDescr = "04";
                    break;
                case "SC_05":
                    SystemConnectionDescr = "05";
                    break;
                case "SC_09":
                    SystemConnectionDescr = "09";
                    break;
                case "SC_11":
                    SystemConnectionDescr = "11";
                    break;
                case "SC_11F":
                    SystemConnectionDescr = "11F";
                    break;
                case "SC_21":
                    SystemConnectionDescr = "21";
                    break;
                case "SC_22":
                    SystemConnectionDescr = "22";
                    break;
                default:
                    SystemConnectionDescr = "";
                    break;
            }
            return SystemConnectionDescr;
        }
        // --------------------------------------------------------------------
        private string GetParityString(ModbusOutputParity parity)
        {
            // Maps a Modbus parity value to lowercase report text. Any value not listed leaves the
            // switch and returns an empty string.
            switch (parity)
            {
                case ModbusOutputParity.Even:
                    return "even parity";
                case ModbusOutputParity.None:
                    return "no parity";
                case ModbusOutputParity.Odd:
                    return "odd parity";
            }

            return string.Empty;
        }
        // --------------------------------------------------------------------
        private string GetIEC60688systemConnectionDescr(string SystemConnection)
        {
            // Maps the same connection code names to IEC 60688 notation, with several codes
            // sharing a result: SC_00 and SC_01 give "1N ~ 1E", SC_02 to SC_05 give " 3 ~ 1E" with
            // a leading space, SC_09 gives " 3 ~ 2E", and SC_11 and SC_11F give "3N ~ 3E". Unknown
            // codes give an empty string.
            string SystemConnectionDescr = "";

            switch (SystemConnection)
            {
                case "SC_00":
                    SystemConnectionDescr = "1N ~ 1E";
                    break;
                case "SC_01":
                    SystemConnectionDescr = "1N ~ 1E";
                    break;
                case "SC_02":
                    SystemConnectionDescr = " 3 ~ 1E";
                    break;
                case "SC_03":
                    SystemConnectionDescr = " 3 ~ 1E";
                    break;
                case "SC_04":
                    SystemConnectionDescr = " 3 ~ 1E";
                    break;
                case "SC_05":
                    SystemConnectionDescr = " 3 ~ 1E";
                    break;
                case "SC_09":
                    SystemConnectionDescr = " 3 ~ 2E";
                    break;
                case "SC_11":
                    SystemConnectionDescr = "3N ~ 3E";
                    break;
                case "SC_11F":
                    SystemConnectionDescr = "3N ~ 3E";
                    break;
                case "SC_21":
                    SystemConnectionDescr = "~"; // "CT";
                    break;
                case "SC_22":
                    SystemConnectionDescr = "~"; // "PT";
                    break;
                default:
                    SystemConnectionDescr = "";
                    break;
            }
            return SystemConnectionDescr;
        }
    }
}
