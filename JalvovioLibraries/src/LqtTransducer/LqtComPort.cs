using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Jalvovio.Libraries.LqtCommunication;
using Jalvovio.Libraries.NordaVia;
using System.Diagnostics;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// One serial port with fixed line settings; every operation on it is serialized through
    /// serialLock with a 5 second wait.
    /// </summary>
    public class LqtComPort : ILqtCommunication
    {
        // this is the port name this device is on
        public string Port { get; internal set; }

        /// <summary>
        /// This constructor takes a comPort to use
        /// </summary>
        /// <param name="comPort">The COM port for the device</param>
        /// <param name="receivedDataEvent">An optional parameter to pass in the function to call when a device read event is sent</param>
        public LqtComPort(string comPort = "COM1", System.EventHandler receivedDataEvent = null)
        {
            // This is for debugging the stack trace, identifying the activity starting point.
            StackTrace stackTrace = new StackTrace();           // get call stack
            // These calls only fetch caller details and discard them; they have no effect on the
            // port.
            StackFrame stackFrame = new StackFrame(1, true);    // get method calling
            stackFrame.GetMethod();     // get calling method name
            stackFrame.GetFileName();     // calling method filename
            stackFrame.GetFileLineNumber();     // calling method line#

            // init the numbers and such as needed...these are carried over from the Delphi application for now
            serialPort = new SafeSerialPort();
            serialPort.Parity = Parity.None;
            serialPort.DataBits = 8;
            // A threshold of 1 raises DataReceived for every incoming byte.
            serialPort.ReceivedBytesThreshold = 1;
            serialPort.StopBits = StopBits.One;
            // Reads time out after 50 ms instead of blocking.
            serialPort.ReadTimeout = 50;
            // Fixed at 921600 baud; the device side must use the same rate.
            serialPort.BaudRate = 921600;
            // this disables a bug in the Motu system that sets the RTS wrong at init time
            serialPort.RtsEnable = false;
            // this is the comport to use
            serialPort.PortName = comPort;
            // Port is the name the manager matches against when devices are added or removed.
            this.Port = comPort;
            // this is where the data event goes
            serialPort.DataReceived += this.serialPort_DataReceived;

            // Added with +=, whereas SetReceivedDataEvent later replaces all handlers.
            this.receivedDataEvent += receivedDataEvent;
        }

        /// <summary>
        /// This method will complete the specified action (p_aAction) if the object can be obtained. Otherwise an exception will be thrown.
        /// </summary>
        /// <param name="p_oLock"></param>
        /// <param name="p_iTimeout"></param>
        /// <param name="p_aAction"></param>
        private void LockWithTimeout(Object p_oLock, int p_iTimeout, Action p_aAction)
        {
            Exception exceptionThrown = null;
            bool lockTaken = false;
            try
            {
                // Waits at most p_iTimeout milliseconds for the lock.
                Monitor.TryEnter(p_oLock, p_iTimeout, ref lockTaken);

                if (lockTaken)
                {
                    p_aAction();
                }
                else
                {
                    throw new Exception("Timeout exceeded, unable to lock.");
                }
            }
            catch (Exception lte)
            {
                // Both a lock timeout and any exception from the action end up here and are
                // rethrown once the lock is released.
                exceptionThrown = lte;
            }
            finally
            {
                if (lockTaken)
                {
                    // The lock is released only if it was taken, even when the action threw.
                    Monitor.Exit(p_oLock);
                }
            }

            if (exceptionThrown != null)
            {
                throw exceptionThrown;
            }
        }

        /// <summary>
        /// Called by the manager on unplug; closes and disposes the port, after which this object
        /// cannot be reopened.
        /// </summary>
        public void remove()
        {
            try
            {
                LockWithTimeout(serialLock, 5000, delegate
                {
                    if (serialPort.IsOpen)
                    {
                        serialPort.DataReceived -= this.serialPort_DataReceived;
                        serialPort.DiscardInBuffer();
                        serialPort.Close();
                    }
                    serialPort.Dispose();
                    // Listeners hear Closed even when the port was not open.
                    this.callConnectionStatusChanged(CommConnectionStatus.Closed);

                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns 0 when the port is missing, closed, or the query throws.
        /// </summary>
        public int GetBytesToRead()
        {
            int returnVal = 0;
            try
            {
                if (serialPort != null && serialPort.IsOpen)
                {
                    returnVal = serialPort.BytesToRead;
                }
            }
            catch { }

            return returnVal;
        }

        public bool IsOpen()
        {
            // Throws if called after the port object is gone; it is only set in the constructor.
            return this.serialPort.IsOpen;
        }


        /// <summary>
        /// This method handles the case of a USB plug and unplug event, in which case we need to do a restart of the com port
        /// the device is assigned to...this is par for the course on USB devices
        /// </summary>
        private void deviceChanged()
        {
            // is this the right COM port
            try
            {
                LockWithTimeout(serialLock, 5000, delegate
                {
                    // A closed port is left alone; an open one is closed and reopened with
                    // DataReceived attached once.
                    if (serialPort.IsOpen)
                    {
                        serialPort.DataReceived -= this.serialPort_DataReceived;
                        serialPort.Close();
                        serialPort.DataReceived += this.serialPort_DataReceived;
                        serialPort.Open();
                    }
                });
            }
            catch (Exception)
            {
                serialPort.Dispose();
                    this.callConnectionStatusChanged(CommConnectionStatus.Closed);
            }

        }

        /// <summary>
        /// Opens the serial port.
        /// </summary>
        public void Open(bool logExceptionOnFailure = true)
        {
            // Close before Open resets a port that may still be open, so Open can be called
            // repeatedly.
            LockWithTimeout(serialLock, 5000, delegate
            {
                try
                {
                    serialPort.Close();
                    serialPort.DataReceived -= this.serialPort_DataReceived;
                    serialPort.DataReceived += this.serialPort_DataReceived;
                    serialPort.Open();
                    // this is for the opening/closing of the ports
                    this.callConnectionStatusChanged(CommConnectionStatus.Opened);
                }
                catch (Exception exc)
                {
                    // Failures are always logged; the dialog appears only when
                    // logExceptionOnFailure is true.
                    ErrorHandler.WriteErrorToLog(exc, "Could not open serial port: " + serialPort.PortName);
                    if (logExceptionOnFailure)
                    {
                        ErrorHandler.ShowDialogError(exc, "Could not open serial port: " + serialPort.PortName);
                    }
                    // this is for the opening/closing of the ports
                    this.callConnectionStatusChanged(CommConnectionStatus.Closed);
                }
            });
        }

        public void Close(bool logExceptionOnFailure = true)
        {
            LockWithTimeout(serialLock, 5000, delegate
            {
                try
                {
                    if (serialPort.IsOpen)
                    {
                        // The data handler is detached here and reattached in Open.
                        serialPort.DataReceived -= this.serialPort_DataReceived;
                        serialPort.Close();
                    }
                    // this is for the opening/closing of the ports
                    this.callConnectionStatusChanged(CommConnectionStatus.Closed);
                }
                catch (Exception exc)
                {
                    ErrorHandler.WriteErrorToLog(exc, "Could not Close serial port: " + serialPort.PortName);
                    if (logExceptionOnFailure)
                    {
                        ErrorHandler.ShowDialogError(exc, "Could not Close serial port: " + serialPort.PortName);
                    }
                }
            });
        }

        /// <summary>
        /// Writes a "packet" to the serial port if it's open.
        /// </summary>
        public void Write(byte[] data, int offset, int length)
        {
            // Writes to a closed port are silently dropped.
            LockWithTimeout(serialLock, 5000, delegate
            {
                try
                {
                    if (serialPort.IsOpen)
                    {
                        serialPort.Write(data, offset, length);
                    }
                }
                catch (Exception)
                {
                    // do not ever log this exception, this can happen in the current system because we don't have a way
                    // to put a lock on the string output...we need a way to synchronize rx with tx, don't have that currently
                }
            });
        }
        public void Write(params byte[] data)
        {
            LockWithTimeout(serialLock, 5000, delegate
            {
                try
                {
                    if (serialPort.IsOpen)
                    {
                        // A null data array throws inside the try and is swallowed.
                        serialPort.Write(data, 0, data.Length);
                    }
                }
                catch (Exception)
                {
                    // do not ever log this exception, this can happen in the current system because we don't have a way
                    // to put a lock on the string output...we need a way to synchronize rx with tx, don't have that currently
                }

            });
        }

        /// <summary>
        /// Reads all bytes in the serial port input buffer if open.
        /// </summary>
        /// <returns>Returns the array of bytes.</returns>
        public List<byte> Read()
        {
            List<byte> data = new List<byte>();

            LockWithTimeout(serialLock, 5000, delegate
            {
                if (serialPort.IsOpen)
                {
                    // Drains whatever is buffered right now; bytes arriving later wait for the
                    // next Read.
                    while (serialPort.BytesToRead > 0)
                    {
                        data.Add((byte)serialPort.ReadByte());
                    }
                }
            });

            return data;
        }

        public void RemoveReceivedDataEvent(System.EventHandler receivedDataEvent)
        {
            LockWithTimeout(serialLock, 5000, delegate
            {
                this.receivedDataEvent -= receivedDataEvent;
            });
        }

        public void SetReceivedDataEvent(System.EventHandler receivedDataEvent)
        {
            LockWithTimeout(serialLock, 5000, delegate
            {
                // Replaces every existing handler, including one given to the constructor.
                this.receivedDataEvent = receivedDataEvent;
            });
        }

        /// <summary>
        /// The handler called when data is received on the port
        /// </summary>
        private event System.EventHandler receivedDataEvent;

        public OpenCloseChanged OnConnectionChanged { get; set; }

        /// <summary>
        /// Calls OnConnectionChanged with the new status, if set.
        /// </summary>
        private void callConnectionStatusChanged(CommConnectionStatus status)
        {
            if (OnConnectionChanged != null)
            {
                OnConnectionChanged.Invoke(status);
            }
        }

        /// <summary>
        /// Processes data received from the SerialPort.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The user handler runs under serialLock, so it may call Read on this thread; other
            // threads wait up to 5 s.
            LockWithTimeout(serialLock, 5000, delegate
            {
                if (receivedDataEvent != null)
                {
                    receivedDataEvent(this, null);
                }
            });
        }

        #region state

        private SafeSerialPort serialPort;
        private Object serialLock = new Object();

        #endregion
    }
}
