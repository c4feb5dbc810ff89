/*
 * Tests the report form on virtual transducers, reaching its private boxes, data and Draw methods
 * by reflection. A Draw method paints onto an 800 by 1130 white bitmap, and its pixel rows are
 * copied out. Comparing rows before and after an edit gives the first changed row, which shows
 * whether, and how low, a value is printed. The cases cover the boxes filled from the data, the
 * binary output lines of the A4 report and their effect on the auxiliary supply row, and which
 * label layout each enclosure gets.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtTransducer;
using Jalvovio.Libraries.LqtTransducer.Transducers;
using Xunit;

namespace ConfigLQT.Tests
{
    public class ReportTests
    {
        /// <summary> The report form as the program opens it: on the transducer's own data. </summary>
        private static GenerateReportForm open(TransducerData data)
        {
            // The form is given the data read back through SingleTransducer, so the form and the
            // shared transducer work on one object.
            SingleTransducer.Instance.SetTransducer(new VirtualLqt(data, null));
            return new GenerateReportForm(SingleTransducer.Instance.Transducer.Data, new UserMapping(null));
        }

        /// <summary>
        /// Cloning the template keeps the edits below from changing the shared virtual transducer
        /// data.
        /// </summary>
        private static TransducerData template(string name) => (TransducerData)VirtualTransducerData.GetTransducerData(name).Clone();

        /// <summary>
        /// A private instance field found by name; if the name is wrong, GetField returns null and
        /// the call throws.
        /// </summary>
        private static T field<T>(GenerateReportForm form, string name) =>
            (T)typeof(GenerateReportForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary> Rows of pixels drawn by one of the form's Draw* methods on an A4-sized white page. </summary>
        private static byte[][] draw(GenerateReportForm form, string method, params object[] more)
        {
            using (var page = new Bitmap(800, 1130))
            {
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // Each Draw method called here takes the form, then the Graphics, then any
                    // extra arguments, such as DrawLabel's bool.
                    typeof(GenerateReportForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { form, g }.Concat(more).ToArray());
                }
                // In 32-bit ARGB a row holds 4 bytes per pixel, so an 800-pixel row is at least
                // 3200 bytes; Stride is the real row length.
                BitmapData bits = page.LockBits(new Rectangle(0, 0, page.Width, page.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                var rows = new byte[page.Height][];
                for (int y = 0; y < page.Height; y++)
                {
                    rows[y] = new byte[bits.Stride];
                    // Scan0 plus y times Stride is the start of row y in the locked bitmap.
                    System.Runtime.InteropServices.Marshal.Copy(bits.Scan0 + y * bits.Stride, rows[y], 0, bits.Stride);
                }
                page.UnlockBits(bits);
                return rows;
            }
        }

        /// <summary>
        /// Zip stops at the shorter array, but every page here has the same 1130 rows.
        /// </summary>
        private static bool same(byte[][] a, byte[][] b) => a.Zip(b, (x, y) => x.SequenceEqual(y)).All(s => s);

        /// <summary> The first row of the A4 report that an edit changes; -1 when the edit changes nothing drawn. </summary>
        private static int rowChangedBy(GenerateReportForm form, Action edit)
        {
            byte[][] before = draw(form, "DrawA4report");
            edit();
            byte[][] after = draw(form, "DrawA4report");
            // Yields the first row index whose bytes differ; DefaultIfEmpty turns "no row differs"
            // into -1.
            return Enumerable.Range(0, before.Length).Where(y => !before[y].SequenceEqual(after[y])).DefaultIfEmpty(-1).First();
        }

        [Fact]
        public void TheFormFillsItsBoxesFromTheTransducer()
        {
            TransducerData data = template("LQT60-1135-A44");
            data.UserData.DeviceData.DeviceName = "Feeder 7";
            data.UserData.Modbus.Map = ModbusOutputProtocol.InputMap002;
            using (GenerateReportForm form = open(data))
            {
                Assert.Equal("Feeder 7", field<TextBox>(form, "tb_TransducerName").Text);
                Assert.Equal("20 kV", field<TextBox>(form, "tbPrimaryU").Text);
                Assert.Equal("100 V", field<TextBox>(form, "tbSecondaryU").Text);
                Assert.Equal("200 A", field<TextBox>(form, "tbPrimaryI").Text);
                Assert.Equal("5 A", field<TextBox>(form, "tbSecondaryI").Text);
                // Both connection boxes come from the template's system connection, in two
                // notations.
                Assert.Equal("- 05", field<TextBox>(form, "tbSystemConnection").Text);
                Assert.Equal(" 3 ~ 1E", field<TextBox>(form, "tbSystemConnectionIEC60688").Text);
                Assert.Equal("Fixed Low", field<TextBox>(form, "tbOutputD2").Text);
                Assert.Equal("RS-485", field<TextBox>(form, "tbSerialCom_PhysicalInterface").Text);
                // The unit ID at the end is the Modbus address from the data, whatever the
                // template holds.
                Assert.Equal("RTU, map-002, ID: " + data.UserData.Modbus.Address, field<TextBox>(form, "tbSerialCom_ProtocolSettings").Text);
            }
        }

        [Fact]
        public void TheA4ReportNamesBothBinaryOutputsAndTheSecondAlone()
        {
            TransducerData data = template("LQT60F-1100-A05");
            data.ProdData.BinaryOutputs.Output1.OutputType = BinaryOutputProdData.BinaryOutputTypes.SS;
            data.ProdData.BinaryOutputs.Output2.OutputType = BinaryOutputProdData.BinaryOutputTypes.RL;
            using (GenerateReportForm form = open(data))
            {
                // Editing a box has to change the page, which shows that each binary output's text
                // is printed on the A4 report.
                Assert.NotEqual(-1, rowChangedBy(form, () => field<TextBox>(form, "tbOutputD1").Text = "D1 edited"));
                Assert.NotEqual(-1, rowChangedBy(form, () => field<TextBox>(form, "tbOutputD2").Text = "D2 edited"));
            }

            // With the second output alone the header still has its binary outputs row: the
            // auxiliary supply row below it sits lower than with no binary output at all.
            data.ProdData.BinaryOutputs.Output1.OutputType = BinaryOutputProdData.BinaryOutputTypes.NA;
            // The first pass runs with output 2 alone and the second with no binary output, since
            // output 2 is set to NA only after the first form is closed.
            int[] auxRow = new int[2];
            for (int i = 0; i < 2; i++)
            {
                using (GenerateReportForm form = open(data))
                {
                    // The edit is made on the data the form draws from, so the changed row is
                    // where the auxiliary supply line is printed.
                    auxRow[i] = rowChangedBy(form, () => field<TransducerData>(form, "grtransducerdata").ProdData.DeviceData.Config.AuxSupplyDesc1 = "24 V DC");
                }
                data.ProdData.BinaryOutputs.Output2.OutputType = BinaryOutputProdData.BinaryOutputTypes.NA;
            }
            // A larger row index means lower on the page, so the row for outputs pushes the supply
            // line down.
            Assert.True(auxRow[0] > auxRow[1], $"auxiliary supply row {auxRow[0]} with D2, {auxRow[1]} without");
        }

        [Fact]
        public void TheLabelLayoutFollowsTheEnclosure()
        {
            TransducerData lqt400 = template("LQT60-1136-A20");
            // An LQT60 template renamed to an LQT400 model, so that the layout is chosen from the
            // model name.
            lqt400.ProdData.DeviceData.Config.DeviceModel = "LQT400-1133";
            var cases = new[] { (template("LQT60-1136-A20"), "DrawLabelLQT60"), (template("LQT60F-1100-A05"), "DrawLabelLQT60F"),
                (lqt400, "DrawLabelLQT400"), (template("LT10I-110000"), "DrawLabelLT10") };
            foreach (var (data, layout) in cases)
            {
                using (GenerateReportForm form = open(data))
                {
                    // The label DrawLabel gives has to match, pixel for pixel, exactly the one
                    // layout method expected for the model and differ from the other three.
                    byte[][] label = draw(form, "DrawLabel", false);
                    foreach (var (_, other) in cases)
                    {
                        Assert.True(same(label, draw(form, other, false)) == (other == layout), data.ProdData.DeviceData.Config.DeviceModel + " drawn as " + other);
                    }
                }
            }
        }
    }
}
