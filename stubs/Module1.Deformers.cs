// Stand-in for the native FBX SDK 2009.1, deformers, skin clusters and vertex caches.
// A cluster keeps its control point indices and weights as parallel lists (the pointers handed out
// are copies in a block of the cluster's, renewed on each call), its link mode, its link and
// associate-model nodes and its four 128-byte transform matrices (identity until set).
// A cache writes and reads real files, headers only (no sample is ever written through the API,
// so the data that follows is zeros):
// - PC2: the usual 32-byte header, "POINTCACHE2\0", version 1, point count (int), start frame
//   (float), sampling rate (float), sample count (int), then sample count x point count x 3 floats.
// - MC: the description file in its plainest layout, text lines "MC 1", "fileCount <n>", then one
//   line per channel "channel <data type> <point count> <start frame> <sampling rate> <sample
//   count> <name>". Its data files are named <file without .xml>.mc (one file) or
//   <file without .xml>Frame<n>.mc (one per frame); they are not written.
// Times are frames / sampling rate, in KTime ticks (Module1.TicksPerSecond).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static KFbxSkin* KFbxSkinCreate(void* owner, sbyte* name) { return (KFbxSkin*)NewObject(owner, "KFbxSkin", name); }
    /// <summary>Entry keys that a clone or CopyFrom carries over, beside the properties.</summary>
    private static readonly string[] DeformerKeys =
    {
        "multiLayer", "indices", "weights", "mode", "link", "associate", "transform", "transformLink",
        "transformAssociate", "transformParent", "parentSet", "active", "channel", "cacheFormat", "cacheRel", "cacheAbs",
    };

    unsafe static partial void InitDeformers(void* obj, string className)
    {
        if (className == "KFbxCluster") ClusterReset(obj);
    }

    private unsafe static void CopyDeformerData(void* from, void* to)
    {
        foreach (string key in DeformerKeys)
        {
            object v = Get<object>(from, key);
            if (v == null) { EntryOf(to).Data.Remove(key); continue; }
            if (v is List<int> ints) v = new List<int>(ints);
            else if (v is List<double> doubles) v = new List<double>(doubles);
            else if (v is byte[] bytes) v = bytes.Clone();
            Set(to, key, v);
        }
        SetCacheOf(to, CacheOf(from));
    }

    /// <summary>A clone of a deformer, cluster or cache: properties and own data.</summary>
    internal unsafe static void* CloneDeformer(void* source, void* container)
    {
        void* p = CloneObject(source, container);
        CopyDeformerData(source, p);
        return p;
    }

    internal unsafe static KError* KFbxDeformer_GetError(KFbxDeformer* p0) { return ErrorOf(p0); }
    internal unsafe static Skill.FbxSDK.FbxDeformer.Error KFbxDeformer_GetLastErrorID(KFbxDeformer* p0) { return (Skill.FbxSDK.FbxDeformer.Error)ErrorId(p0); }
    internal unsafe static sbyte* KFbxDeformer_GetLastErrorString(KFbxDeformer* p0) { return ErrorText(p0); }
    internal unsafe static bool KFbxDeformer_GetMultiLayer(KFbxDeformer* p0) { return Get<bool>(p0, "multiLayer"); }
    internal unsafe static void KFbxDeformer_SetMultiLayer(KFbxDeformer* p0, bool p1) { Set(p0, "multiLayer", p1); }

    // Vertex-cache deformer: active flag, channel name, and its cache as a source connection.
    internal unsafe static void* CacheOf(void* deformer)
    {
        foreach (nint s in Sources(deformer)) if (ClassOf((void*)s) == "KFbxCache") return (void*)s;
        return null;
    }
    internal unsafe static void SetCacheOf(void* deformer, void* cache)
    {
        void* old = CacheOf(deformer);
        if (old != null) Disconnect(old, deformer);
        if (cache != null) Connect(cache, deformer);
    }
    internal unsafe static void KFbxVertexCacheDeformer_CopyFrom(KFbxVertexCacheDeformer* p0, KFbxVertexCacheDeformer* p1) { CopyDeformerData(p1, p0); }
    internal unsafe static void KFbxVertexCacheDeformer_SetIsActive(KFbxVertexCacheDeformer* p0, bool p1) { Set(p0, "active", p1); }
    internal unsafe static bool KFbxVertexCacheDeformer_IsActive(KFbxVertexCacheDeformer* p0) { return Get<bool>(p0, "active"); }
    internal unsafe static void KFbxVertexCacheDeformer_SetCacheChannel(KFbxVertexCacheDeformer* p0, sbyte* p1) { Set(p0, "channel", Str(p1) ?? ""); }
    internal unsafe static void KFbxVertexCacheDeformer_SetCache(KFbxVertexCacheDeformer* p0, KFbxCache* p1) { SetCacheOf(p0, p1); }
    internal unsafe static KFbxCache* KFbxVertexCacheDeformer_GetCache(KFbxVertexCacheDeformer* p0) { return (KFbxCache*)CacheOf(p0); }
    /// <summary>
    /// The clone type is ignored in this stub: every clone is made the same way, as a new object
    /// carrying the source's name, property values and the entry keys in DeformerKeys, with the
    /// cache reconnected to the clone. In the SDK the clone type chooses what kind of clone is
    /// made.
    /// </summary>
    internal unsafe static KFbxVertexCacheDeformer* KFbxVertexCacheDeformer_TypedClone(KFbxVertexCacheDeformer* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxVertexCacheDeformer*)CloneDeformer(p0, p1); }
    internal unsafe static KFbxVertexCacheDeformer* KFbxVertexCacheDeformer_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxVertexCacheDeformer* p2) { return (KFbxVertexCacheDeformer*)NewObject(p0, "KFbxVertexCacheDeformer", p1); }
    internal unsafe static KFbxVertexCacheDeformer* KFbxVertexCacheDeformer_Create(KFbxObject* p0, sbyte* p1) { return (KFbxVertexCacheDeformer*)NewObject(p0, "KFbxVertexCacheDeformer", p1); }
    internal unsafe static KFbxVertexCacheDeformer* KFbxVertexCacheDeformer_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxVertexCacheDeformer*)NewObject(p0, "KFbxVertexCacheDeformer", p1); }
}

/// <summary>Clusters: control points and weights, link mode, nodes and matrices.</summary>
internal partial class Module1
{
    private static readonly string[] ClusterMatrices = { "transform", "transformLink", "transformAssociate", "transformParent" };

    internal unsafe static void ClusterReset(void* cluster)
    {
        Set(cluster, "indices", new List<int>());
        Set(cluster, "weights", new List<double>());
        Set(cluster, "mode", 0);
        Set(cluster, "link", (nint)0);
        Set(cluster, "associate", (nint)0);
        Set(cluster, "parentSet", false);
        byte[] identity = new byte[128];
        for (int i = 0; i < 4; i++) BitConverter.TryWriteBytes(identity.AsSpan(i * 40), 1.0);
        foreach (string key in ClusterMatrices) Set(cluster, key, identity.Clone());
    }

    /// <summary>A negative index names no control point and is not added.</summary>
    internal unsafe static void ClusterAdd(void* cluster, int index, double weight)
    {
        if (index < 0) return;
        ListOf<int>(cluster, "indices").Add(index);
        ListOf<double>(cluster, "weights").Add(weight);
    }

    /// <summary>A copy of a list in a block of the cluster's, replacing the last one handed out under the key.</summary>
    internal unsafe static void* ClusterArray<T>(void* cluster, string key) where T : unmanaged
    {
        T[] items = ListOf<T>(cluster, key).ToArray();
        delete((void*)Get<nint>(cluster, key + "Buffer"));
        void* p = @new(items.Length * sizeof(T));
        items.AsSpan().CopyTo(new Span<T>(p, items.Length));
        Set(cluster, key + "Buffer", (nint)p);
        return p;
    }

    internal unsafe static void GetMatrix(void* obj, string key, KFbxXMatrix* m)
    {
        if (m != null) Get<byte[]>(obj, key).AsSpan().CopyTo(new Span<byte>(m, 128));
    }

    internal unsafe static void SetMatrix(void* obj, string key, KFbxXMatrix* m)
    {
        if (m != null) Set(obj, key, new Span<byte>(m, 128).ToArray());
    }
}

/// <summary>
/// Caches: the file name and format, the open state, and the facts of the file's channels
/// (each: name, data type, point count, start frame, sampling rate, sample count).
/// </summary>
internal partial class Module1
{

    internal sealed class CacheChannel
    {
        internal string Name = "";
        internal int DataType;
        internal uint Points;
        internal double Start;
        internal double Rate;
        internal uint Samples;
    }

    private static string CacheNum(double value) { return value.ToString("R", CultureInfo.InvariantCulture); }

    private unsafe static bool CacheFail(void* cache, Skill.FbxSDK.FbxCache.Error error, string text)
    {
        SetError(cache, (int)error, text);
        return false;
    }

    private unsafe static List<CacheChannel> Channels(void* cache) { return ListOf<CacheChannel>(cache, "channels"); }

    private unsafe static CacheChannel ChannelAt(void* cache, int index)
    {
        List<CacheChannel> channels = Channels(cache);
        if (index >= 0 && index < channels.Count) return channels[index];
        CacheFail(cache, Skill.FbxSDK.FbxCache.Error.ErrorInvalidChannelIndex, "Invalid channel index");
        return null;
    }

    private unsafe static int Format(void* cache) { return Get<int>(cache, "cacheFormat"); }

    /// <summary>The MC data files: one for the whole cache, or one per sampled frame.</summary>
    internal unsafe static List<string> DataFiles(void* cache, string fileName)
    {
        if (Format(cache) == 1) return new List<string> { fileName };
        List<string> files = new List<string>();
        if (Format(cache) != 2) return files;
        string stem = fileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? fileName.Substring(0, fileName.Length - 4) : fileName;
        if (Get<int>(cache, "fileCount") == 0) { files.Add(stem + ".mc"); return files; }
        CacheChannel first = Channels(cache).FirstOrDefault();
        for (uint i = 0; first != null && i < first.Samples; i++) files.Add(stem + "Frame" + CacheNum(first.Start + i) + ".mc");
        return files;
    }

    private static void WritePC2(string path, CacheChannel c)
    {
        using (BinaryWriter w = new BinaryWriter(File.Create(path)))
        {
            w.Write(Encoding.ASCII.GetBytes("POINTCACHE2\0"));
            w.Write(1);
            w.Write((int)c.Points);
            w.Write((float)c.Start);
            w.Write((float)c.Rate);
            w.Write((int)c.Samples);
            w.Write(new byte[(long)c.Points * c.Samples * 12]);
        }
    }

    private static CacheChannel ReadPC2(string path)
    {
        using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
        {
            if (r.BaseStream.Length < 32 || Encoding.ASCII.GetString(r.ReadBytes(12)) != "POINTCACHE2\0" || r.ReadInt32() != 1) return null;
            CacheChannel c = new CacheChannel { Name = Path.GetFileNameWithoutExtension(path), DataType = 5 };
            c.Points = (uint)r.ReadInt32();
            c.Start = r.ReadSingle();
            c.Rate = r.ReadSingle();
            c.Samples = (uint)r.ReadInt32();
            return c;
        }
    }

    /// <summary>
    /// This stub writes the MC description as plain text lines, not XML. A description written by
    /// the SDK, or by Maya, is an XML file, so files from either side cannot be read by the other.
    /// Each value is separated by a single space, and the name comes last, so ReadMC can take names
    /// that contain spaces.
    /// </summary>
    private static void WriteMC(string path, int fileCount, List<CacheChannel> channels)
    {
        StringBuilder s = new StringBuilder("MC 1\nfileCount " + fileCount + "\n");
        foreach (CacheChannel c in channels)
        {
            s.Append("channel " + c.DataType + " " + c.Points + " " + CacheNum(c.Start) + " " + CacheNum(c.Rate) + " " + c.Samples + " " + c.Name + "\n");
        }
        File.WriteAllText(path, s.ToString());
    }

    /// <summary>The file count and channels of an MC description, or null when it is not one.</summary>
    private static List<CacheChannel> ReadMC(string path, out int fileCount)
    {
        fileCount = 0;
        string[] lines = File.ReadAllLines(path);
        if (lines.Length < 2 || lines[0] != "MC 1" || !lines[1].StartsWith("fileCount ") || !int.TryParse(lines[1].Substring(10), out fileCount)) return null;
        List<CacheChannel> channels = new List<CacheChannel>();
        foreach (string line in lines.Skip(2))
        {
            string[] f = line.Split(' ', 7);
            if (f.Length < 7 || f[0] != "channel") return null;
            channels.Add(new CacheChannel
            {
                DataType = int.Parse(f[1], CultureInfo.InvariantCulture), Points = uint.Parse(f[2], CultureInfo.InvariantCulture),
                Start = double.Parse(f[3], CultureInfo.InvariantCulture), Rate = double.Parse(f[4], CultureInfo.InvariantCulture),
                Samples = uint.Parse(f[5], CultureInfo.InvariantCulture), Name = f[6],
            });
        }
        return channels;
    }

    /// <summary>Writes the cache's file in its format with the given channels and leaves it open for writing.</summary>
    private unsafe static bool CacheWrite(void* cache, int fileCount, List<CacheChannel> channels)
    {
        string path = Get<string>(cache, "cacheAbs", "");
        if (path.Length == 0) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.InvalidAbsolutePath, "Invalid absolute path");
        if (channels.Any(c => !(c.Rate > 0))) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.InvalidSamplingRate, "Invalid sampling rate");
        if (Format(cache) == 0) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.InvalidCacheFormat, "Invalid cache format");
        try
        {
            if (Format(cache) == 1) WritePC2(path, channels[0]);
            else WriteMC(path, fileCount, channels);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.CacheFileNotCreated, "Cache file not created");
        }
        Set(cache, "fileCount", fileCount);
        Set(cache, "channels", channels);
        Set(cache, "open", true);
        return true;
    }

    /// <summary>Reads the cache's file header into its channels and leaves it open for reading.</summary>
    internal unsafe static bool CacheRead(void* cache)
    {
        Set(cache, "open", false);
        string path = Get<string>(cache, "cacheAbs", "");
        if (path.Length == 0) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.InvalidAbsolutePath, "Invalid absolute path");
        if (Format(cache) == 0) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.InvalidCacheFormat, "Invalid cache format");
        if (!File.Exists(path)) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.CacheFileNotFound, "Cache file not found");
        int fileCount = 0;
        List<CacheChannel> channels;
        try
        {
            CacheChannel pc2 = Format(cache) == 1 ? ReadPC2(path) : null;
            channels = Format(cache) == 1 ? (pc2 == null ? null : new List<CacheChannel> { pc2 }) : ReadMC(path, out fileCount);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is FormatException || e is OverflowException)
        {
            return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.CacheFileNotOpened, "Cache file not opened");
        }
        if (channels == null) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.UnsupportedFileVersion, "Unsupported file version");
        Set(cache, "fileCount", fileCount);
        Set(cache, "channels", channels);
        Set(cache, "open", true);
        return true;
    }

    /// <summary>Rewrites an open-able cache in the other format, next to it, and points the cache at the new file.</summary>
    private unsafe static bool CacheConvert(void* cache, int toFormat, int fileCount, double rate, int channelIndex, Skill.FbxSDK.FbxCache.Error failure)
    {
        if (Format(cache) != 3 - toFormat || !CacheRead(cache)) return CacheFail(cache, failure, "Conversion failed");
        Set(cache, "open", false);
        List<CacheChannel> channels = Channels(cache);
        if (channelIndex < 0 || channelIndex >= channels.Count || !(rate > 0)) return CacheFail(cache, failure, "Conversion failed");
        CacheChannel c = channels[channelIndex];
        List<CacheChannel> converted = new List<CacheChannel>
        {
            new CacheChannel { Name = c.Name, DataType = toFormat == 1 ? 5 : c.DataType, Points = c.Points, Start = c.Start, Rate = rate, Samples = c.Samples },
        };
        string ext = toFormat == 1 ? ".pc2" : ".xml";
        Set(cache, "cacheRel", Path.ChangeExtension(Get<string>(cache, "cacheRel", ""), ext));
        Set(cache, "cacheAbs", Path.ChangeExtension(Get<string>(cache, "cacheAbs", ""), ext));
        Set(cache, "cacheFormat", toFormat);
        if (!CacheWrite(cache, fileCount, converted)) return CacheFail(cache, failure, "Conversion failed");
        Set(cache, "open", false);
        return true;
    }

    internal unsafe static bool CacheRange(void* cache, int index, KTime* start, KTime* stop)
    {
        CacheChannel c = ChannelAt(cache, index);
        if (c == null || !(c.Rate > 0)) return false;
        *(long*)start = (long)Math.Round(c.Start / c.Rate * TicksPerSecond);
        *(long*)stop = (long)Math.Round((c.Start + Math.Max(c.Samples, 1u) - 1) / c.Rate * TicksPerSecond);
        return true;
    }

    internal unsafe static bool CacheFileName(void* cache, int index, KString* rel, KString* abs)
    {
        List<string> rels = DataFiles(cache, Get<string>(cache, "cacheRel", "")), abss = DataFiles(cache, Get<string>(cache, "cacheAbs", ""));
        if (index < 0 || index >= abss.Count) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.ErrorInvalidFileIndex, "Invalid file index");
        SetKStr(rel, rels[index]);
        SetKStr(abs, abss[index]);
        return true;
    }

    internal unsafe static int CacheChannelIndex(void* cache, string name)
    {
        return Channels(cache).FindIndex(c => c.Name == name);
    }

    internal unsafe static CacheChannel FirstChannel(void* cache) { return Channels(cache).FirstOrDefault() ?? new CacheChannel(); }

    internal unsafe static bool CacheOpenForWrite(void* cache, double start, double rate, uint samples, uint points)
    {
        return CacheWrite(cache, 0, new List<CacheChannel> { new CacheChannel { Name = NameOf(cache), DataType = 5, Points = points, Start = start, Rate = rate, Samples = samples } });
    }

    /// <summary>An MC cache of one channel of the given type; its samples and points come with the data, none so far.</summary>
    internal unsafe static bool CacheOpenForWrite(void* cache, int fileCount, double rate, string channel, int dataType)
    {
        // The channel starts with zero points and zero samples, and no .mc data file is written.
        // Only the description file exists afterwards, so GetPointCount and GetSampleCount give 0
        // until a read replaces the channel list.
        if (Format(cache) != 2) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.InvalidCacheFormat, "Invalid cache format");
        if (string.IsNullOrEmpty(channel)) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.ErrorChannelInterpretation, "Invalid channel name");
        return CacheWrite(cache, fileCount, new List<CacheChannel> { new CacheChannel { Name = channel, DataType = dataType, Rate = rate } });
    }

    /// <summary>
    /// Closing only clears the open flag in this stub. CacheWrite has already written the whole
    /// file and closed it, and CacheRead has already read the header and closed it. In the SDK,
    /// closing the cache closes a file it keeps open while samples are read or written.
    /// </summary>
    internal unsafe static bool CacheClose(void* cache)
    {
        if (!Get<bool>(cache, "open")) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.CacheFileNotOpened, "Cache file not opened");
        Set(cache, "open", false);
        return true;
    }

    /// <summary>
    /// Only a flag is recorded in this stub, and no fetch of samples looks at it. The SDK uses this
    /// setting to change how MC channel data is read.
    /// </summary>
    internal unsafe static bool CacheMultiChannel(void* cache, bool enable)
    {
        if (Format(cache) != 2) return CacheFail(cache, Skill.FbxSDK.FbxCache.Error.InvalidCacheFormat, "Multi-channel fetching needs an MC cache");
        Set(cache, "multiChannel", enable);
        return true;
    }

    internal unsafe static bool CacheSamplingRate(void* cache, int index, KTime* rate)
    {
        CacheChannel c = ChannelAt(cache, index);
        if (c == null || !(c.Rate > 0)) return false;
        *(long*)rate = (long)Math.Round(TicksPerSecond / c.Rate);
        return true;
    }

    internal unsafe static bool CacheConvertToMC(void* cache, int fileCount, double rate) { return CacheConvert(cache, 2, fileCount, rate, 0, Skill.FbxSDK.FbxCache.Error.ConversionFromPc2Failed); }
    internal unsafe static bool CacheConvertToPC2(void* cache, double rate, uint channel) { return CacheConvert(cache, 1, 0, rate, (int)Math.Min(channel, int.MaxValue), Skill.FbxSDK.FbxCache.Error.ConversionFromMCFailed); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxCache
    {
        private void* Self { get { return Unsafe.AsPointer(ref this); } }

        /// <summary>
        /// As with the other clones in this file, the clone type is ignored here.
        /// </summary>
        internal unsafe KFbxCache* Clone(KFbxObject* p0, KFbxObject.ECloneType p1) { return (KFbxCache*)Module1.CloneDeformer(Self, p0); }
        internal unsafe bool CloseFile() { return Module1.CacheClose(Self); }
        internal unsafe bool ConvertFromMCToPC2(double p0, uint p1) { return Module1.CacheConvertToPC2(Self, p0, p1); }
        internal unsafe bool ConvertFromPC2ToMC(KFbxCache.EMCFileCount p0, double p1) { return Module1.CacheConvertToMC(Self, (int)p0, p1); }
        internal unsafe bool EnableMultiChannelFetching(bool p0) { return Module1.CacheMultiChannel(Self, p0); }
        internal unsafe bool GetAnimationRange(int p0, KTime* p1, KTime* p2) { return Module1.CacheRange(Self, p0, p1, p2); }
        internal unsafe int GetCacheDataFileCount() { return Module1.DataFiles(Self, Module1.Get<string>(Self, "cacheAbs", "")).Count; }
        internal unsafe bool GetCacheDataFileName(int p0, KString* p1, KString* p2) { return Module1.CacheFileName(Self, p0, p1, p2); }
        internal unsafe Skill.FbxSDK.FbxCache.FileFormat GetCacheFileFormat() { return (Skill.FbxSDK.FbxCache.FileFormat)Module1.Get<int>(Self, "cacheFormat"); }
        internal unsafe int GetChannelCount() { return Module1.ListOf<Module1.CacheChannel>(Self, "channels").Count; }
        internal unsafe int GetChannelIndex(sbyte* p0) { return Module1.CacheChannelIndex(Self, Module1.Str(p0)); }
        internal unsafe bool GetChannelSamplingRate(int p0, KTime* p1) { return Module1.CacheSamplingRate(Self, p0, p1); }
        internal unsafe KError* GetError() { return Module1.ErrorOf(Self); }
        internal unsafe double GetFrameStartOffset() { return Module1.FirstChannel(Self).Start; }
        internal unsafe Skill.FbxSDK.FbxCache.Error GetLastErrorID() { return (Skill.FbxSDK.FbxCache.Error)Module1.ErrorId(Self); }
        internal unsafe sbyte* GetLastErrorString() { return Module1.ErrorText(Self); }
        internal unsafe uint GetPointCount() { return Module1.FirstChannel(Self).Points; }
        internal unsafe uint GetSampleCount() { return Module1.FirstChannel(Self).Samples; }
        internal unsafe double GetSamplingFrameRate() { return Module1.FirstChannel(Self).Rate; }
        internal unsafe bool IsOpen() { return Module1.Get<bool>(Self, "open"); }
        internal unsafe bool OpenFileForRead() { return Module1.CacheRead(Self); }
        internal unsafe bool OpenFileForWrite(double p0, double p1, uint p2, uint p3) { return Module1.CacheOpenForWrite(Self, p0, p1, p2, p3); }
        internal unsafe bool OpenFileForWrite(KFbxCache.EMCFileCount p0, double p1, sbyte* p2, KFbxCache.EMCDataType p3) { return Module1.CacheOpenForWrite(Self, (int)p0, p1, Module1.Str(p2), (int)p3); }
        internal unsafe void SetCacheFileFormat(KFbxCache.EFileFormat p0) { Module1.Set(Self, "cacheFormat", (int)p0); }
        internal unsafe void SetCacheFileName(sbyte* p0, sbyte* p1) { Module1.Set(Self, "cacheRel", Module1.Str(p0) ?? ""); Module1.Set(Self, "cacheAbs", Module1.Str(p1) ?? ""); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxCache
    {
        internal unsafe static KFbxCache* Create(KFbxObject* p0, sbyte* p1) { return (KFbxCache*)Module1.NewObject(p0, "KFbxCache", p1); }
        internal unsafe static KFbxCache* Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxCache*)Module1.NewObject(p0, "KFbxCache", p1); }
        internal unsafe static KFbxCache* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxCache* p2) { return (KFbxCache*)Module1.NewObject(p0, "KFbxCache", p1); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxCluster
    {
        private void* Self { get { return Unsafe.AsPointer(ref this); } }

        internal unsafe void AddControlPointIndex(int p0, double p1) { Module1.ClusterAdd(Self, p0, p1); }
        internal unsafe KFbxCluster* Clone(KFbxObject* p0, KFbxObject.ECloneType p1) { return (KFbxCluster*)Module1.CloneDeformer(Self, p0); }
        internal unsafe KFbxNode* GetAssociateModel() { return (KFbxNode*)Module1.Get<nint>(Self, "associate"); }
        /// <summary>
        /// In this stub the pointer is to a copy made on each call. The next call for the same list
        /// frees the copy, so an earlier pointer is left dangling, and writes through it never
        /// reach the cluster. The SDK returns the cluster's own array.
        /// </summary>
        internal unsafe int* GetControlPointIndices() { return (int*)Module1.ClusterArray<int>(Self, "indices"); }
        internal unsafe int GetControlPointIndicesCount() { return Module1.ListOf<int>(Self, "indices").Count; }
        /// <summary>
        /// The weights are copied in the same way as the indices, with the copy renewed on each
        /// call. Index i of one array pairs with index i of the other only if both arrays were
        /// taken after the last AddControlPointIndex.
        /// </summary>
        internal unsafe double* GetControlPointWeights() { return (double*)Module1.ClusterArray<double>(Self, "weights"); }
        internal unsafe KFbxNode* GetLink() { return (KFbxNode*)Module1.Get<nint>(Self, "link"); }
        internal unsafe Skill.FbxSDK.FbxCluster.LinkMode GetMode() { return (Skill.FbxSDK.FbxCluster.LinkMode)Module1.Get<int>(Self, "mode"); }
        internal unsafe void GetTransformAssociateModelMatrix(KFbxXMatrix* p0) { Module1.GetMatrix(Self, "transformAssociate", p0); }
        internal unsafe void GetTransformLinkMatrix(KFbxXMatrix* p0) { Module1.GetMatrix(Self, "transformLink", p0); }
        internal unsafe void GetTransformMatrix(KFbxXMatrix* p0) { Module1.GetMatrix(Self, "transform", p0); }
        internal unsafe void GetTransformParentMatrix(KFbxXMatrix* p0) { Module1.GetMatrix(Self, "transformParent", p0); }
        internal unsafe bool IsTransformParentSet() { return Module1.Get<bool>(Self, "parentSet"); }
        internal unsafe void Reset() { Module1.ClusterReset(Self); }
        internal unsafe void SetAssociateModel(KFbxNode* p0) { Module1.Set(Self, "associate", (nint)p0); }
        internal unsafe void SetLink(KFbxNode* p0) { Module1.Set(Self, "link", (nint)p0); }
        internal unsafe void SetMode(KFbxCluster.ELinkMode p0) { Module1.Set(Self, "mode", (int)p0); }
        internal unsafe void SetTransformAssociateModelMatrix(KFbxXMatrix* p0) { Module1.SetMatrix(Self, "transformAssociate", p0); }
        internal unsafe void SetTransformLinkMatrix(KFbxXMatrix* p0) { Module1.SetMatrix(Self, "transformLink", p0); }
        internal unsafe void SetTransformMatrix(KFbxXMatrix* p0) { Module1.SetMatrix(Self, "transform", p0); }
        internal unsafe void SetTransformParentMatrix(KFbxXMatrix* p0) { Module1.SetMatrix(Self, "transformParent", p0); Module1.Set(Self, "parentSet", p0 != null); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxCluster
    {
        internal unsafe static KFbxCluster* Create(KFbxObject* p0, sbyte* p1) { return (KFbxCluster*)Module1.NewObject(p0, "KFbxCluster", p1); }
        internal unsafe static KFbxCluster* Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxCluster*)Module1.NewObject(p0, "KFbxCluster", p1); }
        internal unsafe static KFbxCluster* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxCluster* p2) { return (KFbxCluster*)Module1.NewObject(p0, "KFbxCluster", p1); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxSubDeformer
    {
        private void* Self { get { return Unsafe.AsPointer(ref this); } }

        internal unsafe KFbxSubDeformer* Clone(KFbxObject* p0, KFbxObject.ECloneType p1) { return (KFbxSubDeformer*)Module1.CloneDeformer(Self, p0); }
        internal unsafe KError* GetError() { return Module1.ErrorOf(Self); }
        internal unsafe Skill.FbxSDK.FbxSubDeformer.Error GetLastErrorID() { return (Skill.FbxSDK.FbxSubDeformer.Error)Module1.ErrorId(Self); }
        internal unsafe sbyte* GetLastErrorString() { return Module1.ErrorText(Self); }
        internal unsafe bool GetMultiLayer() { return Module1.Get<bool>(Self, "multiLayer"); }
        internal unsafe void SetMultiLayer(bool p0) { Module1.Set(Self, "multiLayer", p0); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxSubDeformer
    {
        internal unsafe static KFbxSubDeformer* Create(KFbxObject* p0, sbyte* p1) { return (KFbxSubDeformer*)Module1.NewObject(p0, "KFbxSubDeformer", p1); }
        internal unsafe static KFbxSubDeformer* Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxSubDeformer*)Module1.NewObject(p0, "KFbxSubDeformer", p1); }
        internal unsafe static KFbxSubDeformer* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxSubDeformer* p2) { return (KFbxSubDeformer*)Module1.NewObject(p0, "KFbxSubDeformer", p1); }
    }
}
