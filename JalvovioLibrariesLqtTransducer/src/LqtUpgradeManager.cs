/*
 * Checks firmware file names and sends a firmware image to a device bootloader over an
 * ILqtCommunication link. Upgrade reads the file, pads it to whole 4-byte words, asks the
 * bootloader for its ID to choose packet and burst sizes, sends a start header with the length,
 * then streams the image in bursts, waiting for an ACK after each full packet, the tail and an ETX
 * byte, and finally sends the execute command and closes the link. SetAbort sets a flag that every
 * send and wait loop checks. SubscribeProgress must come before Upgrade, since the progress
 * delegate is invoked directly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using static Jalvovio.Libraries.NordaVia.LanguageControl;
using Jalvovio.Libraries.LqtCommunication;

namespace Jalvovio.Libraries.LqtTransducer
{
	/// <summary>
	/// Limits for ValidateFirmwareFile: an inclusive version range and a substring the file name
	/// must contain.
	/// </summary>
	public class FirmwareUpgradeInfo
	{
		public double MinVersion;
		public double MaxVersion;
		public string FileNameContains;
	}

	public class LqtUpgradeManager
	{
		/// <summary>
		/// Used both for the start header ACK and for the identify reply.
		/// </summary>
		private const double BOOTLOADER_HEADER_ACK_TIMEOUT_MS = 2000;

		private const byte BYTE_STX = 0x02;
		private const byte BYTE_ETX = 0x03;
		private const byte BYTE_ACK = 0x06;
		private const byte BYTE_NAK = 0x15;

		private const byte BYTE_CMD_WRITE = (byte)'W';
		private const byte BYTE_CMD_EXEC = (byte)'E';
		private const byte BYTE_CMD_IDENTIFY = (byte)'I';

		public string FilePath;
		public string FileName;
		public ILqtCommunication comm;

		private ProgressDelegate reportProgress;
		public delegate void ProgressDelegate(int curpos, int max);

		private bool isAborted;

	    /// <summary>
	    /// Chooses sizes by bootloader ID: IDs 0 and 1 send 4096-byte packets in 64-byte bursts,
	    /// IDs from 2 up send each packet as one 4096-byte burst; a negative ID matches no entry.
	    /// </summary>
	    private static readonly PacketSizeTableEntry[] PacketSizeTable = {
	        new PacketSizeTableEntry  { IDMin = 0x00000000, IDMax = 0x00000001, sizes = new PacketSizeTableEntry.Sizes { packet = 4096, burst = 64 } },
	        new PacketSizeTableEntry  { IDMin = 0x00000002, IDMax = 0x7FFFFFFF, sizes = new PacketSizeTableEntry.Sizes { packet = 4096, burst = 4096 } }
	    };

		public LqtUpgradeManager(ILqtCommunication communication, string filePath, string fileName)
		{
			FilePath = filePath;
			FileName = fileName;
			comm = communication;
			isAborted = false;
		}

		public static bool ValidateFirmwareFile(string fileName, FirmwareUpgradeInfo upgradeFileInfo)
		{
			// Captures a digit, any one character (the dot is unescaped) and then one or more
			// digits after an optional U and a V, so "FW_V1.23.bin" yields "1.23".
			Regex verRegEx = new Regex(@"U?V([0-9].[0-99]+)", RegexOptions.IgnoreCase);
			Match verMatch = verRegEx.Match(fileName);
			double version;
			// The parse result is ignored; names without a match are rejected by the IsMatch check
			// below.
			StringUtils.ParseDouble(verMatch.Groups[1].Value, out version);

			// Example: with limits 1.0 to 2.0, "FW_V2.50.bin" gives 2.5 and is rejected; the
			// ".bin" check is case-sensitive, so ".BIN" is rejected too.
			if (string.IsNullOrEmpty(upgradeFileInfo.FileNameContains) ||
				!fileName.Contains(upgradeFileInfo.FileNameContains) ||
				!verRegEx.IsMatch(fileName) ||
				version < upgradeFileInfo.MinVersion ||
				version > upgradeFileInfo.MaxVersion ||
				!fileName.EndsWith(".bin"))
			{
				string strVer = "";

				// Extra text is added only when the version is out of range; other failures show
				// just the generic message.
				if (version > upgradeFileInfo.MaxVersion)
				{
					strVer = "This hardware support upgrades up to version " +
					         upgradeFileInfo.MaxVersion.ToString("F2",
						         System.Globalization.CultureInfo.InvariantCulture);
				}
				else if (version < upgradeFileInfo.MinVersion)
				{
					strVer = "This hardware require version " +
					         upgradeFileInfo.MinVersion.ToString("F2",
						         System.Globalization.CultureInfo.InvariantCulture) + " or higher";
				}


				// The warning is shown here, so a false result has already been reported to the
				// user.
				MessageBox.Show(fileName + " - " +
				                Translations.InvalidFirmwareVer + ". " + strVer,
				                Translations.Warning, MessageBoxButtons.OK,
				                MessageBoxIcon.Warning);
				return false;
			}
			else
			{
				return true;
			}

		}

		public void SetAbort()
		{
			isAborted = true;
		}

		/// <summary>
		/// Runs on the background thread of LqtFirmwareUpgradeForm; its waits end early once SetAbort
		/// is called.
		/// </summary>
		public bool Upgrade()
		{
			byte[] buffer;

			// FileMode.Open throws if the file does not exist.
			using (BinaryReader br = new BinaryReader(new FileStream(FilePath, FileMode.Open)))
			{
				buffer = br.ReadBytes((int) br.BaseStream.Length);

				if (buffer.Length % 4 != 0)
				{
					// Pads with 0xFF to whole 4-byte words: a 10-byte file has 10 % 4 = 2, so 2
					// bytes are added, giving 12.
					buffer = buffer.Concat(Enumerable.Repeat((byte)0xFF, 4 - buffer.Length % 4)).ToArray();
				}
			}

			// Returns 0 on timeout, abort, a short reply or a reply not starting with ACK.
			var bootloaderID = IdentifyBootloader();

			// First throws InvalidOperationException when no entry matches, which happens for a
			// negative ID.
			var packetSizesEntry = 
				PacketSizeTable
				.Where(entry => entry.IDMin <= bootloaderID && bootloaderID <= entry.IDMax)
				.Select(entry => entry.sizes)
				.First();


			// --------------------------------------------------------------
			//   Start Packet
			// --------------------------------------------------------------
			int firmwareLength = buffer.Length;

			// Header is STX, 'W' and the padded length in four bytes, low byte first: 0x00012340
			// goes out as 0x40, 0x23, 0x01, 0x00.
			comm.Write(new[] { BYTE_STX, BYTE_CMD_WRITE, (byte) firmwareLength, (byte) (firmwareLength >> 8), (byte) (firmwareLength >> 16), (byte) (firmwareLength >> 24) });

			// The returned value is true when the wait timed out.
			var bootloaderStartTimedOut = WaitForAckWithTimeout(BOOTLOADER_HEADER_ACK_TIMEOUT_MS);

			// An ACK to the start header after a failed identify means the bootloader is treated
			// as ID 1; the sizes were already chosen, and IDs 0 and 1 share the same entry.
			if (!bootloaderStartTimedOut && bootloaderID == 0)
			{
				bootloaderID = 1;
			}

			// For any nonzero ID the image is sent in reverse 32-bit word order: words A, B, C
			// become C, B, A, with the bytes inside each word unchanged.
			if (bootloaderID > 0)
			{
				uint[] temp32 = new uint[buffer.Length / 4];
				Buffer.BlockCopy(buffer, 0, temp32, 0, buffer.Length);
				temp32 = temp32.Reverse().ToArray();
				Buffer.BlockCopy(temp32, 0, buffer, 0, buffer.Length);
			}

			// Example: 10000 bytes with 4096-byte packets gives 2 full packets and 1808 remaining
			// bytes.
			int imagePackets = firmwareLength / packetSizesEntry.packet;
			int remainingBytes = firmwareLength % packetSizesEntry.packet;

			int index = 0;

			for (int i = 0; i < imagePackets && !isAborted; i++)
			{
				// With 64-byte bursts a packet takes 4096 / 64 = 64 writes, each followed by a
				// progress report.
				for (int j = 0; j < packetSizesEntry.packet / packetSizesEntry.burst; j++)
				{
					comm.Write(buffer, index, packetSizesEntry.burst);

					index += packetSizesEntry.burst;

					reportProgress(index, firmwareLength);
				}

				// --------------------------------------------------------------
				//   Wait for Ack
				// --------------------------------------------------------------
				WaitForAck();
			}

			// Tail bursts go out without an ACK between them: 1808 bytes with 64-byte bursts gives
			// 28 writes (1792 bytes) and leaves 16; with 4096-byte bursts the whole tail goes in
			// the final write.
			while (remainingBytes >= packetSizesEntry.burst && !isAborted)
			{
				comm.Write(buffer, index, packetSizesEntry.burst);

				index += packetSizesEntry.burst;
				remainingBytes -= packetSizesEntry.burst;

				reportProgress(index, firmwareLength);
			}

			if (isAborted)
			{
				comm.Close(true);
				return false;
			}

			// Sends what is left of the tail, which may be zero bytes.
			comm.Write(buffer, index, remainingBytes);

			// --------------------------------------------------------------
			//   Wait for Ack
			// --------------------------------------------------------------
			WaitForAck();

			// --------------------------------------------------------------
			//   End Packet
			// --------------------------------------------------------------
			if (isAborted)
			{
				comm.Close(true);
				return false;
			}

			// ETX ends the transfer.
			comm.Write(new[] { BYTE_ETX });

			// --------------------------------------------------------------
			//   Wait for Ack
			// --------------------------------------------------------------
			WaitForAck();

			// Forces progress to the full length whatever the last burst report was.
			reportProgress(firmwareLength, firmwareLength);

			// --------------------------------------------------------------
			//   Send Boot Packet
			// --------------------------------------------------------------
			if (isAborted)
			{
				comm.Close(true);
				return false;
			}

			// STX and 'E' ask the bootloader to run the image; no ACK is awaited before closing.
			comm.Write(new[] { BYTE_STX });
			comm.Write(new[] { BYTE_CMD_EXEC });

			// --------------------------------------------------------------
			//   Close connection
			// --------------------------------------------------------------
			comm.Close(true);

			// True unless an abort arrived after the last check.
			return !isAborted;
		}

		public void SubscribeProgress(ProgressDelegate reportProgress)
		{
			// Uses +=, so several handlers can subscribe and each is called.
			this.reportProgress += reportProgress;
		}


		// --------------------------------------------------------------
		//   Wait for Ack
		// --------------------------------------------------------------
		private void WaitForAck()
		{
			// Has no timeout and waits until a read holds ACK or an abort is set; NAK is not told
			// apart from other bytes.
			List<byte> data = new List<byte>();

			while (data.Any(d => d == BYTE_ACK) == false && !isAborted)
			{
				// Each pass replaces data with the latest read, so the ACK must arrive within a
				// single read batch.
				data = comm.Read();

				// Pumps the UI message queue between reads and sleeps 5 ms to avoid a busy loop.
				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
		}

		/// <summary>
		/// Returns true only on timeout; an ACK or an abort both return false.
		/// </summary>
		private bool WaitForAckWithTimeout(double timeoutMillis)
		{
			var startTime = DateTimeOffset.UtcNow;
			var timeout = false;
			List<byte> data = new List<byte>();
			while (data.Any(d => d == BYTE_ACK) == false && isAborted == false && timeout == false)
			{
				var runTime = DateTimeOffset.UtcNow.Subtract(startTime);

				if (runTime.TotalMilliseconds < timeoutMillis)
				{
					data = comm.Read();

					System.Windows.Forms.Application.DoEvents();
					System.Threading.Thread.Sleep(5);
				}
				else
				{
					timeout = true;
				}
			}
			return timeout;
		}
		private int IdentifyBootloader()
		{
			// Identify command is STX, 'I', ETX.
			comm.Write(new[] { BYTE_STX, BYTE_CMD_IDENTIFY, BYTE_ETX });

			var startTime = DateTimeOffset.UtcNow;
			bool timeout = false;
			List<byte> data = new List<byte>();
			// Waits for 25 bytes, an ACK plus six 32-bit words, adding each read to the same list;
			// once the timeout flag is set one more read still happens.
			while (data.Count < 1 + 6 * 4 && isAborted == false && timeout == false)
			{
				var runTime = DateTimeOffset.UtcNow.Subtract(startTime);

				if(runTime.TotalMilliseconds >= BOOTLOADER_HEADER_ACK_TIMEOUT_MS)
					timeout = true;

				data.AddRange(comm.Read());

				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}

			int id = 0;

			// A reply shorter than the full identify length, for example after an abort, leaves
			// the ID at 0.
			if (timeout == false && data.Count >= 1 + 6 * 4 && data[0] == BYTE_ACK)
			{
				// Copies the 24 bytes after the ACK into six words in the machine's byte order and
				// keeps only the first as the ID; a word above 0x7FFFFFFF becomes negative on the
				// cast to int.
				uint[] uint32 = new uint[6];
				Buffer.BlockCopy(data.Skip(1).ToArray(), 0, uint32, 0, 4 * uint32.Length);
				id = (int)uint32[0];
			}

			return id;
		
		}

	    /// <summary>
	    /// Inclusive ID range and the sizes used for it, searched in order by Upgrade.
	    /// </summary>
	    private struct PacketSizeTableEntry
	    {
	        public int IDMin;
	        public int IDMax;
	        public Sizes sizes;
	        public struct Sizes
	        {
	            public int packet;
	            public int burst;
	        }
	    }
	}
}
