/*
 * Tests that bitrateDataClass holds a value and a flag for each of bitrate, CAN mode and
 * termination. Setting a value raises only its own flag. Setting a flag leaves every value
 * untouched, and clearing a flag keeps the stored value readable.
 */
using Xunit;

namespace SimpleWinUSBDemo.Tests
{
	public class BitrateDataClassTests
	{
		[Fact]
		public void AReaderTakesANewBitrateAndClearsItsFlag()
		{
			bitrateDataClass shared = new bitrateDataClass();
			shared.setBitrate(500000);
			Assert.True(shared.getBitrateFlag());
			Assert.Equal(500000u, shared.getBitrate());
			shared.setBitrateFlag(false);
			Assert.False(shared.getBitrateFlag());
			Assert.Equal(500000u, shared.getBitrate());
		}

		[Fact]
		public void EachSetterRaisesItsOwnFlagOnly()
		{
			bitrateDataClass shared = new bitrateDataClass();
			shared.setBitrate(250000);
			Assert.False(shared.getCANModeFlag());
			Assert.False(shared.getTerminationDataFlag());

			// The bitrate flag is cleared first so the asserts below can show that setCANMode
			// leaves it down.
			shared.setBitrateFlag(false);
			shared.setCANMode(2);
			Assert.True(shared.getCANModeFlag());
			Assert.False(shared.getBitrateFlag());
			Assert.False(shared.getTerminationDataFlag());

			shared.setCANModeFlag(false);
			shared.setTermination(1);
			Assert.True(shared.getTerminationDataFlag());
			Assert.False(shared.getCANModeFlag());
			Assert.False(shared.getBitrateFlag());
			Assert.Equal(2, shared.getCANMode());
			Assert.Equal(1, shared.getTermination());
		}

		[Fact]
		public void FlagSettersChangeOnlyTheFlag()
		{
			bitrateDataClass shared = new bitrateDataClass();
			shared.setTermination(1);
			shared.setTerminationFlag(false);
			Assert.False(shared.getTerminationDataFlag());
			Assert.Equal(1, shared.getTermination());

			shared.setCANModeFlag(true);
			Assert.True(shared.getCANModeFlag());
			// CAN mode was never set, so its value still reads as 0 even with its flag raised.
			Assert.Equal(0, shared.getCANMode());
		}
	}
}
