/*
 * Stands in for a transducer without a device link. dataInTransducer plays the role of the
 * device's memory and Data is the working set. ReadAllData replaces Data with a Clone of
 * dataInTransducer, and WriteAllData stores a Clone of Data back into it, so edits reach the
 * device side only on WriteAllData.
 */
using System;
using System.Collections.Generic;
using Jalvovio.Libraries.NordaVia.CrcUtils;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtCommunication;

namespace Jalvovio.Libraries.LqtTransducer.Transducers
{
    public class VirtualLqt : Transducer
    {
        protected override FirmwareUpgradeInfo upgradeFileInfo
        {
            get
            {
                return new FirmwareUpgradeInfo();
            }
        }

        public override void FirmwareUpgrade(string fileName, string fullFilePath, bool validateFirmware = true)
        {
            
        }

        public override void Restart()
        {
            throw new NotSupportedException();
        }

        protected override List<ushort> idsToLoadOnConnect
        {
            get { return new List<ushort>(); }
        }

        public VirtualLqt(TransducerData offlineData, ILqtCommunication communicationInterface = null)
            : base(communicationInterface)
        {
            // Each field gets the result of its own Clone call on offlineData.
            dataInTransducer = (TransducerData)offlineData.Clone();
            Data = (TransducerData)offlineData.Clone();
        }

        protected override void receiveData(Object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    
        public override void Initiate() { }

        public override void Disconnect() { }

        /// <summary>
        /// Overrides the base version, which would go through dataParser under a Connected check,
        /// and needs neither of them.
        /// </summary>
        public override void ReadAllData()
        {
            Data = (TransducerData)dataInTransducer.Clone();
        }

        public override void WriteAllData()
        {
            dataInTransducer = (TransducerData)Data.Clone();
        }

        /// <summary>
        /// Reports the model stored on the device side, not the one in the working Data.
        /// </summary>
        public override string ToString()
        {
            return dataInTransducer.ProdData.DeviceData.Config.DeviceModel;
        }

        /// <summary>
        /// Group writes have no effect here, so WriteAllData is this class's route for updating
        /// dataInTransducer.
        /// </summary>
        public override void WriteGroupData(params DataGroups[] groups)
        {
            
        }

    }
}
