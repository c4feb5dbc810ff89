using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtCommunication;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Handles the protocol communication for the Lqt60 transducer family. Packages the data and processes the ack handshake.
    /// </summary>
    public class Lqt60_ProtocolManager : IProtocolManager
    {
        /// <summary>
        /// @i Message ids specific to the device family.
        /// </summary>
        public static LqtIds msgIds = new LqtIds();

        /// <summary>
        /// @i Escape pattern for the start of a packet.
        /// </summary>
        public static ProtocolUtils.EscapePattern STX_Pattern = new ProtocolUtils.EscapePattern
        {
            Escape = ESCAPE, ValToEscape = STX, EscapeWith = ESCAPE_STX
        };

        /// <summary>
        /// @i Used at the end or stop of a data packet.
        /// </summary>
        public static ProtocolUtils.EscapePattern ETX_Pattern = new ProtocolUtils.EscapePattern
        {
            Escape = ESCAPE, ValToEscape = ETX, EscapeWith = ESCAPE_ETX
        };

        /// <summary>
        /// @i The escape pattern for inbetween data.
        /// </summary>
        public static ProtocolUtils.EscapePattern ESCAPE_Pattern = new ProtocolUtils.EscapePattern
        {
            Escape = ESCAPE, ValToEscape = ESCAPE, EscapeWith = ESCAPE_ESCAPE
        };

        /// <summary>
        /// @i The received data.
        /// </summary>
        private List<byte> receivedData = new List<byte>();

        /// <summary>
        /// @i #Data bytes in a packet with start time and the packaged data.
        /// </summary>
        private const int PACKET_DATA_LENGTH = 56;

        /// <summary>
        /// @i #Info bytes in package, like start of the message etc.
        /// </summary>
        public const int PACKET_INFO_LENGTH = 8;

        /// <summary>
        /// @i Start of sending data at interrupt location.
        /// </summary>
        public const byte STX = 0xAA;

        /// <summary>
        /// @i End of sending data at interrupt location.
        /// </summary>
        public const byte ETX = 0xBB;

        /// <summary>
        /// @i Escaping of data at interrupt sending location. Escape char or replace char.
        /// </summary>
        public const byte ESCAPE = 0xCC;

        /// <summary>
        /// @i A outgoing sending of one byte referes to STX.
        /// </summary>
        public const byte ESCAPE_STX = 0xDD;

        /// <summary>
        /// @i A outgoing sending of one byte referes to ETX.
        /// </summary>
        public const byte ESCAPE_ETX = 0xEE;

        /// <summary>
        /// @i A outgoing sending of one byte referes to esacpe char itself.
        /// </summary>
        public const byte ESCAPE_ESCAPE = 0xFF;

        /// <summary>
        /// @i Reference to the mainForm if exists.
        /// </summary>
        private static System.Windows.Forms.Form mainForm;

        /// <summary>
        /// Reference to the transducer data form if exists.
        /// </summary>
        private static System.Windows.Forms.Form transducerDataForm;

        /// <summary>
        /// Counter of the sent packets.
        /// </summary>
        private ushort txNo;

        /// <summary>
        /// Counter of the packets expected to be received.
        /// </summary>
        private ushort rxNo;

        /// <summary>
        /// @i List of packages to send and handles the ack handshake.
        /// </summary>
        private static List<DataPacket> packetSendList = new List<DataPacket>();

        /// <summary>
        /// @i A packet containing the data and protocol wrapper.
        /// </summary>
        public class DataPacket : IProtocolPacket
        {
            /// <summary>
            /// @i Sending data count.
            /// </summary>
            public ushort Id;

            /// <summary>
            /// @i Receiving data count.
            /// </summary>
            public ushort rxId;

            /// <summary>
            /// @i Size of the sending data.
            /// </summary>
            public ushort SendDataLength;

            /// <summary>
            /// @i Encoded data to send in bytes.
            /// </summary>
            public List<byte> DataToSendList = new List<byte>();

            /// <summary>
            /// @i Defines if the packet requires a aknowledge of the receiver.
            /// </summary>
            public bool RequiresAck = true;

            /// <summary>
            /// @i Time in ms before a new retry is called, out own protocol mechanism
            /// because we dont use tcp/ip.
            /// </summary>
            public int AckTimeoutMs = 2500;

            /// <summary>
            /// @i Indicator if the data was acknolaged, out own protocol mechanism
            /// because we dont use tcp/ip.
            /// </summary>
            public bool IsAcked;

            /// <summary>
            /// @i Indicator if the data was sent.
            /// </summary>
            public bool IsSent;

            /// <summary>
            /// @i Just tried to sent at which time.
            /// </summary>
            public DateTime sentTime;

            /// <summary>
            /// @i Attempts per packet.
            /// </summary>
            public int Attempts;

            /// <summary>
            /// @i All received data bytes are stored here.
            /// </summary>
            public List<byte> ReceivedDataList = new List<byte>();

            /// <summary>
            /// @i All data unpacked.
            /// </summary>
            public List<byte> UnPackedData = new List<byte>();

            /// <summary>
            /// Initializes a new instance of the DataPacket class.
            /// </summary>
            /// <param name="msgType">Type of the message id.</param>
            /// <param name="id">Id for retry.</param>
            /// <param name="rxId">Id for the received message.</param>
            /// <param name="data">Data to sent.</param>
            /// <param name="requiresAck">If the packet requires an acknowledge or does not.</param>
            /// <param name="ackTimeoutMs">The timeout between retries.</param>
            public DataPacket(ushort msgType, int id, int rxId, byte[] data = null, bool requiresAck = true, int ackTimeoutMs = 2500)
            {
                // A null payload becomes an empty one, so a packet without data still carries the
                // header.
                data = data ?? new byte[] { };

                this.UnPackedData.AddRange(data);

                // The length counts everything but STX and ETX.
                this.SendDataLength = (ushort)(data.Length + PACKET_INFO_LENGTH - 2);
                this.Id = (ushort)id;
                this.rxId = (ushort)rxId;
                this.MsgType = this.SentMsgType = msgType;
                this.RequiresAck = requiresAck;
                this.AckTimeoutMs = ackTimeoutMs;

                // BitConverter gives little-endian bytes on Windows, so Reverse sends each header
                // field big-endian.
                DataToSendList.AddRange(BitConverter.GetBytes(SendDataLength).Reverse()); // data packet length in bytes
                DataToSendList.AddRange(BitConverter.GetBytes(Id).Reverse());            // data identifier
                DataToSendList.AddRange(BitConverter.GetBytes(MsgType).Reverse());       // message id
                DataToSendList.AddRange(data.ToArray());

                // Escaping is done before the STX and ETX markers are added, so these two bytes
                // never show up inside the packet body.
                this.DataToSendList = ProtocolUtils.EscapeData(
                    this.DataToSendList,
                    STX_Pattern,
                    ETX_Pattern,
                    ESCAPE_Pattern);

                // add start and stop with external ancker bit
                this.DataToSendList.Insert(0, STX_Pattern.ValToEscape);
                this.DataToSendList.Add(ETX_Pattern.ValToEscape);

                // For a load-all-settings request, the packet is matched on the message id carried
                // in the first two data bytes. The short timeout means the request is retried
                // quickly. This mirrors the unwrapping in ExtractPacketData.
                if (msgType == msgIds.LOADING_ALL_SETTINGS)
                {
                    this.MsgType = data.ToUInt16(0, true);
                    this.AckTimeoutMs = 100;
                }
            }

            /// <summary>
            /// Received data as array not list.
            /// </summary>
            public byte[] ReceivedData
            {
                get
                {
                    return this.ReceivedDataList.ToArray();
                }
            }

            /// <summary>
            /// Gets packet id of the message.
            /// </summary>
            public ushort MsgType { get; set; }

            /// <summary>
            /// Message id written in the header; for a load-all-settings request MsgType holds the
            /// inner id instead.
            /// </summary>
            public ushort SentMsgType { get; private set; }

            /// <summary>
            /// Gets all the data simply to send.
            /// </summary>
            public byte[] DataToSend
            {
                get
                {
                    return this.DataToSendList.ToArray();
                }
            }

            /// <summary>
            /// Check if the packet has timed out.
            /// </summary>
            /// <returns>If the packet has timed out.</returns>
            public bool IsPacketTimeout()
            {
                if (this.IsSent)
                {
                    // Timeouts are counted only after the packet was sent; before that, a packet
                    // never times out.
                    return (DateTime.UtcNow - this.sentTime).TotalMilliseconds > this.AckTimeoutMs;
                }

                return false;
            }

            /// <summary>
            /// Sets the sent flag.
            /// </summary>
            public void SetIsSent()
            {
                this.sentTime = DateTime.UtcNow;
                this.IsSent = true;
            }

            /// <summary>
            /// Acknowledges the packet.
            /// </summary>
            public void Ack()
            {
                this.IsAcked = true;
            }
        }

        /// <summary>
        /// setter methode for the main form.
        /// </summary>
        /// <param name="mform">The mform is the form with the transducer data form companion.</param>
        /// <param name="tform">The tform or transducerData form is companion of the main or master form.</param>
        public static void setMainform(Form mform, Form tform)
        {
            mainForm = mform;
            transducerDataForm = tform;
        }

        /// <summary>
        /// @i Threadsafe property to get an invokeable reference to the detail view form.
        /// </summary>
        /// <returns>System.Windows.Forms.Form reference if available.</returns>
        public static System.Windows.Forms.Form getTransducerDataForm()
        {
            return transducerDataForm;
        }

        /// <summary>
        /// @i Threadsafe property to get an invokeable reference to the main form.
        /// </summary>
        /// <returns>System.Windows.Forms.Form reference if available.</returns>
        public static System.Windows.Forms.Form getMainForm()
        {
            return mainForm;
        }

        /// <summary>
        /// Determines whether [contains packet with identifier] [the specified identifier].
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>Whether [contains packet with identifier] [the specified identifier].</returns>
        public bool ContainsPacketWithId(ushort id)
        {
            // Matching is on MsgType, not on the packet counter Id.
            return packetSendList.Any(p => p.MsgType == id);
        }

        /// <summary>
        /// Packets to send.
        /// </summary>
        /// <returns>#Packets to send.</returns>
        public int PacketsToSend()
        {
            return packetSendList.Count;
        }

        /// <summary>
        /// Packets to send of certain messages will be shown as progress.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>#Packets of certain type.</returns>
        public int PacketsToSendOfType(ushort id) => packetSendList.Count(p => p.MsgType == id);

        /// <summary>
        /// Removes the packet with s certain identifier.
        /// </summary>
        /// <param name="id">Id of the message/messages to remove from sending List.</param>
        public void RemovePacketWithId(ushort id)
        {
            while (this.ContainsPacketWithId(id))
            {
                // Each match is removed one at a time until no packet with this message type is
                // left.
                packetSendList.Remove(packetSendList.First(p => p.MsgType == id));
            }
        }

        /// <summary>
        /// Adds the data.
        /// </summary>
        /// <param name="data">The data added.</param>
        public void AddData(List<byte> data)
        {
            receivedData.AddRange(data);
        }

        /// <summary>
        /// @i Removes all packets and received data.
        /// </summary>
        public void ClearAll()
        {
            receivedData.Clear();
            packetSendList.Clear();
        }

        /// <summary>
        /// If a new packege arrived.
        /// </summary>
        /// <returns><c>true</c> if [received new packet] [the specified new packet]; otherwise, <c>false</c>.</returns>
        public bool ReceivedNewPacket()
        {
            // Only the head of the queue counts: packets are acknowledged in strict order.
            if (packetSendList.Count > 0 && packetSendList.First().IsAcked)
            {
               return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the packet to send.
        /// </summary>
        /// <returns>Next packet to send.</returns>
        public IProtocolPacket GetPacketToSend()
        {
            return packetSendList.FirstOrDefault();
        }

        /// <summary>
        /// If we received a acknoledge.
        /// </summary>
        /// <returns>last packet received.</returns>
        public IProtocolPacket GetReceivedPacket()
        {
            // Removes the head of the queue. It throws if the queue is empty, so callers should
            // check ReceivedNewPacket first.
            var p = packetSendList.First();
            packetSendList.RemoveAt(0);
            return p;
        }

        /// <summary>
        /// A new packet has to be sent.
        /// </summary>
        /// <returns>If new packets to send <c>false</c>otherwise.</returns>
        public bool NewPacketsToSend()
        {
            if (packetSendList.Count > 0 && !packetSendList.First().IsSent)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does the service part of comunication protocol. Call in loop.
        /// </summary>
        public void RunService()
        {
            // Incoming bytes are only parsed while a packet is waiting, so received data stays
            // buffered when the queue is empty.
            if (packetSendList.Count == 0)
            {
                return;
            }

            if (receivedData.Count > 0 && this.ContainsCompletePacket(receivedData))
            {
                // The raw STX and ETX values are safe to search for, because escaping keeps them
                // out of the packet body.
                int ind = receivedData.IndexOf(STX);
                int endInd = receivedData.IndexOf(ETX, ind);
                if (endInd > ind)
                {
                    ExtractPacketData(receivedData.GetRange(ind, endInd - ind + 1));
                    // Everything up to and including the ETX is dropped, together with any bytes
                    // before the STX.
                    receivedData.RemoveRange(0, endInd + 1);
                }
                else
                {
                    // drop the bytes in front of the start marker
                    receivedData.RemoveRange(0, ind);
                }
            }

            // Check Ack on first packet
            DataPacket p = packetSendList.First();
            if (p.IsPacketTimeout() && !p.IsAcked)
            {
                if (p.RequiresAck)
                {
                    p.IsSent = false;
                    // Post-increment: the check sees the old count, so the connection is dropped
                    // on the fifth timeout.
                    if (p.Attempts++ > 3)
                    {
                        packetSendList.Clear();
                        // The UI is reached through BeginInvoke because this service may run off
                        // the UI thread. The disconnect is done by clicking the connect button,
                        // which only happens while the connection is up.
                        Lqt60_ProtocolManager.getMainForm().BeginInvoke((Action)(() =>
                        {
                            var found = Lqt60_ProtocolManager.getMainForm().Controls.Find("btnConnect", true);
                            if (found != null && found.Length > 0)
                            {
                                var control = found.First();
                                if (control != null && control.GetType() == typeof(Button))
                                {
                                    var connectButton = (Button)control;
                                    if (SingleTransducer.Instance.Transducer.ConnectionStatus == Transducer.ConnectionStates.Connected)
                                    {
                                        connectButton.PerformClick();
                                    }
                                }
                            }
                        }));
                        return;
                    }

                    // The resend is a new packet with a new transmit number and a fixed 1000 ms
                    // timeout. addToList is false so that it replaces the head in place and does
                    // not go to the end of the queue.
                    var sendAgain = (DataPacket)this.createPacket(p.SentMsgType, p.UnPackedData.ToArray(), true, 1000, true, false)[0];
                    sendAgain.Attempts = p.Attempts;
                    packetSendList[0] = sendAgain;
                }
                else
                {
                    // A packet that needs no acknowledgement is dropped once its timeout has
                    // passed.
                    packetSendList.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Determines whether [contains complete packet] [the specified data].
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Whether [contains complete packet] [the specified data].</returns>
        public bool ContainsCompletePacket(List<byte> data)
        {
            return data.Count > 0 && data.IndexOf(STX) >= 0 && data.IndexOf(ETX) > 0;
        }

        /// <summary>
        /// Creates a packet and adds it to send list if requested.
        /// </summary>
        /// <param name="msgId">The MessageType.</param>
        /// <param name="addToList">Whether to add the created packet to sending list.</param>
        /// <param name="data">Data to send.</param>
        /// <returns>The crafted packet given the protoccol.</returns>
        public List<IProtocolPacket> CreatePacket(ushort msgId, bool addToList, params byte[] data)
        {
            return this.createPacket(msgId, data, true, 5000, true, addToList);
        }

        /// <summary>
        /// Creates the no acknowledgement packet.
        /// </summary>
        /// <param name="msgId">The MessageType.</param>
        /// <param name="ackTimeOut">The secondary timeout after the first data receiption.</param>
        /// <param name="data">Data to send.</param>
        /// <returns>The crafted packet given the protoccol.</returns>
        public List<IProtocolPacket> CreateNoAckPacket(ushort msgId, int ackTimeOut = 50, params byte[] data)
        {
            return this.createPacket(msgId, data, false, ackTimeOut);
        }

        /// <summary>
        /// Creates a packet it and adds it to send list.
        /// </summary>
        /// <param name="msgId">The MessageType.</param>
        /// <param name="data">Data to send.</param>
        /// <returns>The crafted packet given the protoccol.</returns>
        public List<IProtocolPacket> CreatePacket(ushort msgId, params byte[] data)
        {
            return this.createPacket(msgId, data);
        }

        /// <summary>
        /// Creates the packet without data.
        /// </summary>
        /// <param name="msgId">The MessageType.</param>
        /// <param name="timeoutMs">The max time in milliseconds of ack mechanism.</param>
        /// <param name="addToList">Whether to add the created packet to sending list.</param>
        /// <param name="isAckRequired">Whether the packet has to be acknowledged.</param>
        /// <returns>The crafted packet given the protoccol.</returns>
        public List<IProtocolPacket> CreatePacket(ushort msgId, int timeoutMs = 3000, bool addToList = true, bool isAckRequired = true)
        {
            return this.createPacket(msgId, new byte[] { }, isAckRequired, timeoutMs, isAckRequired, addToList);
        }

        /// <summary>
        /// Creates the packet internally.
        /// </summary>
        /// <param name="msgId">The File message ID.</param>
        /// <param name="data">The packet data.</param>
        /// <param name="requiresAck">Whether the data required ack.</param>
        /// <param name="ackTimeoutMs">The time of acknowledgement after first receiption was set.</param>
        /// <param name="isAckRequired">If the packet is required to send an acknowledgement.</param>
        /// <param name="addToList">Whether to add the created packet to sending list.</param>
        /// <returns>the package for the distribution and sending.</returns>
        private List<IProtocolPacket> createPacket(ushort msgId, byte[] data, bool requiresAck = true, int ackTimeoutMs = 5000, bool isAckRequired = true, bool addToList = true)
        {
            if (msgId == msgIds.HAND_SHAKE)
            {
                // A handshake restarts the counters; txNo wraps around from 0xFFFF, so the
                // handshake packet itself gets id 0xFFFF and the next packet gets 0.
                this.txNo = 0xFFFF;
                this.rxNo = 0;
            }
            else if (msgId != msgIds.READ_DATA)
            {
                if (requiresAck)
                {
                    this.rxNo++;
                }
            }

            var pckt = new DataPacket(msgId, txNo++, rxNo, data, requiresAck, ackTimeoutMs);
            if (addToList)
            {
                packetSendList.Add(pckt);
            }

            return new List<IProtocolPacket>() { pckt };
        }

        /// <summary>
        /// Extracts and and validates the incoming data into @see DataPacket. prepares.
        /// </summary>
        /// <param name="data">The data extracted.</param>
        /// <returns>Whether packet is extracted atm.</returns>
        public bool ExtractPacketData(List<byte> data)
        {
            List<byte> packetData = new List<byte>();

            // check whether data have begin and end markers
            int ind = data.IndexOf(STX);
            int endInd = ind >= 0 ? data.IndexOf(ETX, ind) : -1;
            if (ind >= 0 && endInd > ind)
            {
                // Only the bytes between the markers are kept; the markers themselves are left
                // out.
                packetData = data.GetRange(ind + 1, endInd - ind - 1);

                var frame = ProtocolUtils.DeEscapeData(
                    packetData,
                    STX_Pattern,
                    ETX_Pattern,
                    ESCAPE_Pattern).ToArray();

                // The header has 6 bytes: size, packet number and message id, each big-endian.
                if (frame.Length < 6)
                {
                    return false;
                }

                var size = frame.ToUInt16(0, true);
                var messageId = frame.ToUInt16(4, true);
                if (messageId == msgIds.LOADING_ALL_SETTINGS)
                {
                    // The load-all-settings reply wraps the real message id at offset 6. The outer
                    // length field is dropped and the size reduced by 2 to match the inner frame.
                    if (frame.Length < 8 || size < 2 || size > frame.Length)
                    {
                        return false;
                    }

                    size -= 2;
                    messageId = frame.ToUInt16(6, true);
                    frame = frame.SubArray(2, (int)size);
                }

                if (packetSendList.Count == 0 || frame.Length < 6)
                {
                    return false;
                }

                var sendPacket = packetSendList.First();
                // A reply only counts when the declared size equals the de-escaped length and its
                // message id matches the head packet. Anything else is ignored and the head then
                // times out.
                if (size == frame.Length && messageId == sendPacket.MsgType)
                {
                    packetSendList.First().ReceivedDataList =
                        frame.ToList().GetRange(6, frame.Length - 6);

                    packetSendList.First().Ack();
                    return true;
                }
            }

            return false;
        }
    }
}
