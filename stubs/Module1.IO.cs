// Stand-in for the native FBX SDK 2009.1, import, readers, writers and IO settings (issue 12).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static void cmp(KFbxIOPluginRegistry* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int cmq(KFbxIOPluginRegistry* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int cmr(KFbxIOPluginRegistry* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static sbyte* cmt(KFbxIOPluginRegistry* p0, int p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static sbyte* cmu(KFbxIOPluginRegistry* p0, int p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static sbyte* cmv(KFbxIOPluginRegistry* p0, int p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static sbyte* cmw(KFbxIOPluginRegistry* p0, int p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int cmx(KFbxIOPluginRegistry* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int cmy(KFbxIOPluginRegistry* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static bool cmz(KFbxIOPluginRegistry* p0, int p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static bool cna(KFbxIOPluginRegistry* p0, int p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int cnb(KFbxIOPluginRegistry* p0, sbyte* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int cnc(KFbxIOPluginRegistry* p0, sbyte* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int cnd(KFbxIOPluginRegistry* p0, sbyte* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int cne(KFbxIOPluginRegistry* p0, sbyte* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxWriter* cnf(KFbxIOPluginRegistry* p0, KFbxSdkManager* p1, KFbxExporter* p2, int p3) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxReader* cng(KFbxIOPluginRegistry* p0, KFbxSdkManager* p1, KFbxImporter* p2, int p3) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void Delete(KsoInfo* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static bool ekp(KFbxImporter* p0, KFbxStreamOptions* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void ekq(KFbxImporter* p0, bool p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static bool ekr(KFbxImporter* p0, KFbxAxisSystem* p1, KFbxSystemUnit* p2) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void eks(KFbxImporter* p0, bool p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static bool ekt(KFbxImporter* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void eku(KFbxImporter* p0, int p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int ekv(KFbxImporter* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxDocumentInfo* ekw(KFbxImporter* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static sbyte* ekx(KFbxImporter* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxTakeInfo* eky(KFbxImporter* p0, int p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static int ekz(KFbxImporter* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void ela(KFbxImporter* p0, KFbxStreamOptions* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static bool elb(KFbxImporter* p0, KFbxObject* p1, KFbxStreamOptions* p2) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxStreamOptions* elc(KFbxImporter* p0, KFbxImporter.EStreamOptionsGeneration p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxImporter* elf(KFbxImporter* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxImporter* elg(KFbxSdkManager* p0, sbyte* p1, KFbxImporter* p2) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxImporter* elh(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxImporter* elh(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void ena(KFbxReader* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void enb(KFbxReader* p0, KString* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static sbyte* enc(KFbxReader* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static Skill.FbxSDK.IO.FbxReader.Error end(KFbxReader* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KError* ene(KFbxReader* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void eoq(KFbxWriter* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void eor(KFbxWriter* p0, KString* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static sbyte* eos(KFbxWriter* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static Skill.FbxSDK.IO.FbxWriter.Error eot(KFbxWriter* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KError* eou(KFbxWriter* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void eov(KFbxWriter* p0, double p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void eow(KFbxWriter* p0, KFbxSceneRenamer.ERenamingMode p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void SoInfo_Reset(KsoInfo* p0, KsoInfo.EIMPEXP p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void SoInfo_SetASFScene(KsoInfo* p0, KFbxObject* p1, bool p2) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void SoInfo_SetTimeMode(KsoInfo* p0, KTime.ETimeMode p1, double p2) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxIO
    {
        internal unsafe Skill.FbxSDK.IO.FbxIO.Error GetLastErrorID() { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
        internal unsafe sbyte* GetLastErrorString() { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    }
}

internal partial class Module1
{
    internal unsafe static KFbxExporter* KFbxExporterCreate(KFbxObject* container, sbyte* name) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxExporter* KFbxExporterCreate(KFbxSdkManager* manager, sbyte* name) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxIOSettings* KFbxIOSettingsCreate(KFbxObject* container, sbyte* name) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxIOSettings* KFbxIOSettingsCreate(KFbxSdkManager* manager, sbyte* name) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static bool KFbxIOInitialize(KFbxIO* io, sbyte* fileName) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxStreamOptions* KFbxReader_GetReadOptions(KFbxReader* reader, bool parseFileAsNeeded) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
}

internal partial class Module1
{
    internal unsafe static void dvu(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dvv(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dvw(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dvx(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dvy(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dvz(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dwa(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dwb(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dwc(KFbxSdkManager* p0, KFbxIOSettings* p1, bool p2) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dwd(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static void dwe(KFbxSdkManager* p0, KFbxIOSettings* p1) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
    internal unsafe static KFbxIOPluginRegistry* dwk(KFbxSdkManager* p0) { throw new NotImplementedException("issue 12: import, readers, writers and IO settings"); }
}
