/*
 * Declares a packet protocol manager that takes raw bytes through AddData, builds outgoing packets
 * with the CreatePacket overloads, hands them out through GetPacketToSend and returns received
 * packets through GetReceivedPacket, with queries by message id.
 */
using System.Collections.Generic;


namespace Jalvovio.Libraries.LqtTransducer
{
    public interface IProtocolManager
    {
        #region New Methods
        void AddData(List<byte> data);
        void RunService();

        void ClearAll();

        List<IProtocolPacket> CreatePacket(ushort msgId, params byte[] data);
        List<IProtocolPacket> CreatePacket(ushort msgId, bool addToList, params byte[] data);
        /// <summary>
        /// By default the packet times out after 3000 ms, is added to the list and needs an
        /// acknowledgement.
        /// </summary>
        List<IProtocolPacket> CreatePacket(ushort msgId, int timeoutMs = 3000, bool addToList = true, bool isAckRequired = true);

        List<IProtocolPacket> CreateNoAckPacket(ushort msgId, int removeAfterMs = 50, params byte[] data);

        bool ReceivedNewPacket();

        IProtocolPacket GetPacketToSend();
        IProtocolPacket GetReceivedPacket();

        bool ContainsPacketWithId(ushort id);
        void RemovePacketWithId(ushort id);

        int PacketsToSend();
        int PacketsToSendOfType(ushort id);

        bool NewPacketsToSend();
        #endregion
    }
}
