/*
 * Builds and tracks framed packets for a request/acknowledge serial protocol. Each outgoing packet
 * has a length, an id, a message type, a sub-id, the payload and a CRC16. The body is escaped so
 * that 0xAA, 0xBB and 0xCC never appear inside it, and is then wrapped between STX and ETX.
 * Packets wait in a static queue shared by all instances, and only the head of the queue is
 * active. RunService pulls one frame per call from the received byte buffer, matches it to the
 * head by id and CRC, and marks the head acknowledged. It also drops or resends the head on
 * timeout. After repeated failures it clears the queue and clicks the main form's connect button,
 * so setMainform must be called beforehand.
 */
using System;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalvovio.Libraries.LqtCommunication;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.NordaVia.CrcUtils;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtTransducer;

namespace Jalvovio.Libraries.LqtTransducer.Transducers
{
    public class Lqt60FPacketManager1 : IProtocolManager
    {
        public static ProtocolUtils.EscapePattern STX_Pattern = new ProtocolUtils.EscapePattern { Escape = ESCAPE, ValToEscape = STX, EscapeWith = ESCAPE_STX };
        public static ProtocolUtils.EscapePattern ETX_Pattern = new ProtocolUtils.EscapePattern { Escape = ESCAPE, ValToEscape = ETX, EscapeWith = ESCAPE_ETX };
        public static ProtocolUtils.EscapePattern ESCAPE_Pattern = new ProtocolUtils.EscapePattern { Escape = ESCAPE, ValToEscape = ESCAPE, EscapeWith = ESCAPE_ESCAPE };

        public const byte STX = 0xAA;
        public const byte ETX = 0xBB;
        public const byte ESCAPE = 0xCC;
        public const byte ESCAPE_STX = 0xDD;
        public const byte ESCAPE_ETX = 0xEE;
        public const byte ESCAPE_ESCAPE = 0xFF;
        /// <summary>
        /// Gives the framing overhead per packet: 2 length + 2 id + 2 message type + 1 sub-id + 2
        /// CRC bytes, plus STX and ETX.
        /// </summary>
        public const int PACKET_INFO_LENGTH = 11;
        /// <summary>
        /// Sets the maximum number of payload bytes placed in one packet by createPacket.
        /// </summary>
        private const int PACKET_DATA_LENGTH = 53;
        /// <summary>
        /// Increases for every packet created. As a ushort it wraps from 65535 back to 0.
        /// </summary>
        private ushort currentId = 0;
        /// <summary>
        /// Holds raw bytes appended by AddData that RunService has not consumed yet. The buffer
        /// belongs to each instance, while the send queue below is static and shared.
        /// </summary>
        private List<byte> receivedData = new List<byte>();
        private static List<DataPacket> packetSendList = new List<DataPacket>();

        private static Form mainForm;        // variable to hold mainform
        private static Form transducerDataForm;     // variable to hold Transducer Data form.


        /**************************************************************************
         * Function: setMainform
         * Description: This function will set the value 
         * of variables mainform & transducerData
         * to instance of mainform & transducer data form.
         * Items created: none
         *
         * Parameters: 
         * mform - Instance of the main form.  Parameters that is needed to set the value of mainform variable.
         * tform - Instance of TransducerDataForm.  Parameters that is needed to set the value of transducerDataForm variable.
         **************************************************************************/
        public static void setMainform(Form mform, Form tform)
        {
            mainForm = mform;
            transducerDataForm = tform;
        }

        /**************************************************************************
         * Function: getTransducerDataForm
         * Description: Returns variable transducerDataForm;
         * 
         * parameters: none
         *
         * Items Created: none
         *
         * Return: variable transducerDataForm^
         **************************************************************************/
        public static Form getTransducerDataForm()
        {
            return transducerDataForm;
        }

        /**************************************************************************
         * Function: getMainForm
         * Description: Returns variable mainForm;
         * 
         * parameters: none
         * 
         * Items Created: none
         *
         *Return: variable mainForm^
         **************************************************************************/
        public static Form getMainForm()
        {
            return mainForm;
        }
        #region service packet methods

        public bool ContainsPacketWithId(ushort id)
        {
            return packetSendList.Count((p) => p.MsgType == id) > 0;
        }
        public int PacketsToSend()
        {
            return packetSendList.Count();
        }
        public int PacketsToSendOfType(ushort id)
        {
            return packetSendList.Count((p) => p.MsgType == id);
        }

        public void RemovePacketWithId(ushort id)
        {
            if (ContainsPacketWithId(id))
            {
                // Removes only the first queued packet with that message type.
                packetSendList.Remove(packetSendList.First(p => p.MsgType == id));
            }
        }

        public void AddData(List<byte> data)
        {
            receivedData.AddRange(data);
        }

        public void ClearAll()
        {
            // Empties the shared send queue but leaves the received byte buffer untouched.
            packetSendList.Clear();
        }

        public void RunService()
        {
            // With nothing queued, incoming bytes stay buffered until a packet is added.
            if (packetSendList.Count == 0)
            {
                return;
            }
            if (ContainsCompletePacket(receivedData))
            {
                // Takes the first STX and the first ETX after it and drops everything up to that
                // ETX, including bytes that came before the STX.
                int startIndex = receivedData.IndexOf(STX);
                // The search starts at the STX. A value of -1 means no ETX follows yet, so the
                // else branch drops only the bytes before the STX. For example, [BB,01,AA,05]
                // becomes [AA,05].
                int endIndex = receivedData.IndexOf(ETX, startIndex);
                if (endIndex > startIndex)
                {
                    // The frame is removed from the buffer whether or not ExtractPacketData
                    // accepts it.
                    ExtractPacketData(receivedData.GetRange(startIndex, endIndex - startIndex + 1));
                    receivedData.RemoveRange(0, endIndex + 1);
                }
                else
                {
                    receivedData.RemoveRange(0, startIndex);
                }
            }
            DataPacket currentPacket = packetSendList.First();
            if (ReceivedNewPacket())
            {
                // The head of a multi-part send has SubId above zero. Its reply data is moved to
                // the next piece, and the head is dropped. A head with SubId 0 stays queued, and
                // GetReceivedPacket is the method that removes it.
                if (currentPacket.SubId > 0)
                {
                    packetSendList[1].ReceivedDataList = new List<byte>(currentPacket.ReceivedData);
                    packetSendList.RemoveAt(0);
                }
            }
            else if (currentPacket.IsPacketTimeout())
            {
                // A packet that needs no acknowledgement is discarded once its wait expires.
                if (!currentPacket.RequiresAck)
                {
                    packetSendList.RemoveAt(0);
                    return;
                }
                // Clearing IsSent makes NewPacketsToSend report the packet again so it is resent.
                currentPacket.IsSent = false;

                // The comparison uses the value before the increment. The first four timeouts see
                // 0 to 3 and resend, and the fifth timeout sees 4 and gives up.
                if (currentPacket.Attempts++ > 3)
                {
                    packetSendList.Clear();
                    // BeginInvoke runs the lookup on the main form's UI thread. The button is
                    // clicked only if the transducer still reports Connected, and only if the
                    // control found is exactly of type Button.
                    getMainForm().BeginInvoke(new Action(() =>
                    {
                        Control[] found = getMainForm().Controls.Find("btnConnect", true);
                        if (found != null && found.Length > 0)
                        {
                            Control obj = found.First();
                            if (obj != null && obj.GetType() == typeof(Button))
                            {
                                Button btn = (Button)obj;
                                if ((SingleTransducer.Instance.Transducer.ConnectionStatus == Transducer.ConnectionStates.Connected))
                                    btn.PerformClick();
                            }
                        }
                    }));
                }
            }
        }

        private bool isPacketTimeout(DataPacket packet)
        {
            if (packet.IsSent)
            {
                if ((DateTime.UtcNow - packet.sentTime).TotalMilliseconds > packet.AckTimeoutMs)
                {
                    return true;
                }
            }
            return false;
        }

        public bool ReceivedNewPacket()
        {
            // Becomes true once ExtractPacketData has acked the head packet.
            if (packetSendList.Count > 0 && packetSendList.First().IsAcked)
            {
                return true;
            }
            return false;
        }

        public bool NewPacketsToSend()
        {
            if (packetSendList.Count > 0 && !packetSendList.First().IsSent)
            {
                return true;
            }
            return false;
        }

        public IProtocolPacket GetPacketToSend()
        {
            return packetSendList.FirstOrDefault();
        }

        /// <summary>
        /// Takes the head packet off the queue. First throws if the queue is empty.
        /// </summary>
        public IProtocolPacket GetReceivedPacket()
        {
            DataPacket returnPacket = packetSendList.First();
            packetSendList.RemoveAt(0);
            return returnPacket;
        }

        /// <summary>
        /// Expects at least one queued packet, because FirstOrDefault returns null on an empty
        /// queue.
        /// </summary>
        public List<byte> GetDataToSend()
        {
            return packetSendList.FirstOrDefault().DataToSendList;
        }
        #endregion
        public List<IProtocolPacket> CreatePacket(ushort msgId, bool addToList, params byte[] data)
        {
            return createPacket(msgId, addToList: addToList, data: data);
        }

        public List<IProtocolPacket> CreateNoAckPacket(ushort msgId, int removeAfterMs = 50, params byte[] data)
        {
            return null;
        }

        public List<IProtocolPacket> CreatePacket(ushort msgId, int timeoutMs = 1000, bool addToList = true,
            bool isAckRequired = true)
        {
            return createPacket(msgId, timeoutMs, null, addToList, isAckRequired);
        }

        public List<IProtocolPacket> CreatePacket(ushort msgId, params byte[] data)
        {
            return createPacket(msgId, data: data);
        }

        /// <summary>
        /// The escaped length is used only to count pieces, while the slices themselves are cut
        /// from the unescaped data. With 60 bytes and nothing escaped, numPackets = (60 - 7) / 53 =
        /// 1, which gives SubId 1 with 53 bytes, then SubId 0 with 7 bytes. Empty data gives a
        /// single SubId 0 packet.
        /// </summary>
        private List<IProtocolPacket> createPacket(ushort msgId, int timeoutMs = 1500, byte[] data = null, bool addToList = true, bool isAckRequired = true)
        {
            data = data ?? new byte[0];
            List<byte> escapedDataList = ProtocolUtils.EscapeData(data.ToList(), STX_Pattern, ETX_Pattern, ESCAPE_Pattern);
            int numPackets = (escapedDataList.Count - escapedDataList.Count % PACKET_DATA_LENGTH) / PACKET_DATA_LENGTH;
            List<IProtocolPacket> dataPackets = new List<IProtocolPacket>();
            // Counting down means the last piece always has SubId 0, and RunService relies on this
            // to know when a multi-part send is complete.
            for (int i = numPackets; i >= 0; i--)
            {
                int dataLength = PACKET_DATA_LENGTH;
                if (data.Length < PACKET_DATA_LENGTH)
                {
                    dataLength = data.Length;
                }
                byte[] packetSendData = data.SubArray(0, dataLength);
                List<byte> restList = data.ToList();
                restList.RemoveRange(0, dataLength);
                data = restList.ToArray();
                if (addToList)
                {
                    packetSendList.Add(new DataPacket(msgId, currentId++, i, packetSendData) { RequiresAck = isAckRequired });
                }
            }
            return dataPackets;
        }

        public bool ContainsCompletePacket(List<byte> data)
        {
            // Only tests that both markers are present. It does not check that the STX comes
            // before the ETX.
            return data.IndexOf(STX) >= 0 && data.IndexOf(ETX) > 0;
        }

        public bool ExtractPacketData(List<byte> data)
        {
            int startIndex = data.IndexOf(STX);
            int endIndex = data.IndexOf(ETX);
            if (startIndex >= 0 && endIndex > 0)
            {
                List<byte> dataToParse = data.GetRange(startIndex + 1, endIndex - startIndex - 1);
                byte[] dataToParseDeescaped = ProtocolUtils.DeEscapeData(dataToParse, STX_Pattern, ETX_Pattern, ESCAPE_Pattern).ToArray();
                // A reply needs at least 8 bytes: length, id and message type of 2 bytes each,
                // plus a 2-byte CRC.
                if (dataToParseDeescaped.Length < 8)
                {
                    return false;
                }
                ushort length = BitConverterUtils.ToUInt16(dataToParseDeescaped, 0);
                ushort id = BitConverterUtils.ToUInt16(dataToParseDeescaped, 2);
                ushort msgType = BitConverterUtils.ToUInt16(dataToParseDeescaped, 4);
                ushort crc = BitConverterUtils.ToUInt16(dataToParseDeescaped, dataToParseDeescaped.Length - 2);
                int crcPos = dataToParseDeescaped.Length - 2;
                ushort calcCrc = BitConverter.ToUInt16(CRC16.Calculate(dataToParseDeescaped.ToList(), 0, crcPos), 0);
                // The length field must equal the de-escaped body size, the id must match the head
                // packet, and the CRC must match the CRC computed over every byte before it. For
                // example, a 10-byte body yields bytes 6 and 7 as the payload.
                if (length == dataToParseDeescaped.Length && id == packetSendList.First().Id && crc == calcCrc)
                {
                    packetSendList.First().MsgType = msgType;
                    packetSendList.First().ReceivedDataList = dataToParseDeescaped.ToList().GetRange(6, dataToParseDeescaped.Length - 8);
                    packetSendList.First().Ack();
                    return true;
                }
            }
            return false;
        }

        public class DataPacket : IProtocolPacket
        {
            public ushort Id;
            public byte SubId;
            public ushort SendDataLength;
            public bool IsAcked;
            public bool RequiresAck = true;
            public bool IsSent;
            public DateTime sentTime;
            public int Attempts;
            public ushort MsgType { get; set; }
            /// <summary>
            /// Each read builds a new array from ReceivedDataList.
            /// </summary>
            public byte[] ReceivedData { get { return ReceivedDataList.ToArray(); } }
            public byte[] DataToSend { get { return DataToSendList.ToArray(); } }
            public List<byte> DataToSendList = new List<byte>();
            public int AckTimeoutMs = 1500;
            public List<byte> ReceivedDataList = new List<byte>();

            public DataPacket(ushort msgType, int id, int subId = 0, byte[] data = null)
            {
                data = data ?? new byte[0];
                // Counts the unescaped body without STX and ETX. A 4-byte payload gives 4 + 11 - 2
                // = 13, which is 2 + 2 + 2 + 1 + 4 + 2.
                SendDataLength = (ushort)(data.Length + PACKET_INFO_LENGTH - 2);
                Id = (ushort)id;
                SubId = (byte)subId;
                MsgType = msgType;
                // Each 16-bit field is reversed after BitConverter, so the most significant byte
                // comes first on a little-endian host.
                DataToSendList.AddRange(BitConverter.GetBytes(SendDataLength).Reverse());
                DataToSendList.AddRange(BitConverter.GetBytes(Id).Reverse());
                DataToSendList.AddRange(BitConverter.GetBytes(MsgType).Reverse());
                DataToSendList.Add((byte)subId);
                DataToSendList.AddRange(data.ToArray());
                // The CRC is computed over the unescaped header and payload before escaping, and
                // this matches how ExtractPacketData checks replies after de-escaping.
                DataToSendList.AddRange(CRC16.Calculate(DataToSendList, 0, -1).Reverse());
                DataToSendList = ProtocolUtils.EscapeData(DataToSendList, STX_Pattern, ETX_Pattern, ESCAPE_Pattern);
                // The markers are added after escaping so that they are the only raw STX and ETX
                // in the frame.
                DataToSendList.Insert(0, STX_Pattern.ValToEscape);
                DataToSendList.Add(ETX_Pattern.ValToEscape);
            }

            public bool IsPacketTimeout()
            {
                if (IsSent)
                {
                    // The wait is measured from the last SetIsSent call, so each resend restarts
                    // the timer.
                    return (DateTime.UtcNow - sentTime).TotalMilliseconds > AckTimeoutMs;
                }
                return false;
            }

            public void SetIsSent()
            {
                IsSent = true;
                sentTime = DateTime.UtcNow;
            }

            public void Ack()
            {
                IsAcked = true;
            }
        }
    }
}
