// Stand-in for the native FBX SDK 2009.1: the native functions that the managed classes added to
// src/ call (the missing wrappers, the class-name query behind FbxCreator, the release functions of
// the dispose patterns and the overloads the first commit calls) and that the first commit itself
// names nowhere. Each throws until its area's issue is done.
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static sbyte* GetNativeClassName(KFbxPlug* plug) { return Ansi(ClassOf(plug)); }
    internal unsafe static sbyte* GetNativeParentClassName(sbyte* className)
    {
        return ClassParent.TryGetValue(Str(className), out string parent) ? Ansi(parent) : null;
    }
    internal unsafe static KFbxNode* KFbxNodeCreate(KFbxObject* container, sbyte* name) { return (KFbxNode*)NewObject(container, "KFbxNode", name); }
    internal unsafe static KFbxNode* KFbxNodeCreate(KFbxSdkManager* manager, sbyte* name) { return (KFbxNode*)NewObject(manager, "KFbxNode", name); }
    internal unsafe static void KFbxSdkManagerDestroy(KFbxSdkManager* p) { DestroyManager(p); }

    // Release functions of values the stand-in keeps in one block each: bit 0 of the flags frees it.
    internal unsafe static void Release(void* p, uint flags) { if ((flags & 1u) != 0u) delete(p); }
    internal unsafe static void fbxsdkmanaged_FbxEventHandler_Destroy(fbxsdk_200901.kfbxevents.KFbxEventHandler* handler) { delete(handler); }
    internal unsafe static void fbxsdkmanaged_FbxEventBase_Destroy(fbxsdk_200901.kfbxevents.KFbxEventBase* eventBase) { delete(eventBase); }
    internal unsafe static void DeleteCloneManager(KFbxCloneManager* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteLimits(KFbxLimits* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteConnectionPointFilter(KFbxConnectionPointFilter* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteIOPluginRegistry(KFbxIOPluginRegistry* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteRenamingStrategy(KRenamingStrategy* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteXRefManager(KFbxXRefManager* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteProductInfo(KFbxProductInfo* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteNodeIterator(KFbxNodeIterator* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteMemoryAllocator(KFbxMemoryAllocator* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeletePeripheral(KFbxPeripheral* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteSceneRenamer(KFbxSceneRenamer* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteStream(KFbxStream* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteTakeInfo(KFbxTakeInfo* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteReader(KFbxReader* p, uint flags) { Release(p, flags); }
    internal unsafe static void DeleteWriter(KFbxWriter* p, uint flags) { Release(p, flags); }

    // FbxCreator: the runtime class of a native object, by name, and a class's parent class
    // (null above the root), so a wrapper can be found for classes that have none of their own.

    // Objects that callers create themselves.
    internal unsafe static KFbxExporter* KFbxExporterCreate(KFbxObject* container, sbyte* name) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxExporter* KFbxExporterCreate(KFbxSdkManager* manager, sbyte* name) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxIOSettings* KFbxIOSettingsCreate(KFbxObject* container, sbyte* name) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxIOSettings* KFbxIOSettingsCreate(KFbxSdkManager* manager, sbyte* name) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }

    // Fresh value types owned by their wrappers.
    internal unsafe static KFbxVector2* KFbxVector2Create() { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static KFbxVector4* KFbxVector4Create() { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static KFbxXMatrix* KFbxXMatrixCreate() { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool KFbxIOInitialize(KFbxIO* io, sbyte* fileName) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }

    // Release functions of the dispose patterns.
    internal unsafe static void DeleteCurve(KFCurve* p, uint flags) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void DeleteCurveNode(KFCurveNode* p, uint flags) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void DeleteLayerElementArray(KFbxLayerElementArray* p, uint flags) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }

    // Overloads and accessors of existing classes that the first commit calls but declares nowhere.
    internal unsafe static int KFbxObject_GetUpdateId(KFbxObject* obj, int updateId) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxProperty* KFbxObject_FindProperty(KFbxObject* obj, sbyte* name, KFbxDataType* dataType, bool caseSensitive) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxProperty* KFbxObject_FindProperty(KFbxObject* obj, sbyte* name, bool caseSensitive) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxProperty* KFbxObject_FindPropertyHierarchical(KFbxObject* obj, sbyte* name, bool caseSensitive) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxProperty* KFbxProperty_GetArrayItem(KFbxProperty* property, int index) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool KFbxRenamingStrategy_RenameUnparentNameSpace(KFbxRenamingStrategy* strategy, KFbxNode* node, bool isRecursive) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static sbyte* KFbxSystemUnit_GetScaleFactorAsString(KFbxSystemUnit* unit, bool abbreviated) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static KFbxStreamOptions* KFbxReader_GetReadOptions(KFbxReader* reader, bool parseFileAsNeeded) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxColor* FbxLayerElementArrayColor_GetAt(gf* array, int index) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxVector2* FbxLayerElementArrayVector2_GetAt(gm* array, int index) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxVector4* FbxLayerElementArrayVector4_GetAt(ft* array, int index) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
}
