/*
 * Keeps nineteen bytes in separate fields, written and read by index 0 to 18 through setBuffer and
 * getBuffer, along with a boolean flag that callers set with setCANDataFlag and poll with
 * isThereCANData. The flag and the bytes are independent: storing bytes does not raise the flag,
 * and reading the flag does not clear it, so callers must set and reset it themselves.
 */
using System.Messaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SimpleWinUSBDemo {
	public class transmitCANMsgDataClass {
		/// <summary>
		/// Starts false, and only setCANDataFlag changes it.
		/// </summary>
		private bool newCANDataFlag;
		private byte tempData0;
		private byte tempData1;
		private byte tempData2;
		private byte tempData3;
		private byte tempData4;
		private byte tempData5;
		private byte tempData6;
		private byte tempData7;
		private byte tempData8;
		private byte tempData9;
		private byte tempData10;
		private byte tempData11;
		private byte tempData12;
		private byte tempData13;
		private byte tempData14;
		private byte tempData15;
		private byte tempData16;
		private byte tempData17;
		private byte tempData18;

		public transmitCANMsgDataClass() {
		}

		/// <summary>
		/// U1 marshals the bool as one byte across interop instead of the default four-byte Win32
		/// BOOL.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool isThereCANData() {
			return newCANDataFlag;
		}

		public void setCANDataFlag([MarshalAs(UnmanagedType.U1)] bool passedInBool) {
			newCANDataFlag = passedInBool;
		}

		/// <summary>
		/// An index above 18 matches no case, so the write is silently dropped; for example
		/// setBuffer(5, 19) leaves every field unchanged.
		/// </summary>
		public void setBuffer(byte data, byte index) {
			switch (index) {
				case 0: { tempData0 = data; break; }
				case 1: { tempData1 = data; break; }
				case 2: { tempData2 = data; break; }
				case 3: { tempData3 = data; break; }
				case 4: { tempData4 = data; break; }
				case 5: { tempData5 = data; break; }
				case 6: { tempData6 = data; break; }
				case 7: { tempData7 = data; break; }
				case 8: { tempData8 = data; break; }
				case 9: { tempData9 = data; break; }
				case 10: { tempData10 = data; break; }
				case 11: { tempData11 = data; break; }
				case 12: { tempData12 = data; break; }
				case 13: { tempData13 = data; break; }
				case 14: { tempData14 = data; break; }
				case 15: { tempData15 = data; break; }
				case 16: { tempData16 = data; break; }
				case 17: { tempData17 = data; break; }
				case 18: { tempData18 = data; break; }
			}
		}

		public byte getBuffer(byte index) {
			// Starting at 0 means an index outside 0 to 18 returns 0, which a caller cannot tell
			// apart from a stored zero byte.
			byte tempNum = 0;
			switch (index) {
				case 0: { tempNum = tempData0; break; }
				case 1: { tempNum = tempData1; break; }
				case 2: { tempNum = tempData2; break; }
				case 3: { tempNum = tempData3; break; }
				case 4: { tempNum = tempData4; break; }
				case 5: { tempNum = tempData5; break; }
				case 6: { tempNum = tempData6; break; }
				case 7: { tempNum = tempData7; break; }
				case 8: { tempNum = tempData8; break; }
				case 9: { tempNum = tempData9; break; }
				case 10: { tempNum = tempData10; break; }
				case 11: { tempNum = tempData11; break; }
				case 12: { tempNum = tempData12; break; }
				case 13: { tempNum = tempData13; break; }
				case 14: { tempNum = tempData14; break; }
				case 15: { tempNum = tempData15; break; }
				case 16: { tempNum = tempData16; break; }
				case 17: { tempNum = tempData17; break; }
				case 18: { tempNum = tempData18; break; }
			}
			return tempNum;
		}
	}
}
