/*
 * Device-free tests of NordaVia helpers: binding a text box to a data field, CRC-16 over two known
 * frames, escaping and de-escaping frame bytes, and range checking of a numeric input box.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtCommunication;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.NordaVia.CrcUtils;
using Xunit;

namespace ConfigLQT.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Address is a public field, not a property, and the data reference finds it by the name
        /// it is given.
        /// </summary>
        public class Settings { public int Address = 17; }

        [Fact]
        public void DataReferenceShowsNumbersAndStoresTheEdit()
        {
            var settings = new Settings();
            var link = new TextBoxDataReference(new TextBox(), settings, "Address");
            link.SetControlValFromRef();
            Assert.Equal("17", link.Control.Text);
            link.Control.Text = "42";
            // Parses the edited text "42" back into the int field, the reverse of the 17 shown
            // above.
            link.SetRefValueFromControl();
            Assert.Equal(42, settings.Address);
        }

        [Fact]
        public void Crc16ReproducesBothProbeFrames()
        {
            // The probe sent by TransducerUtils and the LQT60F answer to it end with these CRCs, high byte first.
            Assert.Equal(new byte[] { 0x33, 0x02 }, CRC16.Calculate(new List<byte> { 0x00, 0x09, 0x00, 0x00, 0xDE, 0xA1, 0x00 }, 0, -1).Reverse());
            // This call starts at index 1, so the leading 0xAA is not part of the checksum;
            // Reverse puts the two CRC bytes high byte first.
            Assert.Equal(new byte[] { 0xC2, 0x79 }, CRC16.Calculate(new List<byte> { 0xAA, 0x00, 0x08, 0x00, 0x00, 0xDE, 0xA1 }, 1, 7).Reverse());
        }

        [Fact]
        public void EscapingRoundTripsFrameBytes()
        {
            // All three patterns share the escape byte 0xCC, so 0xCC itself has to be escaped too,
            // as 0xFF; otherwise a literal 0xCC could not be told apart from an escape.
            var patterns = new[] {
                new ProtocolUtils.EscapePattern { Escape = 0xCC, ValToEscape = 0xAA, EscapeWith = 0xDD },
                new ProtocolUtils.EscapePattern { Escape = 0xCC, ValToEscape = 0xBB, EscapeWith = 0xEE },
                new ProtocolUtils.EscapePattern { Escape = 0xCC, ValToEscape = 0xCC, EscapeWith = 0xFF } };
            // The two 0xCC in a row check that consecutive escaped bytes decode back as two bytes.
            var data = new List<byte> { 0x01, 0xAA, 0xBB, 0xCC, 0xCC, 0x02 };
            var escaped = ProtocolUtils.EscapeData(data, patterns);
            // Only 0xAA and 0xBB must vanish; 0xCC still appears as the escape byte.
            Assert.DoesNotContain((byte)0xAA, escaped);
            Assert.DoesNotContain((byte)0xBB, escaped);
            Assert.Equal(data, ProtocolUtils.DeEscapeData(escaped, patterns));
        }

        [Fact]
        public void NumericInputRefusesOutOfRangeAndAcceptsInRange()
        {
            var box = new TextBox();
            var control = new DoubleTextInputControl(box, 2, 100.0, 0.0, autoTruncate: false, refVal: "50");
            var states = new List<TextInputControlEditState>();
            // Every text change raises returnEvent, so the last state in the list belongs to the
            // latest text.
            control.returnEvent += (s, e) => states.Add(e.state);

            box.Text = "150";
            // Setting Text runs the check at once; 150 lies above the 100.0 bound and the box
            // turns to the out-of-range colour.
            Assert.Equal(TextInputControlEditState.OUT_OF_RANGE, states.Last());
            Assert.Equal(control.OutOfRangeColor, box.BackColor);

            box.Text = "75";
            Assert.Equal(TextInputControlEditState.CHANGED, states.Last());
            Assert.NotEqual(control.OutOfRangeColor, box.BackColor);
        }
    }
}
