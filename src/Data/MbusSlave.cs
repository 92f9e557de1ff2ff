using System;
using System.Collections.Generic;

namespace MBusConfigurator.Data
{
	/// <summary>
	/// A pulse-counter slave as read from its RSP_UD telegram. The received bytes are kept, and
	/// the values, dates and channels are views into them, so edits go straight into the bytes
	/// that DataToWrite sends back.
	///
	/// RSP_UD: 68 L L 68 08 A 72, fixed header, records, CS 16; L counts C up to the end of the
	/// data, CS is their sum modulo 256.
	///   7  ID (secondary address), 4 bytes BCD, least significant byte first
	///  11  manufacturer, 2 bytes little-endian, three letters of 5 bits (letter - 64), first highest
	///  13  version, 14 medium, 15 access number, 16 status, 17 signature 00 00
	///  19  04 78 serial number (uint32)
	///  25  04 6D current date and time (type F)
	///  31  04 24 operating time in seconds (uint32)
	///  37  eight values: current 1, historic 1, ... current 4, historic 4; DIF 04 / 44, VIF =
	///      unit, uint32; from version 2 on DIF 84 / C4 with one DIFE 00 (newer telegram format)
	///  then 0F and the manufacturer-specific block: reference-date automatic (1 byte), next and
	///      last reference date (type F), 16 channel entries of 6 bytes.
	///
	/// DataToWrite: 01 7A primary address, 0C 79 secondary address, 04 6D date and time, the
	/// eight value records as received and 0F with the manufacturer-specific block.
	/// </summary>
	public class MbusSlave
	{
		private const int ValuesIndex = 37;
		private const int BlockLength = 1 + 1 + 4 + 4 + 16 * 6;

		private static readonly string[] _automatikNames = new string[]
		{
			"viertelstündlich",
			"stündlich",
			"täglich",
			"wöchentlich",
			"monatlich",
			"jährlich"
		};

		private byte[] _data;
		private int _blockIndex;
		private UInt32Value[] _values = new UInt32Value[8];
		private ConfigValue[] _configValues = new ConfigValue[16];

		private MbusSlave(byte[] data)
		{
			_data = data;
			int valueLength = NewTelegramFormat(data[13]) ? 7 : 6;
			for (int n = 0; n < _values.Length; n++)
			{
				_values[n] = new UInt32Value(ref _data, ValuesIndex + n * valueLength, NewTelegramFormat(data[13]));
			}
			_blockIndex = ValuesIndex + _values.Length * valueLength;
			for (int n = 0; n < _configValues.Length; n++)
			{
				_configValues[n] = new ConfigValue(ref _data, _blockIndex + 10 + n * 6);
			}

			PrimAddress = data[5];
			// The ID stands where a value after DIF and VIF at index 5 would.
			SekAddress = new SecAddrValue(ref _data, 5).Value;
			OriginalPrimaryAddress = PrimAddress;
			OriginalSecondaryAddress = SekAddress;
		}

		private static bool NewTelegramFormat(byte version)
		{
			return version >= 2;
		}

		/// <summary>
		/// Takes one RSP_UD telegram from the start of the buffer. Returns None and leaves the
		/// buffer as it is while the telegram is not complete; Collision when its start, length,
		/// checksum, stop byte or layout is wrong; Ok with the slave, the telegram taken out of
		/// the buffer.
		/// </summary>
		public static Response FromComBuffer(ref List<byte> buffer, out MbusSlave dataset)
		{
			dataset = null;
			if (buffer.Count < 4)
				return Response.None;
			if (buffer[0] != 0x68 || buffer[3] != 0x68 || buffer[1] != buffer[2])
				return Response.Collision;

			int length = buffer[1] + 6;
			if (buffer.Count < length)
				return Response.None;

			byte cs = 0;
			for (int i = 4; i < length - 2; i++)
			{
				cs += buffer[i];
			}
			if (buffer[length - 2] != cs || buffer[length - 1] != 0x16 || length < 19
				|| buffer[4] != 0x08 || buffer[6] != 0x72)
				return Response.Collision;

			int valueLength = NewTelegramFormat(buffer[13]) ? 7 : 6;
			if (length != ValuesIndex + 8 * valueLength + BlockLength + 2)
				return Response.Collision;

			dataset = new MbusSlave(buffer.GetRange(0, length).ToArray());
			buffer.RemoveRange(0, length);
			return Response.Ok;
		}

		public byte PrimAddress { get; set; }
		public int SekAddress { get; set; }
		public byte OriginalPrimaryAddress { get; set; }
		public int OriginalSecondaryAddress { get; set; }

		public string SerialNumber
		{
			get { return new SerNumValue(ref _data, 19).Value; }
		}

		public string Manufacturer
		{
			get
			{
				int code = _data[11] | (_data[12] << 8);
				return new string(new char[]
				{
					(char)(((code >> 10) & 0x1F) + 64),
					(char)(((code >> 5) & 0x1F) + 64),
					(char)((code & 0x1F) + 64)
				});
			}
		}

		public byte Version
		{
			get { return _data[13]; }
		}

		public DateTime ActualDateTime
		{
			get { return new DateTimeValue(ref _data, 25).Value; }
			set { new DateTimeValue(ref _data, 25).Value = value; }
		}

		// The reference dates have no DIF and VIF: the next one starts two bytes after the 0F,
		// the last one four bytes later.
		public DateTime NextStichtag
		{
			get { return new DateTimeValue(ref _data, _blockIndex).Value; }
			set { new DateTimeValue(ref _data, _blockIndex).Value = value; }
		}

		public DateTime LastStichtag
		{
			get { return new DateTimeValue(ref _data, _blockIndex + 4).Value; }
			set { new DateTimeValue(ref _data, _blockIndex + 4).Value = value; }
		}

		/// <summary>Operating time in seconds.</summary>
		public UInt32 Betriebszeit
		{
			get { return BitConverter.ToUInt32(_data, 33); }
		}

		public string StichtagsAutomatikAsString
		{
			get { return _automatikNames[_data[_blockIndex + 1]]; }
			set
			{
				int index = Array.IndexOf(_automatikNames, value);
				if (index >= 0)
					_data[_blockIndex + 1] = (byte)index;
			}
		}

		internal UInt32Value[] Values
		{
			get { return _values; }
		}

		internal ConfigValue[] ConfigValues
		{
			get { return _configValues; }
		}

		public byte[] DataToWrite
		{
			get
			{
				int rest = _data.Length - 2 - ValuesIndex;
				byte[] x = new byte[15 + rest];
				x[0] = 0x01;
				x[1] = 0x7A;
				x[2] = PrimAddress;
				x[3] = 0x0C;
				x[4] = 0x79;
				new SecAddrValue(ref x, 3).Value = SekAddress;
				x[9] = 0x04;
				x[10] = 0x6D;
				Array.Copy(_data, 27, x, 11, 4);
				// The value records and the manufacturer-specific block follow each other in the
				// telegram, so one copy takes both.
				Array.Copy(_data, ValuesIndex, x, 15, rest);
				return x;
			}
		}
	}
}
