/*
 * Serves as the abstract base for transducer classes. It keeps the connection state, the event
 * callbacks and the working TransducerData, and passes all device traffic to a protocolManager and
 * a dataParser that derived classes supply. The constructor subscribes to the communication
 * interface so that a closed link moves the object to Disconnected through setConnectionState,
 * which also raises OnConnectedChanged. The read and write methods reach the device only while
 * Connected. The file methods move ProdData or UserData to and from XML through XmlUtils.
 */
using System;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtCommunication;
using System.Linq;
using System.Collections.Generic;
using Jalvovio.Libraries.NordaVia.CrcUtils;
using System.Windows.Forms;
using Microsoft.Win32;


namespace Jalvovio.Libraries.LqtTransducer
{
    /*
     * All transducer classes needs to extend this abstract class.
     * 
     */
    public abstract class Transducer
    {
        public enum ConnectionStates { Connected, Disconnected }
        public delegate void ReceivedDataGroup(DataGroups group);
        public delegate void ConnectedChanged(ConnectionStates status);
        public ReceivedDataGroup OnReceivedData { get; set; }
        public ConnectedChanged OnConnectedChanged { get; set; }
        /// <summary>
        /// Defaults to 1 and is replaced only when SetProtocolVer finds a non-empty PROTOCOL tag.
        /// </summary>
        private int protocolVer = 1;
        public OpenCloseChanged OnCommOpenClosedChanged { get; set; }
        /// <summary>
        /// This is the working copy that the write and file-save methods send out. The
        /// read-from-file methods replace its ProdData or UserData in place.
        /// </summary>
        public TransducerData Data = new TransducerData();
        public ConnectionStates ConnectionStatus { get; internal set; }
        public bool ProfilerStatus { get; set; }
        public bool ProfilerStatusChanged { get; set; }
        public bool CoreConfigChanged { get; set; }
        public ILqtCommunication TestCommunication { get; set; }

        //For Connection
        public Transducer(ILqtCommunication communicationInterface)
        {
            // Every object starts Disconnected, so the guarded read and write methods do nothing
            // until a derived class sets the state to Connected.
            ConnectionStatus = ConnectionStates.Disconnected;
            Communication = communicationInterface;
            // A null interface is accepted. In that case nothing subscribes to connection changes,
            // and commConnectionChanged never runs for this object.
            if (Communication != null)
            {
                Communication.OnConnectionChanged += commConnectionChanged;
            }
        }
       

        /// <summary>
        /// Asks the protocol manager to queue an acknowledged packet with only an id, a 3000 ms
        /// timeout argument and no payload. protocolManager must already be set by the derived
        /// class.
        /// </summary>
        public void SendMsg(ushort id)
        {
            protocolManager.CreatePacket(id, 3000, true, true);
        }

        public void SendNoAckMsg(ushort id)
        {
            protocolManager.CreateNoAckPacket(id);
        }

        public void SetProtocolVer(string protocolVerString)
        {
            // The tag is first extracted only to test for emptiness, and it is extracted again for
            // parsing. The int cast truncates toward zero, so a parsed 2.7 becomes 2.
            string xmlFileProtocolVer = StringUtils.ExtractTagString(protocolVerString, "PROTOCOL");
            if (!string.IsNullOrEmpty(xmlFileProtocolVer))
                protocolVer = (int)StringUtils.ParseAndGetDouble(StringUtils.ExtractTagString(protocolVerString, "PROTOCOL"));
        }
        /// <summary>
        /// Only PauseReadData and ResumeReadData set this flag here. Derived classes read it.
        /// </summary>
        protected bool pauseReadData = false;

        public void PauseReadData()
        {
            pauseReadData = true;
        }

        public void ResumeReadData()
        {
            pauseReadData = false;
        }

        public abstract void Initiate();
        public abstract void FirmwareUpgrade(string fileName, string fullFilePath, bool validateFirmware = true);

        public abstract void Disconnect();

        /*
         * Method that will be called when data is received.
         * Will invoke the data parser if the user is 
         * subscribed to the event.
         */

        public abstract void Restart();
        /// <summary>
        /// Has the EventHandler shape, so derived classes can attach it to a communication event.
        /// </summary>
        protected abstract void receiveData(Object sender, EventArgs e);

        protected virtual void connectionEstablished()
        {
        }

        protected ILqtCommunication Communication { get; set; }
        protected virtual IProtocolManager protocolManager { get; set; }
        protected virtual IDataManager dataParser { get; set; }
        protected Form parentForm;
        protected LqtUpgradeManager upgradeManager;
        protected TransducerData dataInTransducer;

        /// <summary>
        /// Cleared by commConnectionChanged when the link closes.
        /// </summary>
        protected bool RunMonitorThread = false;
        protected abstract List<ushort> idsToLoadOnConnect { get; }
        protected abstract FirmwareUpgradeInfo upgradeFileInfo { get; }
        /// <summary>
        /// Each of these three getters builds a new empty dictionary on every access unless a
        /// derived class overrides it.
        /// </summary>
        protected virtual Dictionary<DataGroups, IPacketPackExtract> mQDataLut { get { return new Dictionary<DataGroups, IPacketPackExtract>(); } }
        protected virtual Dictionary<DataGroups, IPacketPackExtract> prodDataLut { get { return new Dictionary<DataGroups, IPacketPackExtract>(); } }
        protected virtual Dictionary<DataGroups, IPacketPackExtract> userDataLut { get { return new Dictionary<DataGroups, IPacketPackExtract>(); } }
        public virtual TransducerEnclosure Enclosure { get { return getEnclosureFromDeviceDesc(); } }
        /// <summary>
        /// Matches substrings of DeviceModel in a fixed order. LQT60F is tested before LQT60
        /// because "LQT60F" also contains "LQT60", so a model "LQT60F-2" maps to LQT60F. A model
        /// that matches none of the four maps to LQT60.
        /// </summary>
        protected TransducerEnclosure getEnclosureFromDeviceDesc()
        {
            string deviceModel = Data.ProdData.DeviceData.Config.DeviceModel;
            if (deviceModel.Contains("LT10"))
            {
                return TransducerEnclosure.LT10;
            }
            if (deviceModel.Contains("LQT60F"))
            {
                return TransducerEnclosure.LQT60F;
            }
            if (deviceModel.Contains("LQT60"))
            {
                return TransducerEnclosure.LQT60;
            }
            if (deviceModel.Contains("LQT400"))
            {
                return TransducerEnclosure.LQT400;
            }
            //DEFAULT
            return TransducerEnclosure.LQT60;
        }

        /// <summary>
        /// Reads production data before user data. Each call is skipped while not Connected.
        /// </summary>
        public virtual void ReadAllData()
        {
            ReadProdData();
            ReadUserData();
        }

        public virtual void SubscribeReceivedGroupSettings(Transducer.ReceivedDataGroup receiveData)
        {
            OnReceivedData += receiveData;
        }

        public virtual void ReadUserData()
        {
            // Returns without doing anything when not Connected, so it never throws for a missing
            // link.
            if (ConnectionStatus == ConnectionStates.Connected)
            {
                dataParser.ReadUserData(protocolManager);
            }
        }

        public virtual void ReadProdData()
        {
            if (ConnectionStatus == ConnectionStates.Connected)
            {
                dataParser.ReadProdData(protocolManager);
            }
        
        }

        /// <summary>
        /// Writes production data before user data, under the same Connected guard as the reads.
        /// </summary>
        public virtual void WriteAllData()
        {
            WriteProdData();
            WriteUserData();
        }

        public virtual void WriteUserData()
        {
            if (ConnectionStatus == ConnectionStates.Connected)
            {
                dataParser.WriteUserData(Data, protocolManager);
            }
        }

        public virtual void WriteProdData()
        {
            if (ConnectionStatus == ConnectionStates.Connected)
            {
                dataParser.WriteProdData(Data, protocolManager);
            }
        }

        /// <summary>
        /// Unlike the write methods above, this sends each group without checking ConnectionStatus.
        /// Groups are written in the order given.
        /// </summary>
        public virtual void WriteGroupData(params DataGroups[] groups)
        {
            foreach (DataGroups group in groups)
            {
                dataParser.WriteGroupData(Data, group, protocolManager);
            }
        }


        public virtual void SetParentForm(Form parentForm)
        {
            this.parentForm = parentForm;
        }

        /// <summary>
        /// A null dataParser makes this and EnableGroup quiet no-ops.
        /// </summary>
        public virtual void DisableDataGroups(params DataGroups[] groups)
        {
            if (dataParser != null)
            {
                dataParser.DisableGroups(groups);
            }
        }

        public virtual void EnableGroup(DataGroups group)
        {
            if (dataParser != null)
            {
                dataParser.EnableGroup(group);
            }
        }

        /// <summary>
        /// Writes the raw bytes straight to Communication and bypasses the protocol manager's
        /// packet queue.
        /// </summary>
        protected virtual void sendData(params byte[] data)
        {
            Communication.Write(data);
        }

        protected void setConnectionState(ConnectionStates state)
        {
            // The status is stored before the handlers run, so a handler that reads
            // ConnectionStatus sees the new value.
            ConnectionStatus = state;
            if (OnConnectedChanged != null)
            {
                OnConnectedChanged(state);
            }
        }

        protected virtual void commConnectionChanged(CommConnectionStatus status)
        {
            // Only a Closed status is handled. Any other status leaves the connection state and
            // RunMonitorThread unchanged.
            if (status == CommConnectionStatus.Closed)
            {
                setConnectionState(ConnectionStates.Disconnected);
                RunMonitorThread = false;
            }

        }

        public virtual void RegisterConnectionChanged(ConnectedChanged changedEvent)
        {
            OnConnectedChanged += changedEvent;
        }

        public void WriteProdDataToFile(String filePath)
        {
            XmlUtils.Write(Data.ProdData, filePath, true);
        }

        public void ReadProdDataFromFile(String filePath)
        {
            // The target type is the runtime type of the current ProdData. A null result throws
            // instead of overwriting the data.
            TransducerProdData tranData = (TransducerProdData)XmlUtils.Read(Data.ProdData.GetType(), filePath);
            if (tranData != null)
            {
                // The loaded file keeps the live device status, and every other production field
                // comes from the file.
                tranData.DeviceData.Status = Data.ProdData.DeviceData.Status; //Copy over device status since it's irrelavant.
                Data.ProdData = tranData;
            }
            else
                throw new Exception("Inncorrect file format!");
        }

        public void WriteUserDataToFile(String filePath)
        {
            XmlUtils.Write(Data.UserData, filePath, true);
        }

        public void ReadUserDataFromFile(String filePath)
        {
            // Same as ReadProdDataFromFile, but here the whole UserData is replaced with nothing
            // carried over from the current object.
            TransducerUserData tranData = (TransducerUserData)XmlUtils.Read(Data.UserData.GetType(), filePath);
            if (tranData != null)
            {
                Data.UserData = tranData;
            }
            else
                throw new Exception("Inncorrect file format!");
        }



        /**************************************************************************
         * Class: BinaryData
         * Description: House the Data for the Binary Data.  It calculates based off the TransducerData given in the constructor.
         * 
         * Items created: None
         * 
         * Parameters:
         *	data - The TransducerData package that houses all critical information regarding this Transducer.
         * 
         * Calls: Most logic in the class call upon data's properties to calculate critical information.
         * 
         * Important variables:
         *	data - The TransducerData
         **************************************************************************/
        public class BinaryData
        {
            TransducerData data;
            /**************************************************************************
             * Constructor: BinaryData
             * Description: Sets up the class by taking in all critial information.
             * 
             * Items created: None
             * 
             * Parameters:
             *	data - The TransducerData package that houses all critical information regarding this Transducer.
             * 
             * Calls: None
             * 
             * Important variables:
             *	data - The TransducerData
             * 
             * Return: None
             **************************************************************************/
            private BinaryData(TransducerData data)
            {
                this.data = data;
            }
            public String GetTurnoverVT()
            {
                return "";
            }
        }
    }
}
