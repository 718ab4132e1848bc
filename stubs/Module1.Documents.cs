// Stand-in for the native FBX SDK 2009.1, documents, libraries, settings and poses.
// Plain computations where the SDK does heavier work:
// - a URL property or string may hold several URLs separated by '|'; a relative URL resolves
//   against the folder of each external-reference project (the project's URL when it is a folder,
//   else its parent folder), the first file that exists on disk winning;
// - IsValidBindPose checks that the pose is a bind pose, the root is a node and every node that a
//   cluster of the scene links to is in the pose (nodes here carry no transforms to compare);
// - CreateMissingBindPoses adds, in one new bind pose, every cluster link node of the scene that
//   no bind pose holds, with the cluster's transform-link matrix as its global matrix;
// - ImportAssets clones the assets of the source library and of its sub-libraries into this one
//   (with criteria, those that meet the criteria's query).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using fbxsdk_200901;

/// <summary>
/// Shared helpers: members a scene or manager owns (made on first get and kept in its entry),
/// settings values kept in a block's entry, and the fixed text fields of a document info.
/// </summary>
internal partial class Module1
{
    /// <summary>The block an owner keeps under a key, made on first use; a stored 0 stays null.</summary>
    internal unsafe static void* Owned(void* owner, string key, Func<nint> make)
    {
        Entry e = EntryOf(owner);
        if (!e.Data.TryGetValue(key, out object v)) e.Data[key] = v = make();
        return (void*)(nint)v;
    }

    internal unsafe static void* SettingsOf(void* scene, string className)
    {
        return Owned(scene, className, () => { void* p = NewBlock(className, 64); Set(p, "scene", (nint)scene); return (nint)p; });
    }

    /// <summary>Copies the values kept under the keys from one block's entry to another's.</summary>
    internal unsafe static void CopyKeys(void* dst, void* src, params string[] keys)
    {
        foreach (string k in keys)
        {
            object v = Get<object>(src, k);
            if (v == null) EntryOf(dst).Data.Remove(k); else Set(dst, k, v is byte[] b ? b.Clone() : v);
        }
    }

    internal unsafe static byte[] BytesOf(void* p, int size)
    {
        byte[] b = new byte[size];
        fixed (byte* d = b) Buffer.MemoryCopy(p, d, size, size);
        return b;
    }

    internal unsafe static void StoreBytes(void* dst, byte[] b, int size)
    {
        if (b == null) new Span<byte>(dst, size).Clear(); else fixed (byte* s = b) Buffer.MemoryCopy(s, dst, size, Math.Min(size, b.Length));
    }

    /// <summary>Offsets of Title, Subject, Author, Keywords, Revision and Comment (KString fields).</summary>
    internal static readonly int[] DocumentTexts = { 132, 144, 156, 168, 180, 192 };

    /// <summary>The document info's property handles and their offsets, as FbxDocumentInfo reads them.</summary>
    internal static readonly (int Offset, string Name, int Type)[] DocumentProperties =
    {
        (36, "Original", 0), (44, "Original_ApplicationVendor", 10), (52, "Original_ApplicationName", 10),
        (60, "Original_ApplicationVersion", 10), (68, "Original_FileName", 10), (84, "LastSaved", 0),
        (92, "LastSaved_ApplicationVendor", 10), (100, "LastSaved_ApplicationName", 10),
        (108, "LastSaved_ApplicationVersion", 10), (124, "EmbeddedUrl", 10),
    };

    unsafe static partial void InitDocuments(void* obj, string className)
    {
        if (className == "KFbxDocumentInfo") foreach (var d in DocumentProperties) DeclareProperty(obj, d.Offset, d.Name, (EFbxType)d.Type);
        if (className == "KFbxPose") Set(obj, "bindPose", true);
    }

    /// <summary>Copies a document info's texts, property values and thumbnail (a null source clears them).</summary>
    internal unsafe static void CopyDocumentInfo(void* dst, void* src)
    {
        foreach (int o in DocumentTexts) SetKStr((KString*)((byte*)dst + o), src == null ? "" : KStr((KString*)((byte*)src + o)));
        foreach (var d in DocumentProperties)
        {
            object v = src == null ? null : Get<object>((byte*)src + d.Offset, "value");
            Set((byte*)dst + d.Offset, "value", v is byte[] b ? b.Clone() : v ?? (d.Type == 10 ? (object)"" : new byte[TypeSize((EFbxType)d.Type)]));
        }
        Set(dst, "thumbnail", src == null ? (nint)0 : Get<nint>(src, "thumbnail"));
    }

    internal unsafe static void KFbxProperty_Assign(KFbxProperty* p0, KFbxProperty* p1) { if (IsProperty(p0) && IsProperty(p1)) { object v = Get<object>(p1, "value"); Set(p0, "value", v is byte[] b ? b.Clone() : v); Changed(p0); } }
    internal unsafe static void KFbxDocumentInfo_CopyFrom(KFbxDocumentInfo* p0, KFbxDocumentInfo* p1) { if (p1 != null) CopyDocumentInfo(p0, p1); }
    internal unsafe static void KFbxDocumentInfo_Clear(KFbxDocumentInfo* p0) { CopyDocumentInfo(p0, null); }
    internal unsafe static void KFbxDocumentInfo_SetSceneThumbnail(KFbxDocumentInfo* p0, KFbxThumbnail* p1) { Set(p0, "thumbnail", (nint)p1); }
    internal unsafe static KFbxThumbnail* KFbxDocumentInfo_GetSceneThumbnail(KFbxDocumentInfo* p0) { return (KFbxThumbnail*)Get<nint>(p0, "thumbnail"); }
    internal unsafe static KFbxDocumentInfo* KFbxDocumentInfo_TypedClone(KFbxDocumentInfo* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { void* c = KFbxObject_TypedClone((KFbxObject*)p0, p1, p2); CopyDocumentInfo(c, p0); return (KFbxDocumentInfo*)c; }
    internal unsafe static KFbxDocumentInfo* KFbxDocumentInfo_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxDocumentInfo* p2) { return (KFbxDocumentInfo*)NewObject(p0, "KFbxDocumentInfo", p1); }
    internal unsafe static KFbxDocumentInfo* KFbxDocumentInfo_Create(KFbxObject* p0, sbyte* p1) { return (KFbxDocumentInfo*)NewObject(p0, "KFbxDocumentInfo", p1); }
    internal unsafe static KFbxDocumentInfo* KFbxDocumentInfo_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxDocumentInfo*)NewObject(p0, "KFbxDocumentInfo", p1); }
    /// <summary>A thumbnail object, for the document and take infos that hold one.</summary>
    internal unsafe static KFbxCameraSwitcher* KFbxCameraSwitcherCreate(void* p0, sbyte* p1) { return (KFbxCameraSwitcher*)NewObject(p0, "KFbxCameraSwitcher", p1); }
    internal unsafe static KFbxThumbnail* KFbxThumbnailCreate(void* p0, sbyte* p1) { return (KFbxThumbnail*)NewObject(p0, "KFbxThumbnail", p1); }

    // Global settings: the axis system and system unit are kept as copies of their bytes.
    internal unsafe static void KFbxGlobalSettings_SetSystemUnit(KFbxGlobalSettings* p0, KFbxSystemUnit* p1) { if (p1 != null) Set(p0, "unit", BytesOf(p1, sizeof(KFbxSystemUnit))); }
    /// <summary>The axis system of a scene's global settings is the scene's own, the one ConvertScene starts from.</summary>
    internal unsafe static void KFbxGlobalSettings_SetAxisSystem(KFbxGlobalSettings* p0, KFbxAxisSystem* p1)
    {
        if (p1 == null) return;
        Set(p0, "axis", BytesOf(p1, sizeof(KFbxAxisSystem)));
        foreach (nint d in Destinations(p0)) if (IsA(ClassOf((void*)d), "KFbxScene")) Buffer.MemoryCopy(p1, SceneAxes((void*)d), sizeof(KFbxAxisSystem), sizeof(KFbxAxisSystem));
    }
    /// <summary>Copies the unit and the axis system (the source scene's current one, if it has a scene).</summary>
    internal unsafe static void KFbxGlobalSettings_CopyFrom(KFbxGlobalSettings* p0, KFbxGlobalSettings* p1)
    {
        if (p1 == null) return;
        CopyKeys(p0, p1, "unit");
        byte[] axis = Get<byte[]>(p1, "axis");
        foreach (nint d in Destinations(p1)) if (IsA(ClassOf((void*)d), "KFbxScene")) axis = BytesOf(SceneAxes((void*)d), sizeof(KFbxAxisSystem));
        if (axis != null) fixed (byte* a = axis) KFbxGlobalSettings_SetAxisSystem(p0, (KFbxAxisSystem*)a);
    }
    internal unsafe static KFbxGlobalSettings* KFbxGlobalSettings_TypedClone(KFbxGlobalSettings* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { void* c = KFbxObject_TypedClone((KFbxObject*)p0, p1, p2); KFbxGlobalSettings_CopyFrom((KFbxGlobalSettings*)c, p0); return (KFbxGlobalSettings*)c; }
    internal unsafe static KFbxGlobalSettings* KFbxGlobalSettings_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxGlobalSettings* p2) { return (KFbxGlobalSettings*)NewObject(p0, "KFbxGlobalSettings", p1); }
    internal unsafe static KFbxGlobalSettings* KFbxGlobalSettings_Create(KFbxObject* p0, sbyte* p1) { return (KFbxGlobalSettings*)NewObject(p0, "KFbxGlobalSettings", p1); }
    internal unsafe static KFbxGlobalSettings* KFbxGlobalSettings_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxGlobalSettings*)NewObject(p0, "KFbxGlobalSettings", p1); }
}

/// <summary>
/// Time settings: mode, protocol, snapping, the default timeline span and the time markers. A
/// marker is a 32-byte block: its name (KString) at 0, its time (KTime) at 16, its loop flag at 24.
/// </summary>
internal partial class Module1
{
    private static readonly string[] TimeKeys = { "mode", "protocol", "snapMode", "snapOnFrame", "span" };

    internal unsafe static List<nint> Markers(void* settings) { return ListOf<nint>(settings, "markers"); }

    /// <summary>Adds a time marker (as a file's time markers are read in); its index.</summary>
    internal unsafe static int AddTimeMarker(KFbxGlobalTimeSettings* settings, string name, long time, bool loop)
    {
        byte* m = (byte*)NewBlock("KFbxTimeMarker", 32);
        SetKStr((KString*)m, name);
        *(long*)(m + 16) = time;
        *(bool*)(m + 24) = loop;
        Markers(settings).Add((nint)m);
        return Markers(settings).Count - 1;
    }

    internal unsafe static void FreeMarker(nint m) { if (*(sbyte**)m != null) System.Runtime.InteropServices.Marshal.FreeHGlobal(*(nint*)m); delete((void*)m); }

    internal unsafe static bool BadMarker(KFbxGlobalTimeSettings* p0, int p1)
    {
        if (p1 >= 0 && p1 < Markers(p0).Count) return false;
        SetError(p0, 0, "Index out of range");
        return true;
    }

    internal unsafe static void KFbxGlobalTimeSettings_SetSnapOnFrame(KFbxGlobalTimeSettings* p0, bool p1) { Set(p0, "snapOnFrame", p1); }
    internal unsafe static bool KFbxGlobalTimeSettings_GetSnapOnFrame(KFbxGlobalTimeSettings* p0) { return Get<bool>(p0, "snapOnFrame"); }
    internal unsafe static sbyte* KFbxGlobalTimeSettings_GetLastErrorString(KFbxGlobalTimeSettings* p0) { return ErrorText(p0); }
    internal unsafe static Skill.FbxSDK.FbxGlobalTimeSettings.Error KFbxGlobalTimeSettings_GetLastErrorID(KFbxGlobalTimeSettings* p0) { return (Skill.FbxSDK.FbxGlobalTimeSettings.Error)ErrorId(p0); }
    internal unsafe static KError* KFbxGlobalTimeSettings_GetKError(KFbxGlobalTimeSettings* p0) { return ErrorOf(p0); }
    internal unsafe static void KFbxGlobalTimeSettings_CopyFrom(KFbxGlobalTimeSettings* p0, KFbxGlobalTimeSettings* p1)
    {
        if (p1 == null || p1 == p0) return;
        CopyKeys(p0, p1, TimeKeys);
        KFbxGlobalTimeSettings_RemoveAllTimeMarkers(p0);
        foreach (nint m in Markers(p1)) AddTimeMarker(p0, KStr((KString*)m), *(long*)((byte*)m + 16), *(bool*)((byte*)m + 24));
        Set(p0, "current", Get<int>(p1, "current", -1));
    }
    internal unsafe static void KFbxGlobalTimeSettings_RemoveAllTimeMarkers(KFbxGlobalTimeSettings* p0) { foreach (nint m in Markers(p0)) FreeMarker(m); Markers(p0).Clear(); Set(p0, "current", -1); }
    internal unsafe static KFbxGlobalTimeSettings.KFbxTimeMarker* KFbxGlobalTimeSettings_GetTimeMarker(KFbxGlobalTimeSettings* p0, int p1) { return BadMarker(p0, p1) ? null : (KFbxGlobalTimeSettings.KFbxTimeMarker*)Markers(p0)[p1]; }
    internal unsafe static int KFbxGlobalTimeSettings_GetCurrentTimeMarker(KFbxGlobalTimeSettings* p0) { return Get<int>(p0, "current", -1); }
    internal unsafe static bool KFbxGlobalTimeSettings_SetCurrentTimeMarker(KFbxGlobalTimeSettings* p0, int p1) { if (BadMarker(p0, p1)) return false; Set(p0, "current", p1); return true; }
    internal unsafe static int KFbxGlobalTimeSettings_GetTimeMarkerCount(KFbxGlobalTimeSettings* p0) { return Markers(p0).Count; }
    internal unsafe static void KFbxTimeMarker_CopyFrom(KFbxGlobalTimeSettings.KFbxTimeMarker* p0, KFbxGlobalTimeSettings.KFbxTimeMarker* p1)
    {
        if (p1 == null) return;
        SetKStr((KString*)p0, KStr((KString*)p1));
        Buffer.MemoryCopy((byte*)p1 + 16, (byte*)p0 + 16, 16, 16);
    }
    internal unsafe static void KFbxGlobalTimeSettings_GetTimelineDefautTimeSpan(KFbxGlobalTimeSettings* p0, KTimeSpan* p1) { if (p1 != null) StoreBytes(p1, Get<byte[]>(p0, "span"), 16); }
    internal unsafe static void KFbxGlobalTimeSettings_SetTimelineDefautTimeSpan(KFbxGlobalTimeSettings* p0, KTimeSpan* p1) { if (p1 != null) Set(p0, "span", BytesOf(p1, 16)); }
    internal unsafe static void KFbxGlobalTimeSettings_SetTimeSnapOnFrameMode(KFbxGlobalTimeSettings* p0, KFbxGlobalTimeSettings.ESnapOnFrameMode p1) { Set(p0, "snapMode", (int)p1); }
    internal unsafe static Skill.FbxSDK.FbxGlobalTimeSettings.SnapOnFrameMode KFbxGlobalTimeSettings_GetTimeSnapOnFrameMode(KFbxGlobalTimeSettings* p0) { return (Skill.FbxSDK.FbxGlobalTimeSettings.SnapOnFrameMode)Get<int>(p0, "snapMode"); }
    internal unsafe static void KFbxGlobalTimeSettings_SetProtocol(KFbxGlobalTimeSettings* p0, KTime.ETimeProtocol p1) { Set(p0, "protocol", (int)p1); }
    internal unsafe static Skill.FbxSDK.FbxTime.TimeProtocol KFbxGlobalTimeSettings_GetProtocol(KFbxGlobalTimeSettings* p0) { return (Skill.FbxSDK.FbxTime.TimeProtocol)Get<int>(p0, "protocol", (int)Skill.FbxSDK.FbxTime.TimeProtocol.DefaultProtocol); }
    internal unsafe static void KFbxGlobalTimeSettings_SetMode(KFbxGlobalTimeSettings* p0, KTime.ETimeMode p1) { Set(p0, "mode", (int)p1); }
    internal unsafe static Skill.FbxSDK.FbxTime.TimeMode KFbxGlobalTimeSettings_GetMode(KFbxGlobalTimeSettings* p0) { return (Skill.FbxSDK.FbxTime.TimeMode)Get<int>(p0, "mode"); }
    /// <summary>Back to the defaults: default mode and protocol, no snapping, empty span, no markers.</summary>
    internal unsafe static void KFbxGlobalTimeSettings_RestoreDefaultSettings(KFbxGlobalTimeSettings* p0) { foreach (string k in TimeKeys) EntryOf(p0).Data.Remove(k); KFbxGlobalTimeSettings_RemoveAllTimeMarkers(p0); }
}

/// <summary>
/// Libraries: a library's sub-libraries and assets (shading objects) are its sources; its parent
/// library is the library it is a source of. The manager's root library holds the system and user
/// libraries, all made on first use and kept in the manager's entry.
/// </summary>
internal partial class Module1
{
    internal unsafe static List<nint> SubLibraries(void* lib) { return Sources(lib).Where(s => IsA(ClassOf((void*)s), "KFbxLibrary")).ToList(); }

    internal unsafe static List<nint> Assets(void* lib) { return Sources(lib).Where(s => !IsA(ClassOf((void*)s), "KFbxLibrary")).ToList(); }

    /// <summary>The manager's root library with its system and user libraries, made together on first use.</summary>
    internal unsafe static void* Library(void* manager, string key)
    {
        if (Get<nint>(manager, "rootLibrary") == 0)
        {
            void* root = NewObject(manager, "KFbxLibrary", Ansi("RootLibrary"));
            void* system = NewObject(root, "KFbxLibrary", Ansi("SystemLibraries"));
            Set(system, "system", true);
            Set(manager, "rootLibrary", (nint)root);
            Set(manager, "systemLibraries", (nint)system);
            Set(manager, "userLibraries", (nint)NewObject(root, "KFbxLibrary", Ansi("UserLibraries")));
        }
        return (void*)Get<nint>(manager, key);
    }

    /// <summary>Clones the assets of a library and its sub-libraries that meet the query (all when null).</summary>
    internal unsafe static bool ImportFrom(void* lib, void* src, KFbxQuery* query = null)
    {
        if (src == null || src == lib) return false;
        foreach (nint a in Assets(src)) if (Matches(query, (void*)a, (void*)a, src)) CloneObject((void*)a, lib);
        foreach (nint s in SubLibraries(src)) ImportFrom(lib, (void*)s, query);
        return true;
    }

    internal unsafe static KFbxObject* KFbxLibrary_GetShadingObject(KFbxLibrary* p0, int p1) { List<nint> a = Assets(p0); return p1 >= 0 && p1 < a.Count ? (KFbxObject*)a[p1] : null; }
    internal unsafe static int KFbxLibrary_GetShadingObjectCount(KFbxLibrary* p0) { return Assets(p0).Count; }
    internal unsafe static bool KFbxLibrary_RemoveShadingObject(KFbxLibrary* p0, KFbxObject* p1) { return Assets(p0).Contains((nint)p1) && Disconnect(p1, p0); }
    internal unsafe static bool KFbxLibrary_AddShadingObject(KFbxLibrary* p0, KFbxObject* p1) { return p1 != null && !IsA(ClassOf(p1), "KFbxLibrary") && Connect(p1, p0); }
    internal unsafe static bool KFbxLibrary_ImportAssets(KFbxLibrary* p0, KFbxLibrary* p1) { return ImportFrom(p0, p1); }
    internal unsafe static bool KFbxLibrary_ImportAssets(KFbxLibrary* p0, KFbxLibrary* p1, KFbxCriteria* p2) { return ImportFrom(p0, p1, p2 == null ? null : (KFbxQuery*)*(nint*)p2); }
    internal unsafe static KFbxObject* KFbxLibrary_CloneAsset(KFbxLibrary* p0, KFbxObject* p1, KFbxObject* p2) { return p1 == null ? null : (KFbxObject*)CloneObject(p1, p2); }
    internal unsafe static KFbxLibrary* KFbxLibrary_GetSubLibrary(KFbxLibrary* p0, int p1) { List<nint> s = SubLibraries(p0); return p1 >= 0 && p1 < s.Count ? (KFbxLibrary*)s[p1] : null; }
    internal unsafe static int KFbxLibrary_GetSubLibraryCount(KFbxLibrary* p0) { return SubLibraries(p0).Count; }
    internal unsafe static bool KFbxLibrary_RemoveSubLibrary(KFbxLibrary* p0, KFbxLibrary* p1) { return SubLibraries(p0).Contains((nint)p1) && Disconnect(p1, p0); }
    /// <summary>A library has one parent: adding moves it; a library cannot hold itself or an ancestor.</summary>
    internal unsafe static bool KFbxLibrary_AddSubLibrary(KFbxLibrary* p0, KFbxLibrary* p1)
    {
        if (p1 == null) return false;
        for (KFbxLibrary* a = p0; a != null; a = KFbxLibrary_GetParentLibrary(a)) if (a == p1) return false;
        KFbxLibrary* old = KFbxLibrary_GetParentLibrary(p1);
        if (old == p0) return false;
        if (old != null) Disconnect(p1, old);
        return Connect(p1, p0);
    }
    internal unsafe static void KFbxLibrary_SetLocalizationBaseNamePrefix(KFbxLibrary* p0, sbyte* p1) { Set(p0, "localizationPrefix", Str(p1) ?? ""); }
    internal unsafe static void KFbxLibrary_SetIsSystemLibrary(KFbxLibrary* p0, bool p1) { Set(p0, "system", p1); }
    internal unsafe static bool KFbxLibrary_IsSystemLibrary(KFbxLibrary* p0) { return Get<bool>(p0, "system"); }
    internal unsafe static KFbxLibrary* KFbxLibrary_GetParentLibrary(KFbxLibrary* p0) { foreach (nint d in Destinations(p0)) if (IsA(ClassOf((void*)d), "KFbxLibrary")) return (KFbxLibrary*)d; return null; }
    /// <summary>A deep clone also clones the sub-libraries and assets, in their places.</summary>
    internal unsafe static KFbxLibrary* KFbxLibrary_TypedClone(KFbxLibrary* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { void* c = KFbxObject_TypedClone((KFbxObject*)p0, p1, p2); Set(c, "system", KFbxLibrary_IsSystemLibrary(p0)); return (KFbxLibrary*)c; }
    internal unsafe static KFbxLibrary* KFbxLibrary_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxLibrary* p2) { return (KFbxLibrary*)NewObject(p0, "KFbxLibrary", p1); }
    internal unsafe static KFbxLibrary* KFbxLibrary_Create(KFbxObject* p0, sbyte* p1) { return (KFbxLibrary*)NewObject(p0, "KFbxLibrary", p1); }
    internal unsafe static KFbxLibrary* KFbxLibrary_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxLibrary*)NewObject(p0, "KFbxLibrary", p1); }
    internal unsafe static KFbxLibrary* KFbxSdkManager_GetUserLibraries(KFbxSdkManager* p0) { return (KFbxLibrary*)Library(p0, "userLibraries"); }
    internal unsafe static KFbxLibrary* KFbxSdkManager_GetSystemLibraries(KFbxSdkManager* p0) { return (KFbxLibrary*)Library(p0, "systemLibraries"); }
    internal unsafe static KFbxLibrary* KFbxSdkManager_GetRootLibrary(KFbxSdkManager* p0) { return (KFbxLibrary*)Library(p0, "rootLibrary"); }
}

/// <summary>
/// External references: the manager's reference manager keeps named projects (name, extension,
/// URL) in its entry; URL properties and strings hold URLs separated by '|'.
/// </summary>
internal partial class Module1
{
    internal unsafe static List<string[]> Projects(void* xref) { return ListOf<string[]>(xref, "projects"); }

    internal static string[] Urls(string s) { return (s ?? "").Split('|', StringSplitOptions.RemoveEmptyEntries); }

    internal unsafe static string[] UrlsOf(KFbxProperty* p) { return IsProperty(p) ? Urls(Get<object>(p, "value") as string) : new string[0]; }

    internal static bool IsRelative(string url) { return !Path.IsPathRooted(url) && !url.Contains("://"); }

    internal unsafe static string[] Project(void* xref, string name) { return Projects(xref).FirstOrDefault(q => q[0] == name); }

    internal unsafe static bool AddProject(void* xref, string name, string ext, string url)
    {
        if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(url) || Project(xref, name) != null) return false;
        Projects(xref).Add(new[] { name, ext ?? "", url });
        return true;
    }

    /// <summary>Resolves the URL at the index: an absolute one must exist, a relative one is looked up
    /// in each project's folder (projects with an extension serve only URLs that end with it).</summary>
    internal unsafe static bool KFbxXRefManager_GetResolvedUrl(KFbxXRefManager* p0, KFbxProperty* p1, int p2, KString* p3)
    {
        string[] urls = UrlsOf(p1);
        if (p2 < 0 || p2 >= urls.Length) return false;
        string url = urls[p2];
        List<string> candidates = new List<string>();
        if (!IsRelative(url)) candidates.Add(url);
        else foreach (string[] q in Projects(p0))
        {
            if (q[1].Length > 0 && !url.EndsWith(q[1].StartsWith(".") ? q[1] : "." + q[1], StringComparison.OrdinalIgnoreCase)) continue;
            string folder = Directory.Exists(q[2]) ? q[2] : Path.GetDirectoryName(q[2]);
            candidates.Add(Path.GetFullPath(Path.Combine(folder ?? "", url)));
        }
        string found = candidates.FirstOrDefault(File.Exists);
        if (found == null) return false;
        if (p3 != null) SetKStr(p3, found);
        return true;
    }
    internal unsafe static sbyte* KFbxXRefManager_GetXRefProjectUrl(KFbxXRefManager* p0, int p1) { List<string[]> q = Projects(p0); return p1 >= 0 && p1 < q.Count ? Ansi(q[p1][2]) : null; }
    internal unsafe static sbyte* KFbxXRefManager_GetXRefProjectUrl(KFbxXRefManager* p0, sbyte* p1) { string[] q = Project(p0, Str(p1)); return q == null ? null : Ansi(q[2]); }
    internal unsafe static sbyte* KFbxXRefManager_GetXRefProjectName(KFbxXRefManager* p0, int p1) { List<string[]> q = Projects(p0); return p1 >= 0 && p1 < q.Count ? Ansi(q[p1][0]) : null; }
    internal unsafe static int KFbxXRefManager_GetXRefProjectCount(KFbxXRefManager* p0) { return Projects(p0).Count; }
    internal unsafe static bool KFbxXRefManager_RemoveAllXRefProjects(KFbxXRefManager* p0) { Projects(p0).Clear(); return true; }
    internal unsafe static bool KFbxXRefManager_RemoveXRefProject(KFbxXRefManager* p0, sbyte* p1) { return Projects(p0).RemoveAll(q => q[0] == Str(p1)) > 0; }
    /// <summary>A document's project: its name, and the file its document info names (Original_FileName).</summary>
    internal unsafe static bool KFbxXRefManager_AddXRefProject(KFbxXRefManager* p0, KFbxObject* p1)
    {
        void* info = p1 != null && IsA(ClassOf(p1), "KFbxScene") ? KFbxScene_GetSceneInfo((KFbxScene*)p1) : null;
        return info != null && AddProject(p0, NameOf(p1), "", Get<object>((byte*)info + 68, "value") as string);
    }
    internal unsafe static bool KFbxXRefManager_AddXRefProject(KFbxXRefManager* p0, sbyte* p1, sbyte* p2) { return AddProject(p0, Str(p1), "", Str(p2)); }
    internal unsafe static bool KFbxXRefManager_AddXRefProject(KFbxXRefManager* p0, sbyte* p1, sbyte* p2, sbyte* p3) { return AddProject(p0, Str(p1), Str(p2), Str(p3)); }
    internal unsafe static bool KFbxXRefManager_IsRelativeUrl(KFbxProperty* p0, int p1) { string[] u = UrlsOf(p0); return p1 >= 0 && p1 < u.Length && IsRelative(u[p1]); }
    internal unsafe static int KFbxXRefManager_GetUrlCount(KFbxProperty* p0) { return UrlsOf(p0).Length; }
    internal unsafe static int KFbxXRefManager_GetUrlCount(KString* p0) { return Urls(KStr(p0)).Length; }
    internal unsafe static KFbxXRefManager* KFbxSdkManager_GetXRefManager(KFbxSdkManager* p0) { return (KFbxXRefManager*)Owned(p0, "xrefManager", () => (nint)NewBlock("KFbxXRefManager", 64)); }
}

namespace fbxsdk_200901
{
    /// <summary>
    /// Camera settings: the default camera's name and viewing mode, the seven producer cameras
    /// (camera objects of the scene, made by CreateProducerCameras) and the camera switcher.
    /// </summary>
    internal unsafe partial struct KFbxGlobalCameraSettings
    {
        internal static readonly string[] Producers = { "Perspective", "Top", "Bottom", "Front", "Back", "Right", "Left" };

        internal unsafe static KFbxCamera* Producer(KFbxGlobalCameraSettings* p0, int i) { return (KFbxCamera*)Module1.Get<nint>(p0, "producer" + Producers[i]); }

        internal unsafe static void CopyFrom(KFbxGlobalCameraSettings* p0, KFbxGlobalCameraSettings* p1) { if (p1 != null) Module1.CopyKeys(p0, p1, "defaultCamera", "viewingMode", "switcher"); }
        internal unsafe static void CreateProducerCameras(KFbxGlobalCameraSettings* p0)
        {
            void* scene = (void*)Module1.Get<nint>(p0, "scene");
            foreach (string v in Producers)
                if (Module1.Get<nint>(p0, "producer" + v) == 0) Module1.Set(p0, "producer" + v, (nint)Module1.NewObject(scene, "KFbxCamera", Module1.Ansi("Producer " + v)));
        }
        internal unsafe static void DestroyProducerCameras(KFbxGlobalCameraSettings* p0)
        {
            for (int i = 0; i < Producers.Length; i++) { Module1.DestroyObject(Producer(p0, i)); Module1.Set(p0, "producer" + Producers[i], (nint)0); }
        }
        internal unsafe static KFbxCamera* GetCameraProducerBack(KFbxGlobalCameraSettings* p0) { return Producer(p0, 4); }
        internal unsafe static KFbxCamera* GetCameraProducerBottom(KFbxGlobalCameraSettings* p0) { return Producer(p0, 2); }
        internal unsafe static KFbxCamera* GetCameraProducerFront(KFbxGlobalCameraSettings* p0) { return Producer(p0, 3); }
        internal unsafe static KFbxCamera* GetCameraProducerLeft(KFbxGlobalCameraSettings* p0) { return Producer(p0, 6); }
        internal unsafe static KFbxCamera* GetCameraProducerPerspective(KFbxGlobalCameraSettings* p0) { return Producer(p0, 0); }
        internal unsafe static KFbxCamera* GetCameraProducerRight(KFbxGlobalCameraSettings* p0) { return Producer(p0, 5); }
        internal unsafe static KFbxCamera* GetCameraProducerTop(KFbxGlobalCameraSettings* p0) { return Producer(p0, 1); }
        internal unsafe static KFbxCameraSwitcher* GetCameraSwitcher(KFbxGlobalCameraSettings* p0) { return (KFbxCameraSwitcher*)Module1.Get<nint>(p0, "switcher"); }
        internal unsafe static sbyte* GetDefaultCamera(KFbxGlobalCameraSettings* p0) { return Module1.Ansi(Module1.Get<string>(p0, "defaultCamera", "Producer Perspective")); }
        internal unsafe static Skill.FbxSDK.FbxGlobalCameraSettings.ViewingMode GetDefaultViewingMode(KFbxGlobalCameraSettings* p0) { return (Skill.FbxSDK.FbxGlobalCameraSettings.ViewingMode)Module1.Get<int>(p0, "viewingMode"); }
        internal unsafe static Skill.FbxSDK.FbxGlobalCameraSettings.Error GetLastErrorID(KFbxGlobalCameraSettings* p0) { return (Skill.FbxSDK.FbxGlobalCameraSettings.Error)Module1.ErrorId(p0); }
        internal unsafe static sbyte* GetLastErrorString(KFbxGlobalCameraSettings* p0) { return Module1.ErrorText(p0); }
        internal unsafe static bool IsProducerCamera(KFbxGlobalCameraSettings* p0, KFbxCamera* p1)
        {
            for (int i = 0; i < Producers.Length; i++) if (p1 != null && Producer(p0, i) == p1) return true;
            return false;
        }
        internal unsafe static KError* KError(KFbxGlobalCameraSettings* p0) { return Module1.ErrorOf(p0); }
        internal unsafe static void RestoreDefaultSettings(KFbxGlobalCameraSettings* p0) { foreach (string k in new[] { "defaultCamera", "viewingMode", "switcher" }) Module1.EntryOf(p0).Data.Remove(k); }
        internal unsafe static void SetCameraSwitcher(KFbxGlobalCameraSettings* p0, KFbxCameraSwitcher* p1) { Module1.Set(p0, "switcher", (nint)p1); }
        /// <summary>The name must be a producer camera's, or a node's or camera's of the scene.</summary>
        internal unsafe static bool SetDefaultCamera(KFbxGlobalCameraSettings* p0, sbyte* p1)
        {
            string name = Module1.Str(p1);
            if (name == null) { Module1.SetError(p0, 0, "Null parameter"); return false; }
            void* scene = (void*)Module1.Get<nint>(p0, "scene");
            bool known = Producers.Any(v => "Producer " + v == name) || Module1.MemberNamed(scene, "KFbxNode", name) != null || Module1.MemberNamed(scene, "KFbxCamera", name) != null;
            if (!known) { Module1.SetError(p0, 1, "Unknown camera name"); return false; }
            Module1.Set(p0, "defaultCamera", name);
            return true;
        }
        internal unsafe static void SetDefaultViewingMode(KFbxGlobalCameraSettings* p0, KFbxGlobalCameraSettings.EViewingMode p1) { Module1.Set(p0, "viewingMode", (int)p1); }
    }
}

namespace fbxsdk_200901
{
    /// <summary>
    /// Light settings: values kept in the block's entry (defaults: all zero, fog and shadows off);
    /// shadow planes are blocks listed in the entry.
    /// </summary>
    internal unsafe partial struct KFbxGlobalLightSettings
    {
        internal static readonly string[] Keys = { "ambient", "fogEnable", "fogColor", "fogMode", "fogDensity", "fogStart", "fogEnd", "shadowEnable", "shadowIntensity" };

        internal unsafe static System.Collections.Generic.List<nint> Planes(KFbxGlobalLightSettings* p0) { return Module1.ListOf<nint>(p0, "planes"); }

        internal unsafe static void CopyFrom(KFbxGlobalLightSettings* p0, KFbxGlobalLightSettings* p1)
        {
            if (p1 == null || p1 == p0) return;
            Module1.CopyKeys(p0, p1, Keys);
            RemoveAllShadowPlanes(p0);
            foreach (nint q in Planes(p1))
            {
                void* c = Module1.NewBlock("KFbxShadowPlane", sizeof(KFbxShadowPlane));
                Buffer.MemoryCopy((void*)q, c, sizeof(KFbxShadowPlane), sizeof(KFbxShadowPlane));
                Planes(p0).Add((nint)c);
            }
        }
        internal unsafe static double GetFogDensity(KFbxGlobalLightSettings* p0) { return Module1.Get<double>(p0, "fogDensity"); }
        internal unsafe static bool GetFogEnable(KFbxGlobalLightSettings* p0) { return Module1.Get<bool>(p0, "fogEnable"); }
        internal unsafe static double GetFogEnd(KFbxGlobalLightSettings* p0) { return Module1.Get<double>(p0, "fogEnd"); }
        internal unsafe static Skill.FbxSDK.FbxGlobalLightSettings.LightFogMode GetFogMode(KFbxGlobalLightSettings* p0) { return (Skill.FbxSDK.FbxGlobalLightSettings.LightFogMode)Module1.Get<int>(p0, "fogMode"); }
        internal unsafe static double GetFogStart(KFbxGlobalLightSettings* p0) { return Module1.Get<double>(p0, "fogStart"); }
        internal unsafe static Skill.FbxSDK.FbxGlobalLightSettings.Error GetLastErrorID(KFbxGlobalLightSettings* p0) { return (Skill.FbxSDK.FbxGlobalLightSettings.Error)Module1.ErrorId(p0); }
        internal unsafe static sbyte* GetLastErrorString(KFbxGlobalLightSettings* p0) { return Module1.ErrorText(p0); }
        internal unsafe static bool GetShadowEnable(KFbxGlobalLightSettings* p0) { return Module1.Get<bool>(p0, "shadowEnable"); }
        internal unsafe static double GetShadowIntensity(KFbxGlobalLightSettings* p0) { return Module1.Get<double>(p0, "shadowIntensity"); }
        internal unsafe static KFbxGlobalLightSettings.KFbxShadowPlane* GetShadowPlane(KFbxGlobalLightSettings* p0, int p1)
        {
            if (p1 >= 0 && p1 < Planes(p0).Count) return (KFbxShadowPlane*)Planes(p0)[p1];
            Module1.SetError(p0, 0, "Index out of range");
            return null;
        }
        internal unsafe static int GetShadowPlaneCount(KFbxGlobalLightSettings* p0) { return Planes(p0).Count; }
        internal unsafe static KError* KError(KFbxGlobalLightSettings* p0) { return Module1.ErrorOf(p0); }
        internal unsafe static void RemoveAllShadowPlanes(KFbxGlobalLightSettings* p0) { foreach (nint q in Planes(p0)) Module1.delete((void*)q); Planes(p0).Clear(); }
        internal unsafe static void RestoreDefaultSettings(KFbxGlobalLightSettings* p0) { foreach (string k in Keys) Module1.EntryOf(p0).Data.Remove(k); RemoveAllShadowPlanes(p0); }
        internal unsafe static void SetAmbientColor(KFbxGlobalLightSettings* p0, KFbxColor p1) { Module1.Set(p0, "ambient", Module1.BytesOf(&p1, sizeof(KFbxColor))); }
        internal unsafe static void SetFogColor(KFbxGlobalLightSettings* p0, KFbxColor p1) { Module1.Set(p0, "fogColor", Module1.BytesOf(&p1, sizeof(KFbxColor))); }
        internal unsafe static void SetFogDensity(KFbxGlobalLightSettings* p0, double p1) { Module1.Set(p0, "fogDensity", p1); }
        internal unsafe static void SetFogEnable(KFbxGlobalLightSettings* p0, bool p1) { Module1.Set(p0, "fogEnable", p1); }
        internal unsafe static void SetFogEnd(KFbxGlobalLightSettings* p0, double p1) { Module1.Set(p0, "fogEnd", p1); }
        internal unsafe static void SetFogMode(KFbxGlobalLightSettings* p0, KFbxGlobalLightSettings.EFogMode p1) { Module1.Set(p0, "fogMode", (int)p1); }
        internal unsafe static void SetFogStart(KFbxGlobalLightSettings* p0, double p1) { Module1.Set(p0, "fogStart", p1); }
        internal unsafe static void SetShadowEnable(KFbxGlobalLightSettings* p0, bool p1) { Module1.Set(p0, "shadowEnable", p1); }
        internal unsafe static void SetShadowIntensity(KFbxGlobalLightSettings* p0, double p1) { Module1.Set(p0, "shadowIntensity", p1); }
    }
}

namespace fbxsdk_200901
{
    /// <summary>
    /// Poses: a bind pose (the default) or a rest pose, holding entries of a node, a 128-byte
    /// matrix and whether it is local. A pose holds a node once (FbxPose keeps its node list in
    /// step with the entries); with multiple bind poses off, a bind pose also refuses a node
    /// already in another bind pose of the same scene.
    /// </summary>
    internal unsafe partial struct KFbxPose
    {
        internal sealed class PoseEntry
        {
            internal nint Node;
            internal byte[] Matrix;
            internal bool Local;
        }

        private void* Self { get { return Unsafe.AsPointer(ref this); } }

        internal unsafe static System.Collections.Generic.List<PoseEntry> Entries(void* pose) { return Module1.ListOf<PoseEntry>(pose, "entries"); }

        internal unsafe static int IndexOf(void* pose, void* node) { return Entries(pose).FindIndex(e => e.Node == (nint)node); }

        internal unsafe static bool IsBind(void* pose) { return Module1.Get<bool>(pose, "bindPose"); }

        /// <summary>The scenes a pose belongs to: the documents it is a source of.</summary>
        internal unsafe static System.Collections.Generic.IEnumerable<nint> ScenesOf(void* pose) { return Module1.Destinations(pose).Where(d => Module1.ClassOf((void*)d) == "KFbxScene").ToList(); }

        internal unsafe int Add(KFbxNode* p0, KFbxMatrix* p1, bool p2, bool p3)
        {
            void* self = Self;
            if (p0 == null || p1 == null) { Module1.SetError(self, 0, "Null node or matrix"); return -1; }
            if (IndexOf(self, p0) >= 0) { Module1.SetError(self, 0, "The node is already in the pose"); return -1; }
            if (IsBind(self) && !p3 && ScenesOf(self).Any(s => Module1.Members((void*)s, "KFbxPose").Any(q => q != (nint)self && IsBind((void*)q) && IndexOf((void*)q, p0) >= 0)))
            {
                Module1.SetError(self, 0, "The node is already in another bind pose");
                return -1;
            }
            Entries(self).Add(new PoseEntry { Node = (nint)p0, Matrix = Module1.BytesOf(p1, 128), Local = p2 });
            return Entries(self).Count - 1;
        }
        internal unsafe int Find(KFbxNode* p0) { return p0 == null ? -1 : IndexOf(Self, p0); }
        /// <summary>Finds a node by its initial name (1), current name (2) or either (3).</summary>
        internal unsafe int Find(KName* p0, KFbxPose.ENameComponent p1)
        {
            if (p0 == null) return -1;
            string initial = ((int)p1 & 1) != 0 ? Module1.Str(Module1.FbxName_InitialName_get(p0)) : null;
            string current = ((int)p1 & 2) != 0 ? Module1.Str(Module1.FbxName_CurrentName_get(p0)) : null;
            return Entries(Self).FindIndex(e => { string n = Module1.NameOf((void*)e.Node); return n == initial || n == current; });
        }
        internal unsafe int GetCount() { return Entries(Self).Count; }
        internal unsafe KError* GetError() { return Module1.ErrorOf(Self); }
        internal unsafe Skill.FbxSDK.FbxPose.Error GetLastErrorID() { return (Skill.FbxSDK.FbxPose.Error)Module1.ErrorId(Self); }
        internal unsafe sbyte* GetLastErrorString() { return Module1.ErrorText(Self); }
        internal unsafe bool IsBindPose() { return IsBind(Self); }
        internal unsafe void IsBindPose(bool p0) { Module1.Set(Self, "bindPose", p0); }
        internal unsafe bool IsLocalMatrix(int p0) { var e = Entries(Self); return p0 >= 0 && p0 < e.Count && e[p0].Local; }
        internal unsafe bool IsRestPose() { return !IsBind(Self); }
        /// <summary>
        /// The second argument, the matrix-compare tolerance, is ignored in this stub, which
        /// compares no matrices; the SDK's IsValidBindPose uses it to compare each node's transform
        /// with the matrix the pose holds for it.
        /// </summary>
        internal unsafe bool IsValidBindPose(KFbxNode* p0, double p1)
        {
            void* self = Self;
            if (!IsBind(self)) { Module1.SetError(self, 1, "Not a bind pose"); return false; }
            if (p0 == null || !Module1.IsA(Module1.ClassOf(p0), "KFbxNode")) { Module1.SetError(self, 2, "Invalid root"); return false; }
            foreach (nint s in ScenesOf(self))
                foreach (nint c in Module1.Members((void*)s, "KFbxCluster"))
                {
                    KFbxNode* link = ((KFbxCluster*)c)->GetLink();
                    if (link != null && IndexOf(self, link) < 0) { Module1.SetError(self, 4, "Not all deforming nodes are in the pose"); return false; }
                }
            return true;
        }
        internal unsafe void Remove(int p0) { var e = Entries(Self); if (p0 >= 0 && p0 < e.Count) e.RemoveAt(p0); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxPose
    {
        internal unsafe static KFbxPose* Clone(KFbxPose* p0, KFbxObject* p1, KFbxObject.ECloneType p2)
        {
            void* c = Module1.KFbxObject_TypedClone((KFbxObject*)p0, p1, p2);
            Module1.Set(c, "bindPose", IsBind(p0));
            foreach (PoseEntry e in Entries(p0)) Entries(c).Add(new PoseEntry { Node = e.Node, Matrix = (byte[])e.Matrix.Clone(), Local = e.Local });
            return (KFbxPose*)c;
        }
        internal unsafe static KFbxPose* Create(KFbxObject* p0, sbyte* p1) { return (KFbxPose*)Module1.NewObject(p0, "KFbxPose", p1); }
        internal unsafe static KFbxPose* Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxPose*)Module1.NewObject(p0, "KFbxPose", p1); }
        internal unsafe static KFbxPose* Create(KFbxSdkManager* p0, sbyte* p1, KFbxPose* p2) { return (KFbxPose*)Module1.NewObject(p0, "KFbxPose", p1); }
    }
}

/// <summary>
/// A scene's document info and settings: made on first get and kept in the scene's entry (a scene
/// info set to null stays null); bind poses of a scene are its poses that are bind poses.
/// </summary>
internal partial class Module1
{
    internal unsafe static KFbxGlobalTimeSettings* KFbxScene_GetGlobalTimeSettings(KFbxScene* p0) { return (KFbxGlobalTimeSettings*)SettingsOf(p0, "KFbxGlobalTimeSettings"); }
    internal unsafe static KFbxGlobalCameraSettings* KFbxScene_GetGlobalCameraSettings(KFbxScene* p0) { return (KFbxGlobalCameraSettings*)SettingsOf(p0, "KFbxGlobalCameraSettings"); }
    internal unsafe static KFbxGlobalLightSettings* KFbxScene_GetGlobalLightSettings(KFbxScene* p0) { return (KFbxGlobalLightSettings*)SettingsOf(p0, "KFbxGlobalLightSettings"); }
    internal unsafe static KFbxGlobalSettings* KFbxScene_GetGlobalSettings(KFbxScene* p0) { return (KFbxGlobalSettings*)Owned(p0, "KFbxGlobalSettings", () => (nint)NewObject(p0, "KFbxGlobalSettings", Ansi("GlobalSettings"))); }
    internal unsafe static void KFbxScene_SetSceneInfo(KFbxScene* p0, KFbxDocumentInfo* p1) { Set(p0, "KFbxDocumentInfo", (nint)p1); }
    internal unsafe static KFbxDocumentInfo* KFbxScene_GetSceneInfo(KFbxScene* p0) { return (KFbxDocumentInfo*)Owned(p0, "KFbxDocumentInfo", () => (nint)NewObject(p0, "KFbxDocumentInfo", Ansi("SceneInfo"))); }
    internal unsafe static int KFbxSdkManager_GetBindPoseCount(KFbxSdkManager* p0, KFbxScene* p1) { return Members(p1, "KFbxPose").Count(q => KFbxPose.IsBind((void*)q)); }
    internal unsafe static void KFbxSdkManager_CreateMissingBindPoses(KFbxSdkManager* p0, KFbxScene* p1)
    {
        List<nint> poses = Members(p1, "KFbxPose").Where(q => KFbxPose.IsBind((void*)q)).ToList();
        KFbxPose* added = null;
        foreach (nint c in Members(p1, "KFbxCluster"))
        {
            KFbxNode* link = ((KFbxCluster*)c)->GetLink();
            if (link == null || poses.Any(q => KFbxPose.IndexOf((void*)q, link) >= 0)) continue;
            if (added == null) poses.Add((nint)(added = (KFbxPose*)NewObject(p1, "KFbxPose", Ansi("BindPose"))));
            KFbxXMatrix* m = (KFbxXMatrix*)@new(128);
            ((KFbxCluster*)c)->GetTransformLinkMatrix(m);
            added->Add(link, (KFbxMatrix*)m, false, true);
            delete(m);
        }
    }
}
