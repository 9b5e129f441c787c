/*
 * Checks, through reflection, how the program's private static GetPreferredDevice picks a device
 * name out of command-line arguments, for a chosen argument and for arguments that name none.
 */
using System.Reflection;
using Xunit;

namespace NationalInstruments.InteractivePXI.Tests
{
    public class AppTests
    {
        private static string GetPreferredDevice(params string[] args)
        {
            MethodInfo method = typeof(App).GetMethod("GetPreferredDevice", BindingFlags.NonPublic | BindingFlags.Static);
            // The string array is wrapped in an object array, so Invoke passes it as the method's
            // single string[] parameter instead of spreading its items as separate arguments.
            return (string)method.Invoke(null, new object[] { args });
        }

        [Fact]
        public void DeviceIsTakenFromTheFirstArgumentHoldingTheTokenInAnyCase()
        {
            // The second argument gives "PXI1Slot2" despite its slash and capital D, so the later
            // "device:PXI1Slot3" is never used.
            Assert.Equal("PXI1Slot2", GetPreferredDevice("-verbose", "/Device:PXI1Slot2", "device:PXI1Slot3"));
        }

        [Theory]
        [InlineData("-verbose")]
        [InlineData("device:")]
        public void NoDeviceGivesAnEmptyResult(string argument)
        {
            // A token with nothing after it counts the same as no token at all.
            Assert.Equal(string.Empty, GetPreferredDevice(argument));
        }
    }
}
