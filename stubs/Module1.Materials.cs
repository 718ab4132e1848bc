// Stand-in for the native FBX SDK 2009.1, materials, textures, video and image conversion (issue 9).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static sbyte* egk(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxVideo.Error egl(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KError* egm(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void egn(KFbxVideo* p0, KFbxVideo.EAccessMode p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxVideo.AccessMode ego(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void egp(KFbxVideo* p0, KFbxVideo.EInterlaceMode p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxVideo.InterlaceMode egq(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void egr(KFbxVideo* p0, bool p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool egs(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void egt(KFbxVideo* p0, bool p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool egu(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void egv(KFbxVideo* p0, KTime p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void egx(KFbxVideo* p0, double p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double egy(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void egz(KFbxVideo* p0, int p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int eha(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void ehb(KFbxVideo* p0, int p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int ehc(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int ehd(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int ehe(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int ehf(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double ehg(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void ehh(KFbxVideo* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void ehj(KFbxVideo* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void ehl(KFbxVideo* p0, bool p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool ehm(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void ehn(KFbxVideo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxVideo* eho(KFbxVideo* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxVideo* ehp(KFbxSdkManager* p0, sbyte* p1, KFbxVideo* p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxVideo* ehq(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxVideo* ehq(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void ejp(ImageConverterBuffer* p0, bool p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void ejq(ImageConverterBuffer* p0, int p1, int p2, bool p3, int p4, sbyte p5) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool ejs(ImageConverterBuffer* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void* ejt(ImageConverterBuffer* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static sbyte eju(ImageConverterBuffer* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int ejv(ImageConverterBuffer* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int ejw(ImageConverterBuffer* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int ejx(ImageConverterBuffer* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool ejy(ImageConverterBuffer* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool ejz(ImageConverterBuffer* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfacePhong* FbxSurfacePhong_FbxSurfacePhong_13(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfacePhong* FbxSurfacePhong_FbxSurfacePhong_13(KFbxSdkManager* p0, sbyte* p1, KFbxSurfacePhong* p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfacePhong* FbxSurfacePhong_TypedClone_20(KFbxSurfacePhong* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxShadingNode* FbxShadingNode_Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxShadingNode* FbxShadingNode_Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxShadingNode* FbxShadingNode_Create(KFbxSdkManager* p0, sbyte* p1, KFbxShadingNode* p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxShadingNode* FbxShadingNode_TypedClone(KFbxShadingNode* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfaceLambert* KFbxSurfaceLambertCreate(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfaceLambert* KFbxSurfaceLambertCreate(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfaceLambert* KFbxSurfaceLambertCreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxSurfaceLambert* p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfaceLambert* KFbxSurfaceLambertTypedClone(KFbxSurfaceLambert* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfaceMaterial* KFbxSurfaceMaterialCreate(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfaceMaterial* KFbxSurfaceMaterialCreate(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfaceMaterial* KFbxSurfaceMaterialCreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxSurfaceMaterial* p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxSurfaceMaterial* KFbxSurfaceMaterialTypedClone(KFbxSurfaceMaterial* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double KFbxTexture_GetAlpha(ea* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.AlphaSource KFbxTexture_GetAlphaSrc(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int KFbxTexture_GetCroppingBottom(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int KFbxTexture_GetCroppingLeft(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int KFbxTexture_GetCroppingRight(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static int KFbxTexture_GetCroppingTop(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.UnifiedMappingType KFbxTexture_GetCurrentMappingType(hz* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.BlendMode KFbxTexture_GetCurrentTextureBlendMode(ib* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double KFbxTexture_GetDefaultAlpha(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_GetDefaultR(KFbxTexture* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_GetDefaultS(KFbxTexture* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_GetDefaultT(KFbxTexture* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static sbyte* KFbxTexture_GetFileName(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.MappingType KFbxTexture_GetMappingType(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.MaterialUse KFbxTexture_GetMaterialUseType(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.PlanarMappingNormal KFbxTexture_GetPlanarMappingNormalType(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static sbyte* KFbxTexture_GetRelativeFileName(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double KFbxTexture_GetRotationU(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double KFbxTexture_GetRotationV(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double KFbxTexture_GetRotationW(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double KFbxTexture_GetScaleU(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double KFbxTexture_GetScaleV(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool KFbxTexture_GetSwapUV(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.TextureUse6 KFbxTexture_GetTextureType6(hy* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.TextureUse KFbxTexture_GetTextureUseType(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double KFbxTexture_GetTranslationU(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static double KFbxTexture_GetTranslationV(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool KFbxTexture_GetUseMaterial(eo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool KFbxTexture_GetUVSwap(eo* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.WrapMode KFbxTexture_GetWrapModeU(ia* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.WrapMode KFbxTexture_GetWrapModeV(ia* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_Reset(KFbxTexture* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetAlphaSrc(KFbxTexture* p0, KFbxTexture.EAlphaSource p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetCropping(KFbxTexture* p0, int p1, int p2, int p3, int p4) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetDefaultAlpha(KFbxTexture* p0, double p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetDefaultR(KFbxTexture* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetDefaultS(KFbxTexture* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetDefaultT(KFbxTexture* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool KFbxTexture_SetFileName(KFbxTexture* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetMappingType(KFbxTexture* p0, KFbxTexture.EMappingType p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetMaterialUseType(KFbxTexture* p0, KFbxTexture.EMaterialUse p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetPlanarMappingNormalType(KFbxTexture* p0, KFbxTexture.EPlanarMappingNormal p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static bool KFbxTexture_SetRelativeFileName(KFbxTexture* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetRotation(KFbxTexture* p0, double p1, double p2, double p3) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetScale(KFbxTexture* p0, double p1, double p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetSwapUV(KFbxTexture* p0, bool p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetTextureUseType(KFbxTexture* p0, KFbxTexture.ETextureUse p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetTranslation(KFbxTexture* p0, double p1, double p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetUVSet(dx* p0, KString* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void KFbxTexture_SetWrapMode(KFbxTexture* p0, KFbxTexture.EWrapMode p1, KFbxTexture.EWrapMode p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxTexture* KFbxTextureCreate(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxTexture* KFbxTextureCreate(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxTexture* KFbxTextureCreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxTexture* p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static KFbxTexture* KFbxTextureTypedClone(KFbxTexture* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxImageConverter
    {
        internal unsafe static KFbxImageConverter* Clone(KFbxImageConverter* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
        internal unsafe static KFbxImageConverter* Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
        internal unsafe static KFbxImageConverter* Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
        internal unsafe static KFbxImageConverter* Create(KFbxSdkManager* p0, sbyte* p1, KFbxImageConverter* p2) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    }
}

internal partial class Module1
{

}

internal partial class Module1
{
    internal unsafe static void dui(KFbxScene* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void duj(KFbxScene* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
    internal unsafe static void duk(KFbxScene* p0) { throw new NotImplementedException("issue 9: materials, textures, video and image conversion"); }
}
