// Stand-in for the native FBX SDK 2009.1, start: scenes, nodes, strings.
using System;
using System.Collections.Generic;
using System.Linq;
using fbxsdk_200901;

internal partial class Module1
{
    /// <summary>
    /// This stub ignores p1 and always frees the error object, unlike KString_Delete, which frees
    /// only when bit 0 of p1 is set, the way a Visual C++ deleting destructor reads that flag.
    /// </summary>
    internal unsafe static void KError_Delete(KError* p0, uint p1) { delete(p0); }
    internal unsafe static sbyte* KFbxSdkManager_GetLastErrorString(KFbxSdkManager* p0) { return ErrorText(p0); }
    internal unsafe static Skill.FbxSDK.FbxSdkManager.Error KFbxSdkManager_GetLastErrorID(KFbxSdkManager* p0) { return (Skill.FbxSDK.FbxSdkManager.Error)ErrorId(p0); }
    internal unsafe static KError* KFbxSdkManager_GetKError(KFbxSdkManager* p0) { return ErrorOf(p0); }
    internal unsafe static KFbxSdkManager* KFbxSdkManager_Create() { return (KFbxSdkManager*)NewBlock("KFbxSdkManager"); }
}

/// <summary>KString, as FbxString uses it; texts compare ordinally.</summary>
internal partial class Module1
{
    private static string Num(IFormattable value) { return value.ToString(null, System.Globalization.CultureInfo.InvariantCulture); }

    internal unsafe static KString* KString_Create() { return NewKString(""); }
    internal unsafe static KString* KString_Create(KString* p0) { return NewKString(KStr(p0)); }
    internal unsafe static void KString_Destroy(KString* p0) { FreeKString(p0); }
    internal unsafe static void KString_Delete(KString* p0, uint p1) { if ((p1 & 1u) != 0u) FreeKString(p0); }
    internal unsafe static KString* KString_DestroyIfEmpty(KString* p0)
    {
        if (p0 == null || KStr(p0).Length != 0) return p0;
        FreeKString(p0);
        return null;
    }
    internal unsafe static KString* KString_StringOrEmpty(KString* p0) { return p0 != null ? p0 : NewKString(""); }
    internal unsafe static bool KString_IsOK(KString* p0) { return p0 != null && *(sbyte**)p0 != null; }
    internal unsafe static uint KString_GetLength(KString* p0) { return (uint)KStr(p0).Length; }
    internal unsafe static bool KString_IsEmpty(KString* p0) { return KStr(p0).Length == 0; }
    internal unsafe static sbyte* KString_GetChar(KString* p0, int p1) { return *(sbyte**)p0 + p1; }
    internal unsafe static void KString_Assign(KString* p0, double p1) { SetKStr(p0, Num(p1)); }
    internal unsafe static void KString_Assign(KString* p0, float p1) { SetKStr(p0, Num(p1)); }
    internal unsafe static void KString_Assign(KString* p0, int p1) { SetKStr(p0, Num(p1)); }
    internal unsafe static void KString_Assign(KString* p0, sbyte p1) { SetKStr(p0, ((char)(byte)p1).ToString()); }
    internal unsafe static void KString_Assign(KString* p0, sbyte* p1) { SetKStr(p0, Str(p1)); }
    internal unsafe static void KString_Assign(KString* p0, KString* p1) { SetKStr(p0, KStr(p1)); }
    internal unsafe static void KString_op_Addition(KString* p0, float p1) { SetKStr(p0, KStr(p0) + Num(p1)); }
    internal unsafe static void KString_op_Addition(KString* p0, int p1) { SetKStr(p0, KStr(p0) + Num(p1)); }
    internal unsafe static void KString_op_Addition(KString* p0, sbyte p1) { SetKStr(p0, KStr(p0) + (char)(byte)p1); }
    internal unsafe static void KString_op_Addition(KString* p0, sbyte* p1) { SetKStr(p0, KStr(p0) + Str(p1)); }
    internal unsafe static void KString_op_Addition(KString* p0, KString* p1) { SetKStr(p0, KStr(p0) + KStr(p1)); }
    internal unsafe static void KString_Append(KString* p0, sbyte* p1) { SetKStr(p0, KStr(p0) + Str(p1)); }
    internal unsafe static void KString_Swap(KString* p0, KString* p1)
    {
        sbyte* data = *(sbyte**)p0;
        *(sbyte**)p0 = *(sbyte**)p1;
        *(sbyte**)p1 = data;
    }
    internal unsafe static int KString_Compare(KString* p0, sbyte* p1) { return Math.Sign(string.CompareOrdinal(KStr(p0), Str(p1))); }
    internal unsafe static int KString_CompareNoCase(KString* p0, sbyte* p1) { return Math.Sign(string.Compare(KStr(p0), Str(p1), StringComparison.OrdinalIgnoreCase)); }
    internal unsafe static bool KString_Equals(KString* p0, KString* p1) { return KStr(p0) == KStr(p1); }
    internal unsafe static bool KString_Equals(KString* p0, sbyte* p1) { return KStr(p0) == Str(p1); }
    internal unsafe static bool KString_op_LessThan(KString* p0, KString* p1) { return string.CompareOrdinal(KStr(p0), KStr(p1)) < 0; }
    internal unsafe static bool KString_op_LessThan(KString* p0, sbyte* p1) { return string.CompareOrdinal(KStr(p0), Str(p1)) < 0; }
    internal unsafe static bool KString_op_LessThanOrEqual(KString* p0, KString* p1) { return string.CompareOrdinal(KStr(p0), KStr(p1)) <= 0; }
    internal unsafe static bool KString_op_LessThanOrEqual(KString* p0, sbyte* p1) { return string.CompareOrdinal(KStr(p0), Str(p1)) <= 0; }
    internal unsafe static bool KString_op_GreaterThanOrEqual(KString* p0, KString* p1) { return string.CompareOrdinal(KStr(p0), KStr(p1)) >= 0; }
    internal unsafe static bool KString_op_GreaterThanOrEqual(KString* p0, sbyte* p1) { return string.CompareOrdinal(KStr(p0), Str(p1)) >= 0; }
    internal unsafe static bool KString_op_GreaterThan(KString* p0, KString* p1) { return string.CompareOrdinal(KStr(p0), KStr(p1)) > 0; }
    internal unsafe static bool KString_op_GreaterThan(KString* p0, sbyte* p1) { return string.CompareOrdinal(KStr(p0), Str(p1)) > 0; }

    /// <summary>Find from a start position; -1 when absent or the start is past the end.</summary>
    internal unsafe static int KString_Find(KString* p0, sbyte p1, uint p2)
    {
        string s = KStr(p0);
        return p2 >= s.Length ? -1 : s.IndexOf((char)(byte)p1, (int)p2);
    }
    internal unsafe static int KString_Find(KString* p0, sbyte* p1, uint p2)
    {
        string s = KStr(p0);
        return p2 > s.Length ? -1 : s.IndexOf(Str(p1), (int)p2, StringComparison.Ordinal);
    }
    internal unsafe static int KString_ReverseFind(KString* p0, sbyte p1) { return KStr(p0).LastIndexOf((char)(byte)p1); }
    internal unsafe static int KString_FindOneOf(KString* p0, sbyte* p1, uint p2)
    {
        string s = KStr(p0);
        return p2 >= s.Length ? -1 : s.IndexOfAny(Str(p1).ToCharArray(), (int)p2);
    }
    /// <summary>Replaces the first occurrence at or after the start position.</summary>
    internal unsafe static bool KString_FindAndReplace(KString* p0, sbyte* p1, sbyte* p2, uint p3)
    {
        string s = KStr(p0), find = Str(p1);
        int at = find.Length == 0 || p3 > s.Length ? -1 : s.IndexOf(find, (int)p3, StringComparison.Ordinal);
        if (at < 0) return false;
        SetKStr(p0, s.Substring(0, at) + Str(p2) + s.Substring(at + find.Length));
        return true;
    }
    internal unsafe static bool KString_ReplaceAll(KString* p0, sbyte p1, sbyte p2)
    {
        string s = KStr(p0);
        if (s.IndexOf((char)(byte)p1) < 0) return false;
        SetKStr(p0, s.Replace((char)(byte)p1, (char)(byte)p2));
        return true;
    }
    /// <summary>The number of non-empty tokens between any of the span characters.</summary>
    internal unsafe static int KString_GetTokenCount(KString* p0, sbyte* p1)
    {
        return KStr(p0).Split(Str(p1).ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Length;
    }
    /// <summary>The stand-in keeps no string pool, so purging and releasing it frees nothing.</summary>
    internal unsafe static void KString_AllocatorPurge() { }
    internal unsafe static void KString_AllocatorRelease() { }
}

/// <summary>
/// Scenes: every object of a scene is a source of it, so a scene's nodes, materials, textures,
/// poses and other members are its sources of that class, in the order they joined. A new scene
/// holds its root node.
/// </summary>
internal partial class Module1
{
    unsafe static partial void InitStart(void* obj, string className)
    {
        if (className == "KFbxScene") Set(obj, "root", (nint)NewObject(obj, "KFbxNode", Ansi("RootNode")));
        if (className != "KFbxNode") return;
        // A node's local transform, under the names FbxCurve's channel groups give it.
        DeclareProperty(obj, -1, "Lcl Translation", (EFbxType)6);
        DeclareProperty(obj, -1, "Lcl Rotation", (EFbxType)6);
        double* one = stackalloc double[] { 1, 1, 1 };
        KFbxProperty_Set(DeclareProperty(obj, -1, "Lcl Scaling", (EFbxType)6), one, (EFbxType)6, false);
    }

    internal unsafe static List<nint> Members(void* scene, string className)
    {
        return Sources(scene).Where(s => IsA(ClassOf((void*)s), className)).ToList();
    }

    /// <summary>The member at an index, or null for a bad index.</summary>
    internal unsafe static void* MemberAt(void* scene, string className, int index)
    {
        List<nint> members = Members(scene, className);
        return index >= 0 && index < members.Count ? (void*)members[index] : null;
    }

    /// <summary>The first member with the name, or null.</summary>
    internal unsafe static void* MemberNamed(void* scene, string className, string name)
    {
        foreach (nint m in Members(scene, className)) if (NameOf((void*)m) == name) return (void*)m;
        return null;
    }

    /// <summary>Adds an object of the class to a scene; false if it is not of the class or already there.</summary>
    internal unsafe static bool AddMember(void* scene, void* obj, string className)
    {
        return obj != null && IsA(ClassOf(obj), className) && Connect(obj, scene);
    }

    internal unsafe static KFbxScene* KFbxScene_Create(KFbxObject* p0, sbyte* p1) { return (KFbxScene*)NewObject(p0, "KFbxScene", p1); }
    internal unsafe static KFbxScene* KFbxScene_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxScene*)NewObject(p0, "KFbxScene", p1); }
    internal unsafe static KFbxScene* KFbxScene_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxScene* p2) { return (KFbxScene*)NewObject(p0, "KFbxScene", p1); }
    internal unsafe static KFbxScene* KFbxScene_TypedClone(KFbxScene* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxScene*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxNode* KFbxScene_GetRootNode(KFbxScene* p0) { return (KFbxNode*)Get<nint>(p0, "root"); }

    internal unsafe static int KFbxScene_GetNodeCount(KFbxScene* p0) { return Members(p0, "KFbxNode").Count; }
    internal unsafe static KFbxNode* KFbxScene_GetNode(KFbxScene* p0, int p1) { return (KFbxNode*)MemberAt(p0, "KFbxNode", p1); }
    internal unsafe static bool KFbxScene_AddNode(KFbxScene* p0, KFbxNode* p1) { return AddMember(p0, p1, "KFbxNode"); }
    /// <summary>The root node stays with its scene.</summary>
    internal unsafe static bool KFbxScene_RemoveNode(KFbxScene* p0, KFbxNode* p1) { return p1 != KFbxScene_GetRootNode(p0) && Disconnect(p1, p0); }
    internal unsafe static KFbxNode* KFbxScene_FindNodeByName(KFbxScene* p0, KString* p1) { return (KFbxNode*)MemberNamed(p0, "KFbxNode", KStr(p1)); }
    internal unsafe static int KFbxScene_GetCurveOnSurfaceCount(KFbxScene* p0) { return Members(p0, "KFbxCurveOnSurface").Count; }
    internal unsafe static int KFbxScene_GetGeometryCount(KFbxScene* p0) { return Members(p0, "KFbxGeometry").Count; }
    internal unsafe static KFbxGeometry* KFbxScene_GetGeometry(KFbxScene* p0, int p1) { return (KFbxGeometry*)MemberAt(p0, "KFbxGeometry", p1); }
    internal unsafe static bool KFbxScene_AddGeometry(KFbxScene* p0, KFbxGeometry* p1) { return AddMember(p0, p1, "KFbxGeometry"); }
    internal unsafe static bool KFbxScene_RemoveGeometry(KFbxScene* p0, KFbxGeometry* p1) { return Disconnect(p1, p0); }
    internal unsafe static int KFbxScene_GetVideoCount(KFbxScene* p0) { return Members(p0, "KFbxVideo").Count; }
    internal unsafe static KFbxVideo* KFbxScene_GetVideo(KFbxScene* p0, int p1) { return (KFbxVideo*)MemberAt(p0, "KFbxVideo", p1); }
    internal unsafe static bool KFbxScene_AddVideo(KFbxScene* p0, KFbxVideo* p1) { return AddMember(p0, p1, "KFbxVideo"); }
    internal unsafe static bool KFbxScene_RemoveVideo(KFbxScene* p0, KFbxVideo* p1) { return Disconnect(p1, p0); }
    internal unsafe static int KFbxScene_GetTakeNodeContainerCount(KFbxScene* p0) { return Members(p0, "KFbxTakeNodeContainer").Count; }
    internal unsafe static KFbxTakeNodeContainer* KFbxScene_GetTakeNodeContainer(KFbxScene* p0, int p1) { return (KFbxTakeNodeContainer*)MemberAt(p0, "KFbxTakeNodeContainer", p1); }
    internal unsafe static bool KFbxScene_AddTakeNodeContainer(KFbxScene* p0, KFbxTakeNodeContainer* p1) { return AddMember(p0, p1, "KFbxTakeNodeContainer"); }
    internal unsafe static bool KFbxScene_RemoveTakeNodeContainer(KFbxScene* p0, KFbxTakeNodeContainer* p1) { return Disconnect(p1, p0); }
    internal unsafe static int KFbxScene_GetTextureCount(KFbxScene* p0) { return Members(p0, "KFbxTexture").Count; }
    internal unsafe static KFbxTexture* KFbxScene_GetTexture(KFbxScene* p0, int p1) { return (KFbxTexture*)MemberAt(p0, "KFbxTexture", p1); }
    internal unsafe static KFbxTexture* KFbxScene_GetTexture(KFbxScene* p0, sbyte* p1) { return (KFbxTexture*)MemberNamed(p0, "KFbxTexture", Str(p1)); }
    internal unsafe static bool KFbxScene_AddTexture(KFbxScene* p0, KFbxTexture* p1) { return AddMember(p0, p1, "KFbxTexture"); }
    internal unsafe static bool KFbxScene_RemoveTexture(KFbxScene* p0, KFbxTexture* p1) { return Disconnect(p1, p0); }
    internal unsafe static int KFbxScene_GetMaterialCount(KFbxScene* p0) { return Members(p0, "KFbxSurfaceMaterial").Count; }
    internal unsafe static KFbxSurfaceMaterial* KFbxScene_GetMaterial(KFbxScene* p0, int p1) { return (KFbxSurfaceMaterial*)MemberAt(p0, "KFbxSurfaceMaterial", p1); }
    internal unsafe static KFbxSurfaceMaterial* KFbxScene_GetMaterial(KFbxScene* p0, sbyte* p1) { return (KFbxSurfaceMaterial*)MemberNamed(p0, "KFbxSurfaceMaterial", Str(p1)); }
    internal unsafe static bool KFbxScene_AddMaterial(KFbxScene* p0, KFbxSurfaceMaterial* p1) { return AddMember(p0, p1, "KFbxSurfaceMaterial"); }
    internal unsafe static bool KFbxScene_RemoveMaterial(KFbxScene* p0, KFbxSurfaceMaterial* p1) { return Disconnect(p1, p0); }
    internal unsafe static int KFbxScene_GetPoseCount(KFbxScene* p0) { return Members(p0, "KFbxPose").Count; }
    internal unsafe static KFbxPose* KFbxScene_GetPose(KFbxScene* p0, int p1) { return (KFbxPose*)MemberAt(p0, "KFbxPose", p1); }
    internal unsafe static bool KFbxScene_AddPose(KFbxScene* p0, KFbxPose* p1) { return AddMember(p0, p1, "KFbxPose"); }
    internal unsafe static bool KFbxScene_RemovePose(KFbxScene* p0, KFbxPose* p1) { return Disconnect(p1, p0); }
    internal unsafe static bool KFbxScene_RemovePose(KFbxScene* p0, int p1) { return Disconnect(MemberAt(p0, "KFbxPose", p1), p0); }
    internal unsafe static int KFbxScene_GetGenericNodeCount(KFbxScene* p0) { return Members(p0, "KFbxGenericNode").Count; }
    internal unsafe static KFbxGenericNode* KFbxScene_GetGenericNode(KFbxScene* p0, int p1) { return (KFbxGenericNode*)MemberAt(p0, "KFbxGenericNode", p1); }
    internal unsafe static KFbxGenericNode* KFbxScene_GetGenericNode(KFbxScene* p0, sbyte* p1) { return (KFbxGenericNode*)MemberNamed(p0, "KFbxGenericNode", Str(p1)); }
    internal unsafe static bool KFbxScene_AddGenericNode(KFbxScene* p0, KFbxGenericNode* p1) { return AddMember(p0, p1, "KFbxGenericNode"); }
    internal unsafe static bool KFbxScene_RemoveGenericNode(KFbxScene* p0, KFbxGenericNode* p1) { return Disconnect(p1, p0); }
}
