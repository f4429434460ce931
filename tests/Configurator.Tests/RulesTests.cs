/*
 * Checks, without a unit, how DeviceClass formats the raw strings it is given and what
 * DeviceClassBag returns when its port fails: a sentinel per read, an exception for the W limit,
 * and false for a send.
 */
using System;
using Xunit;

namespace Smarterbox_Configurator.Tests
{
    public class RulesTests
    {
        [Fact]
        public void DeviceClassFormatsVersionsAndSerial()
        {
            var unit = new DeviceClass(DeviceClassType.EC_MEM01, "/dev/ttyUSB0");
            Assert.Equal("Unknown", unit.SN);
            Assert.Equal("", unit.FWVersion);

            // These are raw strings as the unit sends them. A leading Y is dropped and a point
            // follows the first digit, so "Y123" becomes 1.23 and "105" becomes 1.05.
            unit.FWVersion = "Y123";
            unit.BootVersion = "105";
            unit.SN = "YABC123";
            Assert.Equal("1.23", unit.FWVersion);
            Assert.Equal("1.05", unit.BootVersion);
            Assert.Equal("ABC123", unit.SN);
            Assert.Equal("Unknown", new DeviceClass(DeviceClassType.none, "/dev/ttyUSB0").Identificator);
        }

        [Fact]
        public void ReadsFromAPortThatFailsGiveTheirSentinels()
        {
            var bag = new DeviceClassBag();
            bag.PortName = "/dev/ttyUSB7";
            Assert.Equal(-1, bag.ZeroConst());
            Assert.Equal("<<empty>>", bag.UserNote());
            Assert.Equal("NaN", bag.Read_AD_Offset());
            Assert.Throws<Exception>(() => bag.Read_W_Limit_Value());
            Assert.False(bag.SendData("ZERO", "2046"));
        }
    }
}
