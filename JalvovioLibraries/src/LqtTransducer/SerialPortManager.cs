using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Jalvovio.Libraries.NordaVia;

/* How to use: In application, use findPortNames() to grab port names available on computer.
 * Then, use getPortNames() to return the list, and find the port name (string) that is the LQT device. Use 
 * As devices are changed, the application will be updated with getPortNames().
 * 
 * Use found port name (string) to identify device associated with that name (probably one of many), and associate
 * that finding LqtComPort item with device type, make, model, etc. The application can handle this rentry in whatever way works with
 * UI and such.
*/

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// This manager will discover the preset of serial ports on a machine and monitor any changes that may occur The list of serialports available is
    /// stored inside serialPorts parameter, and any changes in the serial port configuration will be reflected in this parameter.
    /// </summary>
    public class SerialPortManager
    {

        #region serial port finding methods

        public SerialPortManager()
        {
            // The most recently constructed manager replaces whatever getManagerInstance returned
            // before.
            managerInstance = this;
            serialPorts = new List<string>();
            lqtComPorts = new List<LqtComPort>();

            // Subscription is made before the lists are filled, so the handler relies on them
            // being non-null, which is why they are created first.
            DeviceChangeMessageWindow = new MessageWindow();
            DeviceChangeMessageWindow.Subscribe_WM_DEVICECHANGE(gotDeviceChangedMsg);

            // Ports must be listed before devices, since findLqtDevices builds its entries from
            // serialPorts.
            findPortNames();
            findLqtDevices();
        }

        static SerialPortManager managerInstance;
        public static SerialPortManager getManagerInstance()
        {
            // Returns null until a manager has been constructed.
            return managerInstance;
        }


        public void printSerialPortList()
        {
            if (serialPorts != null)
                serialPorts.ForEach(s =>
                {
                    // Listing goes out at warning level.
                    TraceWriter.Warning(s ?? "null");
                });
        }

        public void printLqtList()
        {
            if (lqtComPorts != null)
                lqtComPorts.ForEach(s =>
                {
                    TraceWriter.Warning(s == null ? "null" : s.Port ?? "null");
                });
        }

        /// <summary>
        /// Capture serial port names found on the current machine into serialPorts; getPortNames returns them.
        /// </summary>
        public void findPortNames()
        {
            // discover the serial port comports found, add to list
            serialPorts = SerialPort.GetPortNames().ToList();
        }

        /// <summary>
        /// Return serial ports names found from previous pass.
        /// </summary>
        /// <returns></returns>
        public List<string> getPortNames()
        {
            return serialPorts;
        }


        /// <summary>
        /// Identify devices on ports. The result goes to a field, lqtComPorts, a list of LqtComPorts. So it will populate that
        /// with the non-byref/non-ref params you send in as inputs. On output, the inputs are a list of serial port names, the outputs are a 
        /// list of LqtComPorts, which contain serialports but don't require a device to be initialized on them
        /// </summary>
        public void findLqtDevices()
        {
            // only work through the ports if both ports and lqtPorts are set
            if (serialPorts != null && lqtComPorts != null)
                foreach (var serialPort in serialPorts)
                {
                    // identify if port is already present in the identified devices in the lqtComPorts (pick up from a prev run)
                    // otherwise, create a new one to work with
                    // Skips ports already wrapped, so calling this again after findPortNames adds
                    // only new ports.
                    bool exists = lqtComPorts.Any(item2 => item2.Port == serialPort);
                    if (!exists)
                    {
                        // if applicable to the lqt project, then do device identification code processing to get comport with device information
                        // this is app-specific implementation...how a serial port device is identified, and how to just scoot on through
                        lqtComPorts.Add(new LqtComPort(serialPort));
                    }
                }
        }

        /// <summary>
        /// Get status of lqt found serial ports, and any serial devices identified, from a previous pass.
        /// </summary>
        /// <returns></returns>
        public List<LqtComPort> getLqtDevices()
        {
            return lqtComPorts;
        }

        /// <summary>
        /// Handle the windows message for a device change plug-n-play action (serial ports included here)
        /// </summary>
        private void gotDeviceChangedMsg()
        {
            // Each getComport call below is assumed to return the same port for this one event.
            switch (DeviceChangeMessageWindow.getEventType())
            {
                case MessageWindow.e_deviceChangeEventType.NoneFound:
                    break;
                case MessageWindow.e_deviceChangeEventType.Add:
                    // An Add for a port already listed is ignored, so repeated plug messages do
                    // not create duplicates.
                    if (serialPorts != null)
                    {
                        String addedPort = DeviceChangeMessageWindow.getComport();
                        bool exists = serialPorts.Any(item => item.ToString() == addedPort.ToString());
                        if (!exists)
                        {
                            serialPorts.Add(DeviceChangeMessageWindow.getComport());
                        }
                    }

                    if (lqtComPorts != null)
                    {
                        String addedPort = DeviceChangeMessageWindow.getComport();
                        bool exists = lqtComPorts.Any(item => item.Port.ToString() == addedPort.ToString());
                        if (!exists)
                        {
                            lqtComPorts.Add(new LqtComPort(DeviceChangeMessageWindow.getComport()));
                        }
                    }
                    break;
                // Each matching device is released first, then removed from the list; removing
                // inside the foreach would throw for changing the list while iterating it.
                case MessageWindow.e_deviceChangeEventType.Remove:
                    if (lqtComPorts != null)
                    {
                        foreach (var lqtComPort in lqtComPorts)
                        {
                            if (lqtComPort.Port.Equals(DeviceChangeMessageWindow.getComport()))
                            {
                                lqtComPort.remove();
                            }
                        }

                        lqtComPorts.RemoveAll(x => x.Port.Equals(DeviceChangeMessageWindow.getComport()));
                    }

                    if (serialPorts != null)
                    {
                        // The name list is kept in step with the device list so a later
                        // findLqtDevices does not recreate the unplugged port.
                        serialPorts.RemoveAll(x => x.Equals(DeviceChangeMessageWindow.getComport()));
                    }
                    break;
                default:
                    break;
            }
        }

        #region consts

        // this wants to know whether a plug event was added or removed
        private MessageWindow DeviceChangeMessageWindow;

        #endregion

        #region private members

        /// <summary>
        /// Replaced wholesale by findPortNames, so outside references to the old list stop seeing
        /// updates.
        /// </summary>
        List<String> serialPorts;
        /// <summary>
        /// A list of devices found on the comports.
        /// </summary>
        List<LqtComPort> lqtComPorts;

        #endregion

        #endregion
    }
}
