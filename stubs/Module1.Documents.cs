// Stand-in for the native FBX SDK 2009.1, documents, libraries, settings and poses (issue 6).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static void bei(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cgh(KFbxDocumentInfo* p0, KFbxDocumentInfo* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cgi(KFbxDocumentInfo* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cgj(KFbxDocumentInfo* p0, KFbxThumbnail* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxThumbnail* cgk(KFbxDocumentInfo* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxDocumentInfo* cgl(KFbxDocumentInfo* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxDocumentInfo* cgm(KFbxSdkManager* p0, sbyte* p1, KFbxDocumentInfo* p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxDocumentInfo* cgn(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxDocumentInfo* cgn(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void clg(KFbxGlobalSettings* p0, KFbxSystemUnit* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cli(KFbxGlobalSettings* p0, KFbxAxisSystem* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void clk(KFbxGlobalSettings* p0, KFbxGlobalSettings* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxGlobalSettings* cll(KFbxGlobalSettings* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxGlobalSettings* clm(KFbxSdkManager* p0, sbyte* p1, KFbxGlobalSettings* p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxGlobalSettings* cln(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxGlobalSettings* cln(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void clr(KFbxGlobalTimeSettings* p0, bool p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool cls(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static sbyte* clt(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static Skill.FbxSDK.FbxGlobalTimeSettings.Error clu(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KError* clv(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void clw(KFbxGlobalTimeSettings* p0, KFbxGlobalTimeSettings* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void clx(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxGlobalTimeSettings.KFbxTimeMarker* clz(KFbxGlobalTimeSettings* p0, int p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static int cma(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool cmb(KFbxGlobalTimeSettings* p0, int p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static int cmc(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cmd(KFbxGlobalTimeSettings.KFbxTimeMarker* p0, KFbxGlobalTimeSettings.KFbxTimeMarker* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cmf(KFbxGlobalTimeSettings* p0, KTimeSpan* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cmg(KFbxGlobalTimeSettings* p0, KTimeSpan* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cmh(KFbxGlobalTimeSettings* p0, KFbxGlobalTimeSettings.ESnapOnFrameMode p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static Skill.FbxSDK.FbxGlobalTimeSettings.SnapOnFrameMode cmi(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cmj(KFbxGlobalTimeSettings* p0, KTime.ETimeProtocol p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static Skill.FbxSDK.FbxTime.TimeProtocol cmk(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cml(KFbxGlobalTimeSettings* p0, KTime.ETimeMode p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static Skill.FbxSDK.FbxTime.TimeMode cmm(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cmn(KFbxGlobalTimeSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxObject* cun(KFbxLibrary* p0, int p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static int cuo(KFbxLibrary* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool cup(KFbxLibrary* p0, KFbxObject* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool cuq(KFbxLibrary* p0, KFbxObject* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool cur(KFbxLibrary* p0, KFbxLibrary* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool cur(KFbxLibrary* p0, KFbxLibrary* p1, KFbxCriteria* p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxObject* cuu(KFbxLibrary* p0, KFbxObject* p1, KFbxObject* p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxLibrary* cuv(KFbxLibrary* p0, int p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static int cuw(KFbxLibrary* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool cux(KFbxLibrary* p0, KFbxLibrary* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool cuy(KFbxLibrary* p0, KFbxLibrary* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cuz(KFbxLibrary* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void cva(KFbxLibrary* p0, bool p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool cvb(KFbxLibrary* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxLibrary* cvc(KFbxLibrary* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxLibrary* cvd(KFbxLibrary* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxLibrary* cve(KFbxSdkManager* p0, sbyte* p1, KFbxLibrary* p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxLibrary* cvf(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxLibrary* cvf(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool eiz(KFbxXRefManager* p0, KFbxProperty* p1, int p2, KString* p3) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static sbyte* eja(KFbxXRefManager* p0, int p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static sbyte* eja(KFbxXRefManager* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static sbyte* ejb(KFbxXRefManager* p0, int p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static int ejc(KFbxXRefManager* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool ejd(KFbxXRefManager* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool eje(KFbxXRefManager* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool ejf(KFbxXRefManager* p0, KFbxObject* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool ejf(KFbxXRefManager* p0, sbyte* p1, sbyte* p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool ejf(KFbxXRefManager* p0, sbyte* p1, sbyte* p2, sbyte* p3) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static bool eji(KFbxProperty* p0, int p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static int ejj(KFbxProperty* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static int ejj(KString* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxGlobalCameraSettings
    {
        internal unsafe static void CopyFrom(KFbxGlobalCameraSettings* p0, KFbxGlobalCameraSettings* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void CreateProducerCameras(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void DestroyProducerCameras(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxCamera* GetCameraProducerBack(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxCamera* GetCameraProducerBottom(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxCamera* GetCameraProducerFront(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxCamera* GetCameraProducerLeft(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxCamera* GetCameraProducerPerspective(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxCamera* GetCameraProducerRight(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxCamera* GetCameraProducerTop(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxCameraSwitcher* GetCameraSwitcher(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static sbyte* GetDefaultCamera(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static Skill.FbxSDK.FbxGlobalCameraSettings.ViewingMode GetDefaultViewingMode(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static Skill.FbxSDK.FbxGlobalCameraSettings.Error GetLastErrorID(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static sbyte* GetLastErrorString(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static bool IsProducerCamera(KFbxGlobalCameraSettings* p0, KFbxCamera* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KError* KError(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void RestoreDefaultSettings(KFbxGlobalCameraSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetCameraSwitcher(KFbxGlobalCameraSettings* p0, KFbxCameraSwitcher* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static bool SetDefaultCamera(KFbxGlobalCameraSettings* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetDefaultViewingMode(KFbxGlobalCameraSettings* p0, KFbxGlobalCameraSettings.EViewingMode p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxGlobalLightSettings
    {
        internal unsafe static void CopyFrom(KFbxGlobalLightSettings* p0, KFbxGlobalLightSettings* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static double GetFogDensity(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static bool GetFogEnable(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static double GetFogEnd(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static Skill.FbxSDK.FbxGlobalLightSettings.LightFogMode GetFogMode(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static double GetFogStart(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static Skill.FbxSDK.FbxGlobalLightSettings.Error GetLastErrorID(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static sbyte* GetLastErrorString(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static bool GetShadowEnable(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static double GetShadowIntensity(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxGlobalLightSettings.KFbxShadowPlane* GetShadowPlane(KFbxGlobalLightSettings* p0, int p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static int GetShadowPlaneCount(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KError* KError(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void RemoveAllShadowPlanes(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void RestoreDefaultSettings(KFbxGlobalLightSettings* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetAmbientColor(KFbxGlobalLightSettings* p0, KFbxColor p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetFogColor(KFbxGlobalLightSettings* p0, KFbxColor p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetFogDensity(KFbxGlobalLightSettings* p0, double p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetFogEnable(KFbxGlobalLightSettings* p0, bool p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetFogEnd(KFbxGlobalLightSettings* p0, double p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetFogMode(KFbxGlobalLightSettings* p0, KFbxGlobalLightSettings.EFogMode p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetFogStart(KFbxGlobalLightSettings* p0, double p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetShadowEnable(KFbxGlobalLightSettings* p0, bool p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static void SetShadowIntensity(KFbxGlobalLightSettings* p0, double p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxPose
    {
        internal unsafe int Add(KFbxNode* p0, KFbxMatrix* p1, bool p2, bool p3) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe int Find(KFbxNode* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe int Find(KName* p0, KFbxPose.ENameComponent p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe int GetCount() { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe KError* GetError() { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe Skill.FbxSDK.FbxPose.Error GetLastErrorID() { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe sbyte* GetLastErrorString() { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe bool IsBindPose() { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe void IsBindPose(bool p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe bool IsLocalMatrix(int p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe bool IsRestPose() { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe bool IsValidBindPose(KFbxNode* p0, double p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe void Remove(int p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxPose
    {
        internal unsafe static KFbxPose* Clone(KFbxPose* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxPose* Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxPose* Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
        internal unsafe static KFbxPose* Create(KFbxSdkManager* p0, sbyte* p1, KFbxPose* p2) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    }
}

internal partial class Module1
{
    internal unsafe static KFbxGlobalTimeSettings* dul(KFbxScene* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxGlobalCameraSettings* dum(KFbxScene* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxGlobalLightSettings* dun(KFbxScene* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxGlobalSettings* duo(KFbxScene* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void dup(KFbxScene* p0, KFbxDocumentInfo* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxDocumentInfo* duq(KFbxScene* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static int dvq(KFbxSdkManager* p0, KFbxScene* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static void dvr(KFbxSdkManager* p0, KFbxScene* p1) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxXRefManager* dwl(KFbxSdkManager* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxLibrary* dwo(KFbxSdkManager* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxLibrary* dwp(KFbxSdkManager* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
    internal unsafe static KFbxLibrary* dwq(KFbxSdkManager* p0) { throw new NotImplementedException("issue 6: documents, libraries, settings and poses"); }
}
