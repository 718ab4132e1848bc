// Stand-in for the native FBX SDK 2009.1, geometry, layers and layer elements (issue 7).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static bool bfe(KFbxTrimNurbsSurface* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void bff(KFbxTrimNurbsSurface* p0, bool p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool bfg(KFbxTrimNurbsSurface* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void bfh(KFbxTrimNurbsSurface* p0, KFbxNurbsSurface* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurbsSurface* bfi(KFbxTrimNurbsSurface* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int bfj(KFbxTrimNurbsSurface* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxBoundary* bfk(KFbxTrimNurbsSurface* p0, int p1, int p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool bfl(KFbxTrimNurbsSurface* p0, KFbxBoundary* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void bfm(KFbxTrimNurbsSurface* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void bfn(KFbxTrimNurbsSurface* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int bfo(KFbxTrimNurbsSurface* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxTrimNurbsSurface* bfp(KFbxTrimNurbsSurface* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxTrimNurbsSurface* bfq(KFbxSdkManager* p0, sbyte* p1, KFbxTrimNurbsSurface* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxTrimNurbsSurface* bfr(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxTrimNurbsSurface* bfr(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool bfs(KFbxBoundary* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool bft(KFbxBoundary* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void bfu(KFbxBoundary* p0, KFbxBoundary* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void bfv(KFbxBoundary* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool bfx(KFbxBoundary* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void bfy(KFbxBoundary* p0, KFbxNurbsCurve* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurbsCurve* bfz(KFbxBoundary* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int bga(KFbxBoundary* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxBoundary* bgb(KFbxBoundary* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxBoundary* bgc(KFbxSdkManager* p0, sbyte* p1, KFbxBoundary* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxBoundary* bgd(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxBoundary* bgd(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cia(KFbxGeometryConverter* p0, KFbxNode* p1, int p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cib(KFbxGeometryConverter* p0, KFbxMesh* p1, int p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cic(KFbxGeometryConverter* p0, KFbxMesh* p1, int p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cid(KFbxGeometryConverter* p0, KFbxMesh* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cie(KFbxGeometryConverter* p0, KFbxMesh* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurbsSurface* cif(KFbxGeometryConverter* p0, KFbxNurbsSurface* p1, bool p2, bool p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurb* cig(KFbxGeometryConverter* p0, KFbxNurb* p1, bool p2, bool p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cih(KFbxGeometryConverter* p0, KFbxNode* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cii(KFbxGeometryConverter* p0, KFbxNode* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurb* cij(KFbxGeometryConverter* p0, KFbxNurbsSurface* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurbsSurface* cik(KFbxGeometryConverter* p0, KFbxNurb* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cil(KFbxGeometryConverter* p0, KFbxNode* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurbsSurface* cim(KFbxGeometryConverter* p0, KFbxPatch* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cin(KFbxGeometryConverter* p0, KFbxNode* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurb* cio(KFbxGeometryConverter* p0, KFbxPatch* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cip(KFbxGeometryConverter* p0, KFbxGeometry* p1, KFbxGeometry* p2, KFbxWeightedMapping* p3, bool p4) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool ciq(KFbxGeometryConverter* p0, KFbxNode* p1, KFbxGeometry* p2, KFbxGeometry* p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cir(KFbxGeometryConverter* p0, KFbxNode* p1, KFbxGeometry* p2, KFbxGeometry* p3, KFbxWeightedMapping* p4, bool p5) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cis(KFbxGeometryConverter* p0, KFbxNode* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxMesh* cit(KFbxGeometryConverter* p0, KFbxNurb* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxMesh* ciu(KFbxGeometryConverter* p0, KFbxPatch* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxMesh* civ(KFbxGeometryConverter* p0, KFbxMesh* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometry* ciz(KFbxGeometryWeightedMap* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometry* cja(KFbxGeometryWeightedMap* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxWeightedMapping* cjb(KFbxGeometryWeightedMap* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxWeightedMapping* cjc(KFbxGeometryWeightedMap* p0, KFbxWeightedMapping* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static sbyte* cjd(KFbxGeometryWeightedMap* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxGeometryWeightedMap.Error cje(KFbxGeometryWeightedMap* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KError* cjf(KFbxGeometryWeightedMap* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryWeightedMap* cjg(KFbxGeometryWeightedMap* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryWeightedMap* cjh(KFbxSdkManager* p0, sbyte* p1, KFbxGeometryWeightedMap* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryWeightedMap* cji(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryWeightedMap* cji(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void crr(KFbxLayerElementArray* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void crs(KFbxLayerElementArray* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void crt(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void cru(KFbxLayerElementArray* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int crv(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void crx(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cry(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void crz(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool csa(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int csb(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int csc(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool csd(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int cse(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool csf(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxLockAccessStatus.LockAccessStatus csg(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementMaterial* ctg(KFbxLayerContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementNormal* cth(KFbxLayerContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementPolygonGroup* cti(KFbxLayerContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementSmoothing* ctj(KFbxLayerContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static gd* ctk(KFbxLayerElementTemplateBool* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static fu* ctl(KFbxLayerElementTemplateBool* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool ctm(KFbxLayerElementTemplateBool* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static gf* ctn(KFbxLayerElementTemplateColor* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static fu* cto(KFbxLayerElementTemplateColor* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool ctp(KFbxLayerElementTemplateColor* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static fu* ctq(KFbxLayerElementTemplateS32* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static fu* ctr(KFbxLayerElementTemplateS32* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cts(KFbxLayerElementTemplateS32* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static fu* ctt(KFbxLayerElementTemplateSurfaceMaterial* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool ctu(KFbxLayerElementTemplateSurfaceMaterial* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static gi* ctv(KFbxLayerElementTemplateSurfaceMaterial* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static gk* ctw(KFbxLayerElementTemplateTexture* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static fu* ctx(KFbxLayerElementTemplateTexture* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cty(KFbxLayerElementTemplateTexture* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static gm* ctz(KFbxLayerElementTemplateVector2* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static fu* cua(KFbxLayerElementTemplateVector2* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cub(KFbxLayerElementTemplateVector2* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static ft* cuc(KFbxLayerElementTemplateVector4* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static fu* cud(KFbxLayerElementTemplateVector4* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool cue(KFbxLayerElementTemplateVector4* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* cuk(KFbxLayerContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementVertexColor* cul(KFbxLayerContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementVisibility* cum(KFbxLayerContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool dip(KFbxNurbsCurve* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool diq(KFbxNurbsCurve* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxNurbsCurve.Type dis(KFbxNurbsCurve* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int dit(KFbxNurbsCurve* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool diu(KFbxNurbsCurve* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void div(KFbxNurbsCurve* p0, KFbxNurbsCurve.EDimension p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxNurbsCurve.Dimension diw(KFbxNurbsCurve* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int dix(KFbxNurbsCurve* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int diy(KFbxNurbsCurve* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static double* diz(KFbxNurbsCurve* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void dja(KFbxNurbsCurve* p0, int p1, KFbxNurbsCurve.EType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurbsCurve* djb(KFbxNurbsCurve* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurbsCurve* djc(KFbxSdkManager* p0, sbyte* p1, KFbxNurbsCurve* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurbsCurve* djd(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurbsCurve* djd(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxShape* dxe(KFbxShape* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxShape* dxf(KFbxSdkManager* p0, sbyte* p1, KFbxShape* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxShape* dxg(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxShape* dxg(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void ehr(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1, bool p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static double ehs(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1, int p2, bool p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int eht(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1, int p2, int p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int ehv(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1, int p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int ehw(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void ehx(KFbxWeightedMapping* p0, int p1, int p2, double p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void ehy(KFbxWeightedMapping* p0, int p1, int p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_Clone(KFbxLayer* p0, KFbxLayer* p1, KFbxSdkManager* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxLayer_ContentReadFrom(KFbxLayer* p0, KFbxStream* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxLayer_ContentWriteTo(KFbxLayer* p0, KFbxStream* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElement* FbxLayer_CreateLayerElementOfType(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1, bool p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetAmbientFactorTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetAmbientFactorUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetAmbientTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetAmbientUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetBumpTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetBumpUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetDiffuseFactorTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetDiffuseFactorUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetDiffuseTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetDiffuseUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetEmissiveFactorTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetEmissiveFactorUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetEmissiveTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetEmissiveUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElement* FbxLayer_GetLayerElementOfType(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1, bool p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetLayerElementTextureByType(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementMaterial* FbxLayer_GetMaterials(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetNormalMapTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetNormalMapUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementNormal* FbxLayer_GetNormals(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementPolygonGroup* FbxLayer_GetPolygonGroups(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetReflectionFactorTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetReflectionFactorUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetReflectionTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetReflectionUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetShininessTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetShininessUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementSmoothing* FbxLayer_GetSmoothing(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetSpecularFactorTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetSpecularFactorUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetSpecularTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetSpecularUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetTransparencyFactorTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetTransparencyFactorUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetTransparentTextures(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetTransparentUV(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUserData* FbxLayer_GetUserData(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetUVsByTypeIdentifier(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxLayer_GetUVSetCount(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementVertexColor* FbxLayer_GetVertexColors(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementVisibility* FbxLayer_GetVisibility(KFbxLayer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetAmbientFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetAmbientTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetBumpTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetDiffuseFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetDiffuseTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetEmissiveFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetEmissiveTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetLayerElementTextureByType(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1, KFbxLayerElementTexture* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetMaterials(KFbxLayer* p0, KFbxLayerElementMaterial* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetNormalMapTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetNormals(KFbxLayer* p0, KFbxLayerElementNormal* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetPolygonGroups(KFbxLayer* p0, KFbxLayerElementPolygonGroup* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetReflectionFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetReflectionTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetShininessTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetSmoothing(KFbxLayer* p0, KFbxLayerElementSmoothing* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetSpecularFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetSpecularTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetTransparencyFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetTransparentTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetUserData(KFbxLayer* p0, KFbxLayerElementUserData* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetUVs(KFbxLayer* p0, KFbxLayerElementUV* p1, KFbxLayerElement.ELayerElementType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetVertexColors(KFbxLayer* p0, KFbxLayerElementVertexColor* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayer_SetVisibility(KFbxLayer* p0, KFbxLayerElementVisibility* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayerElement_CopyFrom(KFbxLayerElement* p0, KFbxLayerElement* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayerElement_Destroy(KFbxLayerElement* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxLayerElement_Equals(KFbxLayerElement* p0, KFbxLayerElement* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxLayerElement.MappingMode FbxLayerElement_GetMappingMode(KFbxLayerElement* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static sbyte* FbxLayerElement_GetName(KFbxLayerElement* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxLayerElement.ReferenceMode FbxLayerElement_GetReferenceMode(KFbxLayerElement* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayerElement_SetMappingMode(KFbxLayerElement* p0, KFbxLayerElement.EMappingMode p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayerElement_SetName(KFbxLayerElement* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayerElement_SetReferenceMode(KFbxLayerElement* p0, KFbxLayerElement.EReferenceMode p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayerElement_SetType(KFbxLayerElement* p0, KFbxDataType* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxLayerElementArrayBool_GetAt(gd* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxLayerElementArrayBool_GetFirst(gd* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxLayerElementArrayBool_GetLast(gd* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxLayerElementArrayBool_RemoveAt(gd* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxLayerElementArrayBool_RemoveLast(gd* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_GetAt(gi* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_GetFirst(gi* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_GetLast(gi* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_RemoveAt(gi* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_RemoveLast(gi* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_GetAt(gk* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_GetFirst(gk* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_GetLast(gk* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_RemoveAt(gk* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_RemoveLast(gk* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayerElementTexture_Create(KFbxLayerContainer* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static double FbxLayerElementTexture_Get_Alpha(KFbxLayerElementTexture* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxLayerElementTexture.BlendMode FbxLayerElementTexture_Get_Blend_Mode(KFbxLayerElementTexture* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayerElementTexture_Set_Alpha(KFbxLayerElementTexture* p0, double p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxLayerElementTexture_Set_Blend_Mode(KFbxLayerElementTexture* p0, KFbxLayerElementTexture.EBlendMode p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurb* FbxNurb_FbxNurb_11(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurb* FbxNurb_FbxNurb_11(KFbxSdkManager* p0, sbyte* p1, KFbxNurb* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxNurb_GetApplyFlip_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxNurb_GetApplyFlipLinks_12(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxNurb_GetApplyFlipUV_12(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxNurb.NurbType FbxNurb_GetNurbUType_10(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxNurb.NurbType FbxNurb_GetNurbVType_10(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxGeometry.SurfaceMode FbxNurb_GetSurfaceMode_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetUCount_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetUKnotCount_12(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static double* FbxNurb_GetUKnotVector_12(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int* FbxNurb_GetUMultiplicityVector_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetUOrder_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetUSpanCount_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetUStep_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetVCount_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetVKnotCount_12(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static double* FbxNurb_GetVKnotVector_12(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int* FbxNurb_GetVMultiplicityVector_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetVOrder_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetVSpanCount_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxNurb_GetVStep_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxNurb_InitControlPoints_23(KFbxNurb* p0, int p1, KFbxNurb.ENurbType p2, int p3, KFbxNurb.ENurbType p4) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxNurb_Reset_11(KFbxNurb* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxNurb_SetApplyFlipLinks_13(KFbxNurb* p0, bool p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxNurb_SetApplyFlipUV_13(KFbxNurb* p0, bool p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxNurb_SetOrder_12(KFbxNurb* p0, uint p1, uint p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxNurb_SetStep_13(KFbxNurb* p0, int p1, int p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxNurb_SetSurfaceMode_11(KFbxNurb* p0, KFbxGeometry.ESurfaceMode p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxNurb* FbxNurb_TypedClone_20(KFbxNurb* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxPatch* FbxPatch_FbxPatch_17(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxPatch* FbxPatch_FbxPatch_17(KFbxSdkManager* p0, sbyte* p1, KFbxPatch* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxPatch.PatchType FbxPatch_GetPatchUType_17(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxPatch.PatchType FbxPatch_GetPatchVType_17(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxGeometry.SurfaceMode FbxPatch_GetSurfaceMode_17(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxPatch_GetUCappedBottom_21(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxPatch_GetUCappedTop_18(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxPatch_GetUClosed_18(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxPatch_GetUCount_17(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxPatch_GetUStep_16(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxPatch_GetVCappedBottom_21(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxPatch_GetVCappedTop_18(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool FbxPatch_GetVClosed_18(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxPatch_GetVCount_17(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int FbxPatch_GetVStep_17(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxPatch_InitControlPoints_23(KFbxPatch* p0, int p1, KFbxPatch.EPatchType p2, int p3, KFbxPatch.EPatchType p4) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxPatch_Reset_17(KFbxPatch* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxPatch_SetClosed_22(KFbxPatch* p0, bool p1, bool p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxPatch_SetStep_13(KFbxPatch* p0, int p1, int p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxPatch_SetSurfaceMode_17(KFbxPatch* p0, KFbxGeometry.ESurfaceMode p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxPatch_SetUCapped_22(KFbxPatch* p0, bool p1, bool p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void FbxPatch_SetVCapped_22(KFbxPatch* p0, bool p1, bool p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxPatch* FbxPatch_TypedClone_20(KFbxPatch* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxProceduralGeometry* FbxProceduralGeometry_FbxProceduralGeometry_16(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxProceduralGeometry* FbxProceduralGeometry_FbxProceduralGeometry_16(KFbxSdkManager* p0, sbyte* p1, KFbxProceduralGeometry* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxProceduralGeometry* FbxProceduralGeometry_TypedClone_20(KFbxProceduralGeometry* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int fuMarshal_GetAt(fu* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int fuMarshal_GetFirst(fu* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int fuMarshal_GetLast(fu* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int fuMarshal_RemoveAt(fu* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int fuMarshal_RemoveLast(fu* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxGeometry_AddDeformer(KFbxGeometry* p0, KFbxDeformer* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void KFbxGeometry_ApplyPivot(KFbxGeometry* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometry* KFbxGeometry_Create_Override(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometry* KFbxGeometry_Create_Override(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometry* KFbxGeometry_CreateForClone_Override(KFbxSdkManager* p0, sbyte* p1, KFbxGeometry* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static double KFbxGeometry_GetDefaultShape_0(KFbxGeometry* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static double KFbxGeometry_GetDefaultShape_1(KFbxGeometry* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxDeformer* KFbxGeometry_GetDeformer(KFbxGeometry* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxDeformer* KFbxGeometry_GetDeformer_1(KFbxGeometry* p0, int p1, KFbxDeformer.EDeformerType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxGeometry_GetDeformerCount(KFbxGeometry* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxGeometry_GetDeformerCount(KFbxGeometry* p0, KFbxDeformer.EDeformerType p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryWeightedMap* KFbxGeometry_GetDestinationGeometryWeightedMap(KFbxGeometry* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxGeometry_GetDestinationGeometryWeightedMapCount(KFbxGeometry* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KError* KFbxGeometry_GetError(KFbxGeometry* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static Skill.FbxSDK.FbxGeometry.Error KFbxGeometry_GetLastErrorID(KFbxGeometry* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static sbyte* KFbxGeometry_GetLastErrorString(KFbxGeometry* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxXMatrix* KFbxGeometry_GetPivot(KFbxGeometry* p0, KFbxXMatrix* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryWeightedMap* KFbxGeometry_GetSourceGeometryWeightedMap(KFbxGeometry* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void KFbxGeometry_SetDefaultShape_0(KFbxGeometry* p0, sbyte* p1, double p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void KFbxGeometry_SetDefaultShape_1(KFbxGeometry* p0, int p1, double p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void KFbxGeometry_SetPivot(KFbxGeometry* p0, KFbxXMatrix* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometry* KFbxGeometry_TypedClone_1(KFbxGeometry* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void KFbxGeometryBase_ComputeBBox(KFbxGeometryBase* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryBase* KFbxGeometryBase_Create_Override(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryBase* KFbxGeometryBase_Create_Override(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryBase* KFbxGeometryBase_CreateForClone_Override(KFbxSdkManager* p0, sbyte* p1, KFbxGeometryBase* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void KFbxGeometryBase_InitNormals_count(KFbxGeometryBase* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void KFbxGeometryBase_InitNormals_from(KFbxGeometryBase* p0, KFbxGeometryBase* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxGeometryBase* KFbxGeometryBase_TypedClone_1(KFbxGeometryBase* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxLayerContainer_AddToLayerElementsList(KFbxLayerContainer* p0, KFbxLayerElement* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void KFbxLayerContainer_ClearLayers(KFbxLayerContainer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static bool KFbxLayerContainer_ConvertDirectToIndexToDirect(KFbxLayerContainer* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerContainer* KFbxLayerContainer_Create_Override(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerContainer* KFbxLayerContainer_Create_Override(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerContainer* KFbxLayerContainer_CreateForClone_Override(KFbxSdkManager* p0, sbyte* p1, KFbxLayerContainer* p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxLayerContainer_CreateLayer(KFbxLayerContainer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayer* KFbxLayerContainer_GetLayer(KFbxLayerContainer* p0, int p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayer* KFbxLayerContainer_GetLayer(KFbxLayerContainer* p0, int p1, KFbxLayerElement.ELayerElementType p2, bool p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxLayerContainer_GetLayerCount(KFbxLayerContainer* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxLayerContainer_GetLayerCount(KFbxLayerContainer* p0, KFbxLayerElement.ELayerElementType p1, bool p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxLayerContainer_GetLayerIndex(KFbxLayerContainer* p0, int p1, KFbxLayerElement.ELayerElementType p2, bool p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxLayerContainer_GetLayerTypedIndex(KFbxLayerContainer* p0, int p1, KFbxLayerElement.ELayerElementType p2, bool p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxLayerContainer_GTC(KFbxLayerContainer* p0, uint p1, int p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static int KFbxLayerContainer_GTI(KFbxLayerContainer* p0, sbyte* p1, uint p2, int p3) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void KFbxLayerContainer_RemoveFromLayerElementsList(KFbxLayerContainer* p0, KFbxLayerElement* p1) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxLayerContainer* KFbxLayerContainer_TypedClone(KFbxLayerContainer* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
}

internal partial class Module1
{
    internal unsafe static void DeleteLayerElementArray(KFbxLayerElementArray* p, uint flags) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxColor* FbxLayerElementArrayColor_GetAt(gf* array, int index) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxVector2* FbxLayerElementArrayVector2_GetAt(gm* array, int index) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static KFbxVector4* FbxLayerElementArrayVector4_GetAt(ft* array, int index) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
}

internal partial class Module1
{
    internal unsafe static void dtf(KFbxScene* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void dtg(KFbxScene* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
    internal unsafe static void dth(KFbxScene* p0) { throw new NotImplementedException("issue 7: geometry, layers and layer elements"); }
}
