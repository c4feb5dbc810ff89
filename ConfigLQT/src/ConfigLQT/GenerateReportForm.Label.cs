/*
 * Renders a transducer's product label onto a Graphics surface, working in millimetres. DrawLabel
 * picks a layout from the enclosure type of the shared SingleTransducer instance. The LT10 layout
 * writes the device model, serial number and firmware name, then a three-row bordered table. The
 * table's captions depend on the system connection type and on whether AO1 outputs frequency. Its
 * values come from the form's text boxes, and every position is an offset from the X0, Y0 origin.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Jalvovio.Libraries;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{
    public partial class GenerateReportForm : Form
    {

        /// <summary>
        /// Lays out the LT10 label relative to X0, Y0; the sender and print arguments are not read
        /// in this method.
        /// </summary>
        private void DrawLabelLT10(object sender, Graphics g, bool print)
        {
            // With millimetre page units, every coordinate and pen width below is a physical size,
            // so the 0.3f pen draws a 0.3 mm line.
            g.PageUnit = GraphicsUnit.Millimeter;

            AnalogOutputs.AnalogOutput AO1 = AnalogOutputs.Instance.AO1;
            Pen pen = new Pen(Color.Black, 0.3f);
            Pen penDash = new Pen(Color.Black, 0.1f);
            penDash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Font font = new Font("Arial", 6);
            Font fontS = new Font("Arial", 8);
            Font fontHeaderS = new Font("Arial", 6, FontStyle.Bold);
            Font fontHeaderM = new Font("Arial", 7, FontStyle.Bold);
            Font fontHeaderL = new Font("Arial", 8, FontStyle.Bold);
            Font fontHeaderXL = new Font("Arial", 11, FontStyle.Bold);

            float x0 = X0;  // LT10
            float y0 = Y0;

            float width = 51;
            float height = 25;

            x0 = X0 + 3;
            y0 = Y0 + 1;
            g.DrawString(device_model, fontHeaderXL, Brushes.Black, x0, y0);

            // The serial-number and firmware lines are skipped when empty; they sit 28 mm right of
            // the model name, 2 mm and 4 mm lower.
            if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SerialNo != "")
            {
                g.DrawString("S/N:" + SingleTransducer.Instance.TdProdData.DeviceData.Config.SerialNo, font, Brushes.Black, x0+28, y0+2);
            }

            if (SingleTransducer.Instance.TdProdData.DeviceData.Status.PopularFirmwareName != "")
            {
                g.DrawString(SingleTransducer.Instance.TdProdData.DeviceData.Status.PopularFirmwareName , font, Brushes.Black, x0 + 28, y0 + 4);
            }

            // The table is a 47 x 12 mm box at X0+2, Y0+11. A divider 19 mm from its left edge
            // separates captions from values, and lines every 4 mm make three rows.
            x0 = X0 + 2;
            y0 = Y0 + 11;

            width = 47;
            height = 12;

            float lineOffset = 4;

            float x1, x2;
            // x1 and x2 are taken from the table's left edge here, before x0 is reassigned, so the
            // text columns follow the table rather than the header.
            x1 = x0 ;
            x2 = x0 + 19;
            g.DrawRectangle(pen, x0, y0, width, height);
            g.DrawLine(pen, x2, y0, x2, y0+height);
            g.DrawLine(pen, x0, y0 + 1 * lineOffset, x0 + width, y0 + 1 * lineOffset);
            g.DrawLine(pen, x0, y0 + 2 * lineOffset, x0 + width, y0 + 2 * lineOffset);

            x0 = X0 + 3;
            // Text rows are placed from this base: row n is drawn at Y0+7.2+4n. Row 1 lands at
            // Y0+11.2, just under the table top at Y0+11, and row 3 at Y0+19.2. The transducer
            // name goes above the table at Y0+6.8.
            y0 = Y0 + 7.2f;
            // Moving both columns right by 1 mm keeps text off the border and divider lines.
            x1++;
            x2++;
            g.DrawString(tb_TransducerName.Text, fontS, Brushes.Black, x1, y0-0.4f);

            // The label names voltage for SC_22 and current for SC_21; any other connection type
            // gets no row captions, though the values are still drawn.
            if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_22)
            {
                if (AO1.GetDataType == MeasuredDataIds.F)
                {
                    g.DrawString("U pri./sec.", fontHeaderL, Brushes.Black, x1, y0 + 1 * lineOffset);
                    g.DrawString("Meas. range", fontHeaderL, Brushes.Black, x1, y0 + 2 * lineOffset);
                }
                else
                {
                    g.DrawString("U primary", fontHeaderL, Brushes.Black, x1, y0 + 1 * lineOffset);
                    g.DrawString("U secondary", fontHeaderL, Brushes.Black, x1, y0 + 2 * lineOffset);
                }
            }
            else if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_21)
            {
                if (AO1.GetDataType == MeasuredDataIds.F)
                {
                    g.DrawString("I pri./sec.", fontHeaderL, Brushes.Black, x1, y0 + 1 * lineOffset);
                    g.DrawString("Meas. range", fontHeaderL, Brushes.Black, x1, y0 + 2 * lineOffset);
                }
                else
                {
                    g.DrawString("I primary", fontHeaderL, Brushes.Black, x1, y0 + 1 * lineOffset);
                    g.DrawString("I secondary", fontHeaderL, Brushes.Black, x1, y0 + 2 * lineOffset);
                }
            }

            // When AO1 outputs the frequency, row one shows the primary/secondary pair and row two the
            // measuring range; otherwise each row shows a single value.
            if (AO1.GetDataType == MeasuredDataIds.F)
            {
                if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_22)
                {
                    g.DrawString(tbPrimaryU.Text + "/" + tbSecondaryU.Text, fontS, Brushes.Black, x2, y0 + 1 * lineOffset);
                }
                else if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_21)
                {
                    g.DrawString(tbPrimaryI.Text + "/" + tbSecondaryI.Text, fontS, Brushes.Black, x2, y0 + 1 * lineOffset);
                }
            }else{
                // Outside frequency mode, row one shows only the AO1 primary value, whatever the
                // connection type.
                g.DrawString(tbPrimaryA1.Text, fontS, Brushes.Black, x2, y0 + 1 * lineOffset);
            }
            // Row two always shows tbSecondaryA1, which the frequency-mode captions label as the
            // measuring range.
            g.DrawString(tbSecondaryA1.Text, fontS, Brushes.Black, x2, y0 + 2 * lineOffset);

            // The third row sits below the last drawn line and is closed by the bottom of the 12
            // mm box.
            g.DrawString("Output", fontHeaderL, Brushes.Black, x1, y0 + 3 * lineOffset);
            g.DrawString(tbOutputA1.Text, fontS, Brushes.Black, x2, y0 + 3 * lineOffset);
        }

        /// <summary>
        /// Chooses the layout by enclosure type. An enclosure not listed here falls to the default
        /// case and draws nothing.
        /// </summary>
        private void DrawLabel(object sender, Graphics g, bool print)
        {
            switch (SingleTransducer.Instance.Transducer.Enclosure)
            {
                case TransducerEnclosure.LQT60:
                    DrawLabelLQT60(sender, g, print);
                    break;
                case TransducerEnclosure.LQT60F:
                    DrawLabelLQT60F(sender, g, print);
                    break;
                case TransducerEnclosure.LQT400:
                    DrawLabelLQT400(sender, g, print);
                    break;
                case TransducerEnclosure.LT10:
                    DrawLabelLT10(sender, g, print);
                    break;
                default:
                    break;
            }
        }



    }
}
