// Stand-in for the native FBX SDK 2009.1, objects, properties, connections, queries, events (issue 4).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static int AddEnumValue(KFbxProperty* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void aes(AccumulatorEntry* p0, uint p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void aet(fbxsdk_200901.kfbxevents.KFbxEmitter* p0, uint p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void ajp(KFbxMesh.KDuplicateVertex* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void akr(KFbxGlobalLightSettings.KFbxShadowPlane* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool alo(KFbxLayerElementArray* p0, bool* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool amx(KFbxLayerElementArray* p0, KFbxColor* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool ant(KFbxLayerElementArray* p0, int* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool apc(KFbxLayerElementArray* p0, KFbxSurfaceMaterial** p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool aqg(KFbxLayerElementArray* p0, KFbxTexture** p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool arn(KFbxLayerElementArray* p0, KFbxVector2* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool asq(KFbxLayerElementArray* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int avk(hg* p0, int p1, KFbxTexture* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int avl(hh* p0, int p1, KFbxSurfaceMaterial* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int avm(hi* p0, int p1, KFbxVideo* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int avn(hk* p0, int p1, KFbxGenericNode* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool axv(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int axw(KFbxObject* p0, kFbxClassId p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int axw(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObjectMetaData* axx(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObjectMetaData* axx(KFbxObject* p0, int p1, kFbxClassId p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObjectMetaData* axy(KFbxObject* p0, sbyte* p1, kFbxClassId p2, int p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObjectMetaData* axy(KFbxObject* p0, sbyte* p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int axz(KFbxObject* p0, kFbxClassId p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int axz(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObjectMetaData* aya(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObjectMetaData* aya(KFbxObject* p0, int p1, kFbxClassId p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool ayb(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int ayc(KFbxObject* p0, kFbxClassId p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int ayc(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxMesh* ayd(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxMesh* ayd(KFbxObject* p0, int p1, kFbxClassId p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxMesh* aye(KFbxObject* p0, sbyte* p1, kFbxClassId p2, int p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxMesh* aye(KFbxObject* p0, sbyte* p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int ayf(KFbxObject* p0, kFbxClassId p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int ayf(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxMesh* ayg(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxMesh* ayg(KFbxObject* p0, int p1, kFbxClassId p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KString* bbl(fp* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool bcu(AccumulatorEntry* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* bcv(KString* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KString* bcw(AccumulatorEntry* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int bcx(AccumulatorEntry* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static Skill.FbxSDK.FbxAccumulatorEntry.AEClass bda(AccumulatorEntry* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bdc(KString* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bdq(KString* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bdx(KFbxAxisSystem* p0, KFbxAxisSystem* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bdz(KFbxAxisSystem* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void BeginCreateOrFindProperty(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bej(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bek(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxBindingTableEntry* bel(KFbxBindingTableBase* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxBindingTableEntry* bem(KFbxBindingTableBase* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void ben(KFbxBindingTableBase* p0, KFbxBindingTableBase* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxBindingTableEntry* beo(KFbxBindingTableBase* p0, uint p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static uint bep(KFbxBindingTableBase* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxBindingTableEntry* beq(KFbxBindingTableBase* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bgq(KFbxVector4* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bke(KFbxMatrix* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void blf(KFbxNodeLimits* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bly(KFbxCharacterLink* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bmk(KCharPtrSet* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bnc(KFbxPropertyHandle* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bop(KFbxQuery* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bop(int p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void boq(KFbxQuery* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void boq(int p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bow(KFbxColor* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void buq(KFbxControlSetLink* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bvz(KFbxVector2* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void bwa(ImageConverterBuffer* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cdw(KFCurveNodeCandidateState* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool cev(KFbxDataType* p0, KFbxDataType* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cew(KFbxDataType* p0, KFbxDataType* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* cez(KFbxDataType* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static Skill.FbxSDK.FbxType cfa(KFbxDataType* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool cfb(KFbxDataType* p0, KFbxDataType* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool cfc(KFbxDataType* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cfd(KFbxDataType* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cge(int p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cgp(fr* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cgt(fs* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* cgw(KFbxGenericNode* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static Skill.FbxSDK.FbxGenericNode.Error cgx(KFbxGenericNode* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KError* cgy(KFbxGenericNode* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxGenericNode* cgz(KFbxGenericNode* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxGenericNode* cha(KFbxSdkManager* p0, sbyte* p1, KFbxGenericNode* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxGenericNode* chb(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxGenericNode* chb(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cix(KFbxWeightedMapping* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void ciy(KFbxGeometryConverter* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void ClearConnectCache(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void clq(KFbxSystemUnit* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int cnl(KEventBase* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cnt(KName* p0, KName* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cnu(KName* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool CompareValue(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool ConnectDstObject(KFbxProperty* p0, KFbxObject* p1, kFbxConnectionType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool ConnectDstProperty(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool ConnectSrcObject(KFbxProperty* p0, KFbxObject* p1, kFbxConnectionType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool ConnectSrcProperty(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void CopyFlagsFrom(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool CopyValue(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFCurveNode* CreateKFCurveNode(KFbxProperty* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void csh(KFbxLayerElementArray* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int csj(KFbxLayerElementArray* p0, int p1, void* p2, EFbxType p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int csk(KFbxLayerElementArray* p0, int p1, void* p2, EFbxType p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int csl(KFbxLayerElementArray* p0, void* p1, EFbxType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void csr(KFbxLayerElementArray* p0, void* p1, EFbxType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void css(KFbxLayerElementArray* p0, int p1, void* p2, EFbxType p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int cst(KFbxLayerElementArray* p0, int p1, void* p2, EFbxType p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int csu(KFbxLayerElementArray* p0, void* p1, EFbxType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void cyk(KFbxQuaternion* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void DestroyProperty(KFbxProperty* p0, bool p1, bool p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dgk(int p0, uint p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectAllDstObject(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectAllDstObject(KFbxProperty* p0, KFbxCriteria* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectAllDstObject(KFbxProperty* p0, kFbxClassId* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectAllDstObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectAllSrcObject(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectAllSrcObject(KFbxProperty* p0, KFbxCriteria* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectAllSrcObject(KFbxProperty* p0, kFbxClassId* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectAllSrcObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectDstObject(KFbxProperty* p0, KFbxObject* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectDstProperty(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectSrcObject(KFbxProperty* p0, KFbxObject* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool DisconnectSrcProperty(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void dkn(KFbxObject* p0, KFbxObject.EObjectFlag p1, bool p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void dkn(KFbxObject* p0, uint p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static uint dko(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dko(KFbxObject* p0, KFbxObject.EObjectFlag p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* dkp(KFbxObject* p0, kFbxClassId p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dkq(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dkq(KFbxObject* p0, kFbxClassId p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dkr(KFbxObject* p0, KFbxObject* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dks(KFbxObject* p0, KFbxObject* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dkt(KFbxObject* p0, KFbxObject* p1, kFbxConnectionType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* dku(KFbxObject* p0, kFbxClassId p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* dku(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dkv(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dkv(KFbxObject* p0, KFbxCriteria* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dkv(KFbxObject* p0, kFbxClassId p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dkw(KFbxObject* p0, KFbxObject* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dkx(KFbxObject* p0, KFbxObject* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dky(KFbxObject* p0, KFbxObject* p1, kFbxConnectionType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxLibrary* dkz(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxScene* dla(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxDocument* dlb(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxDocument* dlc(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dlj(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void dlk(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void dll(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dlm(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dln(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dlo(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int* dlp(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* dmd(KFbxObject* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dme(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dmf(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dmg(KFbxObject* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* dmh(KFbxObject* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* dmi(KFbxSdkManager* p0, sbyte* p1, KFbxObject* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* dmj(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* dmj(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void dpu(int p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void dsk(KFbxSceneRenamer* p0, KFbxSceneRenamer.ERenamingMode p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void ebr(KFbxTakeNode* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void ekb(fbxsdk_200901.kfbxmp.KFbxMutex* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void ekc(fbxsdk_200901.kfbxevents.KFbxEmitter* p0, fbxsdk_200901.kfbxevents.KFbxEventHandler* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void ekd(fbxsdk_200901.kfbxevents.KFbxEmitter* p0, fbxsdk_200901.kfbxevents.KFbxEventHandler* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void eke(fbxsdk_200901.kfbxevents.KFbxListener* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void EndCreateOrFindProperty(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void epb(fbxsdk_200901.kfbxmp.KFbxMutexHelper* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool EqualOperator(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static double* fbxDouble2_At(fr* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static double* fbxDouble4_At(fs* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void FbxName_CopyFrom(KName* p0, KName* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* FbxName_CurrentName_get(KName* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void FbxName_CurrentName_set(KName* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void FbxName_delete(KName* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* FbxName_InitialName_get(KName* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void FbxName_InitialName_set(KName* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool FbxName_IsRenamed_get(KName* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* FbxName_NameSpace_get(KName* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void FbxName_NameSpace_set(KName* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFCurve* FbxPropertyAnimCurve(KFbxProperty* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFCurve* FbxPropertyAnimCurve(KFbxProperty* p0, sbyte* p1, sbyte* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool FbxPropertyConnectedToDstObject(KFbxProperty* p0, KFbxObject* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool FbxPropertyGetAsBool(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static double FbxPropertyGetAsDouble(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static float FbxPropertyGetAsFloat(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int FbxPropertyGetAsInt(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool FbxPropertyValid(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void fbxsdkmanaged_FbxListener_Destroy(fbxsdk_200901.kfbxevents.KFbxListener* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void fbxsdkmanaged_FbxMutex_Acquire(fbxsdk_200901.kfbxmp.KFbxMutex* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void fbxsdkmanaged_FbxMutex_Destroy(fbxsdk_200901.kfbxmp.KFbxMutex* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void fbxsdkmanaged_FbxMutex_Release(fbxsdk_200901.kfbxmp.KFbxMutex* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static Skill.FbxSDK.FbxProperty.UserPropertyType FbxUserPropertyTypeFromDataType(KFbxDataType* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* FindDstObject(KFbxProperty* p0, KFbxCriteria* p1, sbyte* p2, int p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* FindDstObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2, sbyte* p3, int p4) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* FindDstObject(KFbxProperty* p0, kFbxClassId* p1, sbyte* p2, int p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* FindDstObject(KFbxProperty* p0, sbyte* p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* FindSrcObject(KFbxProperty* p0, KFbxCriteria* p1, sbyte* p2, int p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* FindSrcObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2, sbyte* p3, int p4) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* FindSrcObject(KFbxProperty* p0, kFbxClassId* p1, sbyte* p2, int p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* FindSrcObject(KFbxProperty* p0, sbyte* p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetArraySize(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* GetDstObject(KFbxProperty* p0, KFbxCriteria* p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* GetDstObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2, int p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* GetDstObject(KFbxProperty* p0, kFbxClassId* p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* GetDstObject(KFbxProperty* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetDstObjectCount(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetDstObjectCount(KFbxProperty* p0, KFbxCriteria* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetDstObjectCount(KFbxProperty* p0, kFbxClassId* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetDstObjectCount(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetDstPropertyCount(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetEnumCount(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* GetEnumValue(KFbxProperty* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool GetIsRoot(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFCurveNode* GetKFCurveNode(KFbxProperty* p0, bool p1, sbyte* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static double GetMaxLimit(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static double GetMinLimit(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* GetObjectOwner(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool GetPropertyFlag(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static Skill.FbxSDK.FbxInheritType GetPropertyFlagInheritType(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* GetSrcObject(KFbxProperty* p0, KFbxCriteria* p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* GetSrcObject(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2, int p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* GetSrcObject(KFbxProperty* p0, kFbxClassId* p1, int p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxObject* GetSrcObject(KFbxProperty* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetSrcObjectCount(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetSrcObjectCount(KFbxProperty* p0, KFbxCriteria* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetSrcObjectCount(KFbxProperty* p0, kFbxClassId* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetSrcObjectCount(KFbxProperty* p0, kFbxClassId* p1, KFbxCriteria* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetSrcPropertyCount(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int GetUserTag(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static Skill.FbxSDK.FbxInheritType GetValueInheritType(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool HasMaxLimit(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool HasMinLimit(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void InsertEnumValue(KFbxProperty* p0, int p1, sbyte* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool IsConnectedDstProperty(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool IsConnectedSrcObject(KFbxProperty* p0, KFbxObject* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool IsConnectedSrcProperty(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KCharPtrSet_Clear(KCharPtrSet* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int KCharPtrSet_GetCount(KCharPtrSet* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool KCharPtrSet_Remove(KCharPtrSet* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KCharPtrSet_RemoveFromIndex(KCharPtrSet* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KCharPtrSet_Sort(KCharPtrSet* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxBindingTableEntry_CopyFrom(KFbxBindingTableEntry* p0, KFbxBindingTableEntry* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* KFbxBindingTableEntry_GetDestination(KFbxBindingTableEntry* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* KFbxBindingTableEntry_GetEntryType(KFbxBindingTableEntry* p0, bool p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* KFbxBindingTableEntry_GetSource(KFbxBindingTableEntry* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void* KFbxBindingTableEntry_GetUserDataPtr(KFbxBindingTableEntry* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxBindingTableEntry_ScalarDeletingDestructor(KFbxBindingTableEntry* p0, uint p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxBindingTableEntry_SetDestination(KFbxBindingTableEntry* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxBindingTableEntry_SetEntryType(KFbxBindingTableEntry* p0, sbyte* p1, bool p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxBindingTableEntry_SetSource(KFbxBindingTableEntry* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxBindingTableEntry_SetUserDataPtr(KFbxBindingTableEntry* p0, void* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int KFbxClassId_ClassInstanceDecRef(kFbxClassId* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int KFbxClassId_ClassInstanceIncRef(kFbxClassId* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxPlug* KFbxClassId_Create(kFbxClassId* p0, KFbxSdkManager* p1, sbyte* p2, KFbxPlug* p3) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxClassId_Destroy(kFbxClassId* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* KFbxClassId_GetFbxFileSubTypeName(kFbxClassId* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* KFbxClassId_GetFbxFileTypeName(kFbxClassId* p0, bool p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int KFbxClassId_GetInstanceRef(kFbxClassId* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* KFbxClassId_GetName(kFbxClassId* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* KFbxClassId_GetObjectTypePrefix(kFbxClassId* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxPropertyHandle* KFbxClassId_GetRootClassDefaultPropertyHandle(kFbxClassId* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool KFbxClassId_Is(kFbxClassId* p0, kFbxClassId p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool KFbxClassId_IsValid(kFbxClassId* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool KFbxClassId_OpEquality(kFbxClassId* p0, kFbxClassId* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxClassId_SetObjectTypePrefix(kFbxClassId* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static Skill.FbxSDK.FbxConnectEventDirection KFbxConnectEvent_GetDirection(KFbxConnectEvent* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static Skill.FbxSDK.FbxConnectEventType KFbxConnectEvent_GetType(KFbxConnectEvent* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxNodeAttribute* KFbxNodeAttribute_Create__6(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxNodeAttribute* KFbxNodeAttribute_Create__6(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxNodeAttribute* KFbxNodeAttribute_CreateForClone__6(KFbxSdkManager* p0, sbyte* p1, KFbxNodeAttribute* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxNode* KFbxNodeAttribute_GetNode_2(KFbxNodeAttribute* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxNodeAttribute* KFbxNodeAttribute_TypedClone__11(KFbxNodeAttribute* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxPlug* KFbxPlug_Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxPropertyDelete(KFbxProperty* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxPropertyNameCacheDelete(KFbxProperty.KFbxPropertyNameCache* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static double KFbxTypedProperty_kFbxDouble1__Get_16(ea* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static double KFbxTypedProperty_kFbxDouble1__Get_16(ea* p0, KFbxEvaluationInfo* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxTypedProperty_kFbxDouble2__CopyFrom_2(KFbxTypedProperty_fbxDouble2* p0, KFbxTypedProperty_fbxDouble2* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool KFbxTypedProperty_kFbxDouble2__Set_6(KFbxTypedProperty_fbxDouble2* p0, fr* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool KFbxTypedProperty_kFbxDouble2__Set_6(KFbxTypedProperty_fbxDouble2* p0, fr* p1, bool p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int KFbxTypedProperty_kFbxInteger1__Get_16(eb* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int KFbxTypedProperty_kFbxInteger1__Get_16(eb* p0, KFbxEvaluationInfo* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int KStringRefArray_Add(fp* p0, KString* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KStringRefArray_Empty(fq* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int KStringRefArray_InsertAt(fp* p0, int p1, KString* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void memmove(void* p0, void* p1, uint p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool Modified(KFbxProperty* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool ModifiedPropertyFlag(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void ModifyPropertyFlag(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1, bool p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void RemoveEnumValue(KFbxProperty* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool SetArraySize(KFbxProperty* p0, int p1, bool p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void SetEnumValue(KFbxProperty* p0, int p1, sbyte* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void SetLimits(KFbxProperty* p0, double p1, double p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void SetMaxLimit(KFbxProperty* p0, double p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void SetMinLimit(KFbxProperty* p0, double p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool SetParent(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool SetPropertyFlagInheritType(KFbxProperty* p0, FbxPropertyFlags.eFbxPropertyFlags p1, KFbxInheritType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void SetUserTag(KFbxProperty* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool SetValueInheritType(KFbxProperty* p0, KFbxInheritType p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* KFbxRenamingStrategy_NoPrefixName(KString* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* KFbxRenamingStrategy_NoPrefixName(sbyte* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void KFbxRenamingStrategy_SetClashSoverType(KFbxRenamingStrategy* p0, KFbxRenamingStrategy.EClashType p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxBindingTable
    {
        internal unsafe void CopyFrom(KFbxBindingTable p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
        internal unsafe KFbxBindingTable* TypedClone(KFbxObject* p0, KFbxObject.ECloneType p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxBindingTable
    {
        internal unsafe static KFbxBindingTable* Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
        internal unsafe static KFbxBindingTable* Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
        internal unsafe static KFbxBindingTable* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxBindingTable* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxObjectMetaData
    {
        internal unsafe static KFbxObjectMetaData* Clone(KFbxObjectMetaData* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
        internal unsafe static KFbxObjectMetaData* Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
        internal unsafe static KFbxObjectMetaData* Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
        internal unsafe static KFbxObjectMetaData* Create(KFbxSdkManager* p0, sbyte* p1, KFbxObjectMetaData* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryClassId
    {
        internal unsafe static KFbxQueryClassId* Create(kFbxClassId p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryConnectionType
    {
        internal unsafe static KFbxQueryConnectionType* Create(kFbxConnectionType p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryIsA
    {
        internal unsafe static KFbxQueryIsA* Create(kFbxClassId p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryOperator
    {
        internal unsafe static KFbxQueryOperator* Create(KFbxQuery* p0, eFbxQueryOperator p1, KFbxQuery* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxQueryProperty
    {
        internal unsafe static KFbxQueryProperty* Create() { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxUnaryQueryOperator
    {
        internal unsafe static KFbxUnaryQueryOperator* Create(KFbxQuery* p0, eFbxUnaryQueryOperator p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    }
}

internal partial class Module1
{
    internal unsafe static int KFbxObject_GetUpdateId(KFbxObject* obj, int updateId) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxProperty* KFbxObject_FindProperty(KFbxObject* obj, sbyte* name, KFbxDataType* dataType, bool caseSensitive) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxProperty* KFbxObject_FindProperty(KFbxObject* obj, sbyte* name, bool caseSensitive) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxProperty* KFbxObject_FindPropertyHierarchical(KFbxObject* obj, sbyte* name, bool caseSensitive) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxProperty* KFbxProperty_GetArrayItem(KFbxProperty* property, int index) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool KFbxRenamingStrategy_RenameUnparentNameSpace(KFbxRenamingStrategy* strategy, KFbxNode* node, bool isRecursive) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
}

internal partial class Module1
{
    internal unsafe static bool dvs(KFbxSdkManager* p0, KFbxObject* p1, KFbxObject* p2, bool p3, bool p4) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void dwf(KFbxSdkManager* p0, KFbxPlug* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static void dwg(KFbxSdkManager* p0, KFbxPlug* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dwh(KFbxSdkManager* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dwi(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dwj(KFbxSdkManager* p0, sbyte* p1, sbyte* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static sbyte* dwm(KFbxSdkManager* p0, sbyte* p1, sbyte* p2) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dwn(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static KFbxDataType* dwr(KFbxSdkManager* p0, int p1) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static int dws(KFbxSdkManager* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
    internal unsafe static bool dwy(KFbxMemoryAllocator* p0) { throw new NotImplementedException("issue 4: objects, properties, connections, queries, events"); }
}
