// Stand-in for the native FBX SDK 2009.1, import, readers, writers and IO settings.
//
// File formats: the stand-in reads only the FBX ASCII format (FBX 6.x text, the kind this SDK
// writes) in its plainest form: the header's FBXVersion, the scene info's MetaData texts (Title,
// Subject, Author, Keywords, Revision, Comment), the global settings' axis and unit properties,
// the "Model" objects with their names and types, the "OO" parent/child connections between
// models, and the takes with their names and local/reference time spans. Everything else in a
// file is parsed and skipped. Binary FBX files (they start with "Kaydara FBX Binary") are refused
// with an error, as are FBX 7 texts and files whose braces do not balance. The plug-in registry
// is the stand-in's own table of the formats it handles, numbered as FileFormat numbers them:
// readers and writers for FBX binary (0) and FBX ASCII (1); binary files are refused either way.
// The wrappers offer no export call, so nothing writes files.
//
// Native layouts this file writes (for the value types other areas read): a take info holds its
// name, import name and description as KStrings at +8/+20/+32, Select at +44, its local and
// reference time spans at +48 and +64 (start then stop, each a KTime of 8 bytes); a
// document info holds its texts as KStrings at +132..+192; axis systems and system units are
// filled in the layout of Module1.Math.cs; a KsoInfo holds its
// time mode at +0 and its object pointer at +4.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using fbxsdk_200901;

internal partial class Module1
{
    /// <summary>One line of an FBX text: its key, values, and the block it opens.</summary>
    internal sealed class FbxText
    {
        internal string Name;
        internal List<string> Values = new List<string>();
        internal List<FbxText> Children = new List<FbxText>();
        internal FbxText Child(string name) { return Children.FirstOrDefault(c => c.Name == name); }
        internal IEnumerable<FbxText> All(string name) { return Children.Where(c => c.Name == name); }
        internal string Value(int i) { return i < Values.Count ? Values[i] : ""; }
    }

    /// <summary>Parses FBX text into its tree; null when the braces do not balance.</summary>
    internal static FbxText ParseFbxText(string text)
    {
        var stack = new Stack<FbxText>();
        FbxText root = new FbxText { Name = "" }, last = null;
        stack.Push(root);
        foreach (string raw in text.Split('\n'))
        {
            string line = raw.Trim();
            if (line.Length == 0 || line[0] == ';') continue;
            if (line == "}") { if (stack.Count == 1) return null; stack.Pop(); continue; }
            int colon = line.IndexOf(':'), opens = 0;
            for (; line.EndsWith("{"); opens++) line = line.Substring(0, line.Length - 1).TrimEnd();
            if (colon <= 0 || line.Substring(0, colon).Contains('"'))
            {
                if (last != null) last.Values.AddRange(SplitValues(line));
                continue;
            }
            last = new FbxText { Name = line.Substring(0, colon).Trim(), Values = SplitValues(line.Substring(colon + 1)) };
            stack.Peek().Children.Add(last);
            // Each further "{" on the line opens an unnamed block inside the last one.
            for (FbxText block = last; opens > 0; opens--, block = new FbxText { Name = "" })
            {
                if (block != last) stack.Peek().Children.Add(block);
                stack.Push(block);
            }
        }
        return stack.Count == 1 ? root : null;
    }

    /// <summary>Comma-separated values, quotes removed (commas inside quotes stay).</summary>
    private static List<string> SplitValues(string s)
    {
        var values = new List<string>();
        var current = new System.Text.StringBuilder();
        bool quoted = false;
        foreach (char c in s)
        {
            if (c == '"') quoted = !quoted;
            else if (c == ',' && !quoted) { values.Add(current.ToString().Trim()); current.Clear(); }
            else current.Append(c);
        }
        if (current.ToString().Trim().Length > 0 || values.Count > 0) values.Add(current.ToString().Trim());
        return values;
    }

    private static string Unprefix(string s) { int at = s.IndexOf("::", StringComparison.Ordinal); return at < 0 ? s : s.Substring(at + 2); }
    /// <summary>A time of the file, counted in 46,186,158,000 ticks a second, in the stand-in's ticks.</summary>
    private static long FileTime(string s) { return (long)Math.Round(Number(s) / 46186158000.0 * TicksPerSecond); }
    private static double Number(string s) { return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? d : 0; }

    /// <summary>A global setting's value from its Properties60 list, or the fallback.</summary>
    private static double Setting(FbxText file, string name, double fallback)
    {
        FbxText p = file.Child("Objects")?.Child("GlobalSettings")?.Child("Properties60") ?? file.Child("GlobalSettings")?.Child("Properties60");
        FbxText q = p?.All("Property").FirstOrDefault(x => x.Value(0) == name);
        return q == null ? fallback : Number(q.Value(3));
    }
}

/// <summary>The plug-in registry: the stand-in's own table of the formats it reads and writes.</summary>
internal partial class Module1
{
    // Numbered as Skill.FbxSDK.IO.FileFormat numbers them: FbxBinary 0, FbxAscii 1.
    private static readonly string[][] InternalReaders = { new[] { "FBX binary (*.fbx)", "fbx" }, new[] { "FBX ascii (*.fbx)", "fbx" } };
    private static readonly string[][] InternalWriters = InternalReaders;

    private unsafe static List<string[]> Formats(void* registry, bool writers) { return ListOf<string[]>(registry, writers ? "writers" : "readers"); }
    private unsafe static string[] FormatAt(void* registry, bool writers, int id) { List<string[]> f = Formats(registry, writers); return id >= 0 && id < f.Count ? f[id] : null; }
    private unsafe static int FindFormat(void* registry, bool writers, string text, int column)
    {
        StringComparison how = column == 1 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
        return text == null ? -1 : Formats(registry, writers).FindIndex(f => string.Equals(f[column], text.TrimStart('.'), how));
    }

    /// <summary>Registers the internal formats not yet in the table.</summary>
    internal unsafe static void KFbxIOPluginRegistry_RegisterInternalIOPlugins(KFbxIOPluginRegistry* p0)
    {
        foreach (string[] f in InternalReaders) if (!Formats(p0, false).Any(g => g[0] == f[0])) Formats(p0, false).Add(f);
        foreach (string[] f in InternalWriters) if (!Formats(p0, true).Any(g => g[0] == f[0])) Formats(p0, true).Add(f);
    }
    internal unsafe static int KFbxIOPluginRegistry_GetNativeWriterFormat(KFbxIOPluginRegistry* p0) { return FindFormat(p0, true, "fbx", 1); }
    internal unsafe static int KFbxIOPluginRegistry_GetNativeReaderFormat(KFbxIOPluginRegistry* p0) { return FindFormat(p0, false, "fbx", 1); }
    internal unsafe static sbyte* KFbxIOPluginRegistry_GetWriterFormatExtension(KFbxIOPluginRegistry* p0, int p1) { return Ansi(FormatAt(p0, true, p1)?[1] ?? ""); }
    internal unsafe static sbyte* KFbxIOPluginRegistry_GetReaderFormatExtension(KFbxIOPluginRegistry* p0, int p1) { return Ansi(FormatAt(p0, false, p1)?[1] ?? ""); }
    internal unsafe static sbyte* KFbxIOPluginRegistry_GetWriterFormatDescription(KFbxIOPluginRegistry* p0, int p1) { return Ansi(FormatAt(p0, true, p1)?[0] ?? ""); }
    internal unsafe static sbyte* KFbxIOPluginRegistry_GetReaderFormatDescription(KFbxIOPluginRegistry* p0, int p1) { return Ansi(FormatAt(p0, false, p1)?[0] ?? ""); }
    internal unsafe static int KFbxIOPluginRegistry_GetWriterFormatCount(KFbxIOPluginRegistry* p0) { return Formats(p0, true).Count; }
    internal unsafe static int KFbxIOPluginRegistry_GetReaderFormatCount(KFbxIOPluginRegistry* p0) { return Formats(p0, false).Count; }
    internal unsafe static bool KFbxIOPluginRegistry_WriterIsFBX(KFbxIOPluginRegistry* p0, int p1) { return FormatAt(p0, true, p1)?[1] == "fbx"; }
    internal unsafe static bool KFbxIOPluginRegistry_ReaderIsFBX(KFbxIOPluginRegistry* p0, int p1) { return FormatAt(p0, false, p1)?[1] == "fbx"; }
    internal unsafe static int KFbxIOPluginRegistry_FindWriterIDByDescription(KFbxIOPluginRegistry* p0, sbyte* p1) { return FindFormat(p0, true, Str(p1), 0); }
    internal unsafe static int KFbxIOPluginRegistry_FindReaderIDByDescription(KFbxIOPluginRegistry* p0, sbyte* p1) { return FindFormat(p0, false, Str(p1), 0); }
    internal unsafe static int KFbxIOPluginRegistry_FindWriterIDByExtension(KFbxIOPluginRegistry* p0, sbyte* p1) { return FindFormat(p0, true, Str(p1), 1); }
    internal unsafe static int KFbxIOPluginRegistry_FindReaderIDByExtension(KFbxIOPluginRegistry* p0, sbyte* p1) { return FindFormat(p0, false, Str(p1), 1); }

    /// <summary>A writer of a format for an exporter (null for an unknown format); the exporter then writes through it.</summary>
    internal unsafe static KFbxWriter* KFbxIOPluginRegistry_CreateWriter(KFbxIOPluginRegistry* p0, KFbxSdkManager* p1, KFbxExporter* p2, int p3)
    {
        if (FormatAt(p0, true, p3) == null || p2 == null) return null;
        void* w = NewObject(p1, "KFbxWriter", Ansi(FormatAt(p0, true, p3)[0]));
        Set(w, "format", p3);
        Set(p2, "writer", (nint)w);
        return (KFbxWriter*)w;
    }

    /// <summary>A reader of a format for an importer (null for an unknown format); the importer then reads through it.</summary>
    internal unsafe static KFbxReader* KFbxIOPluginRegistry_CreateReader(KFbxIOPluginRegistry* p0, KFbxSdkManager* p1, KFbxImporter* p2, int p3)
    {
        if (FormatAt(p0, false, p3) == null || p2 == null) return null;
        void* r = NewObject(p1, "KFbxReader", Ansi(FormatAt(p0, false, p3)[0]));
        Set(r, "format", p3);
        Set(r, "importer", (nint)p2);
        Set(p2, "reader", (nint)r);
        return (KFbxReader*)r;
    }

    /// <summary>The manager's registry, made with the internal formats on first use.</summary>
    internal unsafe static KFbxIOPluginRegistry* KFbxSdkManager_GetIOPluginRegistry(KFbxSdkManager* p0)
    {
        if (Get<nint>(p0, "ioPluginRegistry") == 0)
        {
            void* r = NewBlock("KFbxIOPluginRegistry");
            KFbxIOPluginRegistry_RegisterInternalIOPlugins((KFbxIOPluginRegistry*)r);
            Set(p0, "ioPluginRegistry", (nint)r);
        }
        return (KFbxIOPluginRegistry*)Get<nint>(p0, "ioPluginRegistry");
    }
}


/// <summary>
/// Importers and exporters: Initialize reads the file's text (or, for an exporter, checks that the
/// file can be made); Import fills a document with the file's models, parented as its connections
/// say. Errors go to the importer and to the reader it reads through; notes go to their messages.
/// </summary>
internal partial class Module1
{
    unsafe static partial void InitIO(void* obj, string className)
    {
        if (className == "KFbxImporter" || className == "KFbxExporter") Set(obj, "format", -1);
        if (className == "KFbxStreamOptions") IOSetting(obj, "Model", 1, new byte[] { 1 });
    }

    /// <summary>A property of an object by name, declared with a first value when it is not there yet.</summary>
    private unsafe static void* IOSetting(void* obj, string name, int type, object value)
    {
        void* q = PropertyNamed(obj, name);
        if (q != null) return q;
        void* p = DeclareProperty(obj, -1, name, (EFbxType)type);
        if (value != null) Set(p, "value", value);
        return p;
    }

    private unsafe static void* ChildIO(void* io) { return (void*)Get<nint>(io, ClassOf(io) == "KFbxExporter" ? "writer" : "reader"); }

    /// <summary>Records an error on the importer or exporter and, in its own codes, on its reader or writer.</summary>
    private unsafe static bool IOFail(void* io, int id, string text)
    {
        SetError(io, id, text);
        void* child = ChildIO(io);
        if (child == null) return false;
        int[] codes = ClassOf(child) == "KFbxWriter" ? new[] { 0, 7, 7, 7, 2, 3, 1, 7, 7, 7, 4, 8 } : new[] { 0, 1, 2, 3, 10, 10, 3, 10, 10, 5, 6, 10 };
        SetError(child, id < 0 ? -1 : codes[id], text);
        return false;
    }

    /// <summary>Adds a line to the message of the importer or exporter and of its reader or writer.</summary>
    private unsafe static void Note(void* io, string text)
    {
        foreach (void* p in new[] { io, ChildIO(io) })
        {
            if (p == null) continue;
            string old = Get<string>(p, "message", "");
            Set(p, "message", old.Length == 0 ? text : old + "\n" + text);
        }
    }

    internal unsafe static bool KFbxIOInitialize(KFbxIO* io, sbyte* fileName)
    {
        bool export = ClassOf(io) == "KFbxExporter";
        string file = Str(fileName);
        void* registry = KFbxSdkManager_GetIOPluginRegistry((KFbxSdkManager*)ManagerOf(io));
        Set(io, "fbx", null);
        IOFail(io, -1, "");
        if (string.IsNullOrEmpty(file)) return IOFail(io, 6, "No file name given");
        int format = Get<bool>(io, "formatSet") ? Get<int>(io, "format") : FindFormat(registry, export, Path.GetExtension(file), 1);
        Set(io, "format", format);
        Set(io, "file", file);
        if (FormatAt(registry, export, format) == null) return IOFail(io, export ? 4 : 3, "Unrecognized file format: " + file);
        void* child = ChildIO(io);
        if (child == null || Get<int>(child, "format") != format)
        {
            if (export) KFbxIOPluginRegistry_CreateWriter((KFbxIOPluginRegistry*)registry, (KFbxSdkManager*)ManagerOf(io), (KFbxExporter*)io, format);
            else KFbxIOPluginRegistry_CreateReader((KFbxIOPluginRegistry*)registry, (KFbxSdkManager*)ManagerOf(io), (KFbxImporter*)io, format);
        }
        if (export) return Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file))) || IOFail(io, 4, "Cannot create the file " + file);
        if (!File.Exists(file)) return IOFail(io, 3, "File not found: " + file);
        string text = File.ReadAllText(file);
        if (text.StartsWith("Kaydara FBX Binary", StringComparison.Ordinal)) return IOFail(io, 1, "Binary FBX files are not supported; only FBX ASCII files are read");
        FbxText fbx = ParseFbxText(text);
        FbxText header = fbx?.Child("FBXHeaderExtension");
        if (header == null) return IOFail(io, 0, "Not an FBX ASCII file, or its braces do not balance: " + file);
        double version = Number(header.Child("FBXVersion")?.Value(0) ?? "0");
        if (version >= 7000) return IOFail(io, 1, "FBX version " + version + " is not supported yet");
        if (version < 6000) return IOFail(io, 2, "FBX version " + version + " is not supported anymore");
        LoadFbx(io, fbx);
        return true;
    }

    /// <summary>Keeps a parsed file on an importer: its takes, current take and scene info.</summary>
    private unsafe static void LoadFbx(void* importer, FbxText fbx)
    {
        Set(importer, "fbx", fbx);
        foreach (nint t in ListOf<nint>(importer, "takes"))
        {
            foreach (int at in new[] { 8, 20, 32 }) System.Runtime.InteropServices.Marshal.FreeHGlobal(*(nint*)(t + at));
            delete((void*)t);
        }
        ListOf<nint>(importer, "takes").Clear();
        FbxText takes = fbx.Child("Takes");
        foreach (FbxText take in takes?.All("Take") ?? Enumerable.Empty<FbxText>())
        {
            byte* t = (byte*)NewBlock("KFbxTakeInfo", 128);
            SetKStr((KString*)(t + 8), take.Value(0));
            SetKStr((KString*)(t + 20), take.Value(0));
            SetKStr((KString*)(t + 32), take.Child("Comments")?.Value(0) ?? "");
            *(bool*)(t + 44) = true;
            FbxText local = take.Child("LocalTime"), reference = take.Child("ReferenceTime") ?? local;
            *(long*)(t + 48) = FileTime(local?.Value(0)); *(long*)(t + 56) = FileTime(local?.Value(1));
            *(long*)(t + 64) = FileTime(reference?.Value(0)); *(long*)(t + 72) = FileTime(reference?.Value(1));
            ListOf<nint>(importer, "takes").Add((nint)t);
        }
        Set(importer, "currentTake", takes?.Child("Current")?.Value(0) ?? takes?.Child("Take")?.Value(0) ?? "");
        DestroyObject((void*)Get<nint>(importer, "sceneInfo"));
        FbxText meta = fbx.Child("Objects")?.Child("SceneInfo")?.Child("MetaData");
        void* info = meta == null ? null : NewObject(ManagerOf(importer), "KFbxDocumentInfo", Ansi("SceneInfo"));
        string[] texts = { "Title", "Subject", "Author", "Keywords", "Revision", "Comment" };
        for (int i = 0; info != null && i < texts.Length; i++) SetKStr((KString*)((byte*)info + 132 + 12 * i), meta.Child(texts[i])?.Value(0) ?? "");
        Set(importer, "sceneInfo", (nint)info);
        Set(importer, "axisRead", Get<bool>(importer, "parseGlobalSettings"));
        if (!Get<bool>(importer, "parseStatistics")) return;
        Note(importer, "Statistics: " + (fbx.Child("Objects")?.All("Model").Count() ?? 0) + " models, " + (fbx.Child("Connections")?.All("Connect").Count() ?? 0)
            + " connections, " + ListOf<nint>(importer, "takes").Count + " takes");
    }

    /// <summary>A bool stream option; true when the options do not have it.</summary>
    private unsafe static bool BoolOption(void* options, string name)
    {
        return PropertyNamed(options, name) == null || FlagOf(options, name);
    }

    /// <summary>Import: each model becomes a node of the document; "OO" connections parent them (the scene's models go under its root node).</summary>
    internal unsafe static bool KFbxImporter_Import(KFbxImporter* p0, KFbxObject* p1, KFbxStreamOptions* p2)
    {
        FbxText fbx = Get<FbxText>(p0, "fbx");
        if (fbx == null) return IOFail(p0, 6, "Initialize the importer with a readable file first");
        if (p1 == null) return false;
        void* options = p2 != null ? p2 : (void*)Get<nint>(p0, "options");
        var nodes = new Dictionary<string, nint>();
        if (options == null || BoolOption(options, "Model"))
        {
            foreach (FbxText m in fbx.Child("Objects")?.All("Model") ?? Enumerable.Empty<FbxText>()) nodes[m.Value(0)] = (nint)NewObject(p1, "KFbxNode", Ansi(Unprefix(m.Value(0))));
        }
        foreach (FbxText c in fbx.Child("Connections")?.All("Connect") ?? Enumerable.Empty<FbxText>())
        {
            if (c.Value(0) != "OO" || !nodes.TryGetValue(c.Value(1), out nint child)) continue;
            nint parent = c.Value(2) == "Model::Scene" ? Get<nint>(p1, "root") : nodes.TryGetValue(c.Value(2), out nint p) ? p : 0;
            if (parent != 0) Connect((void*)child, (void*)parent);
            else if (c.Value(2).StartsWith("Model::", StringComparison.Ordinal)) Note(p0, "Connection of " + c.Value(1) + " to the unknown " + c.Value(2) + " ignored");
        }
        void* info = (void*)Get<nint>(p0, "sceneInfo");
        if (info != null && IsA(ClassOf(p1), "KFbxScene")) KFbxDocumentInfo_CopyFrom(KFbxScene_GetSceneInfo((KFbxScene*)p1), (KFbxDocumentInfo*)info);
        Set(p0, "axisRead", true);
        return true;
    }

    /// <summary>Parsing the file needs a file; the fast form gives the defaults. One options object per importer.</summary>
    internal unsafe static KFbxStreamOptions* KFbxImporter_GetImportOptions(KFbxImporter* p0, KFbxImporter.EStreamOptionsGeneration p1)
    {
        if ((int)p1 == 0 && Get<FbxText>(p0, "fbx") == null) { IOFail(p0, 6, "Initialize the importer with a readable file first"); return null; }
        if (Get<nint>(p0, "options") == 0) Set(p0, "options", (nint)NewObject(ManagerOf(p0), "KFbxStreamOptions", Ansi("ImportOptions")));
        return (KFbxStreamOptions*)Get<nint>(p0, "options");
    }

    /// <summary>Copies the given options' values into the importer's own.</summary>
    internal unsafe static bool KFbxImporter_UpdateImportOptions(KFbxImporter* p0, KFbxStreamOptions* p1)
    {
        if (p1 == null) return IOFail(p0, 10, "No stream options given");
        void* own = KFbxImporter_GetImportOptions(p0, (KFbxImporter.EStreamOptionsGeneration)1);
        foreach (nint q in ListOf<nint>(p1, "properties"))
        {
            object value = Get<object>((void*)q, "value");
            Set(IOSetting(own, Get<string>((void*)q, "name"), (int)Get<EFbxType>((void*)q, "type"), null), "value", value is byte[] b ? b.Clone() : value);
        }
        return true;
    }

    internal unsafe static void KFbxImporter_ReleaseImportOptions(KFbxImporter* p0, KFbxStreamOptions* p1)
    {
        if (Get<nint>(p0, "options") == (nint)p1) Set(p0, "options", (nint)0);
        DestroyObject(p1);
    }

    internal unsafe static void KFbxImporter_ParseForStatistics(KFbxImporter* p0, bool p1) { Set(p0, "parseStatistics", p1); }
    internal unsafe static void KFbxImporter_ParseForGlobalSettings(KFbxImporter* p0, bool p1) { Set(p0, "parseGlobalSettings", p1); }

    /// <summary>The file's axis system and unit, once read (by Initialize after ParseForGlobalSettings, or by Import).</summary>
    internal unsafe static bool KFbxImporter_GetAxisInfo(KFbxImporter* p0, KFbxAxisSystem* p1, KFbxSystemUnit* p2)
    {
        FbxText fbx = Get<FbxText>(p0, "fbx");
        if (fbx == null || !Get<bool>(p0, "axisRead")) return false;
        int up = (int)Setting(fbx, "UpAxis", 1), front = (int)Setting(fbx, "FrontAxis", 2);
        int[] others = Enumerable.Range(0, 3).Where(a => a != up).ToArray();
        if (p1 != null)
        {
            int* a = (int*)p1;
            a[0] = up + 1;
            a[1] = Math.Sign(Setting(fbx, "UpAxisSign", 1));
            a[2] = Array.IndexOf(others, front) == 1 ? 2 : 1;
            a[3] = Math.Sign(Setting(fbx, "FrontAxisSign", 1));
            a[4] = Setting(fbx, "CoordAxisSign", 1) < 0 ? 1 : 0;
        }
        if (p2 != null) *(double*)p2 = Setting(fbx, "UnitScaleFactor", 1);
        return true;
    }

    internal unsafe static bool KFbxImporter_IsFBX(KFbxImporter* p0) { return KFbxIOPluginRegistry_ReaderIsFBX(KFbxSdkManager_GetIOPluginRegistry((KFbxSdkManager*)ManagerOf(p0)), Get<int>(p0, "format")); }
    internal unsafe static void KFbxImporter_SetFileFormat(KFbxImporter* p0, int p1) { Set(p0, "format", p1); Set(p0, "formatSet", true); }
    internal unsafe static int KFbxImporter_GetFileFormat(KFbxImporter* p0) { return Get<int>(p0, "format", -1); }
    internal unsafe static KFbxDocumentInfo* KFbxImporter_GetSceneInfo(KFbxImporter* p0) { return (KFbxDocumentInfo*)Get<nint>(p0, "sceneInfo"); }
    internal unsafe static sbyte* KFbxImporter_GetCurrentTakeName(KFbxImporter* p0) { return Ansi(Get<string>(p0, "currentTake", "")); }
    internal unsafe static KFbxTakeInfo* KFbxImporter_GetTakeInfo(KFbxImporter* p0, int p1) { List<nint> t = ListOf<nint>(p0, "takes"); return p1 >= 0 && p1 < t.Count ? (KFbxTakeInfo*)t[p1] : null; }
    internal unsafe static int KFbxImporter_GetTakeCount(KFbxImporter* p0) { return ListOf<nint>(p0, "takes").Count; }

    /// <summary>A clone reads the same file with the same format.</summary>
    internal unsafe static KFbxImporter* KFbxImporter_TypedClone(KFbxImporter* p0, KFbxObject* p1, KFbxObject.ECloneType p2)
    {
        void* c = CloneObject(p0, p1);
        foreach (string key in new[] { "format", "formatSet", "file", "parseGlobalSettings", "parseStatistics" }) if (EntryOf(p0).Data.TryGetValue(key, out object v)) Set(c, key, v);
        if (Get<FbxText>(p0, "fbx") != null) LoadFbx(c, Get<FbxText>(p0, "fbx"));
        return (KFbxImporter*)c;
    }
    internal unsafe static KFbxImporter* KFbxImporter_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxImporter* p2) { return (KFbxImporter*)NewObject(p0, "KFbxImporter", p1); }
    internal unsafe static KFbxImporter* KFbxImporter_Create(KFbxObject* p0, sbyte* p1) { return (KFbxImporter*)NewObject(p0, "KFbxImporter", p1); }
    internal unsafe static KFbxImporter* KFbxImporter_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxImporter*)NewObject(p0, "KFbxImporter", p1); }
    internal unsafe static KFbxExporter* KFbxExporterCreate(KFbxObject* container, sbyte* name) { return (KFbxExporter*)NewObject(container, "KFbxExporter", name); }
    internal unsafe static KFbxExporter* KFbxExporterCreate(KFbxSdkManager* manager, sbyte* name) { return (KFbxExporter*)NewObject(manager, "KFbxExporter", name); }

    /// <summary>A reader's options are its importer's: parsed from the file, or the fast defaults.</summary>
    internal unsafe static KFbxStreamOptions* KFbxReader_GetReadOptions(KFbxReader* reader, bool parseFileAsNeeded)
    {
        void* importer = (void*)Get<nint>(reader, "importer");
        return importer == null ? null : KFbxImporter_GetImportOptions((KFbxImporter*)importer, (KFbxImporter.EStreamOptionsGeneration)(parseFileAsNeeded ? 0 : 1));
    }

    internal unsafe static void KFbxReader_ClearMessage(KFbxReader* p0) { Set(p0, "message", ""); }
    internal unsafe static void KFbxReader_GetMessage(KFbxReader* p0, KString* p1) { SetKStr(p1, Get<string>(p0, "message", "")); }
    internal unsafe static sbyte* KFbxReader_GetLastErrorString(KFbxReader* p0) { return ErrorText(p0); }
    internal unsafe static Skill.FbxSDK.IO.FbxReader.Error KFbxReader_GetLastErrorID(KFbxReader* p0) { return (Skill.FbxSDK.IO.FbxReader.Error)ErrorId(p0); }
    internal unsafe static KError* KFbxReader_GetKError(KFbxReader* p0) { return ErrorOf(p0); }
    internal unsafe static void KFbxWriter_ClearMessage(KFbxWriter* p0) { Set(p0, "message", ""); }
    internal unsafe static void KFbxWriter_GetMessage(KFbxWriter* p0, KString* p1) { SetKStr(p1, Get<string>(p0, "message", "")); }
    internal unsafe static sbyte* KFbxWriter_GetLastErrorString(KFbxWriter* p0) { return ErrorText(p0); }
    internal unsafe static Skill.FbxSDK.IO.FbxWriter.Error KFbxWriter_GetLastErrorID(KFbxWriter* p0) { return (Skill.FbxSDK.IO.FbxWriter.Error)ErrorId(p0); }
    internal unsafe static KError* KFbxWriter_GetKError(KFbxWriter* p0) { return ErrorOf(p0); }

    /// <summary>A rate of zero or less is not taken; the writer's message says so.</summary>
    internal unsafe static void KFbxWriter_SetResamplingRate(KFbxWriter* p0, double p1)
    {
        if (p1 > 0) Set(p0, "resamplingRate", p1);
        else Set(p0, "message", "Resampling rate " + p1.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ignored: it must be positive");
    }
    internal unsafe static void KFbxWriter_SetRenamingMode(KFbxWriter* p0, KFbxSceneRenamer.ERenamingMode p1) { Set(p0, "renamingMode", p1); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxIO
    {
        internal unsafe Skill.FbxSDK.IO.FbxIO.Error GetLastErrorID() { fixed (KFbxIO* self = &this) return (Skill.FbxSDK.IO.FbxIO.Error)Module1.ErrorId(self); }
        internal unsafe sbyte* GetLastErrorString() { fixed (KFbxIO* self = &this) return Module1.ErrorText(self); }
    }
}

/// <summary>
/// IO settings: named properties of the settings object, "Import|..." and "Export|...", for the
/// common groups and options and for each format of the registry. The option a setting mirrors is
/// the stream options' "Model"; the format settings hold the registry's native format id.
/// </summary>
internal partial class Module1
{
    internal unsafe static KFbxIOSettings* KFbxIOSettingsCreate(KFbxObject* container, sbyte* name) { return (KFbxIOSettings*)NewObject(container, "KFbxIOSettings", name); }
    internal unsafe static KFbxIOSettings* KFbxIOSettingsCreate(KFbxSdkManager* manager, sbyte* name) { return (KFbxIOSettings*)NewObject(manager, "KFbxIOSettings", name); }

    /// <summary>Motion-file (KArch) readers and writers: the stand-in's table has none, so only their group is made.</summary>
    internal unsafe static void KFbxSdkManager_Fill_Motion_Base_WriterIOSettings(KFbxSdkManager* p0, KFbxIOSettings* p1) { IOSetting(p1, "Export|MotionBase", 0, null); }
    internal unsafe static void KFbxSdkManager_Fill_Motion_Base_ReaderIOSettings(KFbxSdkManager* p0, KFbxIOSettings* p1) { IOSetting(p1, "Import|MotionBase", 0, null); }
    internal unsafe static void KFbxSdkManager_Add_Common_RW_Export_IOSettings(KFbxSdkManager* p0, KFbxIOSettings* p1) { IOSetting(p1, "Export|Common|FileFormat", 2, BitConverter.GetBytes(KFbxIOPluginRegistry_GetNativeWriterFormat(KFbxSdkManager_GetIOPluginRegistry(p0)))); }
    internal unsafe static void KFbxSdkManager_Add_Common_RW_Import_IOSettings(KFbxSdkManager* p0, KFbxIOSettings* p1) { IOSetting(p1, "Import|Common|FileFormat", 2, BitConverter.GetBytes(KFbxIOPluginRegistry_GetNativeReaderFormat(KFbxSdkManager_GetIOPluginRegistry(p0)))); }
    internal unsafe static void KFbxSdkManager_Add_Common_Export_IOSettings(KFbxSdkManager* p0, KFbxIOSettings* p1) { IOSetting(p1, "Export|Common|Model", 1, new byte[] { 1 }); }
    internal unsafe static void KFbxSdkManager_Add_Common_Import_IOSettings(KFbxSdkManager* p0, KFbxIOSettings* p1) { IOSetting(p1, "Import|Common|Model", 1, new byte[] { 1 }); }
    internal unsafe static void KFbxSdkManager_Create_Common_Export_IOSettings_Groups(KFbxSdkManager* p0, KFbxIOSettings* p1) { IOSetting(p1, "Export", 0, null); IOSetting(p1, "Export|Common", 0, null); }
    internal unsafe static void KFbxSdkManager_Create_Common_Import_IOSettings_Groups(KFbxSdkManager* p0, KFbxIOSettings* p1) { IOSetting(p1, "Import", 0, null); IOSetting(p1, "Import|Common", 0, null); }
    internal unsafe static void KFbxSdkManager_FillCommonIOSettings(KFbxSdkManager* p0, KFbxIOSettings* p1, bool p2)
    {
        if (p2) { KFbxSdkManager_Create_Common_Import_IOSettings_Groups(p0, p1); KFbxSdkManager_Add_Common_Import_IOSettings(p0, p1); KFbxSdkManager_Add_Common_RW_Import_IOSettings(p0, p1); }
        else { KFbxSdkManager_Create_Common_Export_IOSettings_Groups(p0, p1); KFbxSdkManager_Add_Common_Export_IOSettings(p0, p1); KFbxSdkManager_Add_Common_RW_Export_IOSettings(p0, p1); }
    }
    /// <summary>One setting per registered writer (or reader), named by its description, holding its extension.</summary>
    internal unsafe static void KFbxSdkManager_FillIOSettingsForWritersRegistered(KFbxSdkManager* p0, KFbxIOSettings* p1) { foreach (string[] f in Formats(KFbxSdkManager_GetIOPluginRegistry(p0), true)) IOSetting(p1, "Export|Writers|" + f[0], 10, f[1]); }
    internal unsafe static void KFbxSdkManager_FillIOSettingsForReadersRegistered(KFbxSdkManager* p0, KFbxIOSettings* p1) { foreach (string[] f in Formats(KFbxSdkManager_GetIOPluginRegistry(p0), false)) IOSetting(p1, "Import|Readers|" + f[0], 10, f[1]); }
}

/// <summary>KsoInfo: the time mode at +0 and the (ASF) scene at +4; its custom frame rate, import/export side and ownership in the registry.</summary>
internal partial class Module1
{
    internal unsafe static void Delete(KsoInfo* p0) { SoInfo_SetASFScene(p0, null, false); delete(p0); }

    /// <summary>Back to the default time mode with no scene (an owned one is destroyed), for import or export.</summary>
    internal unsafe static void SoInfo_Reset(KsoInfo* p0, KsoInfo.EIMPEXP p1)
    {
        SoInfo_SetTimeMode(p0, 0, 0);
        SoInfo_SetASFScene(p0, null, false);
        Set(p0, "impExp", p1);
    }

    /// <summary>Keeps the scene; the scene it held before is destroyed if it was owned.</summary>
    internal unsafe static void SoInfo_SetASFScene(KsoInfo* p0, KFbxObject* p1, bool p2)
    {
        void* old = (void*)*(nint*)((byte*)p0 + 4);
        if (old != null && old != p1 && Get<bool>(p0, "sceneOwned")) DestroyObject(old);
        *(nint*)((byte*)p0 + 4) = (nint)p1;
        Set(p0, "sceneOwned", p2);
    }

    internal unsafe static void SoInfo_SetTimeMode(KsoInfo* p0, KTime.ETimeMode p1, double p2)
    {
        *(int*)p0 = (int)p1;
        Set(p0, "customFrameRate", p2);
    }
}
