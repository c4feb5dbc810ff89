/*
 * Finds transducers attached to serial ports and picks one to use. ScanSerialPorts creates one
 * DiscoverSerialTransducer per port name and starts all their background threads, so the ports are
 * probed in parallel. It then waits on each in turn and keeps the transducers that were
 * recognised. Each probe writes a fixed query, reads the reply after a short pause and maps it to
 * an Lqt60, Lqt60F or LT10, or leaves null on no match or any exception. ConnectTransducer repeats
 * the scan while nothing is found, then shows a warning, takes the single hit or offers a
 * selection dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtCommunication;
using System.IO.Ports;
using System.Threading;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer {
    public class TransducerUtils {
        public static Transducer ConnectTransducer() {
            Transducer transducer = null;

            List<Transducer> foundTransducers = ScanTransducers();

            #region HACK - Sometimes when scanning it returns not finding any devices - sleep then continue
            // A new scan round starts only while under 4000 ms have passed since the first scan,
            // with 500 ms before and 100 ms after each scan; a round that starts at 3.9 s still
            // runs to completion, so the total can exceed 4 s.
            DateTime startTime = DateTime.Now;
            while(foundTransducers.Count ==0 && (DateTime.Now-startTime).TotalMilliseconds < 4000) {
                Thread.Sleep(500);
                foundTransducers = ScanTransducers();
                Thread.Sleep(100);
            }
            #endregion

            // With no device found, null is returned after the warning; with several, the user's
            // selection from the dialog is returned, or null when it is closed without Apply.
            if(foundTransducers.Count==0)
                MessageBox.Show(new Form{TopMost=true}, "Could not find any connected transducers! Please make sure it is connected and powered.", "OBS!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if(foundTransducers.Count == 1)
                transducer = foundTransducers.First();
            else {
                // Reached only when two or more transducers were found.
                TransducerList transducerList = new TransducerList(foundTransducers.ToArray());
                if(transducerList.ShowDialog() == DialogResult.OK)
                    transducer = transducerList.SelectedTransducer;
            }
            return transducer;
        }

        /// <summary>
        /// Returns a new list holding the same transducers that ScanSerialPorts found.
        /// </summary>
        public static List<Transducer> ScanTransducers() {
            List<Transducer> transducers = new List<Transducer>();

            ScanSerialPorts().ForEach(t => {
                transducers.Add(t);
            });

            return transducers;
        }

        public static List<Transducer> ScanSerialPorts() {
            List<string> existingPorts = SerialPort.GetPortNames().ToList();
            List<LqtComPort> lqtComPorts = new List<LqtComPort>();

            existingPorts.ForEach(s => lqtComPorts.Add(new LqtComPort(s, null)));

            List<DiscoverSerialTransducer> discoverTransducers = new List<DiscoverSerialTransducer>();

            lqtComPorts.ForEach(port => discoverTransducers.Add(new DiscoverSerialTransducer(port)));

            // Every thread is started before any wait, so the probes of different ports overlap
            // instead of running one after another.
            discoverTransducers.ForEach(d => d.StartScan());

            discoverTransducers.ForEach(d => d.WaitUntilComplete());

            // A port adds nothing if its probe matched nothing, threw, or had not set a transducer
            // by the time its wait ended.
            return discoverTransducers.Where(d => d.DiscoveredTransducer != null).Select(d => d.DiscoveredTransducer).ToList();
        }

        public class DiscoverSerialTransducer {
            #region private variables
            private LqtComPort com;
            private Thread scanPortThread;
            private AutoResetEvent resetEvent;
            #endregion

            #region public variable
            public Transducer DiscoveredTransducer { get; internal set; }
            #endregion
            #region public methods
            /// <summary>
            /// Polls the event every 20 ms for at most 250 rounds, so it returns after about 5
            /// seconds even if the scan thread has not finished; the caller is not told which case
            /// happened.
            /// </summary>
            public void WaitUntilComplete() {
                int loops = 0;

                while(!resetEvent.WaitOne(0) && loops < 250) {
                    Thread.Sleep(20);
                    ++loops;
                }
            }

            #endregion
            #region constructors
            public DiscoverSerialTransducer(LqtComPort lqtCom) {
                resetEvent = new AutoResetEvent(false);
                com = lqtCom;
                // As a background thread, a probe that hangs does not keep the process alive; the
                // port name in the thread name tells the probes apart.
                scanPortThread = new Thread(() => search()) { IsBackground = true, Name = "ScanComPort_" + lqtCom.Port };
            }
            #endregion

            /// <summary>
            /// Call once per instance, because starting the same Thread a second time throws.
            /// </summary>
            public void StartScan() {
                scanPortThread.Start();
            }

            #region private methods
            private void search() {
                byte[] lqt60TX = { (byte)'\xaa', 0x00, 0x09, 0x00, 0x00, (byte)'\xde', (byte)'\xa1', 0x00, (byte)'\x33', 0x02, (byte)'\xbb' }; 
                byte[] lqt60RX = { (byte)'\xaa', 0x00, 0x06, 0x00, 0x00, (byte)'\xde', (byte)'\xa1', (byte)'\xbb' }; 
                
                byte[] lqt60FTypeRX = { (byte)'\xaa', 0x00, 0x08, 0x00, 0x00, (byte)'\xde', (byte)'\xa1', (byte)'\xc2', (byte)'\x79', (byte)'\xbb' };

                try {
                    try {
                        com.Open(false);

                        // LQT 60 / 60F Stuff
                        com.Write(lqt60TX);
                        // Gives the device 100 ms to answer before reading whatever has arrived.
                        System.Threading.Thread.Sleep(100);
                        List<byte> actualResponse = com.Read();

                        string incomingTypeString = StringUtils.GetString(actualResponse.ToArray());

                        // Look for LQT 60
                        if(actualResponse != null && actualResponse.Count > 0) {
                            // The exact byte match for the plain Lqt60 reply is tested first. The
                            // Lqt60F and LT10 cases also accept a reply whose text contains the
                            // type name, and they pass that text to SetProtocolVer.
                            if(lqt60RX.SequenceEqual(actualResponse.ToArray())) {
                                DiscoveredTransducer = new Lqt60(com);
                            } else if(lqt60FTypeRX.SequenceEqual(actualResponse.ToArray()) || incomingTypeString.Contains("LQT60F")) {
                                DiscoveredTransducer = new Lqt60F(com, null);
                                DiscoveredTransducer.SetProtocolVer(incomingTypeString);
                            }else if(incomingTypeString.Contains("LT10")){
                                DiscoveredTransducer=new LT10(com);
                                DiscoveredTransducer.SetProtocolVer(incomingTypeString);
                            }
                        }

                    } catch(Exception) {
                    }
                } finally {
                    // The port is always closed and the event always set, even on failure, so
                    // WaitUntilComplete does not run its full timeout.
                    com.Close(false);
                    if(resetEvent!=null)
                        resetEvent.Set();                    
                }
            }
            #endregion
        }
    }
}
