using System;
using System.Collections.Generic;
using System.IO.Ports;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtCommunication
{
    // This is a simple enum that indicates whether the comport has been opened or closed
    public enum CommConnectionStatus
    {
        /// <summary>
        /// Value passed to OpenCloseChanged listeners whenever a port is opened or closed.
        /// </summary>
        Opened, Closed
    }
    public delegate void OpenCloseChanged(CommConnectionStatus status);


    // This is a general communication interface, which covers both transducers, processors, and any other
    // devices we wanna talk to
    public interface ILqtCommunication
    {
        // wants to know if it is open currently
        bool IsOpen ();

        // opens the comm channel up
        void Open(bool logExceptionOnFailure = true);

        // closes the comm channel up
        void Close(bool logExceptionOnFailure = true);

        // writes bytes of data out
        void Write(params byte[] data);
        // writes a range of bytes of data out
        void Write(byte[] data, int offset, int length);

        // reads bytes of data in
        List<byte> Read();

        // sets the event to call on received data
        void SetReceivedDataEvent(System.EventHandler receivedDataEvent);

        /// <summary>
        /// Removes a handler previously added through SetReceivedDataEvent or the constructor.
        /// </summary>
        void RemoveReceivedDataEvent(System.EventHandler receivedDataEvent);

        // gets the bytes to read in
        int GetBytesToRead();

        /// <summary>
        /// Called with Opened or Closed as the port state changes; may be left null.
        /// </summary>
        OpenCloseChanged OnConnectionChanged { get; set; }
    }
}
