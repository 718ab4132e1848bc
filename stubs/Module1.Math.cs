// Stand-in for the native FBX SDK 2009.1, math, time, axis systems and units (issue 5).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static void aez(KFbxVector4* p0, uint p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void afb(void* p0, int p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void afc(void* p0, int p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool bgj(KFbxVector4* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void bgp(KFbxVector4* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void bii(KTime* p0, KTime* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool bij(KTime* p0, KTime* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool bik(KTime* p0, KTime* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool bil(KTime* p0, KTime* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool bim(KTime* p0, KTime* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool bin(KTime* p0, KTime* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void bkd(KFbxMatrix* p0, KFbxMatrix* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool bor(KFbxColor* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void bos(KFbxColor* p0, double p1, double p2, double p3, double p4) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool bou(KFbxColor* p0, KFbxColor* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void bov(KFbxColor* p0, KFbxColor* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void ConvertChildren(KFbxAxisSystem* p0, KFbxNode* p1, KFbxAxisSystem* p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void ConvertScene(KFbxAxisSystem* p0, KFbxScene* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void ConvertScene(KFbxAxisSystem* p0, KFbxScene* p1, KFbxNode* p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void CopyFrom(KFbxAxisSystem* p0, KFbxAxisSystem* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool cxn(KFbxMatrix* p0, KFbxMatrix* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool cxn(KFbxMatrix* p0, KFbxXMatrix* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cxq(KFbxMatrix* p0, int p1, KFbxVector4* p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cxr(KFbxMatrix* p0, int p1, KFbxVector4* p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cxs(KFbxMatrix* p0, KFbxVector4* p1, KFbxQuaternion* p2, KFbxVector4* p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cxt(KFbxMatrix* p0, KFbxVector4* p1, KFbxVector4* p2, KFbxVector4* p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cxu(KFbxMatrix* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cxx(KFbxMatrix* p0, int p1, int p2, double p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double cxy(KFbxMatrix* p0, int p1, int p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool cxz(KFbxQuaternion* p0, KFbxQuaternion* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cya(KFbxQuaternion* p0, double p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cya(KFbxQuaternion* p0, KFbxQuaternion* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cyb(KFbxQuaternion* p0, double p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cyb(KFbxQuaternion* p0, KFbxQuaternion* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cyc(KFbxQuaternion* p0, double p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cyc(KFbxQuaternion* p0, KFbxQuaternion* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cyd(KFbxQuaternion* p0, double p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cyd(KFbxQuaternion* p0, KFbxQuaternion* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void cyj(KFbxQuaternion* p0, KFbxQuaternion* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void drm(KFbxQuaternion* p0, KFbxVector4* p1, KFbxVector4* p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void drp(KFbxQuaternion* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void drq(KFbxQuaternion* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void drs(KFbxQuaternion* p0, double p1, double p2, double p3, double p4) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double drt(KFbxQuaternion* p0, int p1, double p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double dru(KFbxQuaternion* p0, int p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static int eef(KTimeSpan* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eeh(KTimeSpan* p0, KTime p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static KTime* eei(KTimeSpan* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eej(KTimeSpan* p0, KTime p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static KTime* eek(KTimeSpan* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eel(KTimeSpan* p0, KTime p1, KTime p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void een(KTime* p0, sbyte* p1, int p2, int p3, double p4) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static sbyte* eeo(KTime* p0, sbyte* p1, int p2, int p3, int p4, double p5) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static long eep(KTime* p0, int p1, double p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static long eeq(KTime* p0, bool p1, int p2, double p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static long eer(KTime* p0, bool p1, int p2, double p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static long ees(KTime* p0, bool p1, int p2, double p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static long eet(KTime* p0, bool p1, int p2, double p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static long eeu(KTime* p0, bool p1, int p2, double p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eex(KTime* p0, int p1, int p2, int p3, int p4, int p5, int p6, double p7) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eex(KTime* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, double p8) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eey(KTime* p0, double p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double eez(KTime* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static long efa(KTime* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static long* efb(KTime* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void efc(KTime* p0, long p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static Skill.FbxSDK.FbxTime.TimeMode efd(double p0, double p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double efe(KTime.ETimeMode p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eff(KTime.ETimeProtocol p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static Skill.FbxSDK.FbxTime.TimeProtocol efg() { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static Skill.FbxSDK.FbxTime.TimeMode efh() { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void efi(KTime.ETimeMode p0, double p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void efr(KFbxVector4* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double efs(KFbxVector4* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double eft(KFbxVector4* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double efu(KFbxVector4* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool efv(KFbxVector4* p0, KFbxVector4* p1, KFbxVector4* p2, KFbxVector4* p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double efx(KFbxVector4* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void efy(KFbxVector4* p0, double p1, double p2, double p3, double p4) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void efz(KFbxVector4* p0, int p1, double p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double ega(KFbxVector4* p0, int p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eia(KFbxXMatrix* p0, KFbxVector4* p1, KFbxXMatrix* p2, ERotationOrder p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eib(KFbxXMatrix* p0, KFbxXMatrix* p1, KFbxVector4* p2, ERotationOrder p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eic(KFbxXMatrix* p0, double p1, double p2, double p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool eik(KFbxXMatrix* p0, KFbxXMatrix* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eil(KFbxXMatrix* p0, KFbxVector4* p1, KFbxQuaternion* p2, KFbxVector4* p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eim(KFbxXMatrix* p0, KFbxVector4* p1, KFbxVector4* p2, KFbxVector4* p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void ein(KFbxXMatrix* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eiq(KFbxXMatrix* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eis(KFbxXMatrix* p0, KFbxQuaternion* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eiu(KFbxXMatrix* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void eiw(KFbxXMatrix* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static double eiy(KFbxXMatrix* p0, int p1, int p2) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool EqualsBoolean(KFbxAxisSystem* p0, KFbxAxisSystem* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static Skill.FbxSDK.FbxAxisSystem.CoordinateSystem GetCoordinate_System(KFbxAxisSystem* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void KFbxLimits_Assign(KFbxLimits* p0, KFbxLimits* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool KFbxLimits_GetLimitSomethingActive(KFbxLimits* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void KFbxLimits_SetLimitMax(KFbxLimits* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void KFbxLimits_SetLimitMaxActive(KFbxLimits* p0, bool p1, bool p2, bool p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void KFbxLimits_SetLimitMin(KFbxLimits* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void KFbxLimits_SetLimitMinActive(KFbxLimits* p0, bool p1, bool p2, bool p3) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static KFbxNode* KFbxNodeLimits_GetLimitedNode(KFbxNodeLimits* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool KFbxNodeLimits_GetRotationLimitActive(KFbxNodeLimits* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool KFbxNodeLimits_GetScalingLimitActive(KFbxNodeLimits* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static bool KFbxNodeLimits_GetTranslationLimitActive(KFbxNodeLimits* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void KFbxNodeLimits_SetRotationLimitActive(KFbxNodeLimits* p0, bool p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void KFbxNodeLimits_SetScalingLimitActive(KFbxNodeLimits* p0, bool p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static void KFbxNodeLimits_SetTranslationLimitActive(KFbxNodeLimits* p0, bool p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxSystemUnit
    {
        internal unsafe static double GetConversionFactorFrom(KFbxSystemUnit* p0, KFbxSystemUnit* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
        internal unsafe static double GetConversionFactorTo(KFbxSystemUnit* p0, KFbxSystemUnit* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
        internal unsafe static double GetMultiplier(KFbxSystemUnit* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
        internal unsafe static double GetScaleFactor(KFbxSystemUnit* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
        internal unsafe static bool op_Equality(KFbxSystemUnit* p0, KFbxSystemUnit* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxVector4
    {
        internal unsafe static KFbxVector4* op_Assign(KFbxVector4* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxXMatrix
    {
        internal unsafe void CopyFrom(KFbxXMatrix* p0) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    }
}

internal partial class Module1
{
    internal unsafe static KFbxVector2* KFbxVector2Create() { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static KFbxVector4* KFbxVector4Create() { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static KFbxXMatrix* KFbxXMatrixCreate() { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
    internal unsafe static sbyte* KFbxSystemUnit_GetScaleFactorAsString(KFbxSystemUnit* unit, bool abbreviated) { throw new NotImplementedException("issue 5: math, time, axis systems and units"); }
}
