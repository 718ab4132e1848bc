using Skill.FbxSDK;
using Xunit;

// The stand-in's registry and the global time mode are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FbxSdk.Tests
{
    public class ManagerTests
    {
        [Fact]
        public unsafe void CreatedManagerReportsNoErrorAndDisposingFreesWhatItMade()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            Assert.True(manager.IsValid);
            Assert.Equal(-1, (int)manager.LastErrorID);
            Assert.Equal("", manager.LastErrorString);
            Assert.True(manager.KError.IsValid);
            FbxScene scene = FbxScene.Create(manager, "scene made by ManagerTests");
            // Nothing public can see a freed object, so the stand-in's registry is checked.
            void* native = (void*)(scene.NativePointer - 4);
            Assert.Equal("scene made by ManagerTests", Module1.NameOf(native));
            manager.Dispose();
            Assert.False(manager.IsValid);
            Assert.Null(FbxScene.Create(manager, "after dispose"));
            lock (Module1.Registry) Assert.NotEqual("scene made by ManagerTests", Module1.Registry.TryGetValue((nint)native, out Module1.Entry e) ? Module1.NameOf(native) : null);
        }
    }
}
