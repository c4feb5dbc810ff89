using System;
using System.Linq;
using System.IO.Ports;
using Jalvovio.Libraries.NordaVia;
using System.IO;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// A safe version of the SerialPort class that will not block forever when something with the 
    /// stream goes wrong. Wraps around a SerialPort object and ovverides certain methods
    /// to adhere to the threading and error handling standards of this project.
    /// </summary>
    internal class SafeSerialPort : SerialPort
    {
        #region state
        // a reference to the SerialPort's BaseStream object that we call from finalize
        private Stream theBaseStream;
        // Mono's SerialPort neither raises DataReceived nor takes ReceivedBytesThreshold: there a
        // reader thread polls the port while it is open and raises the event itself.
        private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;
        private SerialDataReceivedEventHandler monoDataReceived;
        #endregion

        public new event SerialDataReceivedEventHandler DataReceived
        {
            add { if (isMono) monoDataReceived += value; else base.DataReceived += value; }
            remove { if (isMono) monoDataReceived -= value; else base.DataReceived -= value; }
        }

        public new int ReceivedBytesThreshold
        {
            get { return isMono ? 1 : base.ReceivedBytesThreshold; }
            set { if (!isMono) base.ReceivedBytesThreshold = value; }
        }

        private void pollDataReceived()
        {
            Stream stream = theBaseStream;
            while (IsOpen && theBaseStream == stream)
            {
                try
                {
                    if (BytesToRead > 0)
                        monoDataReceived?.Invoke(this, null);
                }
                catch (Exception) { }
                System.Threading.Thread.Sleep(2);
            }
        }

        #region methods
        /// <summary>
        /// Opens the serial port with the current settings.
        /// </summary>
        public new void Open()
        {
            // Opening an already open port is a no-op rather than an error.
            if (!IsOpen)
            {
                // BaseStream only exists after the base open, so the reference and the finalizer
                // change must follow it.
                base.Open();

                // after base.Open() theBaseStream has a value
                theBaseStream = BaseStream;
                if (isMono)
                    new System.Threading.Thread(pollDataReceived) { IsBackground = true, Name = "SerialRead " + PortName }.Start();

                // we need to disable the default finalizer implemented in SerialPort that does not catch exceptions in
                // the BaseStream Dispose() method and exits execution
                GC.SuppressFinalize(BaseStream);
            }
        }

        /// <summary>
        /// Closes the SerialPort.
        /// </summary>
        public new void Close()
        {
            // Closing a port that is not open does nothing, so repeated Close calls are harmless.
            if (IsOpen)
            {
                // bring back the finalizer so that we can force a close of the BaseStream and flush its buffer - we need this
                // to be able to re-open the SerialPort again, if we don't flush the buffer, an exception gets thrown
                GC.ReRegisterForFinalize(BaseStream);

                // Unread input is thrown away before the close.
                try
                {
                    DiscardInBuffer();
                }
                finally
                {
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the SerialPort.
        /// </summary>
        public new void Dispose()
        {
            Dispose(true);
        }
        #endregion

        #region overrides

        /// <summary>
        /// Releases the unmanaged resources used by the SerialPort and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The Container is disposed only on an explicit Dispose, not from the finalizer path.
            if (disposing && Container != null)
            {
                Container.Dispose();
            }

            // The base stream is closed here because the kept reference outlives the open period;
            // errors are swallowed so base.Dispose still runs.
            try
            {
                // dispose of the BaseStream object because SerialPort does not dispose it
                if (theBaseStream != null && theBaseStream.CanRead)
                {
                    // this will flush the stream buffers
                    theBaseStream.Close();
                    // The finalizer is restored so the stream is finalized again after it was
                    // suppressed in Open.
                    GC.ReRegisterForFinalize(theBaseStream);
                }
            }
            // keep going on exception
            catch (Exception) { }

            // dispose of the SerialPort now
            base.Dispose(disposing);
        }
        #endregion
    }
}
