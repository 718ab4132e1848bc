// Stand-in for the native FBX SDK 2009.1, start: scenes, nodes, strings (issue 3).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static void afa(KError* p0, uint p1) { delete(p0); }
    internal unsafe static void dtf(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dtg(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dth(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dti(KFbxScene* p0, KFbxTakeNodeContainer* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dtj(KFbxScene* p0, KFbxTakeNodeContainer* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxTakeNodeContainer* dtk(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dtl(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dtm(KFbxScene* p0, KFbxVideo* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dtn(KFbxScene* p0, KFbxVideo* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxVideo* dto(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dtp(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dtq(KFbxScene* p0, KFbxGeometry* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dtr(KFbxScene* p0, KFbxGeometry* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxGeometry* dts(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dtt(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxNode* dtu(KFbxScene* p0, KString* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dtv(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dtw(KFbxScene* p0, KFbxNode* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dtx(KFbxScene* p0, KFbxNode* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxNode* dty(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dtz(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dua(KFbxScene* p0, KFbxTexture* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dub(KFbxScene* p0, KFbxTexture* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxTexture* duc(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxTexture* duc(KFbxScene* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dud(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool due(KFbxScene* p0, KFbxSurfaceMaterial* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool duf(KFbxScene* p0, KFbxSurfaceMaterial* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxSurfaceMaterial* dug(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxSurfaceMaterial* dug(KFbxScene* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int duh(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dui(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void duj(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void duk(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxGlobalTimeSettings* dul(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxGlobalCameraSettings* dum(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxGlobalLightSettings* dun(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxGlobalSettings* duo(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dup(KFbxScene* p0, KFbxDocumentInfo* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxDocumentInfo* duq(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dur(KFbxScene* p0, KFbxPose* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dur(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dus(KFbxScene* p0, KFbxPose* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxPose* dut(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int duu(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void duv(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int duw(KFbxScene* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxCharacterPose* dux(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int duy(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void duz(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dva(KFbxScene* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxControlSetPlug* dvb(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dvc(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dvd(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dve(KFbxScene* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxCharacter* dvf(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dvg(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dvh(KFbxScene* p0, KFbxGenericNode* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dvi(KFbxScene* p0, KFbxGenericNode* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxGenericNode* dvj(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxGenericNode* dvj(KFbxScene* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dvk(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxNode* dvl(KFbxScene* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxScene* dvm(KFbxScene* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxScene* dvn(KFbxSdkManager* p0, sbyte* p1, KFbxScene* p2) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxScene* dvo(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxScene* dvo(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dvq(KFbxSdkManager* p0, KFbxScene* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dvr(KFbxSdkManager* p0, KFbxScene* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dvs(KFbxSdkManager* p0, KFbxObject* p1, KFbxObject* p2, bool p3, bool p4) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dvu(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dvv(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dvw(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dvx(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dvy(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dvz(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dwa(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dwb(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dwc(KFbxSdkManager* p0, KFbxIOSettings* p1, bool p2) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dwd(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dwe(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dwf(KFbxSdkManager* p0, KFbxPlug* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static void dwg(KFbxSdkManager* p0, KFbxPlug* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dwh(KFbxSdkManager* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dwi(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dwj(KFbxSdkManager* p0, sbyte* p1, sbyte* p2) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxIOPluginRegistry* dwk(KFbxSdkManager* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxXRefManager* dwl(KFbxSdkManager* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static sbyte* dwm(KFbxSdkManager* p0, sbyte* p1, sbyte* p2) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static bool dwn(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxLibrary* dwo(KFbxSdkManager* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxLibrary* dwp(KFbxSdkManager* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxLibrary* dwq(KFbxSdkManager* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static KFbxDataType* dwr(KFbxSdkManager* p0, int p1) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static int dws(KFbxSdkManager* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
    internal unsafe static sbyte* dwu(KFbxSdkManager* p0) { return ErrorText(p0); }
    internal unsafe static Skill.FbxSDK.FbxSdkManager.Error dwv(KFbxSdkManager* p0) { return (Skill.FbxSDK.FbxSdkManager.Error)ErrorId(p0); }
    internal unsafe static KError* dww(KFbxSdkManager* p0) { return ErrorOf(p0); }
    internal unsafe static KFbxSdkManager* dwx() { return (KFbxSdkManager*)NewBlock("KFbxSdkManager"); }
    internal unsafe static bool dwy(KFbxMemoryAllocator* p0) { throw new NotImplementedException("issue 3: start: scenes, nodes, strings"); }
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
