/*
 * Drives the production command interpreter: READ and WRITE name a member path under
 * SingleTransducer.Instance and answer with the value, OK or ERROR. ExecuteCmd is internal, so it
 * is called by reflection with its other two arguments null. xUnit builds a new instance for every
 * test, so each test starts on a fresh virtual LQT with a known model. The last test sends a READ
 * through the named pipe server and reads the reply line back.
 */
using System.IO;
using System.IO.Pipes;
using Jalvovio.Libraries.ConfigLQTProduction;
using Jalvovio.Libraries.LqtTransducer;
using Jalvovio.Libraries.LqtTransducer.Transducers;
using Xunit;

namespace ConfigLQT.Tests
{
    public class ProductionTests
    {
        const string Config = "SingleTransducer.Instance.TdProdData.DeviceData.Config.";

        /// <summary> ApiBash.ExecuteCmd (internal) for commands that need neither window. </summary>
        static string Execute(string cmd) =>
            (string)typeof(MainForm).Assembly.GetType("ConfigLQT.ApiBash").GetMethod("ExecuteCmd").Invoke(null, new object[] { cmd, null, null });

        /// <summary> A device of its own: the virtual templates are shared with other tests. </summary>
        public ProductionTests()
        {
            // A new TransducerData, not a shared template, so WRITEs made here cannot change the
            // data other tests start from.
            var data = new TransducerData();
            data.ProdData.DeviceData.Config.DeviceModel = "LQT60-1136-A20";
            SingleTransducer.Instance.SetTransducer(new VirtualLqt(data, null));
        }

        [Fact]
        public void ReadGivesTheValueOrErrorForAWrongPath()
        {
            Assert.Equal("LQT60-1136-A20", Execute("READ " + Config + "DeviceModel"));
            // A wrong last member and a wrong member in the middle of the path both answer ERROR
            // instead of throwing.
            Assert.Equal("ERROR", Execute("READ " + Config + "NoSuchMember"));
            Assert.Equal("ERROR", Execute("READ SingleTransducer.Instance.NoSuch.DeviceModel"));
        }

        [Fact]
        public void WriteOfAnEnumPropertyChangesIt()
        {
            // Enum values are parsed by name; spaces around "=" are accepted, and an unknown name
            // such as Sideways gives ERROR.
            Assert.Equal("OK", Execute("WRITE SingleTransducer.Instance.TdUserData.Modbus.Parity=Odd"));
            Assert.Equal(ModbusOutputParity.Odd, SingleTransducer.Instance.TdUserData.Modbus.Parity);
            Assert.Equal("OK", Execute("WRITE SingleTransducer.Instance.TdUserData.Modbus.Parity = Even"));
            Assert.Equal(ModbusOutputParity.Even, SingleTransducer.Instance.TdUserData.Modbus.Parity);
            Assert.Equal("ERROR", Execute("WRITE SingleTransducer.Instance.TdUserData.Modbus.Parity=Sideways"));
        }

        [Fact]
        public void WriteOfAnIntFieldChangesIt()
        {
            // Fields are written as well as properties; the text "12" becomes the int 12.
            Assert.Equal("OK", Execute("WRITE SingleTransducer.Instance.TdProdData.FrequencyConfig.FrequencyCorrectionEpsilon=12"));
            Assert.Equal(12, SingleTransducer.Instance.TdProdData.FrequencyConfig.FrequencyCorrectionEpsilon);
        }

        [Fact]
        public void ACommandSentThroughThePipeComesBackWithItsReply()
        {
            var server = new ApiPipeServer();
            // Each message the server receives is answered by queuing the result of Execute for
            // the client.
            server.eventHandler += (sender, args) => server.QueueBackToClient.Enqueue(Execute(args.StringMsg));
            server.Start();
            using (var pipe = new NamedPipeClientStream(".", ApiPipeServer.PipeName, PipeDirection.InOut))
            {
                // Waits at most 5000 ms for the server to accept the connection.
                pipe.Connect(5000);
                // AutoFlush sends the line at once; without it the command would stay in the
                // writer's buffer and ReadLine below would wait.
                new StreamWriter(pipe) { AutoFlush = true }.WriteLine("READ " + Config + "DeviceModel");
                Assert.Equal("LQT60-1136-A20", new StreamReader(pipe).ReadLine());
            }
        }
    }
}
