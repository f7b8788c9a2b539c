using System.IO;
using Xunit;
using ZenviNo;

namespace Garretor.ZalbetoVision.Tests
{
    public class StartupTests : ControlTest
    {
        [Fact]
        public void StartWithoutConfigWritesDefaultsAndLoadsBlankScheme()
        {
            Start();
            Assert.True(File.Exists(Path.Combine(Root, "Config", "Config.zalbeto")));
            Assert.NotNull(Project.Instance.curEngine);
            Assert.Equal("方案1", Control.GetCurrentProduct());
            Assert.True(File.Exists(Path.Combine(Root, "Config", "Project", "Vision", "方案1.zalbeto")));
        }
    }
}
