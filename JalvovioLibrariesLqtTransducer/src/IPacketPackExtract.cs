/*
 * Base for per-group handlers. Subclasses override the message ids and flags they need, since each
 * id defaults to the invalid id. They turn TransducerData into one or more byte payloads, and
 * decode a received payload back into it.
 */
using System.Collections.Generic;

namespace Jalvovio.Libraries.LqtTransducer
{
	public abstract class IPacketPackExtract
	{
		public virtual bool IsReceiveOnly { get { return false; } }
		public virtual ushort SendMsgId { get { return Lqt60.Ids.INVALID_FUNCTION; } }
		public virtual ushort SaveMsgId { get { return Lqt60.Ids.INVALID_FUNCTION; } }
		public virtual ushort ReceiveMsgId { get { return Lqt60.Ids.INVALID_FUNCTION; } }

		public virtual bool NoSaveAck { get { return false; } }
		public abstract List<byte[]> PackData(TransducerData Data);
		public abstract void ExtractData(TransducerData Data, byte[] array);
	}
}
