/*
 * Holds Modbus output user settings: address, baud rate, parity, stop bits, register map and mode.
 * Each enum setter replaces undefined values with a fixed fallback, and BaurateValue converts
 * between the baud rate enum and its numeric rate through a lookup table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class ModbusOutputUserData
	{
		/// <summary>
		/// Maps each listed baud rate member to its rate in bits per second; the largest, 38400,
		/// fits in a ushort.
		/// </summary>
		private Dictionary<ModbusOutputBaudrate, ushort> BaudrateLut = new Dictionary<ModbusOutputBaudrate, ushort> {
			{ModbusOutputBaudrate.BR1200, 1200},
			{ModbusOutputBaudrate.BR2400, 2400},
			{ModbusOutputBaudrate.BR4800, 4800},
			{ModbusOutputBaudrate.BR9600, 9600},
			{ModbusOutputBaudrate.BR19200, 19200},
			{ModbusOutputBaudrate.BR38400, 38400},
		};


		public string Address = "247";

		/// <summary>
		/// Starts at BR1200, though an undefined value given to the setter falls back to BR38400.
		/// </summary>
		private ModbusOutputBaudrate baudRate = ModbusOutputBaudrate.BR1200;
		public ModbusOutputBaudrate BaudRate
		{
			get { return baudRate; }
			set { baudRate = Enum.IsDefined(typeof(ModbusOutputBaudrate), value) ? value : ModbusOutputBaudrate.BR38400; }
		}

		public ushort BaurateValue
		{
			get { return BaudrateLut[BaudRate]; }
			set
			{
				// A number not in the table, for example 5000, is ignored and BaudRate stays
				// unchanged.
				if (BaudrateLut.Any(x => x.Value == value))
				{
					BaudRate = BaudrateLut.First(x => x.Value == value).Key;
				}
			}
		}

		/// <summary>
		/// Starts at the enum default and falls back to None on undefined input.
		/// </summary>
		private ModbusOutputParity parity;
		public ModbusOutputParity Parity
		{
			get { return parity; }
			set { parity = Enum.IsDefined(typeof(ModbusOutputParity), value) ? value : ModbusOutputParity.None; }
		}

		private ModbusOutputStopBits stopBits;
		public ModbusOutputStopBits StopBits
		{
			get { return stopBits; }
			// Undefined values become Bits_1.
			set { stopBits = Enum.IsDefined(typeof(ModbusOutputStopBits), value) ? value : ModbusOutputStopBits.Bits_1; }
		}

		private ModbusOutputProtocol map;
		public ModbusOutputProtocol Map
		{
			get { return map; }
			// Undefined values become InputMap000.
			set { map = Enum.IsDefined(typeof(ModbusOutputProtocol), value) ? value : ModbusOutputProtocol.InputMap000; }
		}

		private ModbusOutputMode mode;
		public ModbusOutputMode Mode
		{
			get { return mode; }
			// Undefined values become RTU.
			set { mode = Enum.IsDefined(typeof(ModbusOutputMode), value) ? value : ModbusOutputMode.RTU; }
		}
	}
}
