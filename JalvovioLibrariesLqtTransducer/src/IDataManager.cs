/*
 * Routes device protocol packets to per-group pack/extract handlers kept in three lookup tables
 * (production, user, measured), and issues read and write requests for those groups through a
 * protocol manager. The tables must be registered before any other call. Incoming packets are
 * matched by message type against the tables in DataLuts order, and the first matching handler
 * decodes the payload. Writes go through the abstract sendWriteData, and user-group writes are
 * followed by a save-to-flash request. A shared ignore list makes writes and reads skip disabled
 * groups, but extraction does not consult it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvovio.Libraries.LqtTransducer
{
	public abstract class IDataManager
	{
		/// <summary>
		/// Message id requested after user-table writes to persist settings; it is a plain public
		/// field, so it can be reassigned per instance.
		/// </summary>
		public ushort SAVE_TO_FLASH = Lqt60.Ids.SAVE_USER_SETTINGS;
		public Dictionary<DataGroups, IPacketPackExtract> UserDataLut { get; internal set; }
		public Dictionary<DataGroups, IPacketPackExtract> ProdDataLut { get; internal set; }
		public Dictionary<DataGroups, IPacketPackExtract> MQDataLut { get; internal set; }
		private List<DataGroups> ignoreGroups = new List<DataGroups>();

		/// <summary>
		/// WARNING: Do not issue any additional read/writes to serial port within this method.
		/// </summary>
		protected abstract void sendWriteData(TransducerData data, IPacketPackExtract iPacket, IProtocolManager packetManager);

		/// <summary>
		/// Rebuilt on every access; the order production, user, measured decides which table wins
		/// when several handlers share a receive id.
		/// </summary>
		public List<Dictionary<DataGroups, IPacketPackExtract>> DataLuts
		{
			get {
				return new List<Dictionary<DataGroups, IPacketPackExtract>>()
				{
					this.ProdDataLut,
					this.UserDataLut,
					this.MQDataLut
				};
			}
		}

		public void RegisterUserDataGroups(Dictionary<DataGroups, IPacketPackExtract> dataLuts)
		{
			this.UserDataLut = dataLuts;
		}

		public void RegisterProdDataGroups(Dictionary<DataGroups, IPacketPackExtract> dataLuts)
		{
			this.ProdDataLut = dataLuts;
		}

		public void RegisterMeasuredDataGroups(Dictionary<DataGroups, IPacketPackExtract> dataLuts)
		{
			this.MQDataLut = dataLuts;
		}

		/// <summary>
		/// True when any handler in any table has a ReceiveMsgId equal to the packet's MsgType.
		/// </summary>
		public virtual bool DoesPacketContainReceivedData(IProtocolPacket packet)
		{
			return this.DataLuts.Any(lut => lut.Any(t => t.Value.ReceiveMsgId == packet.MsgType));
		}

		/// <summary>
		/// Throws via getGroupLut when no table holds a matching handler.
		/// </summary>
		public virtual DataGroups GetReceivedPacketGroup(IProtocolPacket packet)
		{
			return getGroupLut(packet).First(t => t.Value.ReceiveMsgId == packet.MsgType).Key;
		}

		/// <summary>
		/// Packets without a matching handler are ignored silently, and disabled groups are still
		/// extracted.
		/// </summary>
		public virtual void Extract(TransducerData data, IProtocolPacket packet)
		{
			if (this.DoesPacketContainReceivedData(packet))
			{
				var lut = getGroupLut(packet);
				var pair = lut.First(t => t.Value.ReceiveMsgId == packet.MsgType);
				var extractPack = pair.Value;

				extractPack.ExtractData(data, packet.ReceivedData);
			}
		}

		/// <summary>
		/// Each group is stored at most once, so a single EnableGroup call re-enables it.
		/// </summary>
		public virtual void DisableGroups(params DataGroups[] groups)
		{
			foreach (var i in groups)
			{
				if (!this.ignoreGroups.Contains(i))
				{
					this.ignoreGroups.Add(i);
				}
			}
		}

		public virtual void EnableGroup(DataGroups group)
		{
			if (this.ignoreGroups.Contains(group))
			{
				this.ignoreGroups.Remove(group);
			}
		}

		/// <summary>
		/// The user table takes precedence: a group found there is written, then a save-to-flash
		/// request follows with a 3000 timeout. Otherwise the production table is tried, without a
		/// save. Groups in neither table are skipped.
		/// </summary>
		public virtual void WriteGroupData(TransducerData data, DataGroups group, IProtocolManager packetManager)
		{
			if (!this.ignoreGroups.Contains(group))
			{
				if (this.UserDataLut.ContainsKey(group))
				{
					this.sendWriteData(data, this.UserDataLut[group], packetManager);
					packetManager.CreatePacket(this.SAVE_TO_FLASH, 3000, true, true);
				}
				else
				{
					if (this.ProdDataLut.ContainsKey(group))
					{
						sendWriteData(data, this.ProdDataLut[group], packetManager);
					}
				}
			}
		}

		/// <summary>
		/// The save request is sent once, after the loop, even when every user group is disabled.
		/// </summary>
		public virtual void WriteUserData(TransducerData data, IProtocolManager packetManager)
		{
			foreach (var group in this.UserDataLut)
			{
				if (!ignoreGroups.Contains(group.Key))
					this.sendWriteData(data, group.Value, packetManager);
			}

			packetManager.CreatePacket(this.SAVE_TO_FLASH, 3000, true, true);
		}

		public virtual void WriteProdData(TransducerData data, IProtocolManager packetManager)
		{
			foreach (var group in this.ProdDataLut)
			{
				if (!ignoreGroups.Contains(group.Key))
					this.sendWriteData(data, group.Value, packetManager);
			}
		}

		/// <summary>
		/// Only request packets are issued here; decoding happens in Extract when a reply with a
		/// matching id is passed in.
		/// </summary>
		public virtual void ReadUserData(IProtocolManager packetManager)
		{
			foreach (var pair in this.UserDataLut)
			{
				if (!ignoreGroups.Contains(pair.Key))
					this.readData(pair.Value, packetManager);
			}
		}

		public virtual void ReadProdData(IProtocolManager packetManager)
		{
			foreach (var pair in this.ProdDataLut)
			{
				if (!ignoreGroups.Contains(pair.Key))
					this.readData(pair.Value, packetManager);
			}
		}


		#region Helpers
		/// <summary>
		/// Returns the first table in DataLuts order that contains a handler for the packet's
		/// message type.
		/// </summary>
		protected virtual Dictionary<DataGroups, IPacketPackExtract> getGroupLut(IProtocolPacket packet)
		{
			if (this.DoesPacketContainReceivedData(packet))
			{
				return this.DataLuts
					.First(lut =>
						lut.Any(t => t.Value.ReceiveMsgId == packet.MsgType));
			}
			else
			{
				throw new Exception("Could not find key for packet id");
			}
		}

		/// <summary>
		/// No request is sent for handlers without a valid receive id, or for handlers marked
		/// receive-only.
		/// </summary>
		protected virtual void readData(IPacketPackExtract iPacket, IProtocolManager packetManager)
		{
			if (iPacket.ReceiveMsgId != Lqt60.Ids.INVALID_FUNCTION && !iPacket.IsReceiveOnly)
			{
				packetManager.CreatePacket(iPacket.ReceiveMsgId, 3000, true, true);
			}
		}
		#endregion

	}
}
