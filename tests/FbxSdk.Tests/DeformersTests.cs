/*
 * Exercises the deformer side of the FBX wrapper: skin clusters with their weighted control points
 * and matrices, lookup of a geometry's deformers by type, vertex cache deformers, and point caches
 * in the PC2 and MC formats. Each test creates its own FbxSdkManager, builds objects under it or
 * under a scene, and disposes the manager at the end, so no state is shared between tests. Cache
 * tests write real files through TempFile and NewCache, close them, then open a second FbxCache on
 * the same path to check what a reader sees. The last test drives each failure path and checks the
 * error ID left behind.
 */
using System;
using System.IO;
using Skill.FbxSDK;
using Xunit;

namespace FbxSdk.Tests
{
    public class DeformersTests
    {
        /// <summary>
        /// Returns a path inside a fresh directory named with a new GUID, so tests that write
        /// caches with the same file name never see each other's files.
        /// </summary>
        static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "fbxsdk-deformers-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Builds a cache bound to one file: the first name passed is the bare file name, which
        /// later comes back as the relative name, and the second is the full path. A writer and a
        /// reader on the same path are made with two separate calls.
        /// </summary>
        static FbxCache NewCache(FbxSdkManager manager, FbxCache.FileFormat format, string path)
        {
            FbxCache cache = FbxCache.Create(manager, "cache");
            cache.CacheFileFormat = format;
            cache.SetCacheFileName(Path.GetFileName(path), path);
            return cache;
        }

        [Fact]
        public void ClusterKeepsLinkModeNodesAndWeightedControlPoints()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxCluster cluster = FbxCluster.Create(scene, "cluster");
            FbxNode bone = FbxNode.Create(scene, "bone"), mesh = FbxNode.Create(scene, "mesh");
            // A new cluster starts in Normalize mode with no link and with a null index array
            // rather than an empty one.
            Assert.Equal(FbxCluster.LinkMode.Normalize, cluster.Mode);
            Assert.Null(cluster.Link);
            Assert.Null(cluster.GetControlPointIndicesArray());
            cluster.Mode = FbxCluster.LinkMode.Additive;
            cluster.Link = bone;
            cluster.AssociateModel = mesh;
            // Each call appends one index with its weight, and the two arrays stay parallel, so
            // index 4 pairs with 0.25 and index 7 with 0.75.
            cluster.AddControlPointIndex(4, 0.25);
            cluster.AddControlPointIndex(7, 0.75);
            Assert.Equal(FbxCluster.LinkMode.Additive, cluster.Mode);
            Assert.True(cluster.Link.IsSameAs(bone));
            Assert.True(cluster.AssociateModel.IsSameAs(mesh));
            Assert.Equal(2, cluster.ControlPointIndicesCount);
            Assert.Equal(new[] { 4, 7 }, cluster.GetControlPointIndicesArray());
            Assert.Equal(new[] { 0.25, 0.75 }, cluster.GetControlPointWeightsArray());

            // The clone is taken before Reset, so the asserts below show that Reset clears the
            // original (count 0, Normalize, no associate model) while the clone keeps the indices
            // and still links the same bone.
            FbxCluster clone = cluster.TypedClone(scene);
            cluster.Reset();
            Assert.Equal(0, cluster.ControlPointIndicesCount);
            Assert.Equal(FbxCluster.LinkMode.Normalize, cluster.Mode);
            Assert.Null(cluster.AssociateModel);
            Assert.Equal(new[] { 4, 7 }, clone.GetControlPointIndicesArray());
            Assert.True(clone.Link.IsSameAs(bone));
            manager.Dispose();
        }

        [Fact]
        public void ClusterMatricesAreSetAndReadBack()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxCluster cluster = FbxCluster.Create(manager, "cluster");
            // A new cluster has an identity transform matrix, with 1 on the diagonal and 0
            // elsewhere, and no parent matrix set.
            Assert.False(cluster.IsTransformParentSet);
            Assert.Equal(1.0, cluster.TransformMatrix[2, 2]);
            Assert.Equal(0.0, cluster.TransformMatrix[2, 1]);
            FbxXMatrix[] given = new FbxXMatrix[4];
            // Each matrix gets a distinct translation (i + 1, 2i, -i), so a mix-up between the
            // four properties would fail; for i = 2 that is (3, 4, -2).
            for (int i = 0; i < 4; i++)
            {
                FbxVector4 t = new FbxVector4();
                t.X = i + 1; t.Y = 2 * i; t.Z = -i;
                given[i] = new FbxXMatrix();
                given[i].T = t;
            }
            cluster.TransformMatrix = given[0];
            cluster.TransformLinkMatrix = given[1];
            cluster.TransformAssociateModelMatrix = given[2];
            cluster.TransformParentMatrix = given[3];
            FbxXMatrix[] read = { cluster.TransformMatrix, cluster.TransformLinkMatrix, cluster.TransformAssociateModelMatrix, cluster.TransformParentMatrix };
            // Translation is read from row 3, columns 0 to 2, with the homogeneous 1 in [3, 3];
            // for i = 2 the expected row is 3, 4, -2, 1.
            for (int i = 0; i < 4; i++) Assert.Equal(new double[] { i + 1, 2 * i, -i, 1 }, new[] { read[i][3, 0], read[i][3, 1], read[i][3, 2], read[i][3, 3] });
            // The flag was false before and reads true once TransformParentMatrix has been
            // assigned.
            Assert.True(cluster.IsTransformParentSet);
            manager.Dispose();
        }

        [Fact]
        public void GeometryHandsOutASkinByItsType()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxGeometry geometry = FbxGeometry.Create(manager, "g");
            geometry.AddDeformer(FbxVertexCacheDeformer.Create(manager, "d"));
            geometry.AddDeformer(FbxSkin.Create(manager, "skin"));
            // The vertex cache deformer is added first, so the typed lookup skips it: index 0
            // among skins is the skin, while the untyped index 0 is still the vertex cache
            // deformer.
            Assert.Equal(1, geometry.GetDeformerCount(FbxDeformer.DeformerType.Skin));
            Assert.IsType<FbxSkin>(geometry.GetDeformer(0, FbxDeformer.DeformerType.Skin));
            Assert.IsType<FbxVertexCacheDeformer>(geometry.GetDeformer(0));
            manager.Dispose();
        }

        [Fact]
        public void Pc2CacheWrittenAndReopenedReportsItsHeader()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            string path = TempFile("points.pc2");
            FbxCache cache = NewCache(manager, FbxCache.FileFormat.Pc2, path);
            // Arguments are frame start offset 10, rate 24 fps, 5 samples and 3 points, as the
            // reader asserts below confirm.
            Assert.True(cache.OpenFileForWrite(10, 24, 5, 3));
            Assert.True(cache.IsOpen);
            Assert.True(cache.CloseFile());
            Assert.False(cache.IsOpen);
            // Expected size is a 32-byte header plus 5 samples × 3 points × 12 bytes, three 4-byte
            // floats per point: 32 + 180 = 212 bytes, even though no sample was written.
            Assert.Equal(32 + 5 * 3 * 12, new FileInfo(path).Length);

            FbxCache reader = NewCache(manager, FbxCache.FileFormat.Pc2, path);
            Assert.True(reader.OpenFileForRead());
            Assert.True(reader.IsOpen);
            Assert.Equal(3u, reader.PointCount);
            Assert.Equal(5u, reader.SampleCount);
            Assert.Equal(24.0, reader.SamplingFrameRate);
            Assert.Equal(10.0, reader.FrameStartOffset);
            Assert.Equal(1, reader.ChannelCount);
            FbxTime start = new FbxTime(), stop = new FbxTime(), rate = new FbxTime();
            // The range runs from the first frame to the last: start 10 / 24 s and stop (10 + 5 -
            // 1) / 24 = 14 / 24 s; the rate is one frame, 1 / 24 s.
            Assert.True(reader.GetAnimationRange(0, start, stop));
            Assert.Equal(10.0 / 24, start.SecondDouble, 9);
            Assert.Equal(14.0 / 24, stop.SecondDouble, 9);
            Assert.True(reader.GetChannelSamplingRate(0, rate));
            Assert.Equal(1.0 / 24, rate.SecondDouble, 9);
            Assert.Equal(1, reader.CacheDataFileCount);
            FbxString rel = FbxString.Create(), abs = FbxString.Create();
            // A PC2 cache has a single data file; the relative name is the bare name given to
            // NewCache and the absolute one the full path.
            Assert.True(reader.GetCacheDataFileName(0, ref rel, ref abs));
            Assert.Equal("points.pc2", rel.ToString());
            Assert.Equal(path, abs.ToString());
            manager.Dispose();
        }

        [Fact]
        public void McCacheKeepsItsChannelAndConvertsBothWays()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            string path = TempFile("points.xml");
            FbxCache cache = NewCache(manager, FbxCache.FileFormat.Mc, path);
            // MC caches take a channel name and data type instead of a point layout; the .xml path
            // is the description and the data goes to a sibling .mc file, as checked below.
            Assert.True(cache.OpenFileForWrite(FbxCache.MCFileCount.OneFile, 30, "skinShape", FbxCache.MCDataType.FloatVectorArray));
            Assert.True(cache.CloseFile());
            FbxCache reader = NewCache(manager, FbxCache.FileFormat.Mc, path);
            Assert.True(reader.OpenFileForRead());
            Assert.Equal(1, reader.ChannelCount);
            Assert.Equal(0, reader.GetChannelIndex("skinShape"));
            Assert.Equal(30.0, reader.SamplingFrameRate);
            Assert.True(reader.EnableMultiChannelFetching(true));
            FbxString rel = FbxString.Create(), abs = FbxString.Create();
            Assert.True(reader.GetCacheDataFileName(0, ref rel, ref abs));
            Assert.Equal(Path.ChangeExtension(path, ".mc"), abs.ToString());

            // Round trip: a PC2 with start 1, 24 fps, 4 samples and 6 points is converted to MC
            // with one file per frame at 48 fps, then back to PC2 at 12 fps.
            string pc2 = TempFile("walk.pc2");
            FbxCache source = NewCache(manager, FbxCache.FileFormat.Pc2, pc2);
            Assert.True(source.OpenFileForWrite(1, 24, 4, 6));
            Assert.True(source.CloseFile());
            // Conversion switches the cache object's own format to MC, and the channel is named
            // after the PC2 file, "walk".
            Assert.True(source.ConvertFromPC2ToMC(FbxCache.MCFileCount.OneFilePerFrame, 48));
            Assert.Equal(FbxCache.FileFormat.Mc, source.CacheFileFormat);
            Assert.True(source.OpenFileForRead());
            Assert.Equal(0, source.GetChannelIndex("walk"));
            Assert.Equal(48.0, source.SamplingFrameRate);
            Assert.Equal(6u, source.PointCount);
            // One file per frame gives 4 data files for 4 samples; index 3 is named with frame
            // number 4, so frame numbers in the names count from 1.
            Assert.Equal(4, source.CacheDataFileCount);
            Assert.True(source.GetCacheDataFileName(3, ref rel, ref abs));
            Assert.Equal(Path.ChangeExtension(pc2, null) + "Frame4.mc", abs.ToString());
            Assert.True(source.CloseFile());
            // The PC2 is deleted before converting back, so File.Exists below shows the conversion
            // wrote it again rather than finding the old one.
            File.Delete(pc2);
            Assert.True(source.ConvertFromMCToPC2(12, 0));
            Assert.Equal(FbxCache.FileFormat.Pc2, source.CacheFileFormat);
            Assert.True(File.Exists(pc2));
            Assert.True(source.OpenFileForRead());
            Assert.Equal(12.0, source.SamplingFrameRate);
            // The sample count and the start offset of 1 survive both conversions, while the rate
            // becomes the 12 passed in.
            Assert.Equal(4u, source.SampleCount);
            Assert.Equal(1.0, source.FrameStartOffset);
            manager.Dispose();
        }

        [Fact]
        public void VertexCacheDeformerHoldsItsCacheAndCopies()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            FbxScene scene = FbxScene.Create(manager, "s");
            FbxVertexCacheDeformer deformer = FbxVertexCacheDeformer.Create(scene, "vc");
            FbxCache cache = FbxCache.Create(scene, "cache"), other = FbxCache.Create(scene, "other");
            Assert.Null(deformer.Cache);
            Assert.False(deformer.IsActive);
            deformer.Cache = cache;
            deformer.CacheChannel = "skinShape";
            deformer.IsActive = true;
            Assert.True(deformer.Cache.IsSameAs(cache));

            // The clone refers to the same cache object rather than a copy of it, and keeps the
            // active flag.
            FbxVertexCacheDeformer clone = deformer.TypedClone(scene);
            Assert.True(clone.IsActive);
            Assert.True(clone.Cache.IsSameAs(cache));
            FbxVertexCacheDeformer copy = FbxVertexCacheDeformer.Create(manager, "copy");
            copy.Cache = other;
            // CopyFrom overwrites the cache that was already set, and copying from a blank
            // deformer below resets the cache to null and the flag to false.
            copy.CopyFrom(deformer);
            Assert.True(copy.IsActive);
            Assert.True(copy.Cache.IsSameAs(cache));
            copy.CopyFrom(FbxVertexCacheDeformer.Create(manager, "blank"));
            Assert.False(copy.IsActive);
            Assert.Null(copy.Cache);
            // Clearing the original's cache leaves the clone's reference untouched.
            deformer.Cache = null;
            Assert.Null(deformer.Cache);
            Assert.True(clone.Cache.IsSameAs(cache));
            manager.Dispose();
        }

        [Fact]
        public void CacheAndClusterFailuresReportThemselves()
        {
            FbxSdkManager manager = FbxSdkManager.Create();
            string missing = TempFile("missing.pc2");
            FbxCache cache = NewCache(manager, FbxCache.FileFormat.Pc2, missing);
            // Before any operation the error ID is -1, a value outside the enum members checked
            // here.
            Assert.Equal(-1, (int)cache.LastErrorID);
            Assert.False(cache.OpenFileForRead());
            Assert.False(cache.IsOpen);
            Assert.Equal(FbxCache.Error.CacheFileNotFound, cache.LastErrorID);
            Assert.NotEqual("", cache.LastErrorString);
            // Each failing call overwrites the last error, so every assert reads the error of the
            // call just before it.
            Assert.False(cache.CloseFile());
            Assert.Equal(FbxCache.Error.CacheFileNotOpened, cache.LastErrorID);
            Assert.False(cache.ConvertFromPC2ToMC(FbxCache.MCFileCount.OneFile, 24));
            Assert.Equal(FbxCache.Error.ConversionFromPc2Failed, cache.LastErrorID);
            // A sampling rate of 0 is refused even though the point and sample counts are valid.
            Assert.False(cache.OpenFileForWrite(0, 0, 1, 1));
            Assert.Equal(FbxCache.Error.InvalidSamplingRate, cache.LastErrorID);

            // A file that now exists but is too short for a header moves the error from not found
            // to unsupported version.
            File.WriteAllText(missing, "not a point cache, too short");
            Assert.False(cache.OpenFileForRead());
            Assert.Equal(FbxCache.Error.UnsupportedFileVersion, cache.LastErrorID);

            FbxCache mc = NewCache(manager, FbxCache.FileFormat.Mc, TempFile("c.xml"));
            // An empty channel name makes the MC write fail; a named one succeeds and gives one
            // channel at index 0, so index 1 is out of range below.
            Assert.False(mc.OpenFileForWrite(FbxCache.MCFileCount.OneFile, 24, ""));
            Assert.True(mc.OpenFileForWrite(FbxCache.MCFileCount.OneFile, 24, "shape"));
            Assert.Equal(-1, mc.GetChannelIndex("elsewhere"));
            FbxTime start = new FbxTime(), stop = new FbxTime();
            Assert.False(mc.GetAnimationRange(1, start, stop));
            Assert.Equal(FbxCache.Error.ErrorInvalidChannelIndex, mc.LastErrorID);
            FbxString rel = FbxString.Create(), abs = FbxString.Create();
            Assert.False(mc.GetCacheDataFileName(1, ref rel, ref abs));
            Assert.Equal(FbxCache.Error.ErrorInvalidFileIndex, mc.LastErrorID);
            Assert.False(mc.ConvertFromMCToPC2(24, 3));
            Assert.Equal(FbxCache.Error.ConversionFromMCFailed, mc.LastErrorID);
            // Returns false here on the PC2 cache whose last open failed.
            Assert.False(cache.EnableMultiChannelFetching(true));

            FbxCluster cluster = FbxCluster.Create(manager, "cluster");
            // A negative index is dropped together with its weight, so both arrays hold only the
            // entry for index 2.
            cluster.AddControlPointIndex(-1, 0.5);
            cluster.AddControlPointIndex(2, 1.0);
            Assert.Equal(new[] { 2 }, cluster.GetControlPointIndicesArray());
            Assert.Equal(new[] { 1.0 }, cluster.GetControlPointWeightsArray());
            manager.Dispose();
        }
    }
}
