/*
 * Checks that the startup info lists exactly two component folders: the folder of the program's
 * assembly, then its Addons subfolder.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace NationalInstruments.InteractivePXI.Tests
{
    public class StandaloneApplicationStartupInfoTests
    {
        [Fact]
        public void ComponentPathsAddTheAddonsFolderAfterTheBasePaths()
        {
            string programFolder = Path.GetDirectoryName(typeof(App).Assembly.Location);

            string[] paths = new StandaloneApplicationStartupInfo().ComponentPaths.Select(location => location.Path).ToArray();

            // Assert.Equal on arrays compares length and order, so an extra path or a swapped pair
            // fails the test.
            Assert.Equal(new[] { programFolder, Path.Combine(programFolder, "Addons") }, paths);
        }
    }
}
