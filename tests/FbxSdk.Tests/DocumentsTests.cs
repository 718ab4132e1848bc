/*
 * Checks the document-level parts of the wrapper: scene info and its URL properties, the manager's
 * library tree and asset import, the cross-reference manager that resolves relative URLs against
 * named project folders, a scene's global light, camera and time settings, and poses. Most tests
 * create one FbxSdkManager and dispose it at the end; the two XRef tests also build a temporary
 * folder and delete it in a finally block, so it is removed even when an assert fails. Several
 * tests pair a success path with the false returns, -1 indices, nulls and error IDs that the same
 * calls give on bad input.
 */
using System;
using System.IO;
using Skill.FbxSDK;
using Xunit;

namespace FbxSdk.Tests
{
    public class DocumentsTests
    {
        /// <summary>
        /// Wraps a .NET string in a new FbxString by appending to an empty one, for properties and
        /// XRef calls that take FbxString.
        /// </summary>
        static FbxString Text(string s)
        {
            FbxString str = FbxString.Create();
            str.Append(s);
            return str;
        }

        /// <summary>
        /// Sets only element [0, 0], so that matrices passed to poses differ from each other; the
        /// rest is whatever a new FbxMatrix holds.
        /// </summary>
        static FbxMatrix Matrix(double first)
        {
            FbxMatrix m = new FbxMatrix();
            m.Set(0, 0, first);
            return m;
        }

        [Fact]
        public void SceneInfoKeepsItsPropertiesAndCopiesAndClears()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxDocumentInfo info = scene.SceneInfo;
            // A new scene already has a scene info object, with an empty title and no thumbnail.
            Assert.Equal("", info.Title);
            Assert.Null(info.SceneThumbnail);
            FbxThumbnail thumbnail = FbxThumbnail.Create(scene, "thumb");
            info.SceneThumbnail = thumbnail;
            Assert.True(info.SceneThumbnail.IsSameAs(thumbnail));

            // URL properties hold several entries separated by '|', so "a.fbx|b.fbx" counts as 2
            // and a single name as 1.
            Assert.True(info.EmbeddedUrl.Set(Text("a.fbx|b.fbx")));
            info.Original_FileName.Set(Text("c.fbx"));
            Assert.Equal(2, FbxXRefManager.GetUrlCount(info.EmbeddedUrl));

            FbxDocumentInfo copy = FbxDocumentInfo.Create(manager, "copy");
            // CopyFrom copies property values, and the Clear below empties only the copy: the
            // original still counts 2 URLs.
            copy.CopyFrom(info);
            Assert.Equal(2, FbxXRefManager.GetUrlCount(copy.EmbeddedUrl));
            Assert.Equal(1, FbxXRefManager.GetUrlCount(copy.Original_FileName));
            copy.Clear();
            Assert.Equal(0, FbxXRefManager.GetUrlCount(copy.EmbeddedUrl));
            Assert.Equal(2, FbxXRefManager.GetUrlCount(info.EmbeddedUrl));

            scene.SceneInfo = copy;
            // The scene now holds the copy itself, checked by native pointer; assigning null then
            // leaves the scene with no info object.
            Assert.Equal(copy.NativePointer, scene.SceneInfo.NativePointer);
            scene.SceneInfo = null;
            Assert.Null(scene.SceneInfo);
            manager.Dispose();
        }

        [Fact]
        public void ManagerLibrariesHoldSubLibrariesAndAssets()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxLibrary root = manager.RootLibrary;
            // The root library starts with two sub-libraries, the system and the user libraries,
            // and the user one names the root as its parent.
            Assert.Equal(2, root.SubLibraryCount);
            Assert.True(manager.SystemLibraries.IsSystemLibrary);
            Assert.False(manager.UserLibraries.IsSystemLibrary);
            Assert.Equal(root.NativePointer, manager.UserLibraries.ParentLibrary.NativePointer);

            FbxLibrary mine = FbxLibrary.Create(manager, "mine");
            // A library made directly under the manager has no parent until it is added as a
            // sub-library.
            Assert.Null(mine.ParentLibrary);
            Assert.True(manager.UserLibraries.AddSubLibrary(mine));
            Assert.Equal(manager.UserLibraries.NativePointer, mine.ParentLibrary.NativePointer);
            Assert.Equal(mine.NativePointer, manager.UserLibraries.GetSubLibrary(0).NativePointer);

            FbxPose asset = FbxPose.Create(manager, "asset");
            Assert.True(mine.AddShadingObject(asset));
            Assert.Equal(1, mine.ShadingObjectCount);
            // Cloning an asset gives a new native object of the same type, FbxPose here.
            FbxObject clone = mine.CloneAsset(asset, null);
            Assert.IsType<FbxPose>(clone);
            Assert.NotEqual(asset.NativePointer, clone.NativePointer);

            // A thumbnail created under the library also counts as a shading object, so mine holds
            // 2 assets from here on.
            FbxThumbnail.Create(mine, "thumb");
            FbxLibrary other = FbxLibrary.Create(manager, "other");
            // The criteria match only the pose's class, so 1 of the 2 assets is imported, as a new
            // object; the unfiltered import that follows adds both, for 3.
            Assert.True(other.ImportAssets(mine, new FbxCriteria(FbxQueryIsA.Create(asset.RuntimeClassId))));
            Assert.Equal(1, other.ShadingObjectCount);
            Assert.IsType<FbxPose>(other.GetShadingObject(0));
            Assert.NotEqual(asset.NativePointer, other.GetShadingObject(0).NativePointer);
            Assert.True(other.ImportAssets(mine));
            Assert.Equal(3, other.ShadingObjectCount);
            // A deep clone copies sub-libraries with their assets; a surface clone the library alone.
            Assert.Equal(2, manager.UserLibraries.TypedClone(null).GetSubLibrary(0).ShadingObjectCount);
            Assert.Equal(0, mine.TypedClone(null, FbxObject.CloneType.Surface).ShadingObjectCount);
            // Removing the pose leaves only the thumbnail.
            Assert.True(mine.RemoveShadingObject(asset));
            Assert.Equal(1, mine.ShadingObjectCount);
            manager.Dispose();
        }

        [Fact]
        public void LibraryRulesRefuseCyclesDuplicatesAndBadIndices()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxLibrary a = FbxLibrary.Create(manager, "a");
            FbxLibrary b = FbxLibrary.Create(manager, "b");
            FbxLibrary c = FbxLibrary.Create(manager, "c");
            // Each refusal leaves the tree unchanged: b is already under a, a is b's parent so b
            // cannot take it, and a library cannot hold itself.
            Assert.True(a.AddSubLibrary(b));
            Assert.False(a.AddSubLibrary(b));
            Assert.False(b.AddSubLibrary(a));
            Assert.False(a.AddSubLibrary(a));
            // Adding b to c moves it rather than sharing it: a is left with no sub-library, b's
            // parent becomes c, and a can no longer remove b.
            Assert.True(c.AddSubLibrary(b));
            Assert.Equal(0, a.SubLibraryCount);
            Assert.Equal(c.NativePointer, b.ParentLibrary.NativePointer);
            Assert.False(a.RemoveSubLibrary(b));

            // A library is refused as a shading object, removing an asset that was never added
            // returns false, an out-of-range index returns null, and a library cannot import from
            // itself.
            Assert.False(a.AddShadingObject(c));
            Assert.False(a.RemoveShadingObject(FbxPose.Create(manager, "p")));
            Assert.Null(a.GetShadingObject(0));
            Assert.False(a.ImportAssets(a));
            manager.Dispose();
        }

        [Fact]
        public void XRefManagerResolvesRelativeUrlsAgainstProjectFolders()
        {
            string dir = Path.Combine(Path.GetTempPath(), "xref-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "tex"));
            string file = Path.Combine(dir, "tex", "wood.png");
            File.WriteAllText(file, "x");
            FbxSdkManager manager = FbxSdkManager.Create();
            try
            {
                FbxXRefManager xref = manager.XRefManager;
                // A project maps a name to a folder, against which relative URLs are resolved
                // later.
                Assert.True(xref.AddXRefProject("textures", dir));
                Assert.Equal(1, xref.XRefProjectCount);
                Assert.Equal(dir, xref.GetXRefProjectUrl("textures"));

                FbxStringTypedProperty urls = FbxScene.Create(manager, "s").SceneInfo.EmbeddedUrl;
                // Three entries: a relative path that exists under the project, the absolute path
                // of the same file, and a relative path to a file that does not exist.
                urls.Set(Text("tex/wood.png|" + file + "|tex/none.png"));
                Assert.Equal(3, FbxXRefManager.GetUrlCount(urls));
                Assert.True(FbxXRefManager.IsRelativeUrl(urls, 0));
                Assert.False(FbxXRefManager.IsRelativeUrl(urls, 1));
                FbxString resolved = FbxString.Create();
                // Entry 0 resolves to the full path of the file; the absolute entry 1 also
                // resolves, the missing file at entry 2 fails, and index 3 is past the three
                // entries.
                Assert.True(xref.GetResolvedUrl(urls, 0, resolved));
                Assert.Equal(Path.GetFullPath(file), resolved.ToString());
                Assert.True(xref.GetResolvedUrl(urls, 1, resolved));
                Assert.False(xref.GetResolvedUrl(urls, 2, resolved));
                Assert.False(xref.GetResolvedUrl(urls, 3, resolved));
                // A negative index is not reported as relative; the call just returns false.
                Assert.False(FbxXRefManager.IsRelativeUrl(urls, -1));
            }
            finally
            {
                manager.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void XRefProjectsRefuseDuplicatesMissingNamesAndOtherExtensions()
        {
            string dir = Path.Combine(Path.GetTempPath(), "xref-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.png"), "x");
            FbxSdkManager manager = FbxSdkManager.Create();
            try
            {
                FbxXRefManager xref = manager.XRefManager;
                // The three-argument overload adds a project with the extension "fbx" and a path
                // inside dir; a second project under the same name is then refused even with other
                // arguments.
                Assert.True(xref.AddXRefProject("fbx", "fbx", Path.Combine(dir, "scene.fbx")));
                Assert.False(xref.AddXRefProject("fbx", dir));
                FbxString url = Text("a.png");
                FbxStringTypedProperty p = FbxScene.Create(manager, "s").SceneInfo.EmbeddedUrl;
                p.Set(url);
                // url serves both as the entry's source and as the output buffer. "a.png" is not
                // resolved while the only project is the fbx one, though the file sits in dir; a
                // project without an extension then resolves it.
                Assert.False(xref.GetResolvedUrl(p, 0, url));
                Assert.True(xref.AddXRefProject("any", dir));
                Assert.True(xref.GetResolvedUrl(p, 0, url));

                Assert.False(xref.RemoveXRefProject("none"));
                // Lookups by an index past the count or by an unknown name return null.
                Assert.Null(xref.GetXRefProjectUrl(5));
                Assert.Null(xref.GetXRefProjectUrl("none"));
                // Removing "fbx" shifts "any" to index 0.
                Assert.True(xref.RemoveXRefProject("fbx"));
                Assert.Equal("any", xref.GetXRefProjectName(0));
                Assert.True(xref.RemoveAllXRefProjects());
                Assert.Equal(0, xref.XRefProjectCount);
            }
            finally
            {
                manager.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SceneLightCameraAndTimeSettingsKeepWhatIsSet()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            // Values set through this variable read back through scene.GlobalLightSettings, so
            // both refer to the same settings.
            FbxGlobalLightSettings light = scene.GlobalLightSettings;
            light.FogEnable = true;
            light.FogMode = FbxGlobalLightSettings.LightFogMode.Exponential;
            light.FogDensity = 0.25;
            light.FogEnd = 40;
            light.ShadowIntensity = 70;
            Assert.True(scene.GlobalLightSettings.FogEnable);
            Assert.Equal(FbxGlobalLightSettings.LightFogMode.Exponential, light.FogMode);
            Assert.Equal(40.0, light.FogEnd);
            FbxGlobalLightSettings light2 = FbxScene.Create(manager, "t").GlobalLightSettings;
            // CopyFrom copies the values into another scene's settings; restoring defaults on the
            // source afterwards turns its fog off.
            light2.CopyFrom(light);
            Assert.Equal(0.25, light2.FogDensity);
            Assert.Equal(70.0, light2.ShadowIntensity);
            light.RestoreDefaultSettings();
            Assert.False(light.FogEnable);

            FbxGlobalCameraSettings cameras = scene.GlobalCameraSettings;
            // Producer cameras do not exist until CreateProducerCameras, which makes separate
            // cameras, top and left differing.
            Assert.Null(cameras.CameraProducerTop);
            cameras.CreateProducerCameras();
            FbxCamera top = cameras.CameraProducerTop;
            Assert.NotNull(top);
            Assert.True(cameras.IsProducerCamera(top));
            Assert.NotEqual(top.NativePointer, cameras.CameraProducerLeft.NativePointer);
            // The producer cameras are found by name, "Producer Top" for the top one.
            Assert.True(cameras.SetDefaultCamera("Producer Top"));
            Assert.Equal("Producer Top", cameras.GetDefaultCamera());
            cameras.DefaultViewingMode = FbxGlobalCameraSettings.ViewingMode.Xray;
            Assert.Equal(FbxGlobalCameraSettings.ViewingMode.Xray, scene.GlobalCameraSettings.DefaultViewingMode);
            Assert.Null(cameras.CameraSwitcher);
            FbxCameraSwitcher switcher = FbxCameraSwitcher.Create(scene, "switcher");
            cameras.CameraSwitcher = switcher;
            Assert.True(cameras.CameraSwitcher.IsSameAs(switcher));
            // Destroying them clears the properties, and the old top camera is no longer
            // recognised as a producer camera.
            cameras.DestroyProducerCameras();
            Assert.Null(cameras.CameraProducerTop);
            Assert.False(cameras.IsProducerCamera(top));

            FbxGlobalTimeSettings time = scene.GlobalTimeSettings;
            // Time settings start on the default protocol; RestoreDefaultSettings below resets the
            // snap mode to NoSnap.
            Assert.Equal(FbxTime.TimeProtocol.DefaultProtocol, time.Protocol);
            time.Mode = FbxTime.TimeMode.Pal;
            time.TimeSnapOnFrameMode = FbxGlobalTimeSettings.SnapOnFrameMode.SnapPlayOnFrame;
            time.SnapOnFrame = true;
            Assert.Equal(FbxTime.TimeMode.Pal, scene.GlobalTimeSettings.Mode);
            Assert.Equal(FbxGlobalTimeSettings.SnapOnFrameMode.SnapPlayOnFrame, time.TimeSnapOnFrameMode);
            Assert.True(time.SnapOnFrame);
            time.RestoreDefaultSettings();
            Assert.Equal(FbxGlobalTimeSettings.SnapOnFrameMode.NoSnap, time.TimeSnapOnFrameMode);
            manager.Dispose();
        }

        [Fact]
        public void CameraAndTimeSettingsReportBadNamesAndMarkerIndices()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxGlobalCameraSettings cameras = scene.GlobalCameraSettings;
            // Unknown names and null give different error IDs. Once the scene holds a node named
            // "cam", that name is accepted, though no camera is attached to it here.
            Assert.False(cameras.SetDefaultCamera("nowhere"));
            Assert.Equal(FbxGlobalCameraSettings.Error.UnknownCameraName, cameras.LastErrorID);
            Assert.False(cameras.SetDefaultCamera(null));
            Assert.Equal(FbxGlobalCameraSettings.Error.NullParameter, cameras.LastErrorID);
            FbxNode.Create(scene, "cam");
            Assert.True(cameras.SetDefaultCamera("cam"));

            FbxGlobalTimeSettings time = scene.GlobalTimeSettings;
            // The time settings start with error ID -1; asking for marker 0 with no markers
            // returns null and sets IndexOutOfRange, and making it current fails.
            Assert.Equal(-1, (int)time.LastErrorID);
            Assert.Null(time.GetTimeMarker(0));
            Assert.Equal(FbxGlobalTimeSettings.Error.IndexOutOfRange, time.LastErrorID);
            Assert.False(time.SetCurrentTimeMarker(0));
            manager.Dispose();
        }

        [Fact]
        public void PosesHoldNodesWithTheirMatrices()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxPose pose = FbxPose.Create(scene, "bind");
            // A new pose is a bind pose and registers with its scene, so both the scene's pose
            // count and the manager's bind pose count become 1.
            Assert.True(pose.IsBindPose);
            Assert.Equal(1, scene.PoseCount);
            Assert.Equal(1, manager.GetBindPoseCount(scene));
            FbxNode a = FbxNode.Create(scene, "a");
            FbxNode b = FbxNode.Create(scene, "b");
            // Add returns the new entry's index; the third argument marks the matrix as local, so
            // only entry 1 reports a local matrix.
            Assert.Equal(0, pose.Add(a, Matrix(2)));
            Assert.Equal(1, pose.Add(b, Matrix(3), true, true));
            Assert.Equal(2, pose.Count);
            Assert.Equal(1, pose.Find(b));
            Assert.True(pose.IsLocalMatrix(1));
            Assert.False(pose.IsLocalMatrix(0));
            Assert.True(pose.IsValidBindPose(scene.RootNode));
            // Removing entry 0 shifts b down to index 0, and GetNode returns the same managed
            // wrapper that was added.
            pose.Remove(0);
            Assert.Equal(0, pose.Find(b));
            Assert.Equal(-1, pose.Find(a));
            Assert.Same(b, pose.GetNode(0));

            // A reference clone holds the same single node and counts as a second bind pose until
            // IsBindPose is cleared, which makes it a rest pose.
            FbxPose clone = pose.TypedClone(scene, FbxObject.CloneType.Reference);
            Assert.True(clone.IsAReferenceTo);
            Assert.Equal(1, clone.Count);
            Assert.Equal(2, manager.GetBindPoseCount(scene));
            clone.IsBindPose = false;
            Assert.True(clone.IsRestPose);
            Assert.Equal(1, manager.GetBindPoseCount(scene));
            // With one bind pose left, this call leaves the pose count at 2, so no pose is added
            // here.
            manager.CreateMissingBindPoses(scene);
            Assert.Equal(2, scene.PoseCount);
            Assert.True(scene.RemovePose(clone));
            Assert.Equal(1, scene.PoseCount);
            manager.Dispose();
        }

        [Fact]
        public void PosesRefuseANodeTwiceAndBindPosesANodeOfAnother()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxNode node = FbxNode.Create(scene, "n");
            FbxPose bind = FbxPose.Create(scene, "bind");
            Assert.Equal(0, bind.Add(node, Matrix(1)));
            // A second wrapper for the same native node, fetched by index; the pose compares
            // native nodes, so adding it again returns -1 and the count stays 1.
            FbxNode again = scene.GetNode(1);
            Assert.Equal(node.NativePointer, again.NativePointer);
            Assert.Equal(-1, bind.Add(again, Matrix(2)));
            Assert.Equal(1, bind.Count);

            FbxPose other = FbxPose.Create(scene, "other");
            // A node already in a bind pose is refused by another bind pose when the fourth
            // argument is false, and accepted when it is true.
            Assert.Equal(-1, other.Add(node, Matrix(1), false, false));
            Assert.Null(other.GetNode(0));
            Assert.Equal(0, FbxPose.Create(scene, "multiple").Add(node, Matrix(1), false, true));

            FbxPose rest = FbxPose.Create(scene, "rest");
            rest.IsBindPose = false;
            // A rest pose takes the node with the fourth argument false, but still refuses the
            // same node twice.
            Assert.Equal(0, rest.Add(node, Matrix(1), true, false));
            Assert.Equal(-1, rest.Add(again, Matrix(5), false, false));
            Assert.Equal(1, rest.Count);
            Assert.True(rest.IsLocalMatrix(0));
            // An out-of-range index reads as not local, and removing index 3 below leaves the pose
            // unchanged.
            Assert.False(rest.IsLocalMatrix(1));
            // A rest pose fails the bind pose check and records
            // validbindpose_Failure_InvalidObject as its error.
            Assert.False(rest.IsValidBindPose(scene.RootNode));
            Assert.Equal(FbxPose.Error.validbindpose_Failure_InvalidObject, rest.LastErrorID);
            rest.Remove(3);
            Assert.Equal(1, rest.Count);
            manager.Dispose();
        }
    }
}
