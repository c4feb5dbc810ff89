/*
 * Declares a protocol packet with a message type, received and outgoing bytes, and a sent marker.
 */
namespace Jalvovio.Libraries.LqtTransducer
{
    public interface IProtocolPacket
    {
        ushort MsgType { get; }
        byte[] ReceivedData { get; }
        byte[] DataToSend { get; }

        void SetIsSent();
    }
}
