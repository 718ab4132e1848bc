// Stand-in for the native FBX SDK 2009.1, objects, properties, connections, queries, events.
// Plain computations where the native SDK does heavier work:
// - a clone copies name and property values (Core's CloneObject); a deep clone also clones the
//   source objects and connects the copies, a reference clone records what it refers to;
// - queries are small trees of blocks evaluated against each connected item;
// - renaming makes clashing names unique by appending a number, and drops name-space prefixes;
// - the stand-in loads no native plug-ins: LoadPlugin and LoadPluginsDirectory look the file or
//   folder up and fail with ObjectNotFound when it is missing, and load nothing from it;
// - Localize has no translation tables: it hands back the default text, or the id.
// Class ids and data types are 8-byte values holding the address of an info block (name, parent
// name, type); the KArrayTemplate helpers reached through ReallocArrayBuffer/FreeArrayBuffer keep their buffers at 32-bit
// addresses as their callers store them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fbxsdk_200901;

namespace fbxsdk_200901
{
    /// <summary>A class id: the address of its class-info block (name; parent by ClassParent).</summary>
    internal unsafe partial struct kFbxClassId
    {
        internal nint Info;
    }
}

/// <summary>Shared helpers of the objects area: class ids, data types, connections, queries.</summary>
internal partial class Module1
{
    private static readonly Dictionary<string, nint> ClassInfos = new Dictionary<string, nint>();
    private static int LastUniqueId;

    /// <summary>The class-info block of a class name, one per name.</summary>
    internal unsafe static nint ClassInfo(string name)
    {
        if (name == null) return 0;
        lock (ClassInfos)
        {
            if (!ClassInfos.TryGetValue(name, out nint info))
            {
                ClassInfos[name] = info = (nint)NewBlock("KFbxClassInfo", 16);
                Set((void*)info, "name", name);
            }
            return info;
        }
    }

    /// <summary>A class id value (8 bytes in a block of its own) for a class name.</summary>
    internal unsafe static kFbxClassId* ClassIdOf(string name)
    {
        kFbxClassId* id = (kFbxClassId*)@new(8);
        id->Info = ClassInfo(name);
        return id;
    }

    /// <summary>A scene renamer holds its scene in its first word.</summary>
    internal unsafe static KFbxSceneRenamer* KFbxSceneRenamerCreate(KFbxScene* scene) { KFbxSceneRenamer* r = (KFbxSceneRenamer*)@new(8); *(nint*)r = (nint)scene; return r; }

    internal unsafe static kFbxClassId* KFbxPlug_GetRuntimeClassId(KFbxPlug* plug) { return ClassIdOf(ClassOf(plug)); }

    private unsafe static string ClassNameOf(kFbxClassId id) { return id.Info == 0 ? null : Get<string>((void*)id.Info, "name"); }

    private unsafe static string ClassNameOf(kFbxClassId* id) { return id == null ? null : ClassNameOf(*id); }

    /// <summary>The standard data types, by their EFbxType code (index = code).</summary>
    private static readonly string[] DataTypeNames = { "Unidentified", "Bool", "Integer", "Float", "Double", "Double2", "Double3", "Double4", "Double44", "Enum", "String", "Time", "Reference", "Blob", "Distance", "DateTime" };

    private unsafe static nint DataTypeInfo(KFbxDataType* p) { return p == null ? 0 : *(nint*)p; }

    /// <summary>The manager's data types, made on first use: one 8-byte value per standard type.</summary>
    private unsafe static List<nint> DataTypesOf(void* manager)
    {
        List<nint> types = ListOf<nint>(manager, "dataTypes");
        if (types.Count == 0)
        {
            for (int i = 1; i < DataTypeNames.Length; i++)
            {
                nint info = ClassInfo("DataType:" + DataTypeNames[i]);
                Set((void*)info, "type", i);
                void* value = NewBlock("KFbxDataType", 8);
                *(nint*)value = info;
                types.Add((nint)value);
            }
        }
        return types;
    }

    private unsafe static int DataTypeCode(KFbxDataType* p) { nint info = DataTypeInfo(p); return info == 0 ? 0 : Get<int>((void*)info, "type"); }

    /// <summary>The item on the other side of each connection, objects or properties only, filtered.</summary>
    private unsafe static List<nint> Linked(void* p, bool sources, bool properties, string className = null, KFbxCriteria* criteria = null)
    {
        List<nint> all = sources ? Sources(p) : Destinations(p);
        return all.Where(q => IsProperty((void*)q) == properties
            && (className == null || IsA(ClassOf((void*)q), className))
            && (criteria == null || Matches((KFbxQuery*)*(nint*)criteria, (void*)q, sources ? (void*)q : p, sources ? p : (void*)q))).ToList();
    }


    /// <summary>The first item named so, from a start index on.</summary>
    private unsafe static void* Named(List<nint> items, sbyte* name, int start)
    {
        string n = Str(name);
        for (int i = Math.Max(start, 0); i < items.Count; i++) if (NameOf((void*)items[i]) == n) return (void*)items[i];
        return null;
    }

    /// <summary>Connects src to dst with a connection type; the object changes, so its update id moves on.</summary>
    private unsafe static bool ConnectTyped(void* src, void* dst, int type)
    {
        if (!Connect(src, dst)) return false;
        Get<Dictionary<nint, int>>(dst, "connTypes", null)?.Remove((nint)src);
        if (Get<object>(dst, "connTypes") == null) Set(dst, "connTypes", new Dictionary<nint, int>());
        Get<Dictionary<nint, int>>(dst, "connTypes")[(nint)src] = type;
        Touch(dst);
        Touch(src);
        return true;
    }

    private unsafe static bool DisconnectTouched(void* src, void* dst)
    {
        if (!Disconnect(src, dst)) return false;
        Touch(dst);
        Touch(src);
        return true;
    }

    private unsafe static int DisconnectAll(void* p, bool sources, string className, KFbxCriteria* criteria)
    {
        List<nint> items = Linked(p, sources, false, className, criteria);
        foreach (nint q in items) { if (sources) DisconnectTouched((void*)q, p); else DisconnectTouched(p, (void*)q); }
        return items.Count;
    }

    /// <summary>Marks an object, or the owner of a property, as changed.</summary>
    private unsafe static void Touch(void* p)
    {
        if (IsProperty(p)) Changed(p);
        else if (ClassOf(p) != null) Set(p, "updateId", Get<int>(p, "updateId") + 1);
    }

    /// <summary>The nearest object of a class reached by walking destinations (breadth first).</summary>
    private unsafe static void* NearestDestination(void* obj, string className)
    {
        HashSet<nint> seen = new HashSet<nint> { (nint)obj };
        Queue<nint> next = new Queue<nint>(Destinations(obj));
        while (next.Count > 0)
        {
            nint d = next.Dequeue();
            if (!seen.Add(d)) continue;
            if (!IsProperty((void*)d) && IsA(ClassOf((void*)d), className)) return (void*)d;
            foreach (nint e in Destinations((void*)d)) next.Enqueue(e);
        }
        return null;
    }

    /// <summary>A clone by type: 0 surface (object and property values), 1 reference (also records
    /// what it refers to), 2 deep (also clones the source objects and connects the copies).</summary>
    internal unsafe static void* CloneTyped(void* source, void* container, int cloneType)
    {
        if (source == null) return null;
        void* p = CloneObject(source, container);
        if (cloneType == 1)
        {
            Set(p, "refTo", (nint)source);
            ListOf<nint>(source, "referencedBy").Add((nint)p);
        }
        if (cloneType == 2)
        {
            foreach (nint s in Linked(source, true, false).ToArray())
            {
                if (s == Get<nint>(source, "root")) continue; // a scene's clone has its own root node
                void* c = CloneTyped((void*)s, null, 2);
                ConnectTyped(c, p, Get<Dictionary<nint, int>>(source, "connTypes", null)?.GetValueOrDefault(s) ?? 0);
            }
        }
        return p;
    }

    /// <summary>A new query block of a kind.</summary>
    internal unsafe static void* NewQuery(string kind, string className)
    {
        void* q = NewBlock("KFbxQuery", 8);
        Set(q, "kind", kind);
        Set(q, "class", className);
        Set(q, "refs", 1);
        return q;
    }

    /// <summary>Whether an item meets a query; src and dst are the ends of the connection it came by.</summary>
    private unsafe static bool Matches(KFbxQuery* query, void* item, void* src, void* dst)
    {
        if (query == null) return true;
        bool isProperty = IsProperty(item);
        switch (Get<string>(query, "kind"))
        {
            case "classId": return !isProperty && ClassOf(item) == Get<string>(query, "class");
            case "isA": return !isProperty && IsA(ClassOf(item), Get<string>(query, "class"));
            case "property": return isProperty;
            case "connectionType":
                int want = Get<int>(query, "type"), have = Get<Dictionary<nint, int>>(dst, "connTypes", null)?.GetValueOrDefault((nint)src) ?? 0;
                return want == 0 ? have == 0 : (have & want) != 0;
            case "operator":
                bool a = Matches((KFbxQuery*)Get<nint>(query, "a"), item, src, dst), b = Matches((KFbxQuery*)Get<nint>(query, "b"), item, src, dst);
                return Get<int>(query, "op") == 0 ? a && b : a || b;
            case "not": return !Matches((KFbxQuery*)Get<nint>(query, "a"), item, src, dst);
            default: return false;
        }
    }

    /// <summary>A name made unique among taken names by appending the lowest free number.</summary>
    private static string UniqueName(string name, HashSet<string> taken)
    {
        if (taken.Add(name)) return name;
        string stem = name.TrimEnd("0123456789".ToCharArray());
        for (int i = 1; ; i++) if (taken.Add(stem + i)) return stem + i;
    }

    private static string NoPrefix(string name)
    {
        if (name == null) return null;
        int at = name.LastIndexOf("::", StringComparison.Ordinal);
        return at < 0 ? name : name.Substring(at + 2);
    }

    /// <summary>A value type's destructor: its bytes stay with the caller, its registry entry goes.</summary>
    private unsafe static void Destructed(void* p)
    {
        if (p != null) lock (Registry) Registry.Remove((nint)p);
    }

    /// <summary>The listeners of an emitter, kept on its object (the emitter sits at object+4).</summary>
    private unsafe static List<nint> ListenersOf(fbxsdk_200901.kfbxevents.KFbxEmitter* emitter) { return ListOf<nint>((byte*)emitter - 4, "listeners"); }

    /// <summary>Objects declare the properties their wrappers reach at fixed offsets; each object
    /// gets its unique id.</summary>
    unsafe static partial void InitObjects(void* obj, string className)
    {
        Set(obj, "uid", System.Threading.Interlocked.Increment(ref LastUniqueId));
        if (IsA(className, "KFbxNodeAttribute")) DeclareProperty(obj, 44, "Color", (EFbxType)6);
        if (className == "KFbxBindingTable")
        {
            // The table's first bytes hold its own address, so a by-value copy still names it.
            *(nint*)obj = (nint)obj;
            string[] names = { "TargetName", "TargetType", "DescRelativeURL", "DescAbsoluteURL", "DescTAG", "CodeRelativeURL", "CodeAbsoluteURL", "CodeTAG" };
            for (int i = 0; i < names.Length; i++) DeclareProperty(obj, 36 + 8 * i, names[i], (EFbxType)10);
        }
    }

    /// <summary>A property handle of a flag word: bit masks; a flag set or cleared is overridden here.</summary>
    private unsafe static Dictionary<int, int> FlagInheritOf(void* p)
    {
        if (Get<object>(p, "flagInherit") == null) Set(p, "flagInherit", new Dictionary<int, int>());
        return Get<Dictionary<int, int>>(p, "flagInherit");
    }

    private unsafe static KFbxProperty* FindNamed(IEnumerable<nint> props, string name, bool caseSensitive, int type = -1)
    {
        StringComparison c = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        foreach (nint q in props)
        {
            if (IsProperty((void*)q) && string.Equals(Get<string>((void*)q, "name"), name, c) && (type < 0 || (int)Get<EFbxType>((void*)q, "type") == type)) return (KFbxProperty*)q;
        }
        return null;
    }

    private unsafe static bool CopyBytes(KFbxProperty* dst, KFbxProperty* src)
    {
        if (!IsProperty(dst) || !IsProperty(src) || Get<EFbxType>(dst, "type") != Get<EFbxType>(src, "type")) return false;
        object v = Get<object>(src, "value");
        Set(dst, "value", v is byte[] bytes ? bytes.Clone() : v);
        Set(dst, "valueInherit", 0);
        Changed(dst);
        return true;
    }

    private unsafe static double ScalarValue(KFbxProperty* p)
    {
        double d = 0;
        return KFbxProperty_Get(p, &d, (EFbxType)4) ? d : 0;
    }
}

internal partial class Module1
{
    internal unsafe static int AddEnumValue(KFbxProperty* p0, sbyte* p1) { List<string> e = ListOf<string>(p0, "enum"); e.Add(Str(p1)); return e.Count - 1; }
    internal unsafe static void AccumulatorEntry_Delete(AccumulatorEntry* p0, uint p1) { foreach (nint d in ListOf<nint>(p0, "details")) FreeKString((KString*)d); if ((p1 & 1u) != 0u) delete(p0); else Destructed(p0); }
    /// <summary>
    /// The delete flag is ignored here: the listener list is cleared but the emitter's memory is
    /// never freed, unlike a C++ scalar deleting destructor, which frees the object when the low
    /// bit of its flag is set.
    /// </summary>
    internal unsafe static void KFbxEmitter_Delete(fbxsdk_200901.kfbxevents.KFbxEmitter* p0, uint p1) { ListenersOf(p0).Clear(); }
    internal unsafe static void KDuplicateVertex_Destruct(KFbxMesh.KDuplicateVertex* p0) { Destructed(p0); }
    internal unsafe static void KFbxShadowPlane_Destruct(KFbxGlobalLightSettings.KFbxShadowPlane* p0) { Destructed(p0); }
    internal unsafe static bool KFbxLayerElementArray_RemoveIt(KFbxLayerElementArray* p0, bool* p1) { return LayerArrayRemoveIt(p0, p1); }
    internal unsafe static bool KFbxLayerElementArray_RemoveIt(KFbxLayerElementArray* p0, KFbxColor* p1) { return LayerArrayRemoveIt(p0, p1); }
    internal unsafe static bool KFbxLayerElementArray_RemoveIt(KFbxLayerElementArray* p0, int* p1) { return LayerArrayRemoveIt(p0, p1); }
    internal unsafe static bool KFbxLayerElementArray_RemoveIt(KFbxLayerElementArray* p0, KFbxSurfaceMaterial** p1) { return LayerArrayRemoveIt(p0, p1); }
    internal unsafe static bool KFbxLayerElementArray_RemoveIt(KFbxLayerElementArray* p0, KFbxTexture** p1) { return LayerArrayRemoveIt(p0, p1); }
    internal unsafe static bool KFbxLayerElementArray_RemoveIt(KFbxLayerElementArray* p0, KFbxVector2* p1) { return LayerArrayRemoveIt(p0, p1); }
    internal unsafe static bool KFbxLayerElementArray_RemoveIt(KFbxLayerElementArray* p0, KFbxVector4* p1) { return LayerArrayRemoveIt(p0, p1); }
    internal unsafe static int KTextureRefArray_InsertAt(KTextureRefArray* p0, int p1, KFbxTexture* p2) { return InsertTextureItem((KTextureRefBaseArray*)p0, p1, &p2); }
    internal unsafe static int KMaterialRefArray_InsertAt(KMaterialRefArray* p0, int p1, KFbxSurfaceMaterial* p2) { return InsertMaterialItem((KMaterialRefBaseArray*)p0, p1, &p2); }
    internal unsafe static int KVideoRefArray_InsertAt(KVideoRefArray* p0, int p1, KFbxVideo* p2) { return InsertVideoItem((KVideoRefBaseArray*)p0, p1, &p2); }
    internal unsafe static int KGenericNodeRefArray_InsertAt(KGenericNodeRefArray* p0, int p1, KFbxGenericNode* p2) { return InsertGenericNodeItem((KGenericNodeRefBaseArray*)p0, p1, &p2); }
    internal unsafe static bool FbxDisconnectAllSrc_KFbxObjectMetaData(KFbxObject* p0, int p1) { return DisconnectAll(p0, true, "KFbxObjectMetaData", null) > 0; }
    internal unsafe static int FbxGetSrcCount_KFbxObjectMetaData(KFbxObject* p0, kFbxClassId p1, int p2) { return Linked(p0, true, false, "KFbxObjectMetaData").Count(q => IsA(ClassOf((void*)q), ClassNameOf(p1))); }
    internal unsafe static int FbxGetSrcCount_KFbxObjectMetaData(KFbxObject* p0, int p1) { return Linked(p0, true, false, "KFbxObjectMetaData").Count; }
    internal unsafe static KFbxObjectMetaData* FbxGetSrc_KFbxObjectMetaData(KFbxObject* p0, int p1) { return (KFbxObjectMetaData*)At(Linked(p0, true, false, "KFbxObjectMetaData"), p1); }
    internal unsafe static KFbxObjectMetaData* FbxGetSrc_KFbxObjectMetaData(KFbxObject* p0, int p1, kFbxClassId p2) { return (KFbxObjectMetaData*)At(Linked(p0, true, false, "KFbxObjectMetaData").Where(q => IsA(ClassOf((void*)q), ClassNameOf(p2))).ToList(), p1); }
    internal unsafe static KFbxObjectMetaData* FbxFindSrc_KFbxObjectMetaData(KFbxObject* p0, sbyte* p1, kFbxClassId p2, int p3) { return (KFbxObjectMetaData*)Named(Linked(p0, true, false, "KFbxObjectMetaData").Where(q => IsA(ClassOf((void*)q), ClassNameOf(p2))).ToList(), p1, p3); }
    internal unsafe static KFbxObjectMetaData* FbxFindSrc_KFbxObjectMetaData(KFbxObject* p0, sbyte* p1, int p2) { return (KFbxObjectMetaData*)Named(Linked(p0, true, false, "KFbxObjectMetaData"), p1, p2); }
    internal unsafe static int FbxGetDstCount_KFbxObjectMetaData(KFbxObject* p0, kFbxClassId p1, int p2) { return Linked(p0, false, false, "KFbxObjectMetaData").Count(q => IsA(ClassOf((void*)q), ClassNameOf(p1))); }
    internal unsafe static int FbxGetDstCount_KFbxObjectMetaData(KFbxObject* p0, int p1) { return Linked(p0, false, false, "KFbxObjectMetaData").Count; }
    internal unsafe static KFbxObjectMetaData* FbxGetDst_KFbxObjectMetaData(KFbxObject* p0, int p1) { return (KFbxObjectMetaData*)At(Linked(p0, false, false, "KFbxObjectMetaData"), p1); }
    internal unsafe static KFbxObjectMetaData* FbxGetDst_KFbxObjectMetaData(KFbxObject* p0, int p1, kFbxClassId p2) { return (KFbxObjectMetaData*)At(Linked(p0, false, false, "KFbxObjectMetaData").Where(q => IsA(ClassOf((void*)q), ClassNameOf(p2))).ToList(), p1); }
    internal unsafe static bool FbxDisconnectAllSrc_KFbxMesh(KFbxObject* p0, int p1) { return DisconnectAll(p0, true, "KFbxMesh", null) > 0; }
    internal unsafe static int FbxGetSrcCount_KFbxMesh(KFbxObject* p0, kFbxClassId p1, int p2) { return Linked(p0, true, false, "KFbxMesh").Count(q => IsA(ClassOf((void*)q), ClassNameOf(p1))); }
    internal unsafe static int FbxGetSrcCount_KFbxMesh(KFbxObject* p0, int p1) { return Linked(p0, true, false, "KFbxMesh").Count; }
    internal unsafe static KFbxMesh* FbxGetSrc_KFbxMesh(KFbxObject* p0, int p1) { return (KFbxMesh*)At(Linked(p0, true, false, "KFbxMesh"), p1); }
    internal unsafe static KFbxMesh* FbxGetSrc_KFbxMesh(KFbxObject* p0, int p1, kFbxClassId p2) { return (KFbxMesh*)At(Linked(p0, true, false, "KFbxMesh").Where(q => IsA(ClassOf((void*)q), ClassNameOf(p2))).ToList(), p1); }
    internal unsafe static KFbxMesh* FbxFindSrc_KFbxMesh(KFbxObject* p0, sbyte* p1, kFbxClassId p2, int p3) { return (KFbxMesh*)Named(Linked(p0, true, false, "KFbxMesh").Where(q => IsA(ClassOf((void*)q), ClassNameOf(p2))).ToList(), p1, p3); }
    internal unsafe static KFbxMesh* FbxFindSrc_KFbxMesh(KFbxObject* p0, sbyte* p1, int p2) { return (KFbxMesh*)Named(Linked(p0, true, false, "KFbxMesh"), p1, p2); }
    internal unsafe static int FbxGetDstCount_KFbxMesh(KFbxObject* p0, kFbxClassId p1, int p2) { return Linked(p0, false, false, "KFbxMesh").Count(q => IsA(ClassOf((void*)q), ClassNameOf(p1))); }
    internal unsafe static int FbxGetDstCount_KFbxMesh(KFbxObject* p0, int p1) { return Linked(p0, false, false, "KFbxMesh").Count; }
    internal unsafe static KFbxMesh* FbxGetDst_KFbxMesh(KFbxObject* p0, int p1) { return (KFbxMesh*)At(Linked(p0, false, false, "KFbxMesh"), p1); }
    internal unsafe static KFbxMesh* FbxGetDst_KFbxMesh(KFbxObject* p0, int p1, kFbxClassId p2) { return (KFbxMesh*)At(Linked(p0, false, false, "KFbxMesh").Where(q => IsA(ClassOf((void*)q), ClassNameOf(p2))).ToList(), p1); }
    internal unsafe static KString* KStringRefArray_GetAt(KStringRefArray* p0, int p1) { return p1 >= 0 && p1 < GetArrayCount((KStringRefBaseArray*)p0) ? *GetStringSlot(p0, p1) : null; }
    internal unsafe static bool AccumulatorEntry_IsMuted(AccumulatorEntry* p0) { return Get<bool>(p0, "muted"); }
    internal unsafe static sbyte* KString_DetailText(KString* p0) { return p0 == null ? null : KString_Buffer(p0); }
    internal unsafe static KString* AccumulatorEntry_GetDetail(AccumulatorEntry* p0, int p1) { return (KString*)At(ListOf<nint>(p0, "details"), p1); }
    internal unsafe static int AccumulatorEntry_GetDetailsCount(AccumulatorEntry* p0) { return ListOf<nint>(p0, "details").Count; }
    internal unsafe static Skill.FbxSDK.FbxAccumulatorEntry.AEClass AccumulatorEntry_GetClass(AccumulatorEntry* p0) { return (Skill.FbxSDK.FbxAccumulatorEntry.AEClass)Get<int>(p0, "class"); }
    internal unsafe static void KString_Construct(KString* p0) { *(sbyte**)p0 = null; SetKStr(p0, ""); }
    internal unsafe static void KString_Destruct(KString* p0) { if (*(sbyte**)p0 != null) Marshal.FreeHGlobal((nint)(*(sbyte**)p0)); *(sbyte**)p0 = null; }
    internal unsafe static void KFbxAxisSystem_CopyConstruct(KFbxAxisSystem* p0, KFbxAxisSystem* p1) { Buffer.MemoryCopy(p1, p0, sizeof(KFbxAxisSystem), sizeof(KFbxAxisSystem)); }
    internal unsafe static void KFbxAxisSystem_Destruct(KFbxAxisSystem* p0) { Destructed(p0); }
    internal unsafe static void BeginCreateOrFindProperty(KFbxProperty* p0) { Set(p0, "createOrFind", Get<int>(p0, "createOrFind") + 1); }
    internal unsafe static void KFbxProperty_Construct(KFbxProperty* p0) { *(nint*)p0 = 0; }
    /// <summary>A property handle owns nothing outside its owner's entry, so destructing it frees nothing.</summary>
    internal unsafe static void KFbxProperty_Destruct(KFbxProperty* p0) { }
    internal unsafe static KFbxBindingTableEntry* KFbxBindingTableBase_GetEntryForDestination(KFbxBindingTableBase* p0, sbyte* p1) { return (KFbxBindingTableEntry*)ListOf<nint>(p0, "entries").FirstOrDefault(e => Get<string>((void*)e, "destination") == Str(p1)); }
    internal unsafe static KFbxBindingTableEntry* KFbxBindingTableBase_GetEntryForSource(KFbxBindingTableBase* p0, sbyte* p1) { return (KFbxBindingTableEntry*)ListOf<nint>(p0, "entries").FirstOrDefault(e => Get<string>((void*)e, "source") == Str(p1)); }
    internal unsafe static void KFbxBindingTableBase_CopyFrom(KFbxBindingTableBase* p0, KFbxBindingTableBase* p1)
    {
        if (p0 == p1) return;
        foreach (nint e in ListOf<nint>(p0, "entries")) delete((void*)e);
        ListOf<nint>(p0, "entries").Clear();
        foreach (nint e in ListOf<nint>(p1, "entries")) KFbxBindingTableEntry_CopyFrom(KFbxBindingTableBase_AddNewEntry(p0), (KFbxBindingTableEntry*)e);
    }
    internal unsafe static KFbxBindingTableEntry* KFbxBindingTableBase_GetEntry(KFbxBindingTableBase* p0, uint p1) { return (KFbxBindingTableEntry*)At(ListOf<nint>(p0, "entries"), (int)Math.Min(p1, int.MaxValue)); }
    internal unsafe static uint KFbxBindingTableBase_GetEntryCount(KFbxBindingTableBase* p0) { return (uint)ListOf<nint>(p0, "entries").Count; }
    internal unsafe static KFbxBindingTableEntry* KFbxBindingTableBase_AddNewEntry(KFbxBindingTableBase* p0) { void* e = NewBlock("KFbxBindingTableEntry", 16); ListOf<nint>(p0, "entries").Add((nint)e); Touch(p0); return (KFbxBindingTableEntry*)e; }
    internal unsafe static void KFbxVector4_Destruct(KFbxVector4* p0) { Destructed(p0); }
    internal unsafe static void KFbxMatrix_Destruct(KFbxMatrix* p0) { Destructed(p0); }
    internal unsafe static void KFbxNodeLimits_Destruct(KFbxNodeLimits* p0) { Destructed(p0); }
    internal unsafe static void KFbxCharacterLink_Destruct(KFbxCharacterLink* p0) { Destructed(p0); }
    internal unsafe static void KCharPtrSet_Destruct(KCharPtrSet* p0) { ListOf<string>(p0, "items").Clear(); }
    internal unsafe static void KFbxPropertyHandle_Destruct(KFbxPropertyHandle* p0) { Destructed(p0); }
    internal unsafe static void KFbxQuery_Ref(KFbxQuery* p0) { if (p0 != null) Set(p0, "refs", Get<int>(p0, "refs") + 1); }
    internal unsafe static void KFbxQuery_Ref(nint p0) { KFbxQuery_Ref((KFbxQuery*)p0); }
    /// <summary>Drops a reference; the last one frees the query and its operands' references.</summary>
    internal unsafe static void KFbxQuery_Unref(KFbxQuery* p0)
    {
        if (p0 == null) return;
        int refs = Get<int>(p0, "refs") - 1;
        Set(p0, "refs", refs);
        if (refs > 0) return;
        KFbxQuery_Unref((KFbxQuery*)Get<nint>(p0, "a"));
        KFbxQuery_Unref((KFbxQuery*)Get<nint>(p0, "b"));
        delete(p0);
    }
    internal unsafe static void KFbxQuery_Unref(nint p0) { KFbxQuery_Unref((KFbxQuery*)p0); }
    internal unsafe static void KFbxColor_Destruct(KFbxColor* p0) { Destructed(p0); }
    internal unsafe static void KFbxControlSetLink_Destruct(KFbxControlSetLink* p0) { Destructed(p0); }
    internal unsafe static void KFbxVector2_Destruct(KFbxVector2* p0) { Destructed(p0); }
    internal unsafe static void ImageConverterBuffer_Destruct(ImageConverterBuffer* p0) { delete((void*)Get<nint>(p0, "data")); Destructed(p0); }
    internal unsafe static void KFCurveNodeCandidateState_Destruct(KFCurveNodeCandidateState* p0) { Destructed(p0); }
    internal unsafe static bool KFbxDataType_Equals(KFbxDataType* p0, KFbxDataType* p1) { return DataTypeInfo(p0) == DataTypeInfo(p1); }
    internal unsafe static void KFbxDataType_CopyFrom(KFbxDataType* p0, KFbxDataType* p1) { *(nint*)p0 = DataTypeInfo(p1); }
    internal unsafe static sbyte* KFbxDataType_GetName(KFbxDataType* p0) { nint info = DataTypeInfo(p0); return info == 0 ? Ansi("") : Ansi(Get<string>((void*)info, "name").Substring("DataType:".Length)); }
    internal unsafe static Skill.FbxSDK.FbxType KFbxDataType_GetType(KFbxDataType* p0) { return (Skill.FbxSDK.FbxType)DataTypeCode(p0); }
    internal unsafe static bool KFbxDataType_Is(KFbxDataType* p0, KFbxDataType* p1) { return DataTypeInfo(p0) != 0 && DataTypeCode(p0) == DataTypeCode(p1); }
    internal unsafe static bool KFbxDataType_IsValid(KFbxDataType* p0) { return DataTypeInfo(p0) != 0; }
    internal unsafe static void KFbxDataType_Destroy(KFbxDataType* p0) { *(nint*)p0 = 0; }
    /// <summary>Frees a KArrayTemplate buffer, whose address its caller keeps as an int.</summary>
    internal unsafe static void FreeArrayBuffer(int p0) { NativeMemory.Free((void*)(nint)p0); }
    internal unsafe static void fbxDouble2_Destruct(fbxDouble2* p0) { Destructed(p0); }
    internal unsafe static void fbxDouble4_Destruct(fbxDouble4* p0) { Destructed(p0); }
    internal unsafe static sbyte* KFbxGenericNode_GetLastErrorString(KFbxGenericNode* p0) { return ErrorText(p0); }
    internal unsafe static Skill.FbxSDK.FbxGenericNode.Error KFbxGenericNode_GetLastErrorID(KFbxGenericNode* p0) { return (Skill.FbxSDK.FbxGenericNode.Error)ErrorId(p0); }
    internal unsafe static KError* KFbxGenericNode_GetKError(KFbxGenericNode* p0) { return ErrorOf(p0); }
    internal unsafe static KFbxGenericNode* KFbxGenericNode_TypedClone(KFbxGenericNode* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxGenericNode*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxGenericNode* KFbxGenericNode_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxGenericNode* p2) { return (KFbxGenericNode*)NewObject(p0, "KFbxGenericNode", p1); }
    internal unsafe static KFbxGenericNode* KFbxGenericNode_Create(KFbxObject* p0, sbyte* p1) { return (KFbxGenericNode*)NewObject(p0, "KFbxGenericNode", p1); }
    internal unsafe static KFbxGenericNode* KFbxGenericNode_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxGenericNode*)NewObject(p0, "KFbxGenericNode", p1); }
    internal unsafe static void KFbxWeightedMapping_Destruct(KFbxWeightedMapping* p0) { Destructed(p0); }
    internal unsafe static void KFbxGeometryConverter_Destruct(KFbxGeometryConverter* p0) { Destructed(p0); }
    /// <summary>Connections are read live from both ends, so there is no cache to clear.</summary>
    internal unsafe static void ClearConnectCache(KFbxProperty* p0) { }
    internal unsafe static void KFbxSystemUnit_Destruct(KFbxSystemUnit* p0) { Destructed(p0); }
    /// <summary>An event's type id: the first int of the event.</summary>
    internal unsafe static int KEventBase_GetType(KEventBase* p0) { return p0 == null ? 0 : *(int*)p0; }
    internal unsafe static void KName_Copy(KName* p0, KName* p1) { FbxName_CopyFrom(p0, p1); }
    internal unsafe static void KName_Destruct(KName* p0) { Destructed(p0); }
    internal unsafe static bool CompareValue(KFbxProperty* p0, KFbxProperty* p1)
    {
        if (!IsProperty(p0) || !IsProperty(p1) || Get<EFbxType>(p0, "type") != Get<EFbxType>(p1, "type")) return false;
        object a = Get<object>(p0, "value"), b = Get<object>(p1, "value");
        return a is byte[] x && b is byte[] y ? x.AsSpan().SequenceEqual(y) : Equals(a, b);
    }
    internal unsafe static bool ConnectDstObject(KFbxProperty* p0, KFbxObject* p1, kFbxConnectionType p2) { return IsProperty(p0) && ConnectTyped(p0, p1, (int)p2); }
    internal unsafe static bool ConnectDstProperty(KFbxProperty* p0, KFbxProperty* p1) { return p0 != p1 && IsProperty(p0) && IsProperty(p1) && ConnectTyped(p0, p1, 0); }
    internal unsafe static bool ConnectSrcObject(KFbxProperty* p0, KFbxObject* p1, kFbxConnectionType p2) { return IsProperty(p0) && ConnectTyped(p1, p0, (int)p2); }
    internal unsafe static bool ConnectSrcProperty(KFbxProperty* p0, KFbxProperty* p1) { return p0 != p1 && IsProperty(p0) && IsProperty(p1) && ConnectTyped(p1, p0, 0); }
    internal unsafe static void CopyFlagsFrom(KFbxProperty* p0, KFbxProperty* p1)
    {
        Set(p0, "flags", Get<int>(p1, "flags"));
        Set(p0, "flagInherit", new Dictionary<int, int>(FlagInheritOf(p1)));
    }
    internal unsafe static bool CopyValue(KFbxProperty* p0, KFbxProperty* p1) { return CopyBytes(p0, p1); }
    internal unsafe static KFCurveNode* CreateKFCurveNode(KFbxProperty* p0, sbyte* p1) { return p1 == null ? null : PropertyCurveNode(p0, true, p1); }
    internal unsafe static void KFbxLayerElementArray_Destruct(KFbxLayerElementArray* p0) { LayerArrayDestroy(p0); }
    internal unsafe static int KFbxLayerElementArray_FindBefore(KFbxLayerElementArray* p0, int p1, void* p2, EFbxType p3) { return LayerArrayFindBefore(p0, p1, p2, p3); }
    internal unsafe static int KFbxLayerElementArray_FindAfter(KFbxLayerElementArray* p0, int p1, void* p2, EFbxType p3) { return LayerArrayFindAfter(p0, p1, p2, p3); }
    internal unsafe static int KFbxLayerElementArray_Find(KFbxLayerElementArray* p0, void* p1, EFbxType p2) { return LayerArrayFind(p0, p1, p2); }
    internal unsafe static void KFbxLayerElementArray_SetLast(KFbxLayerElementArray* p0, void* p1, EFbxType p2) { LayerArraySetLast(p0, p1, p2); }
    internal unsafe static void KFbxLayerElementArray_SetAt(KFbxLayerElementArray* p0, int p1, void* p2, EFbxType p3) { LayerArraySetAt(p0, p1, p2, p3); }
    internal unsafe static int KFbxLayerElementArray_InsertAt(KFbxLayerElementArray* p0, int p1, void* p2, EFbxType p3) { return LayerArrayInsert(p0, p1, p2, p3); }
    internal unsafe static int KFbxLayerElementArray_Add(KFbxLayerElementArray* p0, void* p1, EFbxType p2) { return LayerArrayInsert(p0, -1, p1, p2); }
    internal unsafe static void KFbxQuaternion_Destruct(KFbxQuaternion* p0) { Destructed(p0); }
    /// <summary>Cuts a property off: its connections go, it leaves its owner's table and is no longer valid.</summary>
    internal unsafe static void DestroyProperty(KFbxProperty* p0, bool p1, bool p2)
    {
        if (!IsProperty(p0)) return;
        if (p1) foreach (nint c in ListOf<nint>(p0, "children").ToArray()) DestroyProperty((KFbxProperty*)c, true, p2);
        foreach (nint s in Sources(p0).ToArray()) DisconnectTouched((void*)s, p0);
        foreach (nint d in Destinations(p0).ToArray()) DisconnectTouched(p0, (void*)d);
        void* owner = (void*)Get<nint>(p0, "owner");
        if (owner != null) { ListOf<nint>(owner, "properties").Remove((nint)p0); Touch(owner); }
        Set(p0, "value", null);
    }
    /// <summary>Grows a KArrayTemplate buffer, whose address its caller keeps as an int.</summary>
    internal unsafe static int ReallocArrayBuffer(int p0, uint p1) { return (int)(nint)NativeMemory.Realloc((void*)(nint)p0, p1); }
    internal unsafe static bool DisconnectAllDstObject(KFbxProperty* p0) { return DisconnectAll(p0, false, null, null) > 0; }
    internal unsafe static bool DisconnectAllDstObject(KFbxProperty* p0, KFbxCriteria* p1) { return DisconnectAll(p0, false, null, p1) > 0; }
    internal unsafe static bool DisconnectAllDstObject(KFbxProperty* p0, kFbxClassId* p1) { return DisconnectAll(p0, false, ClassNameOf(p1), null) > 0; }
    internal unsafe static bool DisconnectAllDstObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2) { return DisconnectAll(p0, false, ClassNameOf(p1), p2) > 0; }
    internal unsafe static bool DisconnectAllSrcObject(KFbxProperty* p0) { return DisconnectAll(p0, true, null, null) > 0; }
    internal unsafe static bool DisconnectAllSrcObject(KFbxProperty* p0, KFbxCriteria* p1) { return DisconnectAll(p0, true, null, p1) > 0; }
    internal unsafe static bool DisconnectAllSrcObject(KFbxProperty* p0, kFbxClassId* p1) { return DisconnectAll(p0, true, ClassNameOf(p1), null) > 0; }
    internal unsafe static bool DisconnectAllSrcObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2) { return DisconnectAll(p0, true, ClassNameOf(p1), p2) > 0; }
    internal unsafe static bool DisconnectDstObject(KFbxProperty* p0, KFbxObject* p1) { return DisconnectTouched(p0, p1); }
    internal unsafe static bool DisconnectDstProperty(KFbxProperty* p0, KFbxProperty* p1) { return IsProperty(p1) && DisconnectTouched(p0, p1); }
    internal unsafe static bool DisconnectSrcObject(KFbxProperty* p0, KFbxObject* p1) { return !IsProperty(p1) && DisconnectTouched(p1, p0); }
    internal unsafe static bool DisconnectSrcProperty(KFbxProperty* p0, KFbxProperty* p1) { return IsProperty(p1) && DisconnectTouched(p1, p0); }
    internal unsafe static void KFbxObject_SetObjectFlags(KFbxObject* p0, KFbxObject.EObjectFlag p1, bool p2) { KFbxObject_SetObjectFlags(p0, p2 ? KFbxObject_GetObjectFlags(p0) | (uint)p1 : KFbxObject_GetObjectFlags(p0) & ~(uint)p1); }
    internal unsafe static void KFbxObject_SetObjectFlags(KFbxObject* p0, uint p1) { if (p1 != KFbxObject_GetObjectFlags(p0)) { Set(p0, "flags", p1); Touch(p0); } }
    internal unsafe static uint KFbxObject_GetObjectFlags(KFbxObject* p0) { return Get<uint>(p0, "flags"); }
    internal unsafe static bool KFbxObject_GetObjectFlags(KFbxObject* p0, KFbxObject.EObjectFlag p1) { return (KFbxObject_GetObjectFlags(p0) & (uint)p1) != 0; }
    internal unsafe static KFbxObject* KFbxObject_GetDstObject(KFbxObject* p0, kFbxClassId p1, int p2) { return (KFbxObject*)At(Linked(p0, false, false, ClassNameOf(p1)), p2); }
    internal unsafe static int KFbxObject_GetDstObjectCount(KFbxObject* p0) { return Linked(p0, false, false).Count; }
    internal unsafe static int KFbxObject_GetDstObjectCount(KFbxObject* p0, kFbxClassId p1) { return Linked(p0, false, false, ClassNameOf(p1)).Count; }
    internal unsafe static bool KFbxObject_DisconnectDstObject(KFbxObject* p0, KFbxObject* p1) { return DisconnectTouched(p0, p1); }
    internal unsafe static bool KFbxObject_IsConnectedDstObject(KFbxObject* p0, KFbxObject* p1) { return p1 != null && Destinations(p0).Contains((nint)p1); }
    internal unsafe static bool KFbxObject_ConnectDstObject(KFbxObject* p0, KFbxObject* p1, kFbxConnectionType p2) { return p0 != p1 && ConnectTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxObject* KFbxObject_GetSrcObject(KFbxObject* p0, kFbxClassId p1, int p2) { return (KFbxObject*)At(Linked(p0, true, false, ClassNameOf(p1)), p2); }
    internal unsafe static KFbxObject* KFbxObject_GetSrcObject(KFbxObject* p0, int p1) { return (KFbxObject*)At(Linked(p0, true, false), p1); }
    internal unsafe static int KFbxObject_GetSrcObjectCount(KFbxObject* p0) { return Linked(p0, true, false).Count; }
    internal unsafe static int KFbxObject_GetSrcObjectCount(KFbxObject* p0, KFbxCriteria* p1) { return Linked(p0, true, false, null, p1).Count; }
    internal unsafe static int KFbxObject_GetSrcObjectCount(KFbxObject* p0, kFbxClassId p1) { return Linked(p0, true, false, ClassNameOf(p1)).Count; }
    internal unsafe static bool KFbxObject_DisconnectSrcObject(KFbxObject* p0, KFbxObject* p1) { return DisconnectTouched(p1, p0); }
    internal unsafe static bool KFbxObject_IsConnectedSrcObject(KFbxObject* p0, KFbxObject* p1) { return p1 != null && Sources(p0).Contains((nint)p1); }
    internal unsafe static bool KFbxObject_ConnectSrcObject(KFbxObject* p0, KFbxObject* p1, kFbxConnectionType p2) { return p0 != p1 && ConnectTyped(p1, p0, (int)p2); }
    internal unsafe static KFbxLibrary* KFbxObject_GetParentLibrary(KFbxObject* p0) { return (KFbxLibrary*)NearestDestination(p0, "KFbxLibrary"); }
    internal unsafe static KFbxScene* KFbxObject_GetScene(KFbxObject* p0) { return (KFbxScene*)NearestDestination(p0, "KFbxScene"); }
    /// <summary>The outermost document: the document of the document, until there is none.</summary>
    internal unsafe static KFbxDocument* KFbxObject_GetRootDocument(KFbxObject* p0)
    {
        void* doc = NearestDestination(p0, "KFbxDocument");
        for (void* up = doc; up != null; up = NearestDestination(up, "KFbxDocument")) doc = up;
        return (KFbxDocument*)doc;
    }
    internal unsafe static KFbxDocument* KFbxObject_GetDocument(KFbxObject* p0) { return (KFbxDocument*)NearestDestination(p0, "KFbxDocument"); }
    internal unsafe static bool KFbxObject_GetContentIsLocked(KFbxObject* p0) { return Get<int>(p0, "contentLocks") > 0; }
    internal unsafe static void KFbxObject_ContentIncrementLockCount(KFbxObject* p0) { Set(p0, "contentLocks", Get<int>(p0, "contentLocks") + 1); }
    internal unsafe static void KFbxObject_ContentDecrementLockCount(KFbxObject* p0) { Set(p0, "contentLocks", Math.Max(Get<int>(p0, "contentLocks") - 1, 0)); }
    internal unsafe static bool KFbxObject_GetContentIsLoaded(KFbxObject* p0) { return KFbxObject_GetObjectFlags(p0, (KFbxObject.EObjectFlag)Skill.FbxSDK.FbxObject.ObjectFlag.ContentLoadedFlag); }
    /// <summary>Loads the content: 1 when it was loaded now, 0 when it already was.</summary>
    internal unsafe static int KFbxObject_ContentLoad(KFbxObject* p0) { if (KFbxObject_GetContentIsLoaded(p0)) return 0; KFbxObject_SetObjectFlags(p0, (KFbxObject.EObjectFlag)Skill.FbxSDK.FbxObject.ObjectFlag.ContentLoadedFlag, true); return 1; }
    /// <summary>Unloads the content: 1 when it was unloaded now, 0 when not loaded or locked.</summary>
    internal unsafe static int KFbxObject_ContentUnload(KFbxObject* p0) { if (!KFbxObject_GetContentIsLoaded(p0) || KFbxObject_GetContentIsLocked(p0)) return 0; KFbxObject_SetObjectFlags(p0, (KFbxObject.EObjectFlag)Skill.FbxSDK.FbxObject.ObjectFlag.ContentLoadedFlag, false); return 1; }
    internal unsafe static int* KFbxObject_GetUniqueID(KFbxObject* p0)
    {
        nint id = Get<nint>(p0, "uidValue");
        if (id == 0) { Set(p0, "uidValue", id = (nint)NewBlock("KFbxUniqueId", 4)); *(int*)id = Get<int>(p0, "uid"); }
        return (int*)id;
    }
    internal unsafe static KFbxObject* KFbxObject_GetReferencedBy(KFbxObject* p0, int p1) { return (KFbxObject*)At(ListOf<nint>(p0, "referencedBy"), p1); }
    internal unsafe static int KFbxObject_GetReferencedByCount(KFbxObject* p0) { return ListOf<nint>(p0, "referencedBy").Count; }
    internal unsafe static bool KFbxObject_IsReferencedBy(KFbxObject* p0) { return KFbxObject_GetReferencedByCount(p0) > 0; }
    internal unsafe static bool KFbxObject_IsAReferenceTo(KFbxObject* p0) { return Get<nint>(p0, "refTo") != 0; }
    internal unsafe static KFbxObject* KFbxObject_TypedClone(KFbxObject* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxObject*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxObject* KFbxObject_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxObject* p2) { return (KFbxObject*)NewObject(p0, p2 != null ? ClassOf(p2) : "KFbxObject", p1); }
    internal unsafe static KFbxObject* KFbxObject_Create(KFbxObject* p0, sbyte* p1) { return (KFbxObject*)NewObject(p0, "KFbxObject", p1); }
    internal unsafe static KFbxObject* KFbxObject_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxObject*)NewObject(p0, "KFbxObject", p1); }
    /// <summary>A property name cache names its property in its own first bytes; nothing more is kept.</summary>
    internal unsafe static void KFbxPropertyNameCache_Construct(int p0) { }
    /// <summary>Renames the scene's objects for the mode: clashing names come out unique, with name-space prefixes dropped.</summary>
    internal unsafe static void KFbxSceneRenamer_RenameFor(KFbxSceneRenamer* p0, KFbxSceneRenamer.ERenamingMode p1)
    {
        void* scene = (void*)*(nint*)p0;
        // Every mode other than 0 gets the same treatment here (prefixes dropped, clashes
        // numbered), whereas the SDK's renamer picks a different renaming strategy for each mode.
        if (scene == null || (int)p1 == 0) return;
        HashSet<string> taken = new HashSet<string>();
        foreach (nint o in Linked(scene, true, false)) Set((void*)o, "name", UniqueName(NoPrefix(NameOf((void*)o)), taken));
    }
    internal unsafe static void KFbxTakeNode_Destruct(KFbxTakeNode* p0) { Destructed(p0); }
    internal unsafe static void KFbxMutex_Destruct(fbxsdk_200901.kfbxmp.KFbxMutex* p0) { Get<System.Threading.SemaphoreSlim>(p0, "lock")?.Dispose(); Destructed(p0); }
    internal unsafe static void KFbxEmitter_RemoveListener(fbxsdk_200901.kfbxevents.KFbxEmitter* p0, fbxsdk_200901.kfbxevents.KFbxEventHandler* p1) { ListenersOf(p0).Remove((nint)p1); }
    internal unsafe static void KFbxEmitter_AddListener(fbxsdk_200901.kfbxevents.KFbxEmitter* p0, fbxsdk_200901.kfbxevents.KFbxEventHandler* p1) { if (p1 != null && !ListenersOf(p0).Contains((nint)p1)) ListenersOf(p0).Add((nint)p1); }
    internal unsafe static void KFbxListener_Destruct(fbxsdk_200901.kfbxevents.KFbxListener* p0) { Destructed(p0); }
    internal unsafe static void EndCreateOrFindProperty(KFbxProperty* p0) { Set(p0, "createOrFind", Math.Max(Get<int>(p0, "createOrFind") - 1, 0)); }
    internal unsafe static void KFbxMutexHelper_Destruct(fbxsdk_200901.kfbxmp.KFbxMutexHelper* p0) { Destructed(p0); }
    internal unsafe static bool EqualOperator(KFbxProperty* p0, KFbxProperty* p1) { return p0 == p1; }
    internal unsafe static double* fbxDouble2_At(fbxDouble2* p0, int p1) { return p1 >= 0 && p1 < 2 ? (double*)p0 + p1 : null; }
    internal unsafe static double* fbxDouble4_At(fbxDouble4* p0, int p1) { return p1 >= 0 && p1 < 4 ? (double*)p0 + p1 : null; }
    internal unsafe static void FbxName_CopyFrom(KName* p0, KName* p1) { foreach (string k in new[] { "initial", "current", "namespace" }) Set(p0, k, Get<string>(p1, k, "")); }
    internal unsafe static sbyte* FbxName_CurrentName_get(KName* p0) { return Ansi(Get<string>(p0, "current", "")); }
    internal unsafe static void FbxName_CurrentName_set(KName* p0, sbyte* p1) { Set(p0, "current", Str(p1) ?? ""); }
    internal unsafe static void FbxName_delete(KName* p0) { delete(p0); }
    internal unsafe static sbyte* FbxName_InitialName_get(KName* p0) { return Ansi(Get<string>(p0, "initial", "")); }
    /// <summary>Setting the initial name starts the name over: the current name is the same.</summary>
    internal unsafe static void FbxName_InitialName_set(KName* p0, sbyte* p1) { Set(p0, "initial", Str(p1) ?? ""); Set(p0, "current", Str(p1) ?? ""); }
    internal unsafe static bool FbxName_IsRenamed_get(KName* p0) { return Get<string>(p0, "initial", "") != Get<string>(p0, "current", ""); }
    internal unsafe static sbyte* FbxName_NameSpace_get(KName* p0) { return Ansi(Get<string>(p0, "namespace", "")); }
    internal unsafe static void FbxName_NameSpace_set(KName* p0, sbyte* p1) { Set(p0, "namespace", Str(p1) ?? ""); }
    /// <summary>The curve of a channel (null: the first) of the property's curve node in a take.</summary>
    internal unsafe static KFCurve* FbxPropertyAnimCurve(KFbxProperty* p0, sbyte* p1) { return PropertyCurve(p0, p1, null); }
    internal unsafe static KFCurve* FbxPropertyAnimCurve(KFbxProperty* p0, sbyte* p1, sbyte* p2) { return PropertyCurve(p0, p1, p2); }
    internal unsafe static bool FbxPropertyConnectedToDstObject(KFbxProperty* p0, KFbxObject* p1) { return p1 != null && Destinations(p0).Contains((nint)p1); }
    internal unsafe static bool FbxPropertyGetAsBool(KFbxProperty* p0) { return ScalarValue(p0) != 0; }
    internal unsafe static double FbxPropertyGetAsDouble(KFbxProperty* p0) { return ScalarValue(p0); }
    internal unsafe static float FbxPropertyGetAsFloat(KFbxProperty* p0) { return (float)ScalarValue(p0); }
    internal unsafe static int FbxPropertyGetAsInt(KFbxProperty* p0) { return (int)ScalarValue(p0); }
    internal unsafe static bool FbxPropertyValid(KFbxProperty* p0) { return IsProperty(p0); }
    internal unsafe static void fbxsdkmanaged_FbxListener_Destroy(fbxsdk_200901.kfbxevents.KFbxListener* p0) { KFbxListener_Destruct(p0); delete(p0); }
    internal unsafe static void fbxsdkmanaged_FbxMutex_Acquire(fbxsdk_200901.kfbxmp.KFbxMutex* p0) { MutexOf(p0).Wait(); }
    internal unsafe static void fbxsdkmanaged_FbxMutex_Destroy(fbxsdk_200901.kfbxmp.KFbxMutex* p0) { KFbxMutex_Destruct(p0); delete(p0); }
    internal unsafe static void fbxsdkmanaged_FbxMutex_Release(fbxsdk_200901.kfbxmp.KFbxMutex* p0) { System.Threading.SemaphoreSlim s = MutexOf(p0); if (s.CurrentCount == 0) s.Release(); }
    /// <summary>The user property kind of a data type: Bool, Integer, Real, Color (double3), Vector (double4), Matrix, List (enum).</summary>
    internal unsafe static Skill.FbxSDK.FbxProperty.UserPropertyType FbxUserPropertyTypeFromDataType(KFbxDataType* p0)
    {
        int[] kinds = { 0, 1, 4, 2, 2, 0, 3, 5, 7, 6 };
        int code = DataTypeCode(p0);
        return (Skill.FbxSDK.FbxProperty.UserPropertyType)(code < kinds.Length ? kinds[code] : 0);
    }
    internal unsafe static KFbxObject* FindDstObject(KFbxProperty* p0, KFbxCriteria* p1, sbyte* p2, int p3) { return (KFbxObject*)Named(Linked(p0, false, false, null, p1), p2, p3); }
    internal unsafe static KFbxObject* FindDstObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2, sbyte* p3, int p4) { return (KFbxObject*)Named(Linked(p0, false, false, ClassNameOf(p1), p2), p3, p4); }
    internal unsafe static KFbxObject* FindDstObject(KFbxProperty* p0, kFbxClassId* p1, sbyte* p2, int p3) { return (KFbxObject*)Named(Linked(p0, false, false, ClassNameOf(p1)), p2, p3); }
    internal unsafe static KFbxObject* FindDstObject(KFbxProperty* p0, sbyte* p1, int p2) { return (KFbxObject*)Named(Linked(p0, false, false), p1, p2); }
    internal unsafe static KFbxObject* FindSrcObject(KFbxProperty* p0, KFbxCriteria* p1, sbyte* p2, int p3) { return (KFbxObject*)Named(Linked(p0, true, false, null, p1), p2, p3); }
    internal unsafe static KFbxObject* FindSrcObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2, sbyte* p3, int p4) { return (KFbxObject*)Named(Linked(p0, true, false, ClassNameOf(p1), p2), p3, p4); }
    internal unsafe static KFbxObject* FindSrcObject(KFbxProperty* p0, kFbxClassId* p1, sbyte* p2, int p3) { return (KFbxObject*)Named(Linked(p0, true, false, ClassNameOf(p1)), p2, p3); }
    internal unsafe static KFbxObject* FindSrcObject(KFbxProperty* p0, sbyte* p1, int p2) { return (KFbxObject*)Named(Linked(p0, true, false), p1, p2); }
    internal unsafe static int GetArraySize(KFbxProperty* p0) { return IsProperty(p0) ? Get<int>(p0, "arraySize") : 0; }
    internal unsafe static KFbxObject* GetDstObject(KFbxProperty* p0, KFbxCriteria* p1, int p2) { return (KFbxObject*)At(Linked(p0, false, false, null, p1), p2); }
    internal unsafe static KFbxObject* GetDstObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2, int p3) { return (KFbxObject*)At(Linked(p0, false, false, ClassNameOf(p1), p2), p3); }
    internal unsafe static KFbxObject* GetDstObject(KFbxProperty* p0, kFbxClassId* p1, int p2) { return (KFbxObject*)At(Linked(p0, false, false, ClassNameOf(p1)), p2); }
    internal unsafe static KFbxObject* GetDstObject(KFbxProperty* p0, int p1) { return (KFbxObject*)At(Linked(p0, false, false), p1); }
    internal unsafe static int GetDstObjectCount(KFbxProperty* p0) { return Linked(p0, false, false).Count; }
    internal unsafe static int GetDstObjectCount(KFbxProperty* p0, KFbxCriteria* p1) { return Linked(p0, false, false, null, p1).Count; }
    internal unsafe static int GetDstObjectCount(KFbxProperty* p0, kFbxClassId* p1) { return Linked(p0, false, false, ClassNameOf(p1)).Count; }
    internal unsafe static int GetDstObjectCount(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2) { return Linked(p0, false, false, ClassNameOf(p1), p2).Count; }
    internal unsafe static int GetDstPropertyCount(KFbxProperty* p0) { return Linked(p0, false, true).Count; }
    internal unsafe static int GetEnumCount(KFbxProperty* p0) { return ListOf<string>(p0, "enum").Count; }
    internal unsafe static sbyte* GetEnumValue(KFbxProperty* p0, int p1) { List<string> e = ListOf<string>(p0, "enum"); return p1 >= 0 && p1 < e.Count ? Ansi(e[p1]) : null; }
    internal unsafe static bool GetIsRoot(KFbxProperty* p0) { return IsProperty(p0) && Get<nint>(p0, "parent") == 0; }
    internal unsafe static KFCurveNode* GetKFCurveNode(KFbxProperty* p0, bool p1, sbyte* p2) { return PropertyCurveNode(p0, p1, p2); }
    internal unsafe static double GetMaxLimit(KFbxProperty* p0) { return Get<double>(p0, "max"); }
    internal unsafe static double GetMinLimit(KFbxProperty* p0) { return Get<double>(p0, "min"); }
    internal unsafe static KFbxObject* GetObjectOwner(KFbxProperty* p0) { return IsProperty(p0) ? (KFbxObject*)Get<nint>(p0, "owner") : null; }
    internal unsafe static bool GetPropertyFlag(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1) { return (Get<int>(p0, "flags") & (int)p1) != 0; }
    /// <summary>A flag never set here is inherited (1); setting it overrides (0).</summary>
    internal unsafe static Skill.FbxSDK.FbxInheritType GetPropertyFlagInheritType(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1) { return (Skill.FbxSDK.FbxInheritType)FlagInheritOf(p0).GetValueOrDefault((int)p1, 1); }
    internal unsafe static KFbxObject* GetSrcObject(KFbxProperty* p0, KFbxCriteria* p1, int p2) { return (KFbxObject*)At(Linked(p0, true, false, null, p1), p2); }
    internal unsafe static KFbxObject* GetSrcObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2, int p3) { return (KFbxObject*)At(Linked(p0, true, false, ClassNameOf(p1), p2), p3); }
    internal unsafe static KFbxObject* GetSrcObject(KFbxProperty* p0, kFbxClassId* p1, int p2) { return (KFbxObject*)At(Linked(p0, true, false, ClassNameOf(p1)), p2); }
    internal unsafe static KFbxObject* GetSrcObject(KFbxProperty* p0, int p1) { return (KFbxObject*)At(Linked(p0, true, false), p1); }
    internal unsafe static int GetSrcObjectCount(KFbxProperty* p0) { return Linked(p0, true, false).Count; }
    internal unsafe static int GetSrcObjectCount(KFbxProperty* p0, KFbxCriteria* p1) { return Linked(p0, true, false, null, p1).Count; }
    internal unsafe static int GetSrcObjectCount(KFbxProperty* p0, kFbxClassId* p1) { return Linked(p0, true, false, ClassNameOf(p1)).Count; }
    internal unsafe static int GetSrcObjectCount(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2) { return Linked(p0, true, false, ClassNameOf(p1), p2).Count; }
    internal unsafe static int GetSrcPropertyCount(KFbxProperty* p0) { return Linked(p0, true, true).Count; }
    internal unsafe static int GetUserTag(KFbxProperty* p0) { return Get<int>(p0, "userTag"); }
    /// <summary>A value never written through the property's own natives is inherited (1).</summary>
    internal unsafe static Skill.FbxSDK.FbxInheritType GetValueInheritType(KFbxProperty* p0) { return (Skill.FbxSDK.FbxInheritType)Get<int>(p0, "valueInherit", 1); }
    internal unsafe static bool HasMaxLimit(KFbxProperty* p0) { return Get<bool>(p0, "hasMax"); }
    internal unsafe static bool HasMinLimit(KFbxProperty* p0) { return Get<bool>(p0, "hasMin"); }
    internal unsafe static void InsertEnumValue(KFbxProperty* p0, int p1, sbyte* p2) { List<string> e = ListOf<string>(p0, "enum"); e.Insert(Math.Clamp(p1, 0, e.Count), Str(p2)); }
    internal unsafe static bool IsConnectedDstProperty(KFbxProperty* p0, KFbxProperty* p1) { return p1 != null && Destinations(p0).Contains((nint)p1); }
    internal unsafe static bool IsConnectedSrcObject(KFbxProperty* p0, KFbxObject* p1) { return p1 != null && Sources(p0).Contains((nint)p1); }
    internal unsafe static bool IsConnectedSrcProperty(KFbxProperty* p0, KFbxProperty* p1) { return p1 != null && Sources(p0).Contains((nint)p1); }
    internal unsafe static void KCharPtrSet_Clear(KCharPtrSet* p0) { ListOf<string>(p0, "items").Clear(); }
    internal unsafe static int KCharPtrSet_GetCount(KCharPtrSet* p0) { return ListOf<string>(p0, "items").Count; }
    internal unsafe static bool KCharPtrSet_Remove(KCharPtrSet* p0, sbyte* p1) { return ListOf<string>(p0, "items").Remove(Str(p1)); }
    internal unsafe static void KCharPtrSet_RemoveFromIndex(KCharPtrSet* p0, int p1) { List<string> items = ListOf<string>(p0, "items"); if (p1 >= 0 && p1 < items.Count) items.RemoveAt(p1); }
    internal unsafe static void KCharPtrSet_Sort(KCharPtrSet* p0) { ListOf<string>(p0, "items").Sort(string.CompareOrdinal); }
    internal unsafe static void KFbxBindingTableEntry_CopyFrom(KFbxBindingTableEntry* p0, KFbxBindingTableEntry* p1) { foreach (string k in new[] { "source", "destination", "sourceType", "destinationType", "userData" }) Set(p0, k, Get<object>(p1, k)); }
    internal unsafe static sbyte* KFbxBindingTableEntry_GetDestination(KFbxBindingTableEntry* p0) { return Ansi(Get<string>(p0, "destination", "")); }
    internal unsafe static sbyte* KFbxBindingTableEntry_GetEntryType(KFbxBindingTableEntry* p0, bool p1) { return Ansi(Get<string>(p0, p1 ? "sourceType" : "destinationType", "")); }
    internal unsafe static sbyte* KFbxBindingTableEntry_GetSource(KFbxBindingTableEntry* p0) { return Ansi(Get<string>(p0, "source", "")); }
    internal unsafe static void* KFbxBindingTableEntry_GetUserDataPtr(KFbxBindingTableEntry* p0) { return (void*)Get<nint>(p0, "userData"); }
    /// <summary>Frees an entry; it leaves the table that held it.</summary>
    internal unsafe static void KFbxBindingTableEntry_ScalarDeletingDestructor(KFbxBindingTableEntry* p0, uint p1)
    {
        lock (Registry) foreach (Entry e in Registry.Values.ToArray()) if (e.Data.TryGetValue("entries", out object list) && list is List<nint> entries) entries.Remove((nint)p0);
        if ((p1 & 1u) != 0u) delete(p0); else Destructed(p0);
    }
    internal unsafe static void KFbxBindingTableEntry_SetDestination(KFbxBindingTableEntry* p0, sbyte* p1) { Set(p0, "destination", Str(p1) ?? ""); }
    internal unsafe static void KFbxBindingTableEntry_SetEntryType(KFbxBindingTableEntry* p0, sbyte* p1, bool p2) { Set(p0, p2 ? "sourceType" : "destinationType", Str(p1) ?? ""); }
    internal unsafe static void KFbxBindingTableEntry_SetSource(KFbxBindingTableEntry* p0, sbyte* p1) { Set(p0, "source", Str(p1) ?? ""); }
    internal unsafe static void KFbxBindingTableEntry_SetUserDataPtr(KFbxBindingTableEntry* p0, void* p1) { Set(p0, "userData", (nint)p1); }
    internal unsafe static int KFbxClassId_ClassInstanceDecRef(kFbxClassId* p0) { int n = Math.Max(KFbxClassId_GetInstanceRef(p0) - 1, 0); Set((void*)p0->Info, "instances", n); return n; }
    internal unsafe static int KFbxClassId_ClassInstanceIncRef(kFbxClassId* p0) { int n = KFbxClassId_GetInstanceRef(p0) + 1; Set((void*)p0->Info, "instances", n); return n; }
    internal unsafe static KFbxPlug* KFbxClassId_Create(kFbxClassId* p0, KFbxSdkManager* p1, sbyte* p2, KFbxPlug* p3) { return KFbxClassId_IsValid(p0) ? (KFbxPlug*)NewObject(p1, ClassNameOf(p0), p2) : null; }
    internal unsafe static void KFbxClassId_Destroy(kFbxClassId* p0) { p0->Info = 0; }
    internal unsafe static sbyte* KFbxClassId_GetFbxFileSubTypeName(kFbxClassId* p0) { return Ansi(KFbxClassId_IsValid(p0) ? Get<string>((void*)p0->Info, "subTypeName", "") : ""); }
    /// <summary>The class name without its prefix; asking the parent gives the parent class's.</summary>
    internal unsafe static sbyte* KFbxClassId_GetFbxFileTypeName(kFbxClassId* p0, bool p1)
    {
        string name = ClassNameOf(p0);
        if (p1 && name != null && ClassParent.TryGetValue(name, out string parent)) name = parent;
        // The name here is just the class name with a leading KFbx cut off, so a KFbxNode gives
        // Node, whereas the SDK returns the type name the class registers for FBX files, which for
        // nodes is Model.
        return Ansi(name == null ? "" : name.StartsWith("KFbx", StringComparison.Ordinal) ? name.Substring(4) : name);
    }
    internal unsafe static int KFbxClassId_GetInstanceRef(kFbxClassId* p0) { return KFbxClassId_IsValid(p0) ? Get<int>((void*)p0->Info, "instances") : 0; }
    internal unsafe static sbyte* KFbxClassId_GetName(kFbxClassId* p0) { return Ansi(ClassNameOf(p0) ?? ""); }
    internal unsafe static sbyte* KFbxClassId_GetObjectTypePrefix(kFbxClassId* p0) { return Ansi(KFbxClassId_IsValid(p0) ? Get<string>((void*)p0->Info, "prefix", "") : ""); }
    internal unsafe static KFbxPropertyHandle* KFbxClassId_GetRootClassDefaultPropertyHandle(kFbxClassId* p0)
    {
        if (!KFbxClassId_IsValid(p0)) return null;
        nint h = Get<nint>((void*)p0->Info, "rootProperty");
        if (h == 0) Set((void*)p0->Info, "rootProperty", h = (nint)NewBlock("KFbxPropertyHandle", 8));
        return (KFbxPropertyHandle*)h;
    }
    internal unsafe static bool KFbxClassId_Is(kFbxClassId* p0, kFbxClassId p1) { return KFbxClassId_IsValid(p0) && p1.Info != 0 && IsA(ClassNameOf(p0), ClassNameOf(p1)); }
    internal unsafe static bool KFbxClassId_IsValid(kFbxClassId* p0) { return p0 != null && p0->Info != 0; }
    internal unsafe static bool KFbxClassId_OpEquality(kFbxClassId* p0, kFbxClassId* p1) { return p0 != null && p1 != null && p0->Info == p1->Info; }
    internal unsafe static void KFbxClassId_SetObjectTypePrefix(kFbxClassId* p0, sbyte* p1) { if (KFbxClassId_IsValid(p0)) Set((void*)p0->Info, "prefix", Str(p1) ?? ""); }
    /// <summary>A connect event: its type and direction are its first two ints.</summary>
    internal unsafe static Skill.FbxSDK.FbxConnectEventDirection KFbxConnectEvent_GetDirection(KFbxConnectEvent* p0) { return (Skill.FbxSDK.FbxConnectEventDirection)((int*)p0)[1]; }
    internal unsafe static Skill.FbxSDK.FbxConnectEventType KFbxConnectEvent_GetType(KFbxConnectEvent* p0) { return (Skill.FbxSDK.FbxConnectEventType)((int*)p0)[0]; }
    internal unsafe static KFbxNodeAttribute* KFbxNodeAttribute_Create__6(KFbxObject* p0, sbyte* p1) { return (KFbxNodeAttribute*)NewObject(p0, "KFbxNodeAttribute", p1); }
    internal unsafe static KFbxNodeAttribute* KFbxNodeAttribute_Create__6(KFbxSdkManager* p0, sbyte* p1) { return (KFbxNodeAttribute*)NewObject(p0, "KFbxNodeAttribute", p1); }
    internal unsafe static KFbxNodeAttribute* KFbxNodeAttribute_CreateForClone__6(KFbxSdkManager* p0, sbyte* p1, KFbxNodeAttribute* p2) { return (KFbxNodeAttribute*)NewObject(p0, p2 != null ? ClassOf(p2) : "KFbxNodeAttribute", p1); }
    /// <summary>The node the attribute is connected to as a source, or null.</summary>
    internal unsafe static KFbxNode* KFbxNodeAttribute_GetNode_2(KFbxNodeAttribute* p0) { return (KFbxNode*)At(Linked(p0, false, false, "KFbxNode"), 0); }
    internal unsafe static KFbxNodeAttribute* KFbxNodeAttribute_TypedClone__11(KFbxNodeAttribute* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxNodeAttribute*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxPlug* KFbxPlug_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxPlug*)NewObject(p0, "KFbxPlug", p1); }
    /// <summary>Handles handed out by FindProperty and GetArrayItem stay with their object; only a
    /// handle with no owner is freed.</summary>
    internal unsafe static void KFbxPropertyDelete(KFbxProperty* p0, int p1) { if (p0 != null && Get<nint>(p0, "owner") == 0 && Get<nint>(p0, "array") == 0 && (p1 & 1) != 0) delete(p0); }
    internal unsafe static void KFbxPropertyNameCacheDelete(KFbxProperty.KFbxPropertyNameCache* p0, int p1) { if ((p1 & 1) != 0) delete(p0); else Destructed(p0); }
    internal unsafe static double KFbxTypedProperty_kFbxDouble1__Get_16(KFbxTypedProperty_fbxDouble1* p0) { return ScalarValue((KFbxProperty*)p0); }
    internal unsafe static double KFbxTypedProperty_kFbxDouble1__Get_16(KFbxTypedProperty_fbxDouble1* p0, KFbxEvaluationInfo* p1) { return ScalarValue((KFbxProperty*)p0); }
    internal unsafe static void KFbxTypedProperty_kFbxDouble2__CopyFrom_2(KFbxTypedProperty_fbxDouble2* p0, KFbxTypedProperty_fbxDouble2* p1) { CopyBytes((KFbxProperty*)p0, (KFbxProperty*)p1); }
    internal unsafe static bool KFbxTypedProperty_kFbxDouble2__Set_6(KFbxTypedProperty_fbxDouble2* p0, fbxDouble2* p1) { return KFbxTypedProperty_kFbxDouble2__Set_6(p0, p1, true); }
    internal unsafe static bool KFbxTypedProperty_kFbxDouble2__Set_6(KFbxTypedProperty_fbxDouble2* p0, fbxDouble2* p1, bool p2) { return KFbxProperty_Set((KFbxProperty*)p0, p1, EFbxType.eDOUBLE2, p2); }
    internal unsafe static int KFbxTypedProperty_kFbxInteger1__Get_16(KFbxTypedProperty_fbxInteger1* p0) { return (int)ScalarValue((KFbxProperty*)p0); }
    internal unsafe static int KFbxTypedProperty_kFbxInteger1__Get_16(KFbxTypedProperty_fbxInteger1* p0, KFbxEvaluationInfo* p1) { return (int)ScalarValue((KFbxProperty*)p0); }
    internal unsafe static int KStringRefArray_Add(KStringRefArray* p0, KString* p1) { return InsertString((KStringRefBaseArray*)p0, GetArrayCount((KStringRefBaseArray*)p0), &p1); }
    internal unsafe static void KStringRefArray_Empty(KStringRefBaseArray* p0) { FreeArrayBuffer((int)(nint)GetArrayHeader(p0)); *(int*)p0 = 0; }
    internal unsafe static int KStringRefArray_InsertAt(KStringRefArray* p0, int p1, KString* p2) { return InsertString((KStringRefBaseArray*)p0, Math.Max(p1, 0), &p2); }
    internal unsafe static void memmove(void* p0, void* p1, uint p2) { Buffer.MemoryCopy(p1, p0, p2, p2); }
    internal unsafe static bool Modified(KFbxProperty* p0) { return IsProperty(p0) && (int)GetValueInheritType(p0) == 0; }
    internal unsafe static bool ModifiedPropertyFlag(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1) { return IsProperty(p0) && (int)GetPropertyFlagInheritType(p0, p1) == 0; }
    internal unsafe static void ModifyPropertyFlag(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1, bool p2)
    {
        int flags = Get<int>(p0, "flags");
        Set(p0, "flags", p2 ? flags | (int)p1 : flags & ~(int)p1);
        FlagInheritOf(p0)[(int)p1] = 0;
    }
    internal unsafe static void RemoveEnumValue(KFbxProperty* p0, int p1) { List<string> e = ListOf<string>(p0, "enum"); if (p1 >= 0 && p1 < e.Count) e.RemoveAt(p1); }
    internal unsafe static bool SetArraySize(KFbxProperty* p0, int p1, bool p2) { if (!IsProperty(p0) || p1 < 0) return false; Set(p0, "arraySize", p1); Set(p0, "variableArray", p2); return true; }
    internal unsafe static void SetEnumValue(KFbxProperty* p0, int p1, sbyte* p2) { List<string> e = ListOf<string>(p0, "enum"); if (p1 >= 0 && p1 < e.Count) e[p1] = Str(p2); }
    internal unsafe static void SetLimits(KFbxProperty* p0, double p1, double p2) { SetMinLimit(p0, p1); SetMaxLimit(p0, p2); }
    internal unsafe static void SetMaxLimit(KFbxProperty* p0, double p1) { Set(p0, "max", p1); Set(p0, "hasMax", true); }
    internal unsafe static void SetMinLimit(KFbxProperty* p0, double p1) { Set(p0, "min", p1); Set(p0, "hasMin", true); }
    /// <summary>Makes the other property this one's parent; false for itself, an invalid one or a loop.</summary>
    internal unsafe static bool SetParent(KFbxProperty* p0, KFbxProperty* p1)
    {
        if (!IsProperty(p0) || !IsProperty(p1) || p0 == p1) return false;
        for (nint up = Get<nint>(p1, "parent"); up != 0; up = Get<nint>((void*)up, "parent")) if (up == (nint)p0) return false;
        nint old = Get<nint>(p0, "parent");
        if (old != 0) ListOf<nint>((void*)old, "children").Remove((nint)p0);
        Set(p0, "parent", (nint)p1);
        ListOf<nint>(p1, "children").Add((nint)p0);
        return true;
    }
    internal unsafe static bool SetPropertyFlagInheritType(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1, KFbxInheritType p2) { if (!IsProperty(p0)) return false; FlagInheritOf(p0)[(int)p1] = (int)p2; return true; }
    internal unsafe static void SetUserTag(KFbxProperty* p0, int p1) { Set(p0, "userTag", p1); }
    internal unsafe static bool SetValueInheritType(KFbxProperty* p0, KFbxInheritType p1) { if (!IsProperty(p0)) return false; Set(p0, "valueInherit", (int)p1); return true; }
    internal unsafe static sbyte* KFbxRenamingStrategy_NoPrefixName(KString* p0) { return Ansi(NoPrefix(KStr(p0))); }
    internal unsafe static sbyte* KFbxRenamingStrategy_NoPrefixName(sbyte* p0) { return Ansi(NoPrefix(Str(p0))); }
    internal unsafe static void KFbxRenamingStrategy_SetClashSoverType(KFbxRenamingStrategy* p0, KFbxRenamingStrategy.EClashType p1) { Set(p0, "clashType", (int)p1); }

    private unsafe static System.Threading.SemaphoreSlim MutexOf(fbxsdk_200901.kfbxmp.KFbxMutex* p)
    {
        lock (Registry)
        {
            System.Threading.SemaphoreSlim s = Get<System.Threading.SemaphoreSlim>(p, "lock");
            if (s == null) Set(p, "lock", s = new System.Threading.SemaphoreSlim(1, 1));
            return s;
        }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxBindingTable
    {
        /// <summary>Copies the entries and property values of the table whose bytes were passed (its first bytes name it).</summary>
        internal unsafe void CopyFrom(KFbxBindingTable p0)
        {
            void* self = Unsafe.AsPointer(ref this), other = (void*)*(nint*)&p0;
            if (other == null || other == self) return;
            Module1.KFbxBindingTableBase_CopyFrom((KFbxBindingTableBase*)self, (KFbxBindingTableBase*)other);
            foreach (nint q in Module1.ListOf<nint>(self, "properties")) foreach (nint r in Module1.ListOf<nint>(other, "properties"))
                if (Module1.Get<string>((void*)q, "name") == Module1.Get<string>((void*)r, "name")) Module1.CopyValue((KFbxProperty*)q, (KFbxProperty*)r);
        }
        internal unsafe KFbxBindingTable* TypedClone(KFbxObject* p0, KFbxObject.ECloneType p1)
        {
            KFbxBindingTable* clone = (KFbxBindingTable*)Module1.KFbxObject_TypedClone((KFbxObject*)Unsafe.AsPointer(ref this), p0, p1);
            Module1.KFbxBindingTableBase_CopyFrom((KFbxBindingTableBase*)clone, (KFbxBindingTableBase*)Unsafe.AsPointer(ref this));
            return clone;
        }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxBindingTable
    {
        internal unsafe static KFbxBindingTable* Create(KFbxObject* p0, sbyte* p1) { return (KFbxBindingTable*)Module1.NewObject(p0, "KFbxBindingTable", p1); }
        internal unsafe static KFbxBindingTable* Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxBindingTable*)Module1.NewObject(p0, "KFbxBindingTable", p1); }
        internal unsafe static KFbxBindingTable* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxBindingTable* p2) { return (KFbxBindingTable*)Module1.NewObject(p0, "KFbxBindingTable", p1); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxObjectMetaData
    {
        internal unsafe static KFbxObjectMetaData* Clone(KFbxObjectMetaData* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxObjectMetaData*)Module1.KFbxObject_TypedClone((KFbxObject*)p0, p1, p2); }
        internal unsafe static KFbxObjectMetaData* Create(KFbxObject* p0, sbyte* p1) { return (KFbxObjectMetaData*)Module1.NewObject(p0, "KFbxObjectMetaData", p1); }
        internal unsafe static KFbxObjectMetaData* Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxObjectMetaData*)Module1.NewObject(p0, "KFbxObjectMetaData", p1); }
        internal unsafe static KFbxObjectMetaData* Create(KFbxSdkManager* p0, sbyte* p1, KFbxObjectMetaData* p2) { return (KFbxObjectMetaData*)Module1.NewObject(p0, "KFbxObjectMetaData", p1); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryClassId
    {
        internal unsafe static KFbxQueryClassId* Create(kFbxClassId p0) { return (KFbxQueryClassId*)Module1.NewQuery("classId", Module1.Get<string>((void*)p0.Info, "name")); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryConnectionType
    {
        internal unsafe static KFbxQueryConnectionType* Create(kFbxConnectionType p0) { KFbxQueryConnectionType* q = (KFbxQueryConnectionType*)Module1.NewQuery("connectionType", null); Module1.Set(q, "type", (int)p0); return q; }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryIsA
    {
        internal unsafe static KFbxQueryIsA* Create(kFbxClassId p0) { return (KFbxQueryIsA*)Module1.NewQuery("isA", Module1.Get<string>((void*)p0.Info, "name")); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryOperator
    {
        /// <summary>And (0) or Or (1) of two queries; the operator holds a reference to each.</summary>
        internal unsafe static KFbxQueryOperator* Create(KFbxQuery* p0, eFbxQueryOperator p1, KFbxQuery* p2)
        {
            if (p0 == null || p2 == null) return null;
            KFbxQueryOperator* q = (KFbxQueryOperator*)Module1.NewQuery("operator", null);
            Module1.Set(q, "op", (int)p1);
            Module1.Set(q, "a", (nint)p0);
            Module1.Set(q, "b", (nint)p2);
            Module1.KFbxQuery_Ref(p0);
            Module1.KFbxQuery_Ref(p2);
            return q;
        }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryProperty
    {
        internal unsafe static KFbxQueryProperty* Create() { return (KFbxQueryProperty*)Module1.NewQuery("property", null); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxUnaryQueryOperator
    {
        internal unsafe static KFbxUnaryQueryOperator* Create(KFbxQuery* p0, eFbxUnaryQueryOperator p1)
        {
            if (p0 == null) return null;
            KFbxUnaryQueryOperator* q = (KFbxUnaryQueryOperator*)Module1.NewQuery("not", null);
            Module1.Set(q, "a", (nint)p0);
            Module1.KFbxQuery_Ref(p0);
            return q;
        }
    }
}

internal partial class Module1
{
    /// <summary>The object's own update id; the dependency id also counts its sources' changes.</summary>
    internal unsafe static int KFbxObject_GetUpdateId(KFbxObject* obj, int updateId)
    {
        int own = Get<int>(obj, "updateId");
        return updateId == 0 ? own : own + Linked(obj, true, false).Sum(s => Get<int>((void*)s, "updateId"));
    }
    internal unsafe static KFbxProperty* KFbxObject_FindProperty(KFbxObject* obj, sbyte* name, KFbxDataType* dataType, bool caseSensitive) { return FindNamed(ListOf<nint>(obj, "properties"), Str(name), caseSensitive, DataTypeCode(dataType)); }
    internal unsafe static KFbxProperty* KFbxObject_FindProperty(KFbxObject* obj, sbyte* name, bool caseSensitive) { return FindNamed(ListOf<nint>(obj, "properties"), Str(name), caseSensitive); }
    /// <summary>A name of parts separated by '|': the first names a root property, each next one a child.</summary>
    internal unsafe static KFbxProperty* KFbxObject_FindPropertyHierarchical(KFbxObject* obj, sbyte* name, bool caseSensitive)
    {
        string[] parts = (Str(name) ?? "").Split('|');
        KFbxProperty* p = FindNamed(ListOf<nint>(obj, "properties").Where(q => Get<nint>((void*)q, "parent") == 0), parts[0], caseSensitive);
        for (int i = 1; i < parts.Length && p != null; i++) p = FindNamed(ListOf<nint>(p, "children"), parts[i], caseSensitive);
        return p;
    }
    /// <summary>The item at an index of an array property (made on first use, of the property's type), or null.</summary>
    internal unsafe static KFbxProperty* KFbxProperty_GetArrayItem(KFbxProperty* property, int index)
    {
        if (index < 0 || index >= GetArraySize(property)) return null;
        string key = "item:" + index;
        nint item = Get<nint>(property, key);
        if (item == 0)
        {
            Set(property, key, item = (nint)DeclareProperty(null, -1, Get<string>(property, "name") + "[" + index + "]", Get<EFbxType>(property, "type")));
            Set((void*)item, "array", (nint)property);
            ListOf<nint>(property, "items").Add(item);
        }
        return (KFbxProperty*)item;
    }
    /// <summary>Drops the name-space prefix of the node's name (and of its child nodes' when recursive); true if any name changed.</summary>
    internal unsafe static bool KFbxRenamingStrategy_RenameUnparentNameSpace(KFbxRenamingStrategy* strategy, KFbxNode* node, bool isRecursive)
    {
        if (node == null) return false;
        string name = NameOf(node), plain = NoPrefix(name);
        bool changed = plain != name;
        Set(node, "name", plain);
        if (isRecursive) foreach (nint c in Linked(node, true, false, "KFbxNode")) changed |= KFbxRenamingStrategy_RenameUnparentNameSpace(strategy, (KFbxNode*)c, true);
        return changed;
    }
}

internal partial class Module1
{
    /// <summary>Whether the source may be destroyed with the object: it is a source of it and of nothing else.</summary>
    internal unsafe static bool KFbxSdkManager_CanDestroyFbxSrcObject(KFbxSdkManager* p0, KFbxObject* p1, KFbxObject* p2, bool p3, bool p4) { return p2 != null && Sources(p1).Contains((nint)p2) && Destinations(p2).Count == 1; }
    internal unsafe static void KFbxSdkManager_UnregisterObject(KFbxSdkManager* p0, KFbxPlug* p1) { ListOf<nint>(p0, "registered").Remove((nint)p1); }
    internal unsafe static void KFbxSdkManager_RegisterObject(KFbxSdkManager* p0, KFbxPlug* p1) { if (p1 != null && !ListOf<nint>(p0, "registered").Contains((nint)p1)) ListOf<nint>(p0, "registered").Add((nint)p1); }
    /// <summary>No plug-in is ever loaded, so unloading has nothing to undo and succeeds.</summary>
    internal unsafe static bool KFbxSdkManager_UnloadPlugins(KFbxSdkManager* p0) { return true; }
    /// <summary>The stand-in loads no native plug-in: a missing file fails with ObjectNotFound, an existing one is not loaded.</summary>
    internal unsafe static bool KFbxSdkManager_LoadPlugin(KFbxSdkManager* p0, sbyte* p1)
    {
        string path = Str(p1);
        if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path)) { SetError(p0, 0, "Plug-in file not found: " + path); return false; }
        SetError(p0, 0, "Native plug-ins are not loaded by this build: " + path);
        return false;
    }
    /// <summary>A missing folder fails with ObjectNotFound; in an existing one, no plug-in file (by extension) means nothing to load.</summary>
    internal unsafe static bool KFbxSdkManager_LoadPluginsDirectory(KFbxSdkManager* p0, sbyte* p1, sbyte* p2)
    {
        string dir = Str(p1), ext = Str(p2);
        if (string.IsNullOrEmpty(dir) || !System.IO.Directory.Exists(dir)) { SetError(p0, 0, "Plug-in folder not found: " + dir); return false; }
        string[] files = System.IO.Directory.GetFiles(dir, "*" + (ext ?? "").TrimStart('*'));
        if (files.Length == 0) return true;
        SetError(p0, 0, "Native plug-ins are not loaded by this build: " + files[0]);
        return false;
    }
    internal unsafe static sbyte* KFbxSdkManager_Localize(KFbxSdkManager* p0, sbyte* p1, sbyte* p2) { return p2 != null ? p2 : p1; }
    internal unsafe static bool KFbxSdkManager_SetLocale(KFbxSdkManager* p0, sbyte* p1)
    {
        try { Set(p0, "locale", System.Globalization.CultureInfo.GetCultureInfo(Str(p1) ?? "").Name); return true; }
        catch (System.Globalization.CultureNotFoundException) { return false; }
    }
    internal unsafe static KFbxDataType* KFbxSdkManager_GetFbxDataType(KFbxSdkManager* p0, int p1) { return (KFbxDataType*)At(DataTypesOf(p0), p1); }
    internal unsafe static int KFbxSdkManager_GetFbxDataTypeCount(KFbxSdkManager* p0) { return DataTypesOf(p0).Count; }
    /// <summary>An allocator is taken only before any manager exists.</summary>
    internal unsafe static bool KFbxSdkManager_SetMemoryAllocator(KFbxMemoryAllocator* p0)
    {
        lock (Registry) if (p0 == null || Registry.Values.Any(e => e.ClassName == "KFbxSdkManager")) return false;
        Allocator = (nint)p0;
        return true;
    }
    private static nint Allocator;
}
