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
		private int _OffSet = 0;

		public UInt32 Value
		{
			get
			{
				// Reads four bytes after the unit byte, so the buffer needs index+6+offset bytes;
				// byte order follows BitConverter, little-endian on usual Windows machines.
				return System.BitConverter.ToUInt32(_dataRef,_dataIndex+2+_OffSet);
			}
			set
			{
				byte[] valArray = System.BitConverter.GetBytes(value);
				valArray.CopyTo(_dataRef,_dataIndex+2+_OffSet);
			}
		}
		public byte Unit
		{
			get
			{
				return _dataRef[_dataIndex+1+_OffSet];
			}
			set
			{
				_dataRef[_dataIndex+1+_OffSet] = value;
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
				_OffSet = 1;
			}
			else
			{
				_OffSet = 0;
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
					UInt32 _serial;
					_serial = System.BitConverter.ToUInt32(_dataRef, _dataIndex + 2);
					UInt32 year, month, sequence;
					string _ret;
					string sYear, sMonth, sSequence;
					// Splits 32 bits as 6 year, 6 month, 6 sequence, 14 number; e.g. year 21,
					// month 3, sequence 5, number 42 gives "0121-0305-0042".
					year = (_serial & 0xFC000000) >> 26;
					sYear = year.ToString("00");
					month = (_serial & 0x03F00000) >> 20;
					sMonth = month.ToString("00");
					sequence = (_serial & 0x000FC000) >> 14;
					sSequence = sequence.ToString("00");
					UInt32 number = _serial & 0x00003FFF;
					string sNumber = number.ToString("0000");

					_ret = "01" + sYear + "-" + sMonth + sSequence + "-" + sNumber;
					return _ret;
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
			return Value.ToString();
		}
	}
}
