// Stand-in for the native FBX SDK 2009.1, takes, animation curves and curve filters (issue 10).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static void bio(KTime* p0, KTime* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cak(KFCurveKey* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool cal(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cam(KFCurveKey* p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyTangentVisibility can(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cao(KFCurveKey* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool cap(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void caq(KFCurveKey* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool cas(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cat(KFCurveKey* p0, KTime p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cav(KFCurveKey* p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void caw(KFCurveKey* p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cax(KFCurveKey* p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cay(KFCurveKey* p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static float caz(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cba(KFCurveKey* p0, EKFCurveDataIndex p1, float p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static float cbb(KFCurveKey* p0, EKFCurveDataIndex p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbc(KFCurveKey* p0, EKFCurveDataIndex p1, float p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static float cbd(KFCurveKey* p0, EKFCurveDataIndex p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbe(KFCurveKey* p0, uint p1, uint p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbf(KFCurveKey* p0, uint p1, uint p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyTangentVelocityMode cbg(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyTangentWeightMode cbh(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbi(KFCurveKey* p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyTangentMode cbj(KFCurveKey* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbk(KFCurveKey* p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyConstantMode cbl(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbm(KFCurveKey* p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static Skill.FbxSDK.FbxCurveKey.KeyInterpolation cbn(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbo(KFCurveKey* p0, KFCurveKey* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbo(KFCurveKey* p0, KTime p1, float p2, uint p3, uint p4, float p5, float p6, uint p7, float p8, float p9, float p10, float p11) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbp(KFCurveKey* p0, KTime p1, float p2, float p3, float p4, float p5) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cbs(KFCurveKey* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cdy(KFCurveNode* p0, KFCurveNode* p1, KTime p2, KTime p3, bool p4, bool p5, KTime p6) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cdz(KFCurveNode* p0, KTime p1, KTime p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cea(KFCurveNode* p0, KTime* p1, KTime* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool ceb(KFCurveNode* p0, KTime* p1, KTime* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static int cec(KFCurveNode* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFCurveNode* ced(KFCurveNode* p0, sbyte* p1, bool p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFCurveNode* cee(KFCurveNode* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cef(KFCurveNode* p0, KFCurve* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void ceg(KFCurveNode* p0, KFCurve* p1, bool p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFCurve* ceh(KFCurveNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static sbyte* cei(KFCurveNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static sbyte* cej(KFCurveNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static sbyte* cek(KFCurveNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFCurveNode* cel(KFCurveNode* p0, KTime p1, KTime p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cem(KFCurveNode* p0, KFCurveNode* p1, bool p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFCurveNode* cen(KFCurveNode* p0, bool p1, bool p2, bool p3, int p4) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFCurveNode* ceo(KFCurveNode* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool cep(KFCurveNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void ceq(KFCurveNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void cer(KFCurveNode* p0, int p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void ces(KFCurveNodeCandidateState* p0, int p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void ebs(KFbxTakeNodeContainer* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void ebt(KFbxTakeNodeContainer* p0, KFbxProperty* p1, KFbxTakeNode* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void ebu(KFbxTakeNodeContainer* p0, KFbxProperty* p1, KFbxTakeNode* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void ebv(KFbxTakeNodeContainer* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void ebw(KFbxTakeNodeContainer* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static int ebx(KFbxTakeNodeContainer* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static sbyte* eby(KFbxTakeNodeContainer* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static sbyte* ebz(KFbxTakeNodeContainer* p0, int p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static int eca(KFbxTakeNodeContainer* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool ecb(KFbxTakeNodeContainer* p0, int p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool ecb(KFbxTakeNodeContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxTakeNode* ecc(KFbxTakeNodeContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void fbxsdkmanaged_FbxLayerInfoRefArray_Destroy(hv* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFCurve* fbxsdkmanaged_FbxTakeNode_CameraOpticalCenterX_Get(KFbxTakeNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void fbxsdkmanaged_FbxTakeNode_Destroy(KFbxTakeNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool fbxsdkmanaged_FbxTakeNode_GetAnimationInterval_FbxTimeR_FbxTimeR(KFbxTakeNode* p0, KTime* p1, KTime* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool fbxsdkmanaged_FbxTakeNode_IsChannelAnimated_cstR_cstR_cstR(KFbxTakeNode* p0, sbyte* p1, sbyte* p2, sbyte* p3) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KError* fbxsdkmanaged_FbxTakeNode_KError_Get(KFbxTakeNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static Skill.FbxSDK.FbxTakeNode.Error fbxsdkmanaged_FbxTakeNode_KError_LastErrorID_Get(KFbxTakeNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static sbyte* fbxsdkmanaged_FbxTakeNode_KError_LastErrorString_Get(KFbxTakeNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFCurveNode* fbxsdkmanaged_FbxTakeNode_KFCurveNode_Get(KFbxTakeNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static sbyte* fbxsdkmanaged_FbxTakeNode_Name_Get(KFbxTakeNode* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void fbxsdkmanaged_FbxTakeNode_Name_Set(KFbxTakeNode* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void KFbxTakeInfo_Assign(KFbxTakeInfo* p0, KFbxTakeInfo* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void KFbxTakeInfo_CopyLayers(KFbxTakeInfo* p0, KFbxTakeInfo* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxThumbnail* KFbxTakeInfo_GetTakeThumbnail(KFbxTakeInfo* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void KFbxTakeInfo_SetTakeThumbnail(KFbxTakeInfo* p0, KFbxThumbnail* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void KFCurveNodeEvent_Add(KFCurveNodeEvent* p0, int p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void KFCurveNodeEvent_Clear(KFCurveNodeEvent* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void KString_Assign(KString* p0, KString* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_ApplyConstantKeyReducer(KFbxKFCurveFilterMatrixConverter* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_ApplyUnroll(KFbxKFCurveFilterMatrixConverter* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterMatrixConverter* FbxCurveFilterMatrixConverter_Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterMatrixConverter* FbxCurveFilterMatrixConverter_Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterMatrixConverter* FbxCurveFilterMatrixConverter_Create(KFbxSdkManager* p0, sbyte* p1, KFbxKFCurveFilterMatrixConverter* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_ForceApply(KFbxKFCurveFilterMatrixConverter* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_GenerateLastKeyExactlyAtEndTime(KFbxKFCurveFilterMatrixConverter* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_GetDestMatrix(KFbxKFCurveFilterMatrixConverter* p0, KFbxKFCurveFilterMatrixConverter.EMatrixID p1, KFbxXMatrix* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_GetSourceMatrix(KFbxKFCurveFilterMatrixConverter* p0, KFbxKFCurveFilterMatrixConverter.EMatrixID p1, KFbxXMatrix* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_ResampleTranslation(KFbxKFCurveFilterMatrixConverter* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool FbxCurveFilterMatrixConverter_ResamplingOnFrameRateMultiple(KFbxKFCurveFilterMatrixConverter* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetApplyConstantKeyReducer(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetApplyUnroll(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetDestMatrix(KFbxKFCurveFilterMatrixConverter* p0, KFbxKFCurveFilterMatrixConverter.EMatrixID p1, KFbxXMatrix* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetDestRotateOrder(KFbxKFCurveFilterMatrixConverter* p0, int p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetForceApply(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetGenerateLastKeyExactlyAtEndTime(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetResampleTranslation(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetResamplingOnFrameRateMultiple(KFbxKFCurveFilterMatrixConverter* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetResamplingPeriod(KFbxKFCurveFilterMatrixConverter* p0, KTime* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetSourceMatrix(KFbxKFCurveFilterMatrixConverter* p0, KFbxKFCurveFilterMatrixConverter.EMatrixID p1, KFbxXMatrix* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterMatrixConverter_SetSrcRotateOrder(KFbxKFCurveFilterMatrixConverter* p0, int p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterMatrixConverter* FbxCurveFilterMatrixConverter_TypedClone(KFbxKFCurveFilterMatrixConverter* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterResample* FbxCurveFilterResample_Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterResample* FbxCurveFilterResample_Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterResample* FbxCurveFilterResample_Create(KFbxSdkManager* p0, sbyte* p1, KFbxKFCurveFilterResample* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool FbxCurveFilterResample_IntelligentMode(KFbxKFCurveFilterResample* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterResample_SetIntelligentMode(KFbxKFCurveFilterResample* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterResample_SetPeriodTime(KFbxKFCurveFilterResample* p0, KTime* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterResample* FbxCurveFilterResample_TypedClone(KFbxKFCurveFilterResample* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterUnroll* FbxCurveFilterUnroll_Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterUnroll* FbxCurveFilterUnroll_Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterUnroll* FbxCurveFilterUnroll_Create(KFbxSdkManager* p0, sbyte* p1, KFbxKFCurveFilterUnroll* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static double FbxCurveFilterUnroll_QualityTolerance(KFbxKFCurveFilterUnroll* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterUnroll_SetQualityTolerance(KFbxKFCurveFilterUnroll* p0, double p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void FbxCurveFilterUnroll_SetTestForPath(KFbxKFCurveFilterUnroll* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static bool FbxCurveFilterUnroll_TestForPath(KFbxKFCurveFilterUnroll* p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static KFbxKFCurveFilterUnroll* FbxCurveFilterUnroll_TypedClone(KFbxKFCurveFilterUnroll* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFCurve
    {
        internal unsafe KFCurve* Copy(KTime p0, KTime p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void CopyFrom(KFCurve* p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool Delete(KTime p0, KTime p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool Delete(int p0, int p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void Destroy(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float Evaluate(KTime p0, void* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float EvaluateIndex(double p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float EvaluateLeftDerivative(KTime p0, void* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float EvaluateRightDerivative(KTime p0, void* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int FindPeaks(int p0, KTime* p1, KTime* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float* GetColor() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float GetValue() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void Insert(KFCurve* p0, KTime p1, float p2, bool p3, float p4) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void Insert(KFCurve* p0, KTime p1, KFCurveTangeantInfo p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool IsKeyInterpolationPureCubicAuto(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyAdd(KTime p0, KFCurve* p1, int p2, void* p3) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyAdd(KTime p0, KFCurveKey* p1, void* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyAdd(KTime p0, void* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyAppend(KTime p0, KFCurve* p1, int p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyAppendFast(KTime p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyClear() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe double KeyFind(KTime p0, void* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe double KeyFindAll(KTime p0, void* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyGetBreak(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyConstantMode KeyGetConstantMode(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyGetCount() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyGetCountAll() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetDataDouble(int p0, EKFCurveDataIndex p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetDataFloat(int p0, EKFCurveDataIndex p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyInterpolation KeyGetInterpolation(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetLeftAuto(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetLeftBezierTangent(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetLeftDerivative(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetLeftTangentVelocity(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetLeftTangentWeight(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyGetMarkedForManipulation(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyGetPeriods(KTime* p0, KTime* p1, KTime* p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetRightAuto(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetRightBezierTangent(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetRightDerivative(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetRightTangentVelocity(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetRightTangentWeight(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyGetSelected(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyGetSelectionCount() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyTangentMode KeyGetTangentMode(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyTangentVelocityMode KeyGetTangentVelocityMode(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyTangentVisibility KeyGetTangentVisibility(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe Skill.FbxSDK.FbxCurveKey.KeyTangentWeightMode KeyGetTangentWeightMode(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe float KeyGetValue(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyIncLeftDerivative(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyIncRightDerivative(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyIncTime(int p0, KTime p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyIncValue(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyInsert(KTime p0, void* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyIsLeftTangentVelocity(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyIsLeftTangentWeighted(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyIsRightTangentVelocity(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyIsRightTangentWeighted(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyModifyBegin() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyModifyEnd() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe int KeyMove(int p0, KTime p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyMoveOf(bool p0, KTime p1, float p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyMoveValueTo(bool p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyMultDerivative(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyMultTangent(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyMultValue(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyRemove(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyScaleTangent(bool p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyScaleValue(bool p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeyScaleValueAndTangent(bool p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySelectAll() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeySet(int p0, KFCurve* p1, int p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe bool KeySet(int p0, KFCurveKey* p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySet(int p0, KTime p1, float p2, uint p3, uint p4, float p5, float p6, uint p7, float p8, float p9, float p10, float p11) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetBreak(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetConstantMode(int p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetDataDouble(int p0, EKFCurveDataIndex p1, float p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetDataFloat(int p0, EKFCurveDataIndex p1, float p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetInterpolation(int p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetLeftAuto(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetLeftBezierTangent(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetLeftDerivative(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetLeftDerivativeInfo(int p0, KFCurveTangeantInfo p1, bool p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetLeftTangentVelocity(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetLeftTangentVelocityMode(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetLeftTangentWeight(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetLeftTangentWeightedMode(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetMarkedForManipulation(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetRightAuto(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetRightBezierTangent(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetRightDerivative(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetRightDerivativeInfo(int p0, KFCurveTangeantInfo p1, bool p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetRightTangentVelocity(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetRightTangentVelocityMode(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetRightTangentWeight(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetRightTangentWeightedMode(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetSelected(int p0, bool p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetTangentMode(int p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetTangentVelocityMode(int p0, uint p1, uint p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetTangentVisibility(int p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetTangentWeightMode(int p0, uint p1, uint p2) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetTCB(int p0, KTime p1, float p2, float p3, float p4, float p5) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetTime(int p0, KTime p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeySetValue(int p0, float p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyShrink() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyTangentSetInterpolation(bool p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyTangentSetMode(bool p0, uint p1) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void KeyUnselectAll() { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void Replace(KFCurve* p0, KTime p1, KTime p2, bool p3, bool p4, KTime p5) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void ReplaceForEulerXYZ(KFCurve* p0, KTime p1, KTime p2, float p3, float p4, bool p5, bool p6, bool p7, bool p8, KTime p9) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void ReplaceForQuaternion(KFCurve* p0, KTime p1, KTime p2, float p3, float p4, bool p5, bool p6, KTime p7) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void ResizeKeyBuffer(int p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
        internal unsafe void SetValue(float p0) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    }
}

internal partial class Module1
{
    internal unsafe static void DeleteCurve(KFCurve* p, uint flags) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
    internal unsafe static void DeleteCurveNode(KFCurveNode* p, uint flags) { throw new NotImplementedException("issue 10: takes, animation curves and curve filters"); }
}
