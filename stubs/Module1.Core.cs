// Stand-in for the native FBX SDK 2009.1, core: native blocks and the address-keyed registry that
// every area builds on. A native object is a zeroed block of unmanaged memory, so the wrappers'
// pointer arithmetic holds (the emitter sits at object+4, members at the offsets the wrappers
// add). What cannot live in bytes (names, strings, lists, connections) lives in the block's entry
// in the registry; freeing the block drops its entry.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using fbxsdk_200901;

internal partial class Module1
{
    /// <summary>Large enough for every fixed offset the wrappers add to an object pointer.</summary>
    internal const int ObjectBlockSize = 1024;

    /// <summary>The managed side of one native block.</summary>
    internal sealed class Entry
    {
        internal string ClassName;
        internal readonly Dictionary<string, object> Data = new Dictionary<string, object>();
    }

    internal static readonly Dictionary<nint, Entry> Registry = new Dictionary<nint, Entry>();

    internal unsafe static void* @new(int size)
    {
        return NativeMemory.AllocZeroed((nuint)Math.Max(size, 1));
    }

    internal unsafe static void delete(void* p0)
    {
        if (p0 == null) return;
        Entry e;
        lock (Registry) Registry.Remove((nint)p0, out e);
        NativeMemory.Free(p0);
        if (e == null) return;
        if (e.Data.TryGetValue("error", out object error)) delete((void*)(nint)error);
        if (e.Data.TryGetValue("properties", out object properties))
        {
            foreach (nint q in (List<nint>)properties)
            {
                if (q >= (nint)p0 && q < (nint)p0 + ObjectBlockSize) { lock (Registry) Registry.Remove(q); }
                else delete((void*)q);
            }
        }
    }

    /// <summary>A new block of the given native class, with its registry entry.</summary>
    internal unsafe static void* NewBlock(string className, int size = ObjectBlockSize)
    {
        void* p = @new(size);
        lock (Registry) Registry[(nint)p] = new Entry { ClassName = className };
        return p;
    }

    /// <summary>The registry entry of a block (made on first use for blocks from @new).</summary>
    internal unsafe static Entry EntryOf(void* p)
    {
        if (p == null) return null;
        lock (Registry)
        {
            if (!Registry.TryGetValue((nint)p, out Entry e)) Registry[(nint)p] = e = new Entry();
            return e;
        }
    }

    /// <summary>A value kept in the block's entry, or the default when none was stored.</summary>
    internal unsafe static T Get<T>(void* p, string key, T fallback = default)
    {
        Entry e = EntryOf(p);
        return e != null && e.Data.TryGetValue(key, out object v) ? (T)v : fallback;
    }

    /// <summary>Keeps a value in the block's entry; with no block (a null handle) nothing is kept.</summary>
    internal unsafe static void Set(void* p, string key, object value)
    {
        if (p != null) EntryOf(p).Data[key] = value;
    }
}

internal partial class Module1
{
    /// <summary>
    /// The virtual function in a table slot: 47 clones the (control-set plug) object into a container, 69 hands out
    /// its error object, 73 copies its last message into the given string.
    /// </summary>
    internal unsafe static fbxsdk_200901.VirtualSlot VirtualSlotOf(int slot)
    {
        switch (slot)
        {
            case 47: return (self, container, cloneType) => ClonePlug(self, container, (int)cloneType);
            case 69: return (self, arg, cloneType) => ErrorOf(self);
            case 73: return (self, message, cloneType) => { SetKStr((KString*)message, Get<string>(self, "message", "")); return null; };
            default: throw new ArgumentOutOfRangeException(nameof(slot));
        }
    }
}

/// <summary>
/// Objects, class ids, names, connections and errors: the model that every area shares.
/// </summary>
internal partial class Module1
{
    private static readonly Dictionary<string, nint> StringPool = new Dictionary<string, nint>();

    /// <summary>A lasting ANSI copy of a managed string, as the native side hands out names.</summary>
    internal unsafe static sbyte* Ansi(string s)
    {
        if (s == null) return null;
        lock (StringPool)
        {
            if (!StringPool.TryGetValue(s, out nint p)) StringPool[s] = p = Marshal.StringToHGlobalAnsi(s);
            return (sbyte*)p;
        }
    }

    internal unsafe static string Str(sbyte* p)
    {
        return p == null ? null : new string(p);
    }

    /// <summary>Each native class and its parent; a class is also every class above it.</summary>
    internal static readonly Dictionary<string, string> ClassParent = new Dictionary<string, string>
    {
        { "KFbxObject", "KFbxPlug" }, { "KFbxTakeNodeContainer", "KFbxObject" }, { "KFbxDocument", "KFbxObject" }, { "KFbxScene", "KFbxDocument" },
        { "KFbxLibrary", "KFbxDocument" }, { "KFbxNode", "KFbxTakeNodeContainer" }, { "KFbxNodeAttribute", "KFbxTakeNodeContainer" },
        { "KFbxLayerContainer", "KFbxNodeAttribute" }, { "KFbxGeometryBase", "KFbxLayerContainer" },
        { "KFbxGeometry", "KFbxGeometryBase" }, { "KFbxMesh", "KFbxGeometry" }, { "KFbxNurb", "KFbxGeometry" },
        { "KFbxPatch", "KFbxGeometry" }, { "KFbxNurbsCurve", "KFbxGeometry" }, { "KFbxNurbsSurface", "KFbxGeometry" },
        { "KFbxTrimNurbsSurface", "KFbxGeometry" }, { "KFbxBoundary", "KFbxGeometry" }, { "KFbxShape", "KFbxGeometryBase" },
        { "KFbxProceduralGeometry", "KFbxGeometry" }, { "KFbxCamera", "KFbxNodeAttribute" },
        { "KFbxCameraSwitcher", "KFbxNodeAttribute" }, { "KFbxGenericNode", "KFbxTakeNodeContainer" },
        { "KFbxDeformer", "KFbxTakeNodeContainer" }, { "KFbxSkin", "KFbxDeformer" }, { "KFbxVertexCacheDeformer", "KFbxDeformer" },
        { "KFbxSubDeformer", "KFbxTakeNodeContainer" }, { "KFbxCluster", "KFbxSubDeformer" }, { "KFbxCache", "KFbxObject" },
        { "KFbxSurfaceMaterial", "KFbxTakeNodeContainer" }, { "KFbxSurfaceLambert", "KFbxSurfaceMaterial" },
        { "KFbxSurfacePhong", "KFbxSurfaceLambert" }, { "KFbxShadingNode", "KFbxTakeNodeContainer" },
        { "KFbxTexture", "KFbxShadingNode" }, { "KFbxVideo", "KFbxTakeNodeContainer" }, { "KFbxImageConverter", "KFbxObject" },
        { "KFbxConstraint", "KFbxObject" }, { "KFbxConstraintAim", "KFbxConstraint" },
        { "KFbxConstraintParent", "KFbxConstraint" }, { "KFbxConstraintPosition", "KFbxConstraint" },
        { "KFbxConstraintRotation", "KFbxConstraint" }, { "KFbxConstraintScale", "KFbxConstraint" },
        { "KFbxConstraintSingleChainIK", "KFbxConstraint" }, { "KFbxCharacter", "KFbxConstraint" },
        { "KFbxCharacterPose", "KFbxObject" }, { "KFbxControlSetPlug", "KFbxTakeNodeContainer" }, { "KFbxPose", "KFbxObject" },
        { "KFbxDocumentInfo", "KFbxObject" }, { "KFbxThumbnail", "KFbxObject" }, { "KFbxGlobalSettings", "KFbxObject" },
        { "KFbxObjectMetaData", "KFbxObject" }, { "KFbxBindingTableBase", "KFbxObject" },
        { "KFbxBindingTable", "KFbxBindingTableBase" }, { "KFbxKFCurveFilters", "KFbxObject" },
        { "KFbxKFCurveFilterMatrixConverter", "KFbxKFCurveFilters" }, { "KFbxKFCurveFilterResample", "KFbxKFCurveFilters" },
        { "KFbxKFCurveFilterUnroll", "KFbxKFCurveFilters" }, { "KFbxIO", "KFbxObject" }, { "KFbxImporter", "KFbxIO" },
        { "KFbxExporter", "KFbxIO" }, { "KFbxReader", "KFbxObject" }, { "KFbxWriter", "KFbxObject" },
        { "KFbxStreamOptions", "KFbxObject" }, { "KFbxIOSettings", "KFbxObject" }, { "KFbxGeometryWeightedMap", "KFbxObject" },
    };

    internal static bool IsA(string className, string ancestor)
    {
        for (string c = className; c != null; ClassParent.TryGetValue(c, out c))
        {
            if (c == ancestor) return true;
        }
        return false;
    }

    internal unsafe static string ClassOf(void* p)
    {
        Entry e = EntryOf(p);
        return e == null ? null : e.ClassName;
    }

    /// <summary>
    /// A new object of a native class, made by a manager or inside a container object (the
    /// container's document holds it: the object becomes a source of the container).
    /// </summary>
    internal unsafe static void* NewObject(void* owner, string className, sbyte* name)
    {
        if (owner == null) return null;
        void* manager = ClassOf(owner) == "KFbxSdkManager" ? owner : ManagerOf(owner);
        void* p = NewBlock(className);
        Set(p, "name", Str(name) ?? "");
        Set(p, "manager", (nint)manager);
        ListOf<nint>(manager, "objects").Add((nint)p);
        if (owner != manager) Connect(p, owner);
        InitStart(p, className);
        InitObjects(p, className);
        InitDocuments(p, className);
        InitGeometry(p, className);
        InitDeformers(p, className);
        InitMaterials(p, className);
        InitAnimation(p, className);
        InitConstraints(p, className);
        InitIO(p, className);
        return p;
    }

    // Each area declares the properties and fixed members of its own classes on a new object.
    unsafe static partial void InitStart(void* obj, string className);
    unsafe static partial void InitObjects(void* obj, string className);
    unsafe static partial void InitDocuments(void* obj, string className);
    unsafe static partial void InitGeometry(void* obj, string className);
    unsafe static partial void InitDeformers(void* obj, string className);
    unsafe static partial void InitMaterials(void* obj, string className);
    unsafe static partial void InitAnimation(void* obj, string className);
    unsafe static partial void InitConstraints(void* obj, string className);
    unsafe static partial void InitIO(void* obj, string className);

    /// <summary>A new object of the source's class carrying its name and its properties' values.</summary>
    internal unsafe static void* CloneObject(void* source, void* container)
    {
        void* p = NewObject(container != null ? container : ManagerOf(source), ClassOf(source), Ansi(NameOf(source)));
        foreach (nint q in ListOf<nint>(p, "properties"))
        {
            foreach (nint r in ListOf<nint>(source, "properties"))
            {
                if (Get<string>((void*)r, "name") != Get<string>((void*)q, "name")) continue;
                object value = Get<object>((void*)r, "value");
                Set((void*)q, "value", value is byte[] bytes ? bytes.Clone() : value);
            }
        }
        return p;
    }

    internal unsafe static void* ManagerOf(void* obj)
    {
        return (void*)Get<nint>(obj, "manager");
    }

    internal unsafe static string NameOf(void* obj)
    {
        return Get<string>(obj, "name", "");
    }

    /// <summary>Destroys an object: its connections go both ways, then its block.</summary>
    internal unsafe static void DestroyObject(void* obj)
    {
        if (obj == null || EntryOf(obj).ClassName == null) return;
        foreach (nint s in Sources(obj).ToArray()) Disconnect((void*)s, obj);
        foreach (nint d in Destinations(obj).ToArray()) Disconnect(obj, (void*)d);
        void* manager = ManagerOf(obj);
        if (manager != null) ListOf<nint>(manager, "objects").Remove((nint)obj);
        delete(obj);
    }

    /// <summary>Destroys a manager with every object it made, last made first.</summary>
    internal unsafe static void DestroyManager(void* manager)
    {
        if (manager == null) return;
        List<nint> objects = ListOf<nint>(manager, "objects");
        while (objects.Count > 0) DestroyObject((void*)objects[objects.Count - 1]);
        delete(manager);
    }

    /// <summary>The list kept under a key of a block, made empty on first use.</summary>
    internal unsafe static List<T> ListOf<T>(void* p, string key)
    {
        if (p == null) return new List<T>();
        Entry e = EntryOf(p);
        if (!e.Data.TryGetValue(key, out object v)) e.Data[key] = v = new List<T>();
        return (List<T>)v;
    }

    internal unsafe static List<nint> Sources(void* dst) { return ListOf<nint>(dst, "srcs"); }

    internal unsafe static List<nint> Destinations(void* src) { return ListOf<nint>(src, "dsts"); }

    /// <summary>Connects src to dst; both ends see the connection. False if it already stood.</summary>
    internal unsafe static bool Connect(void* src, void* dst)
    {
        if (src == null || dst == null || Sources(dst).Contains((nint)src)) return false;
        Sources(dst).Add((nint)src);
        Destinations(src).Add((nint)dst);
        return true;
    }

    internal unsafe static bool Disconnect(void* src, void* dst)
    {
        if (src == null || dst == null) return false;
        Destinations(src).Remove((nint)dst);
        return Sources(dst).Remove((nint)src);
    }

    /// <summary>The error object of an owner (manager, object or value), made on first use with no error (-1).</summary>
    internal unsafe static KError* ErrorOf(void* owner)
    {
        nint e = Get<nint>(owner, "error");
        if (e == 0)
        {
            Set(owner, "error", e = (nint)NewBlock("KError", 16));
            *(int*)e = -1;
        }
        return (KError*)e;
    }

    /// <summary>Records the last error of an owner: its id (-1 = none) and text.</summary>
    internal unsafe static void SetError(void* owner, int id, string text)
    {
        KError* e = ErrorOf(owner);
        *(int*)e = id;
        Set(e, "text", text);
    }

    internal unsafe static int ErrorId(void* owner)
    {
        return *(int*)ErrorOf(owner);
    }

    internal unsafe static sbyte* ErrorText(void* owner)
    {
        return Ansi(Get<string>(ErrorOf(owner), "text", ""));
    }
}

/// <summary>
/// KString: eight bytes holding a pointer to its NUL-terminated ANSI characters, replaced on
/// every change and freed with the string.
/// </summary>
internal partial class Module1
{
    internal unsafe static KString* NewKString(string value)
    {
        KString* k = (KString*)NewBlock("KString", 8);
        SetKStr(k, value ?? "");
        return k;
    }

    internal unsafe static string KStr(KString* k)
    {
        return k == null || *(sbyte**)k == null ? "" : new string(*(sbyte**)k);
    }

    internal unsafe static void SetKStr(KString* k, string value)
    {
        sbyte* old = *(sbyte**)k;
        *(sbyte**)k = (sbyte*)Marshal.StringToHGlobalAnsi(value ?? "");
        if (old != null) Marshal.FreeHGlobal((nint)old);
    }

    internal unsafe static void FreeKString(KString* k)
    {
        if (k == null) return;
        if (*(sbyte**)k != null) Marshal.FreeHGlobal((nint)(*(sbyte**)k));
        delete(k);
    }

    /// <summary>The characters of a string (KString::Buffer).</summary>
    internal unsafe static sbyte* KString_Buffer(KString* p0) { return *(sbyte**)p0; }
}

/// <summary>
/// Properties: an 8-byte handle, inside its object at the offset its wrapper reads, or a block
/// of its own. The handle's entry keeps the owner, name, type code and value (bytes of the
/// type's size; a managed string for type 10).
/// </summary>
internal partial class Module1
{
    internal static int TypeSize(EFbxType type)
    {
        switch ((int)type)
        {
            case 1: return 1;
            case 2: case 3: case 9: return 4;
            case 4: return 8;
            case 5: return 16;
            case 6: return 24;
            case 7: return 32;
            case 8: return 128;
            default: return 8;
        }
    }

    /// <summary>Declares a property of an object: at owner+offset, or in its own block when offset is -1.</summary>
    internal unsafe static KFbxProperty* DeclareProperty(void* owner, int offset, string name, EFbxType type)
    {
        void* p = offset >= 0 ? (byte*)owner + offset : NewBlock("KFbxProperty", 8);
        Set(p, "owner", (nint)owner);
        Set(p, "name", name);
        Set(p, "type", type);
        Set(p, "value", (int)type == 10 ? (object)"" : new byte[TypeSize(type)]);
        if (owner != null) ListOf<nint>(owner, "properties").Add((nint)p);
        return (KFbxProperty*)p;
    }

    /// <summary>An object's declared property of that name, or null.</summary>
    internal unsafe static KFbxProperty* PropertyNamed(void* obj, string name)
    {
        foreach (nint q in ListOf<nint>(obj, "properties")) if (Get<string>((void*)q, "name") == name) return (KFbxProperty*)q;
        return null;
    }

    // Values of an object's properties by name.
    internal unsafe static bool FlagOf(void* obj, string name) { bool v = false; KFbxProperty_Get(PropertyNamed(obj, name), &v, EFbxType.eBOOL1); return v; }
    internal unsafe static void SetFlag(void* obj, string name, bool v) { KFbxProperty_Set(PropertyNamed(obj, name), &v, EFbxType.eBOOL1, false); }
    internal unsafe static double NumberOf(void* obj, string name) { double v = 0; KFbxProperty_Get(PropertyNamed(obj, name), &v, (EFbxType)4); return v; }
    internal unsafe static void SetNumber(void* obj, string name, double v) { KFbxProperty_Set(PropertyNamed(obj, name), &v, (EFbxType)4, false); }
    internal unsafe static int IntOf(void* obj, string name) { int v = 0; KFbxProperty_Get(PropertyNamed(obj, name), &v, EFbxType.eINTEGER1); return v; }
    internal unsafe static void SetIntOf(void* obj, string name, int v) { KFbxProperty_Set(PropertyNamed(obj, name), &v, EFbxType.eINTEGER1, false); }

    internal unsafe static bool IsProperty(void* p)
    {
        return p != null && Get<object>(p, "value") != null;
    }

    /// <summary>A scalar (bool, int, float, double, enum) read as a double, for conversions.</summary>
    private unsafe static double ScalarOf(void* v, int type)
    {
        switch (type)
        {
            case 1: return *(bool*)v ? 1 : 0;
            case 2: case 9: return *(int*)v;
            case 3: return *(float*)v;
            default: return *(double*)v;
        }
    }

    private unsafe static void StoreScalar(void* v, int type, double value)
    {
        switch (type)
        {
            case 1: *(bool*)v = value != 0; break;
            case 2: case 9: *(int*)v = (int)value; break;
            case 3: *(float*)v = (float)value; break;
            default: *(double*)v = value; break;
        }
    }

    private static bool IsScalar(int type) { return type == 1 || type == 2 || type == 3 || type == 4 || type == 9; }

    /// <summary>Reads a property's value into storage of the given type (scalars convert).</summary>
    internal unsafe static bool KFbxProperty_Get(KFbxProperty* p0, void* p1, EFbxType p2)
    {
        if (!IsProperty(p0) || p1 == null) return false;
        int own = (int)Get<EFbxType>(p0, "type"), want = (int)p2;
        object value = Get<object>(p0, "value");
        if (want == 10) { SetKStr((KString*)p1, own == 10 ? (string)value : ""); return own == 10; }
        if (own == 10) return false;
        byte[] bytes = (byte[])value;
        fixed (byte* b = bytes)
        {
            if (own != want && IsScalar(own) && IsScalar(want)) StoreScalar(p1, want, ScalarOf(b, own));
            else Buffer.MemoryCopy(b, p1, TypeSize(p2), Math.Min(bytes.Length, TypeSize(p2)));
        }
        return true;
    }

    /// <summary>Writes a property's value from storage of the given type (scalars convert): the
    /// value is then its own, no longer inherited; with the check on, an equal value is not
    /// written again (the update id then stays).</summary>
    internal unsafe static bool KFbxProperty_Set(KFbxProperty* p0, void* p1, EFbxType p2, bool p3)
    {
        if (!IsProperty(p0) || p1 == null) return false;
        int own = (int)Get<EFbxType>(p0, "type"), given = (int)p2;
        if (own == 10 || given == 10)
        {
            if (own != given) return false;
            string s = KStr((KString*)p1);
            if (!(p3 && s == Get<string>(p0, "value"))) { Set(p0, "value", s); Changed(p0); }
            Set(p0, "valueInherit", 0);
            return true;
        }
        byte[] bytes = new byte[TypeSize((EFbxType)own)];
        fixed (byte* b = bytes)
        {
            if (own != given && IsScalar(own) && IsScalar(given)) StoreScalar(b, own, ScalarOf(p1, given));
            else Buffer.MemoryCopy(p1, b, bytes.Length, Math.Min(bytes.Length, TypeSize(p2)));
        }
        Set(p0, "valueInherit", 0);
        if (p3 && bytes.AsSpan().SequenceEqual((byte[])Get<object>(p0, "value"))) return true;
        Set(p0, "value", bytes);
        Changed(p0);
        return true;
    }

    internal unsafe static bool KFbxProperty_Get(KFbxProperty* p0, void* p1, EFbxType p2, KFbxEvaluationInfo* p3) { return KFbxProperty_Get(p0, p1, p2); }
    internal unsafe static bool KFbxProperty_SetInt(KFbxProperty* p0, int* p1, bool p2) { return KFbxProperty_Set(p0, p1, EFbxType.eINTEGER1, p2); }
    internal unsafe static bool KFbxProperty_SetDouble(KFbxProperty* p0, double* p1, bool p2) { return KFbxProperty_Set(p0, p1, (EFbxType)4, p2); }

    /// <summary>Marks a property's owner as changed: its update id moves on.</summary>
    internal unsafe static void Changed(void* property)
    {
        void* owner = (void*)Get<nint>(property, "owner");
        if (owner != null) Set(owner, "updateId", Get<int>(owner, "updateId") + 1);
    }
}
