// Stand-in for the native FBX SDK 2009.1, start: scenes, nodes, strings.
using System;
using System.Collections.Generic;
using System.Linq;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static void afa(KError* p0, uint p1) { delete(p0); }
    internal unsafe static sbyte* dwu(KFbxSdkManager* p0) { return ErrorText(p0); }
    internal unsafe static Skill.FbxSDK.FbxSdkManager.Error dwv(KFbxSdkManager* p0) { return (Skill.FbxSDK.FbxSdkManager.Error)ErrorId(p0); }
    internal unsafe static KError* dww(KFbxSdkManager* p0) { return ErrorOf(p0); }
    internal unsafe static KFbxSdkManager* dwx() { return (KFbxSdkManager*)NewBlock("KFbxSdkManager"); }
}

/// <summary>KString, as FbxString uses it; texts compare ordinally.</summary>
internal partial class Module1
{
    private static string Num(IFormattable value) { return value.ToString(null, System.Globalization.CultureInfo.InvariantCulture); }

    internal unsafe static KString* dzm() { return NewKString(""); }
    internal unsafe static KString* dzm(KString* p0) { return NewKString(KStr(p0)); }
    internal unsafe static void dzl(KString* p0) { FreeKString(p0); }
    internal unsafe static void aeu(KString* p0, uint p1) { if ((p1 & 1u) != 0u) FreeKString(p0); }
    internal unsafe static KString* dzk(KString* p0)
    {
        if (p0 == null || KStr(p0).Length != 0) return p0;
        FreeKString(p0);
        return null;
    }
    internal unsafe static KString* dzj(KString* p0) { return p0 != null ? p0 : NewKString(""); }
    internal unsafe static bool dzi(KString* p0) { return p0 != null && *(sbyte**)p0 != null; }
    internal unsafe static uint dzg(KString* p0) { return (uint)KStr(p0).Length; }
    internal unsafe static bool dzf(KString* p0) { return KStr(p0).Length == 0; }
    internal unsafe static sbyte* dzd(KString* p0, int p1) { return *(sbyte**)p0 + p1; }
    internal unsafe static void bdo(KString* p0, double p1) { SetKStr(p0, Num(p1)); }
    internal unsafe static void bdo(KString* p0, float p1) { SetKStr(p0, Num(p1)); }
    internal unsafe static void bdo(KString* p0, int p1) { SetKStr(p0, Num(p1)); }
    internal unsafe static void bdo(KString* p0, sbyte p1) { SetKStr(p0, ((char)(byte)p1).ToString()); }
    internal unsafe static void bdo(KString* p0, sbyte* p1) { SetKStr(p0, Str(p1)); }
    internal unsafe static void bdo(KString* p0, KString* p1) { SetKStr(p0, KStr(p1)); }
    internal unsafe static void bdn(KString* p0, float p1) { SetKStr(p0, KStr(p0) + Num(p1)); }
    internal unsafe static void bdn(KString* p0, int p1) { SetKStr(p0, KStr(p0) + Num(p1)); }
    internal unsafe static void bdn(KString* p0, sbyte p1) { SetKStr(p0, KStr(p0) + (char)(byte)p1); }
    internal unsafe static void bdn(KString* p0, sbyte* p1) { SetKStr(p0, KStr(p0) + Str(p1)); }
    internal unsafe static void bdn(KString* p0, KString* p1) { SetKStr(p0, KStr(p0) + KStr(p1)); }
    internal unsafe static void dzb(KString* p0, sbyte* p1) { SetKStr(p0, KStr(p0) + Str(p1)); }
    internal unsafe static void dzc(KString* p0, KString* p1)
    {
        sbyte* data = *(sbyte**)p0;
        *(sbyte**)p0 = *(sbyte**)p1;
        *(sbyte**)p1 = data;
    }
    internal unsafe static int dza(KString* p0, sbyte* p1) { return Math.Sign(string.CompareOrdinal(KStr(p0), Str(p1))); }
    internal unsafe static int dyz(KString* p0, sbyte* p1) { return Math.Sign(string.Compare(KStr(p0), Str(p1), StringComparison.OrdinalIgnoreCase)); }
    internal unsafe static bool bdl(KString* p0, KString* p1) { return KStr(p0) == KStr(p1); }
    internal unsafe static bool bdl(KString* p0, sbyte* p1) { return KStr(p0) == Str(p1); }
    internal unsafe static bool bdk(KString* p0, KString* p1) { return string.CompareOrdinal(KStr(p0), KStr(p1)) < 0; }
    internal unsafe static bool bdk(KString* p0, sbyte* p1) { return string.CompareOrdinal(KStr(p0), Str(p1)) < 0; }
    internal unsafe static bool bdj(KString* p0, KString* p1) { return string.CompareOrdinal(KStr(p0), KStr(p1)) <= 0; }
    internal unsafe static bool bdj(KString* p0, sbyte* p1) { return string.CompareOrdinal(KStr(p0), Str(p1)) <= 0; }
    internal unsafe static bool bdi(KString* p0, KString* p1) { return string.CompareOrdinal(KStr(p0), KStr(p1)) >= 0; }
    internal unsafe static bool bdi(KString* p0, sbyte* p1) { return string.CompareOrdinal(KStr(p0), Str(p1)) >= 0; }
    internal unsafe static bool bdh(KString* p0, KString* p1) { return string.CompareOrdinal(KStr(p0), KStr(p1)) > 0; }
    internal unsafe static bool bdh(KString* p0, sbyte* p1) { return string.CompareOrdinal(KStr(p0), Str(p1)) > 0; }

    /// <summary>Find from a start position; -1 when absent or the start is past the end.</summary>
    internal unsafe static int dyo(KString* p0, sbyte p1, uint p2)
    {
        string s = KStr(p0);
        return p2 >= s.Length ? -1 : s.IndexOf((char)(byte)p1, (int)p2);
    }
    internal unsafe static int dyo(KString* p0, sbyte* p1, uint p2)
    {
        string s = KStr(p0);
        return p2 > s.Length ? -1 : s.IndexOf(Str(p1), (int)p2, StringComparison.Ordinal);
    }
    internal unsafe static int dyn(KString* p0, sbyte p1) { return KStr(p0).LastIndexOf((char)(byte)p1); }
    internal unsafe static int dym(KString* p0, sbyte* p1, uint p2)
    {
        string s = KStr(p0);
        return p2 >= s.Length ? -1 : s.IndexOfAny(Str(p1).ToCharArray(), (int)p2);
    }
    /// <summary>Replaces the first occurrence at or after the start position.</summary>
    internal unsafe static bool dyl(KString* p0, sbyte* p1, sbyte* p2, uint p3)
    {
        string s = KStr(p0), find = Str(p1);
        int at = find.Length == 0 || p3 > s.Length ? -1 : s.IndexOf(find, (int)p3, StringComparison.Ordinal);
        if (at < 0) return false;
        SetKStr(p0, s.Substring(0, at) + Str(p2) + s.Substring(at + find.Length));
        return true;
    }
    internal unsafe static bool dyk(KString* p0, sbyte p1, sbyte p2)
    {
        string s = KStr(p0);
        if (s.IndexOf((char)(byte)p1) < 0) return false;
        SetKStr(p0, s.Replace((char)(byte)p1, (char)(byte)p2));
        return true;
    }
    /// <summary>The number of non-empty tokens between any of the span characters.</summary>
    internal unsafe static int dyj(KString* p0, sbyte* p1)
    {
        return KStr(p0).Split(Str(p1).ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Length;
    }
    /// <summary>The stand-in keeps no string pool, so purging and releasing it frees nothing.</summary>
    internal unsafe static void dyh() { }
    internal unsafe static void dyg() { }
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
        biq(DeclareProperty(obj, -1, "Lcl Scaling", (EFbxType)6), one, (EFbxType)6, false);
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

    internal unsafe static KFbxScene* dvo(KFbxObject* p0, sbyte* p1) { return (KFbxScene*)NewObject(p0, "KFbxScene", p1); }
    internal unsafe static KFbxScene* dvo(KFbxSdkManager* p0, sbyte* p1) { return (KFbxScene*)NewObject(p0, "KFbxScene", p1); }
    internal unsafe static KFbxScene* dvn(KFbxSdkManager* p0, sbyte* p1, KFbxScene* p2) { return (KFbxScene*)NewObject(p0, "KFbxScene", p1); }
    internal unsafe static KFbxScene* dvm(KFbxScene* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxScene*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxNode* dvl(KFbxScene* p0) { return (KFbxNode*)Get<nint>(p0, "root"); }

    internal unsafe static int dtz(KFbxScene* p0) { return Members(p0, "KFbxNode").Count; }
    internal unsafe static KFbxNode* dty(KFbxScene* p0, int p1) { return (KFbxNode*)MemberAt(p0, "KFbxNode", p1); }
    internal unsafe static bool dtx(KFbxScene* p0, KFbxNode* p1) { return AddMember(p0, p1, "KFbxNode"); }
    /// <summary>The root node stays with its scene.</summary>
    internal unsafe static bool dtw(KFbxScene* p0, KFbxNode* p1) { return p1 != dvl(p0) && Disconnect(p1, p0); }
    internal unsafe static KFbxNode* dtu(KFbxScene* p0, KString* p1) { return (KFbxNode*)MemberNamed(p0, "KFbxNode", KStr(p1)); }
    internal unsafe static int dtv(KFbxScene* p0) { return Members(p0, "KFbxCurveOnSurface").Count; }
    internal unsafe static int dtt(KFbxScene* p0) { return Members(p0, "KFbxGeometry").Count; }
    internal unsafe static KFbxGeometry* dts(KFbxScene* p0, int p1) { return (KFbxGeometry*)MemberAt(p0, "KFbxGeometry", p1); }
    internal unsafe static bool dtr(KFbxScene* p0, KFbxGeometry* p1) { return AddMember(p0, p1, "KFbxGeometry"); }
    internal unsafe static bool dtq(KFbxScene* p0, KFbxGeometry* p1) { return Disconnect(p1, p0); }
    internal unsafe static int dtp(KFbxScene* p0) { return Members(p0, "KFbxVideo").Count; }
    internal unsafe static KFbxVideo* dto(KFbxScene* p0, int p1) { return (KFbxVideo*)MemberAt(p0, "KFbxVideo", p1); }
    internal unsafe static bool dtn(KFbxScene* p0, KFbxVideo* p1) { return AddMember(p0, p1, "KFbxVideo"); }
    internal unsafe static bool dtm(KFbxScene* p0, KFbxVideo* p1) { return Disconnect(p1, p0); }
    internal unsafe static int dtl(KFbxScene* p0) { return Members(p0, "KFbxTakeNodeContainer").Count; }
    internal unsafe static KFbxTakeNodeContainer* dtk(KFbxScene* p0, int p1) { return (KFbxTakeNodeContainer*)MemberAt(p0, "KFbxTakeNodeContainer", p1); }
    internal unsafe static bool dtj(KFbxScene* p0, KFbxTakeNodeContainer* p1) { return AddMember(p0, p1, "KFbxTakeNodeContainer"); }
    internal unsafe static bool dti(KFbxScene* p0, KFbxTakeNodeContainer* p1) { return Disconnect(p1, p0); }
    internal unsafe static int dud(KFbxScene* p0) { return Members(p0, "KFbxTexture").Count; }
    internal unsafe static KFbxTexture* duc(KFbxScene* p0, int p1) { return (KFbxTexture*)MemberAt(p0, "KFbxTexture", p1); }
    internal unsafe static KFbxTexture* duc(KFbxScene* p0, sbyte* p1) { return (KFbxTexture*)MemberNamed(p0, "KFbxTexture", Str(p1)); }
    internal unsafe static bool dub(KFbxScene* p0, KFbxTexture* p1) { return AddMember(p0, p1, "KFbxTexture"); }
    internal unsafe static bool dua(KFbxScene* p0, KFbxTexture* p1) { return Disconnect(p1, p0); }
    internal unsafe static int duh(KFbxScene* p0) { return Members(p0, "KFbxSurfaceMaterial").Count; }
    internal unsafe static KFbxSurfaceMaterial* dug(KFbxScene* p0, int p1) { return (KFbxSurfaceMaterial*)MemberAt(p0, "KFbxSurfaceMaterial", p1); }
    internal unsafe static KFbxSurfaceMaterial* dug(KFbxScene* p0, sbyte* p1) { return (KFbxSurfaceMaterial*)MemberNamed(p0, "KFbxSurfaceMaterial", Str(p1)); }
    internal unsafe static bool duf(KFbxScene* p0, KFbxSurfaceMaterial* p1) { return AddMember(p0, p1, "KFbxSurfaceMaterial"); }
    internal unsafe static bool due(KFbxScene* p0, KFbxSurfaceMaterial* p1) { return Disconnect(p1, p0); }
    internal unsafe static int duu(KFbxScene* p0) { return Members(p0, "KFbxPose").Count; }
    internal unsafe static KFbxPose* dut(KFbxScene* p0, int p1) { return (KFbxPose*)MemberAt(p0, "KFbxPose", p1); }
    internal unsafe static bool dus(KFbxScene* p0, KFbxPose* p1) { return AddMember(p0, p1, "KFbxPose"); }
    internal unsafe static bool dur(KFbxScene* p0, KFbxPose* p1) { return Disconnect(p1, p0); }
    internal unsafe static bool dur(KFbxScene* p0, int p1) { return Disconnect(MemberAt(p0, "KFbxPose", p1), p0); }
    internal unsafe static int dvk(KFbxScene* p0) { return Members(p0, "KFbxGenericNode").Count; }
    internal unsafe static KFbxGenericNode* dvj(KFbxScene* p0, int p1) { return (KFbxGenericNode*)MemberAt(p0, "KFbxGenericNode", p1); }
    internal unsafe static KFbxGenericNode* dvj(KFbxScene* p0, sbyte* p1) { return (KFbxGenericNode*)MemberNamed(p0, "KFbxGenericNode", Str(p1)); }
    internal unsafe static bool dvi(KFbxScene* p0, KFbxGenericNode* p1) { return AddMember(p0, p1, "KFbxGenericNode"); }
    internal unsafe static bool dvh(KFbxScene* p0, KFbxGenericNode* p1) { return Disconnect(p1, p0); }
}
