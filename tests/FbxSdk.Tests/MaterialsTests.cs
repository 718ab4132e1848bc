/*
 * Checks material, texture, video and image-converter wrappers, each test on a fresh manager that
 * it disposes at the end. Objects are made either in a scene or only in the manager, and the tests
 * check how the scene counts, finds, clones and removes them. The texture and video tests set many
 * properties, clone the object, then call Reset on the original. The original goes back to its
 * defaults while the clone keeps the set values. The last test links a node's geometry and
 * materials and checks that the scene's connection methods follow node order.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Skill.FbxSDK;
using Xunit;

namespace FbxSdk.Tests
{
    public class MaterialsTests
    {
        [Fact]
        public void MaterialsAreMadeClonedAndHeldByTheScene()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxSurfaceMaterial plain = FbxSurfaceMaterial.Create(scene, "plain");
            FbxSurfaceLambert lambert = FbxSurfaceLambert.Create(manager, "matte");
            FbxSurfacePhong phong = FbxSurfacePhong.Create(scene, "shiny");
            FbxShadingNode node = FbxShadingNode.Create(scene, "node");
            Assert.True(node.IsValid);
            // Only plain and phong count: lambert was made in the manager, and a shading node is
            // not a material even when it is made in the scene.
            Assert.Equal(2, scene.MaterialCount);
            // AddMaterial returns true only for a material the scene lacks, so the second add of
            // the same lambert returns false and the count stays 3.
            Assert.True(scene.AddMaterial(lambert));
            Assert.False(scene.AddMaterial(lambert));
            Assert.IsType<FbxSurfacePhong>(scene.GetMaterial("shiny"));
            // Materials keep their order of addition (plain 0, shiny 1, matte 2), and GetMaterial
            // returns a wrapper of the concrete class.
            Assert.IsType<FbxSurfaceLambert>(scene.GetMaterial(2));
            Assert.Null(scene.GetMaterial("missing"));

            // Cloning into the scene adds the clone, so 3 becomes 4.
            FbxSurfacePhong clone = phong.TypedClone(scene);
            Assert.IsType<FbxSurfacePhong>(clone);
            Assert.Equal(4, scene.MaterialCount);
            // A clone with a null scene, and CreateForClone on the manager, add nothing to the
            // scene. The plain clone on the next line does, taking the count to 5.
            Assert.IsType<FbxSurfaceLambert>(lambert.TypedClone(null));
            Assert.IsType<FbxSurfaceMaterial>(plain.TypedClone(scene));
            Assert.IsType<FbxSurfacePhong>(FbxSurfacePhong.CreateForClone(manager, "c", phong));
            // The first removal returns true and the second false. Removing plain takes 5 back to
            // 4, which is why the count below still reads 4.
            Assert.True(scene.RemoveMaterial(plain));
            Assert.False(scene.RemoveMaterial(plain));
            Assert.Equal(4, scene.MaterialCount);
            manager.Dispose();
        }

        [Fact]
        public void MaterialShadingModelAndPropertiesFollowTheirClass()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxSurfacePhong phong = FbxSurfacePhong.Create(manager, "shiny");
            FbxSurfaceLambert lambert = FbxSurfaceLambert.Create(manager, "matte");
            // Phong has a shininess property that defaults to 20. Lambert has a diffuse factor of
            // 1 but no shininess, so FindProperty returns a property that is not valid instead of
            // null.
            Assert.True(phong.FindProperty(FbxSurfaceMaterial.SShadingModel).IsValid);
            Assert.Equal(20.0, phong.FindProperty(FbxSurfaceMaterial.SShininess).GetValueAsDouble());
            Assert.Equal(1.0, lambert.FindProperty(FbxSurfaceMaterial.SDiffuseFactor).GetValueAsDouble());
            Assert.False(lambert.FindProperty(FbxSurfaceMaterial.SShininess).IsValid);
            manager.Dispose();
        }

        [Fact]
        public void TextureKeepsWhatIsSetAndResetRestoresDefaults()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxTexture texture = FbxTexture.Create(scene, "wood");
            Assert.True(texture.SetFileName("/tex/wood.png"));
            Assert.True(texture.SetRelativeFileName("wood.png"));
            texture.TextureUseType = FbxTexture.TextureUse.LightMap;
            texture.Mapping = FbxTexture.MappingType.Planar;
            texture.PlanarMappingNormalType = FbxTexture.PlanarMappingNormal.Z;
            texture.SetWrapMode(FbxTexture.WrapMode.Clamp, FbxTexture.WrapMode.Repeat);
            texture.AlphaSrc = FbxTexture.AlphaSource.Black;
            texture.SetCropping(1, 2, 3, 4);
            texture.SwapUV = true;
            texture.SetTranslation(0.5, 0.25);
            texture.SetRotation(10, 20, 30);
            texture.SetScale(2, 3);
            texture.DefaultAlpha = 0.5;
            texture.MaterialUseType = FbxTexture.MaterialUse.Default;
            texture.UVSet = FbxString.Create();

            // Each value set above is read back unchanged; several getters mirror another under a
            // second name.
            Assert.Equal("/tex/wood.png", texture.FileName);
            Assert.Equal("wood.png", texture.RelativeFileName);
            Assert.Equal(FbxTexture.TextureUse.LightMap, texture.TextureUseType);
            // TextureTypeUse reports the same use as TextureUseType, in the TextureUse6 enum.
            Assert.Equal(FbxTexture.TextureUse6.LightMap, texture.TextureTypeUse);
            Assert.Equal(FbxTexture.MappingType.Planar, texture.Mapping);
            // Planar mapping with a Z normal is reported as the unified XY mapping.
            Assert.Equal(FbxTexture.UnifiedMappingType.XY, texture.CurrentMappingType);
            Assert.Equal(FbxTexture.WrapMode.Clamp, texture.WrapModeU);
            Assert.Equal(FbxTexture.WrapMode.Repeat, texture.WrapModeV);
            Assert.Equal(FbxTexture.AlphaSource.Black, texture.AlphaSrc);
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { texture.CroppingLeft, texture.CroppingTop, texture.CroppingRight, texture.CroppingBottom });
            Assert.True(texture.SwapUV);
            // UVSwap mirrors SwapUV, and Alpha below mirrors DefaultAlpha.
            Assert.True(texture.UVSwap);
            Assert.Equal(new[] { 0.5, 0.25 }, new[] { texture.TranslationU, texture.TranslationV });
            Assert.Equal(new[] { 10.0, 20, 30 }, new[] { texture.RotationU, texture.RotationV, texture.RotationW });
            Assert.Equal(new[] { 2.0, 3 }, new[] { texture.ScaleU, texture.ScaleV });
            Assert.Equal(0.5, texture.Alpha);
            Assert.Equal(0.5, texture.DefaultAlpha);
            Assert.True(texture.UseMaterial);
            Assert.Equal(FbxTexture.MaterialUse.Default, texture.MaterialUseType);
            // The blend mode is never set in this test, yet it reads Additive.
            Assert.Equal(FbxTexture.BlendMode.Additive, texture.CurrentTextureBlendMode);

            // The clone is taken before Reset, so the clone checks below show it keeps its own
            // copies of the set values.
            FbxTexture clone = texture.TypedClone(scene);
            texture.Reset();
            // After Reset: empty file name, Standard use, Uv mapping, Repeat wrap, zero cropping,
            // no swap, zero rotation, unit scale, alpha 1 and Model material use.
            Assert.Equal("", texture.FileName);
            Assert.Equal(FbxTexture.TextureUse.Standard, texture.TextureUseType);
            Assert.Equal(FbxTexture.MappingType.Uv, texture.Mapping);
            Assert.Equal(FbxTexture.UnifiedMappingType.UV, texture.CurrentMappingType);
            Assert.Equal(FbxTexture.WrapMode.Repeat, texture.WrapModeU);
            Assert.Equal(0, texture.CroppingBottom);
            Assert.False(texture.SwapUV);
            Assert.Equal(0.0, texture.RotationW);
            Assert.Equal(1.0, texture.ScaleV);
            Assert.Equal(1.0, texture.Alpha);
            Assert.Equal(FbxTexture.MaterialUse.Model, texture.MaterialUseType);
            Assert.Equal("/tex/wood.png", clone.FileName);
            Assert.Equal(30.0, clone.RotationW);
            Assert.Equal(FbxTexture.UnifiedMappingType.XY, clone.CurrentMappingType);
            // Planar with the reset normal gives YZ, a Y normal gives XZ, Cylindrical maps to
            // itself, and Null gives NoMapping.
            texture.Mapping = FbxTexture.MappingType.Planar;
            Assert.Equal(FbxTexture.UnifiedMappingType.YZ, texture.CurrentMappingType);
            texture.PlanarMappingNormalType = FbxTexture.PlanarMappingNormal.Y;
            Assert.Equal(FbxTexture.UnifiedMappingType.XZ, texture.CurrentMappingType);
            texture.Mapping = FbxTexture.MappingType.Cylindrical;
            Assert.Equal(FbxTexture.UnifiedMappingType.Cylindrical, texture.CurrentMappingType);
            texture.Mapping = FbxTexture.MappingType.Null;
            Assert.Equal(FbxTexture.UnifiedMappingType.NoMapping, texture.CurrentMappingType);
            texture.TextureUseType = FbxTexture.TextureUse.SphericalReflexionMap;
            Assert.Equal(FbxTexture.TextureUse6.SphericalReflexionMap, texture.TextureTypeUse);
            manager.Dispose();
        }

        [Fact]
        public void SceneAddsATextureOnceAndFindsItByName()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            // The texture is made in the manager, so only AddTexture places it in the scene. The
            // second add is a duplicate: it returns false and leaves the count at 1.
            FbxTexture texture = FbxTexture.Create(manager, "t");
            Assert.True(scene.AddTexture(texture));
            Assert.False(scene.AddTexture(texture));
            Assert.Equal(1, scene.TextureCount);
            // GetTexture returns a wrapper, so IsSameAs compares the native objects.
            Assert.True(scene.GetTexture("t").IsSameAs(texture));
            Assert.Null(scene.GetTexture("missing"));
            Assert.True(scene.RemoveTexture(texture));
            Assert.Equal(0, scene.TextureCount);
            manager.Dispose();
        }

        [Fact]
        public void TextureDefaultVectorsAreItsTranslationRotationAndScale()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxTexture texture = FbxTexture.Create(manager, "t");
            texture.SetTranslation(1, 2);
            // DefaultT packs the translation into X and Y, with Z 0 and W 1.
            FbxVector4 t = texture.DefaultT;
            Assert.Equal(new[] { 1.0, 2, 0, 1 }, new[] { t.X, t.Y, t.Z, t.W });
            FbxVector4 scale = new FbxVector4();
            scale.X = 4; scale.Y = 5; scale.Z = 6;
            // DefaultS takes ScaleU and ScaleV from X and Y. DefaultR takes its Z as RotationW, so
            // the one vector (4,5,6) gives scale 4,5 and rotation W 6.
            texture.DefaultS = scale;
            texture.DefaultR = scale;
            Assert.Equal(new[] { 4.0, 5 }, new[] { texture.ScaleU, texture.ScaleV });
            Assert.Equal(6.0, texture.RotationW);
            manager.Dispose();
        }

        [Fact]
        public void VideoKeepsItsSettingsReadsImageSizeAndResets()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxVideo video = FbxVideo.Create(scene, "clip");
            // A unique name in the temp folder keeps runs from overwriting each other's file.
            string png = Path.Combine(Path.GetTempPath(), "fbxsdk-video-" + Guid.NewGuid().ToString("N") + ".png");
            // The file is only an image header, with zeros after the copied bytes. Width and
            // Height are read from these bytes.
            byte[] head = new byte[33];
            new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 1, 64, 0, 0, 0, 200 }.CopyTo(head, 0);
            File.WriteAllBytes(png, head);
            // Setting FileName reads the image size from the file, giving the 320 by 200 checked
            // below. A still image reports last frame 0 and frame rate 0.
            video.FileName = png;
            video.RelativeFileName = "clip.png";
            Assert.Equal(320, video.Width);
            Assert.Equal(200, video.Height);
            Assert.Equal(0, video.LastFrame);
            Assert.Equal(0.0, video.FrameRate);
            Assert.Equal(1.0, video.PlaySpeed);
            video.StartFrame = 3;
            video.StopFrame = 9;
            video.PlaySpeed = 2;
            video.FreeRunning = true;
            video.Loop = true;
            video.ImageTextureMipMap = true;
            video.Interlace_Mode = FbxVideo.InterlaceMode.HalfOdd;
            video.Access_Mode = FbxVideo.AccessMode.Memory;
            Assert.Equal(new[] { 3, 9 }, new[] { video.StartFrame, video.StopFrame });
            Assert.Equal(2.0, video.PlaySpeed);
            Assert.True(video.FreeRunning && video.Loop && video.ImageTextureMipMap);
            Assert.Equal(FbxVideo.InterlaceMode.HalfOdd, video.Interlace_Mode);
            Assert.Equal(FbxVideo.AccessMode.Memory, video.Access_Mode);
            // An error ID of -1 with an empty message means no error has been recorded.
            Assert.Equal(-1, (int)video.LastErrorID);
            Assert.Equal("", video.LastErrorString);
            // The video was made in the scene, so it counts once; the clone comes later.
            Assert.Equal(1, scene.VideoCount);

            FbxVideo clone = video.TypedClone(scene);
            // Reset clears the size and frames, restores play speed 1, turns loop off and sets
            // Disk access. The clone made just before keeps width 320 and stop frame 9.
            video.Reset();
            Assert.Equal(0, video.Width);
            Assert.Equal(0, video.StopFrame);
            Assert.Equal(1.0, video.PlaySpeed);
            Assert.False(video.Loop);
            Assert.Equal(FbxVideo.AccessMode.Disk, video.Access_Mode);
            Assert.Equal(320, clone.Width);
            Assert.Equal(9, clone.StopFrame);
            // The size is read again on each FileName set, and a file that does not exist gives a
            // height of 0.
            video.FileName = png + ".missing";
            Assert.Equal(0, video.Height);
            manager.Dispose();
        }

        [Fact]
        public void ImageConvertersAreMadeInASceneOrManagerAndCloned()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxImageConverter converter = FbxImageConverter.Create(scene, "conv");
            // A converter made in a scene can be cloned into it, and one can also be made directly
            // in the manager.
            Assert.True(converter.TypedClone(scene).IsValid);
            Assert.True(FbxImageConverter.Create(manager, "m").IsValid);
            manager.Dispose();
        }

        [Fact]
        public void SceneTiesNodeMaterialsToGeometryInNodeOrder()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxNode node = FbxNode.Create(scene, "n");
            FbxGeometry geometry = FbxGeometry.Create(scene, "g");
            FbxSurfaceMaterial a = FbxSurfaceLambert.Create(scene, "a"), b = FbxSurfacePhong.Create(scene, "b");
            // The node holds the geometry and both materials as sources. ConnectMaterials copies
            // the node's material links onto its geometry.
            node.ConnectSrcObject(geometry, FbxConnectionType.ConnectionSystem);
            node.ConnectSrcObject(a, FbxConnectionType.ConnectionSystem);
            node.ConnectSrcObject(b, FbxConnectionType.ConnectionSystem);
            scene.ConnectMaterials();
            Assert.True(geometry.IsConnectedSrcObject(a) && geometry.IsConnectedSrcObject(b));

            // The geometry is left holding only b. BuildMaterialLayersDirectArray then rebuilds
            // its materials in node order, putting a at 0 and b at 1, and fills layer 0's direct
            // array to match.
            geometry.DisconnectSrcObject(a);
            geometry.DisconnectSrcObject(b);
            geometry.ConnectSrcObject(b, FbxConnectionType.ConnectionSystem);
            scene.BuildMaterialLayersDirectArray();
            Assert.True(geometry.GetSrcObject(0).IsSameAs(a));
            Assert.True(geometry.GetSrcObject(1).IsSameAs(b));
            Assert.True(geometry.GetLayer(0).Materials.DirectArray[1].IsSameAs(b));

            // After a leaves the scene, ReindexMaterialConnections drops a from both the node and
            // the geometry and keeps b.
            scene.RemoveMaterial(a);
            scene.ReindexMaterialConnections();
            Assert.False(node.IsConnectedSrcObject(a));
            Assert.False(geometry.IsConnectedSrcObject(a));
            Assert.True(geometry.IsConnectedSrcObject(b));
            manager.Dispose();
        }
    }
}
