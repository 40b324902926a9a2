/*
 * Tests transmitCANMsgDataClass as a 19-byte message with a data flag. Indexes 0 to 18 read back
 * what was written, while index 19 is dropped and reads as zero.
 */
using Xunit;

namespace SimpleWinUSBDemo.Tests
{
	public class TransmitCANMsgDataClassTests
	{
		[Fact]
		public void AMessageIsHeldByteByByteWithItsFlag()
		{
			transmitCANMsgDataClass message = new transmitCANMsgDataClass();
			for (byte i = 0; i <= 18; i++)
				message.setBuffer((byte)(i + 100), i);
			message.setCANDataFlag(true);

			for (byte i = 0; i <= 18; i++)
				Assert.Equal(i + 100, message.getBuffer(i));
			Assert.True(message.isThereCANData());
			message.setCANDataFlag(false);
			Assert.False(message.isThereCANData());
		}

		[Fact]
		public void AnIndexOutside0To18IsDroppedAndReadsAsZero()
		{
			transmitCANMsgDataClass message = new transmitCANMsgDataClass();
			message.setBuffer(7, 18);
			// Writing past the end must leave byte 18 at 7.
			message.setBuffer(9, 19);
			Assert.Equal(0, message.getBuffer(19));
			Assert.Equal(7, message.getBuffer(18));
		}
	}
}
