using Skill.FbxSDK;
using Xunit;

namespace FbxSdk.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void CreatedManagerReportsNoErrorAndDisposes()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            Assert.True(manager.IsValid);
            Assert.Equal(-1, (int)manager.LastErrorID);
            Assert.Equal("", manager.LastErrorString);
            Assert.True(manager.KError.IsValid);
            manager.Dispose();
            Assert.False(manager.IsValid);
        }
    }
}
