using System;
using System.IO.Ports;
using boolean=System.Boolean;

namespace Jalvovio.Libraries.LqtTransducer {
/// <summary>
/// Provides a safer wrapper for serial ports. Methods open/close port. Explicit call to destructor is needed to prevent finalizer from closing port.
/// </summary>
internal class SafeSerialPort:SerialPort {
    /// <summary>
    /// Reference to the base stream. Used so that the stream can be opened/closed and finalized.
    /// </summary>
    private System.IO.Stream theBaseStream;
    /// <summary>
    /// If not already opened, opens port, establishes connection to the base stream and supresses finalization of the base stream.
    /// </summary>
    public void Open() {
        // Opening is skipped when the port is already open, so theBaseStream keeps the stream from
        // the first open.
        if(!this.IsOpen) {
            base.Open();
            this.theBaseStream = base.BaseStream;
            // Finalization of the base stream is suppressed so that the finalizer cannot close the
            // port while it is still in use.
            GC.SuppressFinalize(base.BaseStream);
        }
    }

    /// <summary>
    /// Attempts to close the serial port if it is open. Re-registers the base stream's <see cref="System.Runtime.InteropServices.SafeHandle"/> for finalization, discards all of its buffers and calls
    /// the base class's <see cref="SerialPort.Close"/> method which closes the serial port.
    /// </summary>
    public new void Close() {
        if(IsOpen) {
            // Finalization is re-registered before closing, undoing the suppression made in Open.
            GC.ReRegisterForFinalize(this.BaseStream);
            DiscardInBuffer();
            base.Close();
        }
    }

    /// <summary>
    /// Releases managed and unmanaged resources.
    /// </summary>
    public new void Dispose() {
        Dispose(true);
    }

    /// <summary>
    /// Releases managed and unmanaged resources by calling <see cref="SerialPort.Dispose(bool)"/> and <see cref="System.Runtime.InteropServices.SafeHandle.Dispose" /> methods appropriately.
    /// </summary>
    /// <param name="disposing">True to release both managed and unmanaged resources; false to release unmanaged resources only.</param>
    protected override void Dispose(bool disposing) {
        // The container is disposed only on an explicit dispose, never from a finalizer.
        if(disposing && this.Container!=null) {
            this.Container.Dispose();
        }

        // Any exception from the base stream is swallowed so that base.Dispose is still reached.
        try {
            //If base stream can be read, it is closed and the finailization is then re-registered. This is the opposite of what happens in the class's Open() method.
            if(theBaseStream.CanRead) {
                theBaseStream.Close();
                // Finalization is re-registered after closing, reversing the suppression made in
                // Open.
                GC.ReRegisterForFinalize(theBaseStream);
            }
        }catch(Exception) {
            //disposed while doing any serial activity
        }

        //calls the base class's Dispose(disposing) method.
        base.Dispose(disposing);
    }
}
}
