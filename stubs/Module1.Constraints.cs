// Stand-in for the native FBX SDK 2009.1, constraints, characters and control sets (issue 11).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static bool ahd(eo* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void AssignLimits(KFbxLimits* p0, KFbxLimits* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void AssignProperty(KFbxProperty* p0, KFbxProperty* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void AssignString(KString* p0, KString* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void AssignVector4(KFbxVector4* p0, KFbxVector4* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxCharacter* blz(KFbxCharacterPose* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxNode* bma(KFbxCharacterPose* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bmb(KFbxCharacterPose* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxCharacterPose* bmc(KFbxCharacterPose* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxCharacterPose* bmd(KFbxSdkManager* p0, sbyte* p1, KFbxCharacterPose* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxCharacterPose* bme(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxCharacterPose* bme(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bpj(KFbxConstraintAim* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bpk(KFbxConstraintAim* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bpl(KFbxConstraintAim* p0, KFbxConstraintAim.EAimConstraintWoldUpType p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static Skill.FbxSDK.FbxConstraintAim.AimConstraintWoldUpType bpm(KFbxConstraintAim* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bpn(KFbxConstraintAim* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bpo(KFbxConstraintAim* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bpp(KFbxConstraintAim* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int bpq(KFbxConstraintAim* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bpr(KFbxConstraintAim* p0, KFbxObject* p1, double p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static double bps(KFbxConstraintAim* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bpu(KFbxConstraintAim* p0, double p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintAim* bpv(KFbxConstraintAim* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintAim* bpw(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintAim* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintAim* bpx(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintAim* bpx(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bpy(KFbxConstraintParent* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bpz(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bqa(KFbxConstraintParent* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int bqb(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqc(KFbxConstraintParent* p0, KFbxObject* p1, double p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static double bqd(KFbxConstraintParent* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqe(KFbxConstraintParent* p0, double p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqi(KFbxConstraintParent* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bqj(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqk(KFbxConstraintParent* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bql(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqm(KFbxConstraintParent* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bqn(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqo(KFbxConstraintParent* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bqp(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqq(KFbxConstraintParent* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bqr(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqs(KFbxConstraintParent* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bqt(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqu(KFbxConstraintParent* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bqv(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bqw(KFbxConstraintParent* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bqx(KFbxConstraintParent* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintParent* bqy(KFbxConstraintParent* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintParent* bqz(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintParent* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintParent* bra(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintParent* bra(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void brb(KFbxConstraintPosition* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* brc(KFbxConstraintPosition* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* brd(KFbxConstraintPosition* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int bre(KFbxConstraintPosition* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool brf(KFbxConstraintPosition* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void brg(KFbxConstraintPosition* p0, KFbxObject* p1, double p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static double brh(KFbxConstraintPosition* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bri(KFbxConstraintPosition* p0, double p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void brk(KFbxConstraintPosition* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool brl(KFbxConstraintPosition* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void brm(KFbxConstraintPosition* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool brn(KFbxConstraintPosition* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bro(KFbxConstraintPosition* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool brp(KFbxConstraintPosition* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void brq(KFbxConstraintPosition* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool brr(KFbxConstraintPosition* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void brs(KFbxConstraintPosition* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool brt(KFbxConstraintPosition* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintPosition* bru(KFbxConstraintPosition* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintPosition* brv(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintPosition* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintPosition* brw(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintPosition* brw(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void brx(KFbxConstraintRotation* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bry(KFbxConstraintRotation* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* brz(KFbxConstraintRotation* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int bsa(KFbxConstraintRotation* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bsb(KFbxConstraintRotation* p0, KFbxObject* p1, double p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static double bsc(KFbxConstraintRotation* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bse(KFbxConstraintRotation* p0, double p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bsf(KFbxConstraintRotation* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bsg(KFbxConstraintRotation* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bsh(KFbxConstraintRotation* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bsi(KFbxConstraintRotation* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bsj(KFbxConstraintRotation* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bsk(KFbxConstraintRotation* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bsl(KFbxConstraintRotation* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bsm(KFbxConstraintRotation* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bsn(KFbxConstraintRotation* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bso(KFbxConstraintRotation* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintRotation* bsp(KFbxConstraintRotation* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintRotation* bsq(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintRotation* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintRotation* bsr(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintRotation* bsr(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bss(KFbxConstraintScale* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bst(KFbxConstraintScale* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bsu(KFbxConstraintScale* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int bsv(KFbxConstraintScale* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bsw(KFbxConstraintScale* p0, KFbxObject* p1, double p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static double bsx(KFbxConstraintScale* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bsy(KFbxConstraintScale* p0, double p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bta(KFbxConstraintScale* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool btb(KFbxConstraintScale* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void btc(KFbxConstraintScale* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool btd(KFbxConstraintScale* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bte(KFbxConstraintScale* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool btf(KFbxConstraintScale* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void btg(KFbxConstraintScale* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bth(KFbxConstraintScale* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bti(KFbxConstraintScale* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool btj(KFbxConstraintScale* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintScale* btk(KFbxConstraintScale* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintScale* btl(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintScale* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintScale* btm(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintScale* btm(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void btn(KFbxConstraintSingleChainIK* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bto(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void btp(KFbxConstraintSingleChainIK* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* btq(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void btr(KFbxConstraintSingleChainIK* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* bts(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void btt(KFbxConstraintSingleChainIK* p0, double p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static double btu(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxObject* btx(KFbxConstraintSingleChainIK* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int bty(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void btz(KFbxConstraintSingleChainIK* p0, KFbxObject* p1, double p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static double bua(KFbxConstraintSingleChainIK* p0, KFbxObject* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bub(KFbxConstraintSingleChainIK* p0, double p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static double buc(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bud(KFbxConstraintSingleChainIK* p0, KFbxConstraintSingleChainIK.EEvalTS p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static Skill.FbxSDK.FbxConstraintSingleChainIK.EvalTS bue(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void buf(KFbxConstraintSingleChainIK* p0, KFbxConstraintSingleChainIK.ESolverType p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static Skill.FbxSDK.FbxConstraintSingleChainIK.SolverType bug(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void buh(KFbxConstraintSingleChainIK* p0, KFbxConstraintSingleChainIK.EPoleVectorType p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static Skill.FbxSDK.FbxConstraintSingleChainIK.PoleVectorType bui(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void buj(KFbxConstraintSingleChainIK* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool buk(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void bul(KFbxConstraintSingleChainIK* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool bum(KFbxConstraintSingleChainIK* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintSingleChainIK* bun(KFbxConstraintSingleChainIK* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintSingleChainIK* buo(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintSingleChainIK* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintSingleChainIK* bup(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxConstraintSingleChainIK* bup(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void ControlSet_FromPlug(KFbxControlSet* p0, KFbxControlSetPlug* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxControlSet* ControlSet_GetControlSet(KFbxCharacter* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool ControlSet_GetControlSetLink(KFbxControlSet* p0, ECharacterNodeId p1, KFbxControlSetLink* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool ControlSet_GetEffector(KFbxControlSet* p0, EEffectorNodeId p1, KFbxEffector* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static Skill.FbxSDK.FbxEffectorNodeId ControlSet_GetEffectorNodeId(sbyte* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static sbyte* ControlSet_GetEffectorNodeName(EEffectorNodeId p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool ControlSet_GetLock3DPick(KFbxControlSet* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool ControlSet_GetLockTransform(KFbxControlSet* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static Skill.FbxSDK.FbxControlSet.ControlSetType ControlSet_GetType(KFbxControlSet* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool ControlSet_GetUseAxis(KFbxControlSet* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void ControlSet_Reset(KFbxControlSet* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool ControlSet_SetControlSetLink(KFbxControlSet* p0, ECharacterNodeId p1, KFbxControlSetLink* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool ControlSet_SetEffector(KFbxControlSet* p0, EEffectorNodeId p1, KFbxEffector p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static bool ControlSet_SetEffectorAux(KFbxControlSet* p0, EEffectorNodeId p1, KFbxNode* p2, EEffectorSetId p3) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void ControlSet_SetLock3DPick(KFbxControlSet* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void ControlSet_SetLockTransform(KFbxControlSet* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void ControlSet_SetType(KFbxControlSet* p0, KFbxControlSet.EType p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void ControlSet_SetUseAxis(KFbxControlSet* p0, bool p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void ControlSet_ToPlug(KFbxControlSet* p0, KFbxControlSetPlug* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void Delete(KFbxEffector* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void Effector_CopyFrom(KFbxEffector* p0, KFbxEffector* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void Effector_Reset(KFbxEffector* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void FbxControlSetLink_CopyFrom(KFbxControlSetLink* p0, KFbxControlSetLink* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void FbxControlSetLink_Reset(KFbxControlSetLink* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void ResetCharacterLink(KFbxCharacterLink* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxControlSetPlug
    {
        internal unsafe Skill.FbxSDK.FbxControlSetPlug.Error GetLastErrorID() { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
        internal unsafe sbyte* GetLastErrorString() { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxControlSetPlug
    {
        internal unsafe static KFbxControlSetPlug* Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
        internal unsafe static KFbxControlSetPlug* Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
        internal unsafe static KFbxControlSetPlug* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxControlSetPlug* p2) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct eo
    {
        internal unsafe bool Get() { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct fc
    {
        internal unsafe int Get() { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    }
}

internal partial class Module1
{
    internal unsafe static void duv(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int duw(KFbxScene* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxCharacterPose* dux(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int duy(KFbxScene* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void duz(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int dva(KFbxScene* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxControlSetPlug* dvb(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int dvc(KFbxScene* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static void dvd(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int dve(KFbxScene* p0, sbyte* p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static KFbxCharacter* dvf(KFbxScene* p0, int p1) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
    internal unsafe static int dvg(KFbxScene* p0) { throw new NotImplementedException("issue 11: constraints, characters and control sets"); }
}
