/*
 * These xUnit tests fix how Laser's fields start out and how stuff_Laser() treats them.
 * AssertDefaults holds the expected value of each field the reset covers. The construction test
 * and the reset test both use it, so a changed default needs updating in one place. A second group
 * of fields is checked on its own, because the reset is expected to leave those fields as they
 * were.
 */
using Xunit;

namespace LaserApplication.Tests
{
    public class LaserTests
    {
        /// <summary>
        /// Four integer flags default to 1, and the current limits default to 325 and 250. The
        /// readings and settings default to 0. The placeholder strings for SerialNum, PartNum and
        /// Shape match the first, second and last comma-separated pieces of the LaserID
        /// placeholder.
        /// </summary>
        private static void AssertDefaults(Laser laser)
        {
            Assert.Equal(1, laser.EmissionStatus);
            Assert.Equal(1, laser.CompCtrl);
            Assert.Equal(1, laser.Interlock);
            Assert.Equal(1, laser.Delay);
            Assert.Equal(325, laser.MaxLaserCurr);
            Assert.Equal(250, laser.NomLaserCurr);
            Assert.Equal(0, laser.LaserCurr);
            Assert.Equal(0, laser.LaserSetCurr);
            Assert.Equal(0, laser.BPTemp);
            Assert.Equal(0, laser.OBTemp);
            Assert.Equal(0, laser.FaultStatus);
            Assert.Equal(0, laser.LaserHours);
            Assert.Equal(0, laser.LaserSetPower);
            Assert.Equal(0, laser.LaserPower);
            Assert.Equal(0, laser.MaxLaserPower);
            Assert.Equal(0, laser.RatedPower);
            Assert.Equal(0, laser.Wavelength);
            Assert.Equal(0, laser.LaserDriveMode);
            Assert.Equal(0, laser.ExternPwrCtrl);
            Assert.Equal(0, laser.DigitalMod);
            Assert.Equal(0, laser.PulsePower);
            Assert.Equal(0, laser.OpMode);
            Assert.Equal("xxxxx", laser.FaultDesc);
            Assert.Equal("VL########,#####,###nm,##mW,#", laser.LaserID);
            Assert.Equal("0.00.00", laser.FirmwareProtocol);
            Assert.Equal("0.00.00", laser.FirmwareVersion);
            Assert.Equal("VL########", laser.SerialNum);
            Assert.Equal("#####", laser.PartNum);
            Assert.Equal("#", laser.Shape);
        }

        [Fact]
        public void NewLaserStartsFromDefaults()
        {
            var laser = new Laser();

            AssertDefaults(laser);
            // These fields are outside AssertDefaults because the reset test expects them to
            // survive stuff_Laser(). On a new object the string is null and the integers are 0.
            Assert.Null(laser.NominalWavelength);
            Assert.Equal(0, laser.EmissionDelayOn);
            Assert.Equal(0, laser.TECOn);
            Assert.Equal(0, laser.Echo);
            Assert.Equal(0, laser.Prompt);
        }

        [Fact]
        public void StoredReadingsAndSettingsReadBackAsSet()
        {
            var laser = new Laser();

            laser.LaserCurr = 400.5;
            laser.LaserPower = 48.2;
            laser.BPTemp = 25.3;
            laser.FaultStatus = 2;
            laser.FaultDesc = "TEC fault";
            laser.LaserID = "VL12345678,54321,405nm,50mW,C";
            laser.FirmwareVersion = "1.02.03";
            laser.OpMode = 3;

            // LaserCurr is stored without clamping: 400.5 reads back even though it is above the
            // default MaxLaserCurr of 325.
            Assert.Equal(400.5, laser.LaserCurr);
            Assert.True(laser.LaserCurr > laser.MaxLaserCurr);
            Assert.Equal(48.2, laser.LaserPower);
            Assert.Equal(25.3, laser.BPTemp);
            Assert.Equal(2, laser.FaultStatus);
            Assert.Equal("TEC fault", laser.FaultDesc);
            Assert.Equal("VL12345678,54321,405nm,50mW,C", laser.LaserID);
            Assert.Equal("1.02.03", laser.FirmwareVersion);
            Assert.Equal(3, laser.OpMode);
        }

        [Fact]
        public void StuffLaserResetsDefaultsAndKeepsUnassignedFields()
        {
            var laser = new Laser();
            // Each field is first moved off its default, so the later assertions can tell a reset
            // value from one that was left alone.
            laser.EmissionStatus = 0;
            laser.MaxLaserCurr = 500;
            laser.LaserCurr = 120;
            laser.FaultDesc = "Over temp";
            laser.FirmwareProtocol = "2.00.00";
            laser.SerialNum = "VL00000001";
            laser.EmissionDelayOn = 1;
            laser.TECOn = 1;
            laser.Echo = 1;
            laser.Prompt = 1;
            laser.NominalWavelength = "405nm";
            // This LaserID has only two pieces, yet after the reset SerialNum, PartNum and Shape
            // are expected back at their placeholders.
            laser.LaserID = "VL1,2";

            laser.stuff_Laser();

            AssertDefaults(laser);
            // The flags and NominalWavelength set above must keep their assigned values, not
            // return to 0 or null.
            Assert.Equal(1, laser.EmissionDelayOn);
            Assert.Equal(1, laser.TECOn);
            Assert.Equal(1, laser.Echo);
            Assert.Equal(1, laser.Prompt);
            Assert.Equal("405nm", laser.NominalWavelength);
        }
    }
}
