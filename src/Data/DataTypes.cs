using System;

namespace MBusConfigurator.Data
{
	class UInt32Value
	{
		/// <summary>
		/// Holds the caller's array itself, so writes through Value or Unit change the telegram
		/// buffer directly.
		/// </summary>
		private byte[] _dataRef;
		private int _dataIndex;
		private int _offset = 0;

		public UInt32 Value
		{
			get
			{
				// Reads four bytes after the unit byte, so the buffer needs index+6+offset bytes;
				// byte order follows BitConverter, little-endian on usual Windows machines.
				return System.BitConverter.ToUInt32(_dataRef,_dataIndex+2+_offset);
			}
			set
			{
				byte[] valArray = System.BitConverter.GetBytes(value);
				valArray.CopyTo(_dataRef,_dataIndex+2+_offset);
			}
		}
		public byte Unit
		{
			get
			{
				return _dataRef[_dataIndex+1+_offset];
			}
			set
			{
				_dataRef[_dataIndex+1+_offset] = value;
			}
		}
		public UInt32Value()
		{}
		public UInt32Value(ref byte[] dataRef, int index) : this(ref dataRef, index, false)
		{
		}
		public UInt32Value(ref byte[] dataRef, int index, bool newTelegramFormat)
		{
			_dataRef = dataRef;
			_dataIndex = index;
			if (newTelegramFormat)
			{
				// The newer telegram format shifts both the unit byte and the value one byte
				// further.
				_offset = 1;
			}
			else
			{
				_offset = 0;
			}
		}
		public override string ToString()
		{
			return Value.ToString();
		}
	}
	class SerNumValue
	{
		private byte[] _dataRef;
		private int _dataIndex;

		public string Value
		{
			get
			{
				try
				{
					UInt32 serial = System.BitConverter.ToUInt32(_dataRef, _dataIndex + 2);
					UInt32 year, month, sequence;
					string sYear, sMonth, sSequence;
					// Splits 32 bits as 6 year, 6 month, 6 sequence, 14 number; e.g. year 21,
					// month 3, sequence 5, number 42 gives "0121-0305-0042".
					year = (serial & 0xFC000000) >> 26;
					sYear = year.ToString("00");
					month = (serial & 0x03F00000) >> 20;
					sMonth = month.ToString("00");
					sequence = (serial & 0x000FC000) >> 14;
					sSequence = sequence.ToString("00");
					UInt32 number = serial & 0x00003FFF;
					string sNumber = number.ToString("0000");

					return "01" + sYear + "-" + sMonth + sSequence + "-" + sNumber;
				}
				catch
				{
					return "invalid";
				}
			}
		}
		public SerNumValue()
		{ }
		public SerNumValue(ref byte[] dataRef, int index)
		{
			_dataRef = dataRef;
			_dataIndex = index;
		}
		public override string ToString()
		{
			return Value;
		}
	}
	class DateTimeValue
	{
		private byte[] _dataRef;
		private int _dataIndex;

		/// <summary>
		/// Date and time of type F in the four bytes after DIF and VIF: minute in bits 0-5 of the
		/// first byte, hour in bits 0-4 of the second, day in bits 0-4 of the third and month in
		/// bits 0-3 of the fourth; the year since 2000 is split into bits 5-7 of the third byte
		/// (low part) and bits 4-7 of the fourth. Seconds are not carried.
		/// </summary>
		public DateTime Value
		{
			get
			{
				int i = _dataIndex + 2;
				int year = ((_dataRef[i + 2] & 0xE0) >> 5) | ((_dataRef[i + 3] & 0xF0) >> 1);
				return new DateTime(2000 + year, _dataRef[i + 3] & 0x0F, _dataRef[i + 2] & 0x1F,
					_dataRef[i + 1] & 0x1F, _dataRef[i] & 0x3F, 0);
			}
			set
			{
				int i = _dataIndex + 2;
				int year = value.Year - 2000;
				_dataRef[i] = (byte)value.Minute;
				_dataRef[i + 1] = (byte)value.Hour;
				_dataRef[i + 2] = (byte)(value.Day | ((year & 0x07) << 5));
				_dataRef[i + 3] = (byte)(value.Month | ((year & 0x78) << 1));
			}
		}
		public DateTimeValue(ref byte[] dataRef, int index)
		{
			_dataRef = dataRef;
			_dataIndex = index;
		}
	}
	class SecAddrValue
	{
		private byte[] _dataRef;
		private int _dataIndex;

		/// <summary>
		/// Secondary address as eight BCD digits in the four bytes after DIF and VIF, least
		/// significant byte first; e.g. 1291317 is stored as 17 13 29 01.
		/// </summary>
		public int Value
		{
			get
			{
				int result = 0;
				for (int n = 3; n >= 0; n--)
				{
					byte b = _dataRef[_dataIndex + 2 + n];
					result = result * 100 + (b >> 4) * 10 + (b & 0x0F);
				}
				return result;
			}
			set
			{
				int rest = value;
				for (int n = 0; n < 4; n++)
				{
					_dataRef[_dataIndex + 2 + n] = (byte)((rest % 10) | ((rest / 10 % 10) << 4));
					rest /= 100;
				}
			}
		}
		public SecAddrValue(ref byte[] dataRef, int index)
		{
			_dataRef = dataRef;
			_dataIndex = index;
		}
	}
	/// <summary>
	/// One channel entry of the manufacturer-specific data, six bytes at index (entries carry no
	/// DIF and VIF): Impuls, Teiler (two bytes), Wirkung, Bedingung, Aktion. Like UInt32Value it
	/// writes straight into the telegram buffer.
	/// </summary>
	class ConfigValue
	{
		private byte[] _dataRef;
		private int _dataIndex;

		public byte Impuls
		{
			get { return _dataRef[_dataIndex]; }
			set { _dataRef[_dataIndex] = value; }
		}
		public ushort Teiler
		{
			get { return System.BitConverter.ToUInt16(_dataRef, _dataIndex + 1); }
			set { System.BitConverter.GetBytes(value).CopyTo(_dataRef, _dataIndex + 1); }
		}
		public byte Wirkung
		{
			get { return _dataRef[_dataIndex + 3]; }
			set { _dataRef[_dataIndex + 3] = value; }
		}
		public byte Bedingung
		{
			get { return _dataRef[_dataIndex + 4]; }
			set { _dataRef[_dataIndex + 4] = value; }
		}
		public byte Aktion
		{
			get { return _dataRef[_dataIndex + 5]; }
			set { _dataRef[_dataIndex + 5] = value; }
		}
		public ConfigValue(ref byte[] dataRef, int index)
		{
			_dataRef = dataRef;
			_dataIndex = index;
		}
	}
}
