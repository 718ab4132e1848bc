// Stand-in for the native FBX SDK 2009.1: the native functions that the managed classes added to
// src/ call (the missing wrappers, the class-name query behind FbxCreator, the release functions of
// the dispose patterns and the overloads the first commit calls) and that the first commit itself
// names nowhere.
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
}
