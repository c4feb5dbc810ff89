/*
 * A form that listens for Windows device-change broadcasts and reports port arrivals and removals
 * to subscribers. Reading Handle in the constructor creates the window. OnHandleCreated then
 * registers it for device-interface notifications and reparents it into a message-only window.
 * Each WM_DEVICECHANGE reaching WndProc is decoded by interpretMessage into the shared eventType
 * and comport fields. The subscribed delegates are called only after that, so handlers get the
 * result through getEventType and getComport, not through arguments. Every message, handled or
 * not, still goes on to base.WndProc.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Jalvovio.Libraries.NordaVia
{
    public class MessageWindow : Form
    {

        /// <summary>
        /// Sequential layout mirrors the native filter header. dbcc_name is an inline buffer of 255
        /// characters, so Marshal.SizeOf includes it. Its character width follows CharSet.Auto.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string dbcc_name;
        }
        
        #region Call Backs
        /// <summary>
        /// Callback with no arguments. Handlers read the decoded event from getEventType and
        /// getComport.
        /// </summary>
        public delegate void WndProc_WM_DEVICECHANGE();

        #endregion

        /// <summary>
        /// Multicast delegate, null while no handler is subscribed. WndProc checks for null before
        /// calling it.
        /// </summary>
        public WndProc_WM_DEVICECHANGE WM_DEVICEHANGE = null;

        private const int DBT_DEVTYP_DEVICEINTERFACE = 0x00000005; // device interface class
        private const int DBT_DEVTYP_HANDLE = 0x00000006; // file system handle

        private const int DEVICE_NOTIFY_WINDOW_HANDLE = 0x00000000;
        private const int DIGCF_PRESENT = (0x00000002);
        private const int DIGCF_DEVICEINTERFACE = (0x00000010);

        private const int CONST_WM_DEVICECHANGE = 0x219;

        private const int WM_QUIT = 0x12;
        private const int WM_CLOSE = 0x10;
        private const int WM_DEVICECHANGE = 0x219;

        private const int DBT_DEVICEARRIVAL = 0x8000; // system detected a new device        
        private const int DBT_DEVICEREMOVEPENDING = 0x8003; // about to remove, still available
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004; // device is gone  

        [DllImport("user32.dll", EntryPoint = "SetParent")]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Holds 0, 1 or 2, matching NoneFound, Add and Remove in e_deviceChangeEventType. Each
        /// WM_DEVICECHANGE overwrites it.
        /// </summary>
        private int eventType = 0;
        /// <summary>
        /// String read from the broadcast for device type 3. It is empty after any other
        /// device-change message that interpretMessage resets.
        /// </summary>
        private string comport;

        public enum e_deviceChangeEventType { NoneFound = 0, Add = 1, Remove = 2 }

        /// <summary>
        /// Casts the stored int straight to the enum. It is only meaningful inside or after a
        /// WM_DEVICECHANGE callback.
        /// </summary>
        public e_deviceChangeEventType getEventType() { return (e_deviceChangeEventType)eventType; }
        public string getComport() { return comport; }

        /// <summary>
        /// Uses delegate +=, so subscribing the same handler twice makes it run twice per message.
        /// </summary>
        public void Subscribe_WM_DEVICECHANGE(WndProc_WM_DEVICECHANGE subsc)
        {
            this.WM_DEVICEHANGE += subsc;
        }        

        /// <summary>
        /// Delegate -= removes one occurrence of the handler. When the last one is gone, the field
        /// becomes null again.
        /// </summary>
        public void UnSubscribe_WM_DEVICECHANGE(WndProc_WM_DEVICECHANGE subsc)
        {
            this.WM_DEVICEHANGE -= subsc;
        }

        [DllImport("user32.dll", EntryPoint = "RegisterDeviceNotification")]
        internal static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, Int32 Flags);

        /// <summary>
        /// Builds the notification filter in unmanaged memory and registers the window for
        /// interface arrivals and removals of the given class. Flags 0 means the recipient is a
        /// window handle.
        /// </summary>
        public bool DoRegisterDeviceInterfaceToHwnd(
            IntPtr __hWnd,
            Guid classGuid             
                  )
        {
            DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new DEV_BROADCAST_DEVICEINTERFACE();
            IntPtr devBroadcastDeviceInterfaceBuffer = IntPtr.Zero;
            IntPtr RegistrationHandle = IntPtr.Zero;

            // dbcc_size must equal the marshaled struct size, including the 255-character name
            // buffer, so the header describes the whole block.
            int size = Marshal.SizeOf(devBroadcastDeviceInterface);
            devBroadcastDeviceInterface.dbcc_size = size;
            devBroadcastDeviceInterface.dbcc_devicetype = DBT_DEVTYP_DEVICEINTERFACE;
            devBroadcastDeviceInterface.dbcc_reserved = 0;
            devBroadcastDeviceInterface.dbcc_classguid = classGuid;

            devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);

            RegistrationHandle = RegisterDeviceNotification(__hWnd, devBroadcastDeviceInterfaceBuffer, DEVICE_NOTIFY_WINDOW_HANDLE);            

            return true;
        }

        /// <summary>
        /// Reading Handle forces creation of the native window. That runs OnHandleCreated, so
        /// registration happens during construction, not when the form is first shown.
        /// </summary>
        public MessageWindow()
        {
            IntPtr temp = this.Handle;
        }
        /// <summary>
        /// Decodes the broadcast header: dbcc_size at offset 0, the device type at offset 4 only
        /// when the size is at least 8, and a string from offset 12 for type 3. Example: arrival
        /// with size 20 and type 3 gives eventType 1 and comport read from byte 12. Type 3 with a
        /// size under 12 breaks early and keeps the previous eventType and comport. Every other
        /// message or type resets both to 0 and "".
        /// </summary>
        private void interpretMessage(ref Message m)
        {
            int headerSize = 0;
            int deviceType = -1;

            switch (m.Msg)
            {
                case CONST_WM_DEVICECHANGE:
                    if ((int)m.WParam == DBT_DEVICEARRIVAL)
                    {
                        // LParam points at the broadcast header only for arrival and
                        // remove-complete events, which is why reads happen only in these
                        // branches.
                        headerSize = Marshal.ReadInt32(m.LParam, 0);
                        deviceType = -1;
                        if (headerSize >= 8)
                        {
                            deviceType = Marshal.ReadInt32(m.LParam, 4);                            
                        }

                        switch (deviceType)
                        {
                            case 3:
                                if (headerSize < 12) break;
                                this.eventType = 1;

                                // Reads the native string just past the three-int header.
                                // PtrToStringAuto uses the platform's default character width.
                                this.comport = Marshal.PtrToStringAuto((IntPtr)((long)m.LParam + 12));
                                break;

                            default:
                                this.eventType = 0;
                                this.comport = "";
                                break;
                        }

                    }
                    else if ((int)m.WParam == DBT_DEVICEREMOVECOMPLETE)
                    {
                        headerSize = Marshal.ReadInt32(m.LParam, 0);
                        deviceType = -1;
                        if (headerSize >= 8)
                        {
                            deviceType = Marshal.ReadInt32(m.LParam, 4);
                        }

                        switch (deviceType)
                        {
                            case 3:
                                if (headerSize < 12) break;
                                this.eventType = 2;

                                this.comport = Marshal.PtrToStringAuto((IntPtr)((long)m.LParam + 12));
                                break;

                            default:
                                this.eventType = 0;
                                this.comport = "";
                                break;
                        }
                    }
                    else
                    {
                        this.eventType = 0;
                        this.comport = "";
                    }
                    break;
                default:
                    this.eventType = 0;
                    this.comport = "";
                    break;
            }            
        }


        /// <summary>
        /// Walks the same header layout as interpretMessage but changes no state and has no effect
        /// on the callers.
        /// </summary>
        private void LogWMessage(ref Message m)  
        {  
            int headerSize = 0;
            int deviceType = -1;

            switch (m.Msg)
            {

                case CONST_WM_DEVICECHANGE:
                    switch ((int)m.WParam)
                    {
                        case 0x0007: // DBT_DEVNODES_CHANGED
                            break;
                        case 0x0017: // DBT_QUERYCHANGECONFIG;
                            break;
                        case 0x0018: // DBT_CONFIGCHANGED;
                            break;
                        case 0x0019: // DBT_CONFIGCHANGECANCELED;
                            break;

                        case DBT_DEVICEARRIVAL:  //device connected
                            headerSize = Marshal.ReadInt32(m.LParam, 0);
                            deviceType = -1;
                            if (headerSize >= 8)
                            {
                                deviceType = Marshal.ReadInt32(m.LParam, 4);
                            }

                            switch (deviceType)
                            {
                                case 0:
                                    break;
                                case 1:
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    if (headerSize < 12) break;
                                    break;
                                case 4:
                                    break;
                                case 5:
                                    break;
                                case 6:
                                    break;
                                default:
                                    break;
                            }

                            break;
                        case 0x8001: // DBT_DEVICEQUERYREMOVE
                            break;
                        case 0x8002: // DBT_DEVICEQUERYREMOVEFAILED
                            break;
                        case DBT_DEVICEREMOVEPENDING:
                            break;
                        case DBT_DEVICEREMOVECOMPLETE: //device removed
                            headerSize = Marshal.ReadInt32(m.LParam, 0);
                            deviceType = -1;
                            if (headerSize >= 8)
                            {
                                deviceType = Marshal.ReadInt32(m.LParam, 4);
                            }

                            switch (deviceType)
                            {
                                case 0:
                                    break;
                                case 1:
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    if (headerSize < 12) break;
                                    break;
                                case 4:
                                    break;
                                case 5:
                                    break;
                                case 6:
                                    break;
                                default:
                                    break;
                            }

                            break;
                        case 0x8005: // DBT_DEVICETYPESPECIFIC
                            break;
                        case 0x8006: // DBT_CUSTOMEVENT
                            break;
                        case 0xFFFF:
                            break;
                    }  
                    break;
            }  
        }  

        /// <summary>
        /// Any exception other than a missing entry point or a missing DLL still propagates out of
        /// handle creation.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Where user32 is missing (Mono) the window cannot register and plug messages never come.
            try
            {
                ChangeToMessageOnlyWindow();
            }
            catch (Exception exc) when (exc is EntryPointNotFoundException || exc is DllNotFoundException)
            {
                TraceWriter.Warning("Device change messages unavailable: " + exc.Message);
            }
        }
        /// <summary>
        /// Message-only windows receive no broadcast messages. RegisterDeviceNotification is what
        /// still delivers device-change messages to this handle.
        /// </summary>
        private void ChangeToMessageOnlyWindow()
        {
            // HWND_MESSAGE, the parent handle that turns a window into a message-only window.
            IntPtr HWND_MESSAGE = new IntPtr(-3);

            Guid DevGUID = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");            
            this.DoRegisterDeviceInterfaceToHwnd(this.Handle, DevGUID);

            SetParent(this.Handle, HWND_MESSAGE);
        }
        
        /// <summary>
        /// Only WM_DEVICECHANGE does work here. The other cases listed do nothing, and all messages
        /// fall through to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case MessageWindow.WM_DEVICECHANGE:
                    // The state must be decoded before the callbacks run, because handlers read it
                    // back through the getters.
                    this.interpretMessage(ref m);
                    if(this.WM_DEVICEHANGE != null)
                    {
                        this.WM_DEVICEHANGE();
                    }
                    break;
                case WM_CLOSE:
                    break;
                case 0x11:  // IGNORE
                    break;
                case WM_QUIT:
                    break;
                case 0x8000:
                    break;
                case 0x8001:
                    break;
                case 0x8002:
                    break;
                case 0x8003:
                    break;
                case 0x8004:
                    break;
            }

            base.WndProc(ref m);
        }        
    }
}
