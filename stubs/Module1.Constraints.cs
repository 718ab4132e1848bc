// Stand-in for the native FBX SDK 2009.1, constraints, characters and control sets.
// A constraint keeps its flags, weight, types and twist as properties (the aim constraint's at the
// offsets its wrapper reads); the objects it ties together (constrained object, sources with their
// weights, world-up object, pole vectors, joints, effector) are kept in its registry entry under
// "c." keys. Constraints store their settings only: no constraint or IK solving is computed.
// A character's control set lives inside the character's block (ControlSetOffset); its state
// (type, flags, links by character node id, effectors by effector id, aux effectors) is kept in
// the character's entry. A character pose holds a character and a root node of its own.
using System;
using System.Collections.Generic;
using System.Linq;
using fbxsdk_200901;

/// <summary>Constraints: properties by name and the objects they tie together.</summary>
internal partial class Module1
{
    private static readonly Dictionary<string, string> ConstraintFlags = new Dictionary<string, string>
    {
        { "KFbxConstraintAim", "AffectX AffectY AffectZ" }, { "KFbxConstraintPosition", "AffectX AffectY AffectZ" },
        { "KFbxConstraintRotation", "AffectX AffectY AffectZ" }, { "KFbxConstraintScale", "AffectX AffectY AffectZ" },
        { "KFbxConstraintParent", "AffectTranslationX AffectTranslationY AffectTranslationZ AffectRotationX AffectRotationY AffectRotationZ" },
        { "KFbxConstraintSingleChainIK", "" },
    };

    /// <summary>Where the aim constraint's wrapper reads Lock, Active and AffectX/Y/Z.</summary>
    private static readonly int[] AimFlagOffsets = { 0x44, 0x4c, 0x9c, 0xa4, 0xac };

    unsafe static partial void InitConstraints(void* obj, string className)
    {
        if (ConstraintFlags.TryGetValue(className, out string flags))
        {
            string[] names = ("Lock Active " + flags).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < names.Length; i++)
            {
                DeclareProperty(obj, className == "KFbxConstraintAim" ? AimFlagOffsets[i] : -1, names[i], EFbxType.eBOOL1);
                SetFlag(obj, names[i], names[i] != "Lock");
            }
            DeclareProperty(obj, -1, "Weight", (EFbxType)4);
            SetNumber(obj, "Weight", 100);
            if (className == "KFbxConstraintAim") DeclareProperty(obj, -1, "WorldUpType", (EFbxType)9);
            if (className != "KFbxConstraintSingleChainIK") return;
            foreach (string name in new[] { "PoleVectorType", "SolverType", "EvalTS" }) DeclareProperty(obj, -1, name, (EFbxType)9);
            DeclareProperty(obj, -1, "Twist", (EFbxType)4);
        }
        else if (className == "KFbxControlSetPlug")
        {
            KFbxControlSetPlug* plug = (KFbxControlSetPlug*)obj;
            DeclareProperty(obj, (int)((byte*)&plug->mControlSet - (byte*)obj), "ControlSet", (EFbxType)9);
            DeclareProperty(obj, (int)((byte*)&plug->mUseAxis - (byte*)obj), "UseAxis", EFbxType.eBOOL1);
        }
        else if (className == "KFbxCharacterPose") InitPose(obj);
    }


    internal unsafe static KFbxObject* Role(void* c, string role) { return (KFbxObject*)Get<nint>(c, "c." + role); }
    internal unsafe static void SetRole(void* c, string role, void* obj) { Set(c, "c." + role, (nint)obj); }

    /// <summary>Adds a weighted object to a list of the constraint (sources, pole vectors); an object already there gets the new weight.</summary>
    internal unsafe static void AddWeighted(void* c, string list, void* obj, double weight)
    {
        if (obj == null) return;
        List<nint> objects = ListOf<nint>(c, "c." + list);
        List<double> weights = ListOf<double>(c, "c." + list + ".weights");
        int i = objects.IndexOf((nint)obj);
        if (i >= 0) { weights[i] = weight; return; }
        objects.Add((nint)obj);
        weights.Add(weight);
    }

    /// <summary>The weight of an object of the list; 0 for an object never added.</summary>
    internal unsafe static double WeightOf(void* c, string list, void* obj)
    {
        int i = ListOf<nint>(c, "c." + list).IndexOf((nint)obj);
        return i < 0 ? 0 : ListOf<double>(c, "c." + list + ".weights")[i];
    }

    internal unsafe static int WeightedCount(void* c, string list) { return ListOf<nint>(c, "c." + list).Count; }

    /// <summary>The object at an index of the list, or null for a bad index.</summary>
    internal unsafe static KFbxObject* WeightedAt(void* c, string list, int index)
    {
        List<nint> objects = ListOf<nint>(c, "c." + list);
        return index >= 0 && index < objects.Count ? (KFbxObject*)objects[index] : null;
    }

    internal unsafe static bool RemoveWeighted(void* c, string list, void* obj)
    {
        int i = ListOf<nint>(c, "c." + list).IndexOf((nint)obj);
        if (i < 0) return false;
        ListOf<nint>(c, "c." + list).RemoveAt(i);
        ListOf<double>(c, "c." + list + ".weights").RemoveAt(i);
        return true;
    }

    /// <summary>A constraint's clone: its properties' values and the objects it ties together.</summary>
    internal unsafe static void* CloneConstraint(void* source, void* container)
    {
        void* p = CloneObject(source, container);
        foreach (KeyValuePair<string, object> kv in EntryOf(source).Data.Where(kv => kv.Key.StartsWith("c.")).ToList())
        {
            Set(p, kv.Key, kv.Value is List<nint> objects ? new List<nint>(objects) : kv.Value is List<double> weights ? new List<double>(weights) : kv.Value);
        }
        return p;
    }

    internal unsafe static bool KFbxTypedProperty_fbxBool1_Get(KFbxTypedProperty_fbxBool1* p0) { bool v = false; KFbxProperty_Get((KFbxProperty*)p0, &v, EFbxType.eBOOL1); return v; }
    internal unsafe static KFbxConstraintAim* KFbxConstraintAim_Create(KFbxObject* p0, sbyte* p1) { return (KFbxConstraintAim*)NewObject(p0, "KFbxConstraintAim", p1); }
    internal unsafe static KFbxConstraintAim* KFbxConstraintAim_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxConstraintAim*)NewObject(p0, "KFbxConstraintAim", p1); }
    internal unsafe static KFbxConstraintAim* KFbxConstraintAim_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintAim* p2) { return (KFbxConstraintAim*)NewObject(p0, "KFbxConstraintAim", p1); }
    /// <summary>
    /// The clone type argument is dropped here, as in the other constraint TypedClone wrappers.
    /// Every clone gets the same copy: the property values, plus new lists that still point at the
    /// same source, pole-vector and role objects. In the FBX SDK, Clone treats eREFERENCE_CLONE and
    /// eDEEP_CLONE differently: a reference clone follows later changes to the original, and a deep
    /// clone does not.
    /// </summary>
    internal unsafe static KFbxConstraintAim* KFbxConstraintAim_TypedClone(KFbxConstraintAim* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxConstraintAim*)CloneConstraint(p0, p1); }
    internal unsafe static KFbxObject* KFbxConstraintAim_GetConstrainedObject(KFbxConstraintAim* p0) { return Role(p0, "constrained"); }
    internal unsafe static void KFbxConstraintAim_SetConstrainedObject(KFbxConstraintAim* p0, KFbxObject* p1) { SetRole(p0, "constrained", p1); }
    internal unsafe static KFbxObject* KFbxConstraintAim_GetWorldUpObject(KFbxConstraintAim* p0) { return Role(p0, "worldUp"); }
    internal unsafe static void KFbxConstraintAim_SetWorldUpObject(KFbxConstraintAim* p0, KFbxObject* p1) { SetRole(p0, "worldUp", p1); }
    internal unsafe static Skill.FbxSDK.FbxConstraintAim.AimConstraintWoldUpType KFbxConstraintAim_GetWorldUpType(KFbxConstraintAim* p0) { return (Skill.FbxSDK.FbxConstraintAim.AimConstraintWoldUpType)IntOf(p0, "WorldUpType"); }
    internal unsafe static void KFbxConstraintAim_SetWorldUpType(KFbxConstraintAim* p0, KFbxConstraintAim.EAimConstraintWoldUpType p1) { SetIntOf(p0, "WorldUpType", (int)p1); }
    internal unsafe static void KFbxConstraintAim_SetWeight(KFbxConstraintAim* p0, double p1) { SetNumber(p0, "Weight", p1); }
    internal unsafe static double KFbxConstraintAim_GetSourceWeight(KFbxConstraintAim* p0, KFbxObject* p1) { return WeightOf(p0, "sources", p1); }
    internal unsafe static void KFbxConstraintAim_AddConstraintSource(KFbxConstraintAim* p0, KFbxObject* p1, double p2) { AddWeighted(p0, "sources", p1, p2); }
    internal unsafe static int KFbxConstraintAim_GetConstraintSourceCount(KFbxConstraintAim* p0) { return WeightedCount(p0, "sources"); }
    internal unsafe static KFbxObject* KFbxConstraintAim_GetConstraintSource(KFbxConstraintAim* p0, int p1) { return WeightedAt(p0, "sources", p1); }

    internal unsafe static KFbxConstraintParent* KFbxConstraintParent_Create(KFbxObject* p0, sbyte* p1) { return (KFbxConstraintParent*)NewObject(p0, "KFbxConstraintParent", p1); }
    internal unsafe static KFbxConstraintParent* KFbxConstraintParent_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxConstraintParent*)NewObject(p0, "KFbxConstraintParent", p1); }
    internal unsafe static KFbxConstraintParent* KFbxConstraintParent_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintParent* p2) { return (KFbxConstraintParent*)NewObject(p0, "KFbxConstraintParent", p1); }
    internal unsafe static KFbxConstraintParent* KFbxConstraintParent_TypedClone(KFbxConstraintParent* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxConstraintParent*)CloneConstraint(p0, p1); }
    internal unsafe static KFbxObject* KFbxConstraintParent_GetConstrainedObject(KFbxConstraintParent* p0) { return Role(p0, "constrained"); }
    internal unsafe static void KFbxConstraintParent_SetConstrainedObject(KFbxConstraintParent* p0, KFbxObject* p1) { SetRole(p0, "constrained", p1); }
    internal unsafe static void KFbxConstraintParent_SetWeight(KFbxConstraintParent* p0, double p1) { SetNumber(p0, "Weight", p1); }
    internal unsafe static double KFbxConstraintParent_GetSourceWeight(KFbxConstraintParent* p0, KFbxObject* p1) { return WeightOf(p0, "sources", p1); }
    internal unsafe static void KFbxConstraintParent_AddConstraintSource(KFbxConstraintParent* p0, KFbxObject* p1, double p2) { AddWeighted(p0, "sources", p1, p2); }
    internal unsafe static int KFbxConstraintParent_GetConstraintSourceCount(KFbxConstraintParent* p0) { return WeightedCount(p0, "sources"); }
    internal unsafe static KFbxObject* KFbxConstraintParent_GetConstraintSource(KFbxConstraintParent* p0, int p1) { return WeightedAt(p0, "sources", p1); }
    internal unsafe static bool KFbxConstraintParent_GetLock(KFbxConstraintParent* p0) { return FlagOf(p0, "Lock"); }
    internal unsafe static void KFbxConstraintParent_SetLock(KFbxConstraintParent* p0, bool p1) { SetFlag(p0, "Lock", p1); }
    internal unsafe static bool KFbxConstraintParent_GetActive(KFbxConstraintParent* p0) { return FlagOf(p0, "Active"); }
    internal unsafe static void KFbxConstraintParent_SetActive(KFbxConstraintParent* p0, bool p1) { SetFlag(p0, "Active", p1); }
    internal unsafe static bool KFbxConstraintParent_GetAffectTranslationX(KFbxConstraintParent* p0) { return FlagOf(p0, "AffectTranslationX"); }
    internal unsafe static void KFbxConstraintParent_SetAffectTranslationX(KFbxConstraintParent* p0, bool p1) { SetFlag(p0, "AffectTranslationX", p1); }
    internal unsafe static bool KFbxConstraintParent_GetAffectTranslationY(KFbxConstraintParent* p0) { return FlagOf(p0, "AffectTranslationY"); }
    internal unsafe static void KFbxConstraintParent_SetAffectTranslationY(KFbxConstraintParent* p0, bool p1) { SetFlag(p0, "AffectTranslationY", p1); }
    internal unsafe static bool KFbxConstraintParent_GetAffectTranslationZ(KFbxConstraintParent* p0) { return FlagOf(p0, "AffectTranslationZ"); }
    internal unsafe static void KFbxConstraintParent_SetAffectTranslationZ(KFbxConstraintParent* p0, bool p1) { SetFlag(p0, "AffectTranslationZ", p1); }
    internal unsafe static bool KFbxConstraintParent_GetAffectRotationX(KFbxConstraintParent* p0) { return FlagOf(p0, "AffectRotationX"); }
    internal unsafe static void KFbxConstraintParent_SetAffectRotationX(KFbxConstraintParent* p0, bool p1) { SetFlag(p0, "AffectRotationX", p1); }
    internal unsafe static bool KFbxConstraintParent_GetAffectRotationY(KFbxConstraintParent* p0) { return FlagOf(p0, "AffectRotationY"); }
    internal unsafe static void KFbxConstraintParent_SetAffectRotationY(KFbxConstraintParent* p0, bool p1) { SetFlag(p0, "AffectRotationY", p1); }
    internal unsafe static bool KFbxConstraintParent_GetAffectRotationZ(KFbxConstraintParent* p0) { return FlagOf(p0, "AffectRotationZ"); }
    internal unsafe static void KFbxConstraintParent_SetAffectRotationZ(KFbxConstraintParent* p0, bool p1) { SetFlag(p0, "AffectRotationZ", p1); }

    internal unsafe static KFbxConstraintPosition* KFbxConstraintPosition_Create(KFbxObject* p0, sbyte* p1) { return (KFbxConstraintPosition*)NewObject(p0, "KFbxConstraintPosition", p1); }
    internal unsafe static KFbxConstraintPosition* KFbxConstraintPosition_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxConstraintPosition*)NewObject(p0, "KFbxConstraintPosition", p1); }
    internal unsafe static KFbxConstraintPosition* KFbxConstraintPosition_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintPosition* p2) { return (KFbxConstraintPosition*)NewObject(p0, "KFbxConstraintPosition", p1); }
    internal unsafe static KFbxConstraintPosition* KFbxConstraintPosition_TypedClone(KFbxConstraintPosition* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxConstraintPosition*)CloneConstraint(p0, p1); }
    internal unsafe static KFbxObject* KFbxConstraintPosition_GetConstrainedObject(KFbxConstraintPosition* p0) { return Role(p0, "constrained"); }
    internal unsafe static void KFbxConstraintPosition_SetConstrainedObject(KFbxConstraintPosition* p0, KFbxObject* p1) { SetRole(p0, "constrained", p1); }
    internal unsafe static void KFbxConstraintPosition_SetWeight(KFbxConstraintPosition* p0, double p1) { SetNumber(p0, "Weight", p1); }
    internal unsafe static double KFbxConstraintPosition_GetSourceWeight(KFbxConstraintPosition* p0, KFbxObject* p1) { return WeightOf(p0, "sources", p1); }
    internal unsafe static void KFbxConstraintPosition_AddConstraintSource(KFbxConstraintPosition* p0, KFbxObject* p1, double p2) { AddWeighted(p0, "sources", p1, p2); }
    internal unsafe static int KFbxConstraintPosition_GetConstraintSourceCount(KFbxConstraintPosition* p0) { return WeightedCount(p0, "sources"); }
    internal unsafe static KFbxObject* KFbxConstraintPosition_GetConstraintSource(KFbxConstraintPosition* p0, int p1) { return WeightedAt(p0, "sources", p1); }
    internal unsafe static bool KFbxConstraintPosition_RemoveConstraintSource(KFbxConstraintPosition* p0, KFbxObject* p1) { return RemoveWeighted(p0, "sources", p1); }
    internal unsafe static bool KFbxConstraintPosition_GetLock(KFbxConstraintPosition* p0) { return FlagOf(p0, "Lock"); }
    internal unsafe static void KFbxConstraintPosition_SetLock(KFbxConstraintPosition* p0, bool p1) { SetFlag(p0, "Lock", p1); }
    internal unsafe static bool KFbxConstraintPosition_GetActive(KFbxConstraintPosition* p0) { return FlagOf(p0, "Active"); }
    internal unsafe static void KFbxConstraintPosition_SetActive(KFbxConstraintPosition* p0, bool p1) { SetFlag(p0, "Active", p1); }
    internal unsafe static bool KFbxConstraintPosition_GetAffectX(KFbxConstraintPosition* p0) { return FlagOf(p0, "AffectX"); }
    internal unsafe static void KFbxConstraintPosition_SetAffectX(KFbxConstraintPosition* p0, bool p1) { SetFlag(p0, "AffectX", p1); }
    internal unsafe static bool KFbxConstraintPosition_GetAffectY(KFbxConstraintPosition* p0) { return FlagOf(p0, "AffectY"); }
    internal unsafe static void KFbxConstraintPosition_SetAffectY(KFbxConstraintPosition* p0, bool p1) { SetFlag(p0, "AffectY", p1); }
    internal unsafe static bool KFbxConstraintPosition_GetAffectZ(KFbxConstraintPosition* p0) { return FlagOf(p0, "AffectZ"); }
    internal unsafe static void KFbxConstraintPosition_SetAffectZ(KFbxConstraintPosition* p0, bool p1) { SetFlag(p0, "AffectZ", p1); }

    internal unsafe static KFbxConstraintRotation* KFbxConstraintRotation_Create(KFbxObject* p0, sbyte* p1) { return (KFbxConstraintRotation*)NewObject(p0, "KFbxConstraintRotation", p1); }
    internal unsafe static KFbxConstraintRotation* KFbxConstraintRotation_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxConstraintRotation*)NewObject(p0, "KFbxConstraintRotation", p1); }
    internal unsafe static KFbxConstraintRotation* KFbxConstraintRotation_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintRotation* p2) { return (KFbxConstraintRotation*)NewObject(p0, "KFbxConstraintRotation", p1); }
    internal unsafe static KFbxConstraintRotation* KFbxConstraintRotation_TypedClone(KFbxConstraintRotation* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxConstraintRotation*)CloneConstraint(p0, p1); }
    internal unsafe static KFbxObject* KFbxConstraintRotation_GetConstrainedObject(KFbxConstraintRotation* p0) { return Role(p0, "constrained"); }
    internal unsafe static void KFbxConstraintRotation_SetConstrainedObject(KFbxConstraintRotation* p0, KFbxObject* p1) { SetRole(p0, "constrained", p1); }
    internal unsafe static void KFbxConstraintRotation_SetWeight(KFbxConstraintRotation* p0, double p1) { SetNumber(p0, "Weight", p1); }
    internal unsafe static double KFbxConstraintRotation_GetSourceWeight(KFbxConstraintRotation* p0, KFbxObject* p1) { return WeightOf(p0, "sources", p1); }
    internal unsafe static void KFbxConstraintRotation_AddConstraintSource(KFbxConstraintRotation* p0, KFbxObject* p1, double p2) { AddWeighted(p0, "sources", p1, p2); }
    internal unsafe static int KFbxConstraintRotation_GetConstraintSourceCount(KFbxConstraintRotation* p0) { return WeightedCount(p0, "sources"); }
    internal unsafe static KFbxObject* KFbxConstraintRotation_GetConstraintSource(KFbxConstraintRotation* p0, int p1) { return WeightedAt(p0, "sources", p1); }
    internal unsafe static bool KFbxConstraintRotation_GetLock(KFbxConstraintRotation* p0) { return FlagOf(p0, "Lock"); }
    internal unsafe static void KFbxConstraintRotation_SetLock(KFbxConstraintRotation* p0, bool p1) { SetFlag(p0, "Lock", p1); }
    internal unsafe static bool KFbxConstraintRotation_GetActive(KFbxConstraintRotation* p0) { return FlagOf(p0, "Active"); }
    internal unsafe static void KFbxConstraintRotation_SetActive(KFbxConstraintRotation* p0, bool p1) { SetFlag(p0, "Active", p1); }
    internal unsafe static bool KFbxConstraintRotation_GetAffectX(KFbxConstraintRotation* p0) { return FlagOf(p0, "AffectX"); }
    internal unsafe static void KFbxConstraintRotation_SetAffectX(KFbxConstraintRotation* p0, bool p1) { SetFlag(p0, "AffectX", p1); }
    internal unsafe static bool KFbxConstraintRotation_GetAffectY(KFbxConstraintRotation* p0) { return FlagOf(p0, "AffectY"); }
    internal unsafe static void KFbxConstraintRotation_SetAffectY(KFbxConstraintRotation* p0, bool p1) { SetFlag(p0, "AffectY", p1); }
    internal unsafe static bool KFbxConstraintRotation_GetAffectZ(KFbxConstraintRotation* p0) { return FlagOf(p0, "AffectZ"); }
    internal unsafe static void KFbxConstraintRotation_SetAffectZ(KFbxConstraintRotation* p0, bool p1) { SetFlag(p0, "AffectZ", p1); }

    internal unsafe static KFbxConstraintScale* KFbxConstraintScale_Create(KFbxObject* p0, sbyte* p1) { return (KFbxConstraintScale*)NewObject(p0, "KFbxConstraintScale", p1); }
    internal unsafe static KFbxConstraintScale* KFbxConstraintScale_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxConstraintScale*)NewObject(p0, "KFbxConstraintScale", p1); }
    internal unsafe static KFbxConstraintScale* KFbxConstraintScale_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintScale* p2) { return (KFbxConstraintScale*)NewObject(p0, "KFbxConstraintScale", p1); }
    internal unsafe static KFbxConstraintScale* KFbxConstraintScale_TypedClone(KFbxConstraintScale* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxConstraintScale*)CloneConstraint(p0, p1); }
    internal unsafe static KFbxObject* KFbxConstraintScale_GetConstrainedObject(KFbxConstraintScale* p0) { return Role(p0, "constrained"); }
    internal unsafe static void KFbxConstraintScale_SetConstrainedObject(KFbxConstraintScale* p0, KFbxObject* p1) { SetRole(p0, "constrained", p1); }
    internal unsafe static void KFbxConstraintScale_SetWeight(KFbxConstraintScale* p0, double p1) { SetNumber(p0, "Weight", p1); }
    internal unsafe static double KFbxConstraintScale_GetSourceWeight(KFbxConstraintScale* p0, KFbxObject* p1) { return WeightOf(p0, "sources", p1); }
    internal unsafe static void KFbxConstraintScale_AddConstraintSource(KFbxConstraintScale* p0, KFbxObject* p1, double p2) { AddWeighted(p0, "sources", p1, p2); }
    internal unsafe static int KFbxConstraintScale_GetConstraintSourceCount(KFbxConstraintScale* p0) { return WeightedCount(p0, "sources"); }
    internal unsafe static KFbxObject* KFbxConstraintScale_GetConstraintSource(KFbxConstraintScale* p0, int p1) { return WeightedAt(p0, "sources", p1); }
    internal unsafe static bool KFbxConstraintScale_GetLock(KFbxConstraintScale* p0) { return FlagOf(p0, "Lock"); }
    internal unsafe static void KFbxConstraintScale_SetLock(KFbxConstraintScale* p0, bool p1) { SetFlag(p0, "Lock", p1); }
    internal unsafe static bool KFbxConstraintScale_GetActive(KFbxConstraintScale* p0) { return FlagOf(p0, "Active"); }
    internal unsafe static void KFbxConstraintScale_SetActive(KFbxConstraintScale* p0, bool p1) { SetFlag(p0, "Active", p1); }
    internal unsafe static bool KFbxConstraintScale_GetAffectX(KFbxConstraintScale* p0) { return FlagOf(p0, "AffectX"); }
    internal unsafe static void KFbxConstraintScale_SetAffectX(KFbxConstraintScale* p0, bool p1) { SetFlag(p0, "AffectX", p1); }
    internal unsafe static bool KFbxConstraintScale_GetAffectY(KFbxConstraintScale* p0) { return FlagOf(p0, "AffectY"); }
    internal unsafe static void KFbxConstraintScale_SetAffectY(KFbxConstraintScale* p0, bool p1) { SetFlag(p0, "AffectY", p1); }
    internal unsafe static bool KFbxConstraintScale_GetAffectZ(KFbxConstraintScale* p0) { return FlagOf(p0, "AffectZ"); }
    internal unsafe static void KFbxConstraintScale_SetAffectZ(KFbxConstraintScale* p0, bool p1) { SetFlag(p0, "AffectZ", p1); }

    internal unsafe static KFbxConstraintSingleChainIK* KFbxConstraintSingleChainIK_Create(KFbxObject* p0, sbyte* p1) { return (KFbxConstraintSingleChainIK*)NewObject(p0, "KFbxConstraintSingleChainIK", p1); }
    internal unsafe static KFbxConstraintSingleChainIK* KFbxConstraintSingleChainIK_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxConstraintSingleChainIK*)NewObject(p0, "KFbxConstraintSingleChainIK", p1); }
    internal unsafe static KFbxConstraintSingleChainIK* KFbxConstraintSingleChainIK_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxConstraintSingleChainIK* p2) { return (KFbxConstraintSingleChainIK*)NewObject(p0, "KFbxConstraintSingleChainIK", p1); }
    internal unsafe static KFbxConstraintSingleChainIK* KFbxConstraintSingleChainIK_TypedClone(KFbxConstraintSingleChainIK* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxConstraintSingleChainIK*)CloneConstraint(p0, p1); }
    internal unsafe static KFbxObject* KFbxConstraintSingleChainIK_GetEffectorObject(KFbxConstraintSingleChainIK* p0) { return Role(p0, "effector"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetEffectorObject(KFbxConstraintSingleChainIK* p0, KFbxObject* p1) { SetRole(p0, "effector", p1); }
    internal unsafe static KFbxObject* KFbxConstraintSingleChainIK_GetEndJointObject(KFbxConstraintSingleChainIK* p0) { return Role(p0, "endJoint"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetEndJointObject(KFbxConstraintSingleChainIK* p0, KFbxObject* p1) { SetRole(p0, "endJoint", p1); }
    internal unsafe static KFbxObject* KFbxConstraintSingleChainIK_GetFirstJointObject(KFbxConstraintSingleChainIK* p0) { return Role(p0, "firstJoint"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetFirstJointObject(KFbxConstraintSingleChainIK* p0, KFbxObject* p1) { SetRole(p0, "firstJoint", p1); }
    internal unsafe static double KFbxConstraintSingleChainIK_GetTwist(KFbxConstraintSingleChainIK* p0) { return NumberOf(p0, "Twist"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetTwist(KFbxConstraintSingleChainIK* p0, double p1) { SetNumber(p0, "Twist", p1); }
    internal unsafe static double KFbxConstraintSingleChainIK_GetWeight(KFbxConstraintSingleChainIK* p0) { return NumberOf(p0, "Weight"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetWeight(KFbxConstraintSingleChainIK* p0, double p1) { SetNumber(p0, "Weight", p1); }
    internal unsafe static double KFbxConstraintSingleChainIK_GetPoleVectorObjectWeight(KFbxConstraintSingleChainIK* p0, KFbxObject* p1) { return WeightOf(p0, "poleVectors", p1); }
    internal unsafe static void KFbxConstraintSingleChainIK_AddPoleVectorObject(KFbxConstraintSingleChainIK* p0, KFbxObject* p1, double p2) { AddWeighted(p0, "poleVectors", p1, p2); }
    internal unsafe static int KFbxConstraintSingleChainIK_GetConstraintPoleVectorCount(KFbxConstraintSingleChainIK* p0) { return WeightedCount(p0, "poleVectors"); }
    internal unsafe static KFbxObject* KFbxConstraintSingleChainIK_GetPoleVectorObject(KFbxConstraintSingleChainIK* p0, int p1) { return WeightedAt(p0, "poleVectors", p1); }
    internal unsafe static Skill.FbxSDK.FbxConstraintSingleChainIK.EvalTS KFbxConstraintSingleChainIK_GetEval_TS(KFbxConstraintSingleChainIK* p0) { return (Skill.FbxSDK.FbxConstraintSingleChainIK.EvalTS)IntOf(p0, "EvalTS"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetEval_TS(KFbxConstraintSingleChainIK* p0, KFbxConstraintSingleChainIK.EEvalTS p1) { SetIntOf(p0, "EvalTS", (int)p1); }
    internal unsafe static Skill.FbxSDK.FbxConstraintSingleChainIK.SolverType KFbxConstraintSingleChainIK_GetSolver_Type(KFbxConstraintSingleChainIK* p0) { return (Skill.FbxSDK.FbxConstraintSingleChainIK.SolverType)IntOf(p0, "SolverType"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetSolver_Type(KFbxConstraintSingleChainIK* p0, KFbxConstraintSingleChainIK.ESolverType p1) { SetIntOf(p0, "SolverType", (int)p1); }
    internal unsafe static Skill.FbxSDK.FbxConstraintSingleChainIK.PoleVectorType KFbxConstraintSingleChainIK_GetPoleVector_Type(KFbxConstraintSingleChainIK* p0) { return (Skill.FbxSDK.FbxConstraintSingleChainIK.PoleVectorType)IntOf(p0, "PoleVectorType"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetPoleVector_Type(KFbxConstraintSingleChainIK* p0, KFbxConstraintSingleChainIK.EPoleVectorType p1) { SetIntOf(p0, "PoleVectorType", (int)p1); }
    internal unsafe static bool KFbxConstraintSingleChainIK_GetLock(KFbxConstraintSingleChainIK* p0) { return FlagOf(p0, "Lock"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetLock(KFbxConstraintSingleChainIK* p0, bool p1) { SetFlag(p0, "Lock", p1); }
    internal unsafe static bool KFbxConstraintSingleChainIK_GetActive(KFbxConstraintSingleChainIK* p0) { return FlagOf(p0, "Active"); }
    internal unsafe static void KFbxConstraintSingleChainIK_SetActive(KFbxConstraintSingleChainIK* p0, bool p1) { SetFlag(p0, "Active", p1); }
}

/// <summary>Characters, character poses and the scene's character members.</summary>
internal partial class Module1
{
    /// <summary>A pose's own character and root node; a name "RootJointName:$Pose" names the root node.</summary>
    internal unsafe static void InitPose(void* pose)
    {
        string name = NameOf(pose);
        int at = name.IndexOf(":$Pose", StringComparison.Ordinal);
        Set(pose, "pose.character", (nint)NewObject(pose, "KFbxCharacter", Ansi(name)));
        Set(pose, "pose.root", (nint)NewObject(pose, "KFbxNode", Ansi(at > 0 ? name.Substring(0, at) : "RootNode")));
    }

    /// <summary>Destroys a pose with its character and root node.</summary>
    internal unsafe static void DestroyPose(void* pose)
    {
        if (pose == null) return;
        DestroyObject((void*)Get<nint>(pose, "pose.character"));
        DestroyObject((void*)Get<nint>(pose, "pose.root"));
        DestroyObject(pose);
    }

    internal unsafe static KFbxCharacter* KFbxCharacterPose_GetCharacter(KFbxCharacterPose* p0) { return (KFbxCharacter*)Get<nint>(p0, "pose.character"); }
    internal unsafe static KFbxNode* KFbxCharacterPose_GetRootNode(KFbxCharacterPose* p0) { return (KFbxNode*)Get<nint>(p0, "pose.root"); }
    /// <summary>Clears the pose: a fresh character and root node take the place of the old ones.</summary>
    internal unsafe static void KFbxCharacterPose_Reset(KFbxCharacterPose* p0)
    {
        DestroyObject((void*)Get<nint>(p0, "pose.character"));
        DestroyObject((void*)Get<nint>(p0, "pose.root"));
        InitPose(p0);
    }
    internal unsafe static KFbxCharacterPose* KFbxCharacterPose_TypedClone(KFbxCharacterPose* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxCharacterPose*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxCharacterPose* KFbxCharacterPose_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxCharacterPose* p2) { return (KFbxCharacterPose*)NewObject(p0, "KFbxCharacterPose", p1); }
    internal unsafe static KFbxCharacterPose* KFbxCharacterPose_Create(KFbxObject* p0, sbyte* p1) { return (KFbxCharacterPose*)NewObject(p0, "KFbxCharacterPose", p1); }
    internal unsafe static KFbxCharacterPose* KFbxCharacterPose_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxCharacterPose*)NewObject(p0, "KFbxCharacterPose", p1); }

    /// <summary>A new member of a scene, made in it; its index among the members of its class.</summary>
    internal unsafe static int NewMember(void* scene, string className, sbyte* name)
    {
        void* obj = NewObject(scene, className, name);
        return Members(scene, className).IndexOf((nint)obj);
    }

    internal unsafe static void KFbxScene_DestroyCharacterPose(KFbxScene* p0, int p1) { DestroyPose(MemberAt(p0, "KFbxCharacterPose", p1)); }
    internal unsafe static int KFbxScene_CreateCharacterPose(KFbxScene* p0, sbyte* p1) { return NewMember(p0, "KFbxCharacterPose", p1); }
    internal unsafe static KFbxCharacterPose* KFbxScene_GetCharacterPose(KFbxScene* p0, int p1) { return (KFbxCharacterPose*)MemberAt(p0, "KFbxCharacterPose", p1); }
    internal unsafe static int KFbxScene_GetCharacterPoseCount(KFbxScene* p0) { return Members(p0, "KFbxCharacterPose").Count; }
    internal unsafe static void KFbxScene_DestroyControlSetPlug(KFbxScene* p0, int p1) { DestroyObject(MemberAt(p0, "KFbxControlSetPlug", p1)); }
    internal unsafe static int KFbxScene_CreateControlSetPlug(KFbxScene* p0, sbyte* p1) { return NewMember(p0, "KFbxControlSetPlug", p1); }
    internal unsafe static KFbxControlSetPlug* KFbxScene_GetControlSetPlug(KFbxScene* p0, int p1) { return (KFbxControlSetPlug*)MemberAt(p0, "KFbxControlSetPlug", p1); }
    internal unsafe static int KFbxScene_GetControlSetPlugCount(KFbxScene* p0) { return Members(p0, "KFbxControlSetPlug").Count; }
    internal unsafe static void KFbxScene_DestroyCharacter(KFbxScene* p0, int p1) { DestroyObject(MemberAt(p0, "KFbxCharacter", p1)); }
    /// <summary>The index of the scene's character of that name; the scene makes one when it has none (-1 for no name).</summary>
    internal unsafe static int KFbxScene_GetCharacter(KFbxScene* p0, sbyte* p1)
    {
        if (p1 == null) return -1;
        void* character = MemberNamed(p0, "KFbxCharacter", Str(p1));
        return character != null ? Members(p0, "KFbxCharacter").IndexOf((nint)character) : NewMember(p0, "KFbxCharacter", p1);
    }
    internal unsafe static KFbxCharacter* KFbxScene_GetCharacter(KFbxScene* p0, int p1) { return (KFbxCharacter*)MemberAt(p0, "KFbxCharacter", p1); }
    internal unsafe static int KFbxScene_GetCharacterCount(KFbxScene* p0) { return Members(p0, "KFbxCharacter").Count; }
}

/// <summary>Control sets, their links and effectors, control-set plugs and character links.</summary>
internal partial class Module1
{
    /// <summary>Where a character's control set sits in the character's block.</summary>
    internal const int ControlSetOffset = 512;

    /// <summary>The state of a control set, kept in its character's entry.</summary>
    internal sealed class ControlSetState
    {
        internal int Type;
        internal bool UseAxis, LockTransform, Lock3DPick;
        internal Dictionary<int, (nint Node, string TemplateName)> Links = new Dictionary<int, (nint, string)>();
        internal Dictionary<int, byte[]> Effectors = new Dictionary<int, byte[]>();
        internal Dictionary<(int, int), nint> AuxEffectors = new Dictionary<(int, int), nint>();

        internal ControlSetState Copy()
        {
            return new ControlSetState
            {
                Type = Type, UseAxis = UseAxis, LockTransform = LockTransform, Lock3DPick = Lock3DPick,
                Links = new Dictionary<int, (nint, string)>(Links),
                Effectors = Effectors.ToDictionary(e => e.Key, e => (byte[])e.Value.Clone()),
                AuxEffectors = new Dictionary<(int, int), nint>(AuxEffectors),
            };
        }
    }

    internal unsafe static ControlSetState StateOf(KFbxControlSet* cs)
    {
        void* character = (byte*)cs - ControlSetOffset;
        ControlSetState state = Get<ControlSetState>(character, "controlSet");
        if (state == null) Set(character, "controlSet", state = new ControlSetState());
        return state;
    }

    private static bool IsCharacterNodeId(int id) { return id >= 0 && id < (int)Skill.FbxSDK.FbxCharacterNodeId.CharacterLastNodeId; }
    private static bool IsEffectorNodeId(int id) { return id >= 0 && id < (int)Skill.FbxSDK.FbxEffectorNodeId.EffectorLastNodeId; }

    internal unsafe static KFbxControlSet* ControlSet_GetControlSet(KFbxCharacter* p0) { return p0 == null ? null : (KFbxControlSet*)((byte*)p0 + ControlSetOffset); }
    internal unsafe static void ControlSet_Reset(KFbxControlSet* p0) { Set((byte*)p0 - ControlSetOffset, "controlSet", new ControlSetState()); }
    internal unsafe static Skill.FbxSDK.FbxControlSet.ControlSetType ControlSet_GetType(KFbxControlSet* p0) { return (Skill.FbxSDK.FbxControlSet.ControlSetType)StateOf(p0).Type; }
    internal unsafe static void ControlSet_SetType(KFbxControlSet* p0, KFbxControlSet.EType p1) { StateOf(p0).Type = (int)p1; }
    internal unsafe static bool ControlSet_GetUseAxis(KFbxControlSet* p0) { return StateOf(p0).UseAxis; }
    internal unsafe static void ControlSet_SetUseAxis(KFbxControlSet* p0, bool p1) { StateOf(p0).UseAxis = p1; }
    internal unsafe static bool ControlSet_GetLockTransform(KFbxControlSet* p0) { return StateOf(p0).LockTransform; }
    internal unsafe static void ControlSet_SetLockTransform(KFbxControlSet* p0, bool p1) { StateOf(p0).LockTransform = p1; }
    internal unsafe static bool ControlSet_GetLock3DPick(KFbxControlSet* p0) { return StateOf(p0).Lock3DPick; }
    internal unsafe static void ControlSet_SetLock3DPick(KFbxControlSet* p0, bool p1) { StateOf(p0).Lock3DPick = p1; }

    /// <summary>Keeps a copy of the link's node and template name for a character node id; false for a bad id.</summary>
    internal unsafe static bool ControlSet_SetControlSetLink(KFbxControlSet* p0, ECharacterNodeId p1, KFbxControlSetLink* p2)
    {
        if (!IsCharacterNodeId((int)p1) || p2 == null) return false;
        StateOf(p0).Links[(int)p1] = (*(nint*)p2, KStr((KString*)((byte*)p2 + 8)));
        return true;
    }
    /// <summary>Fills the link with the one kept for the id; false when the id has none.</summary>
    internal unsafe static bool ControlSet_GetControlSetLink(KFbxControlSet* p0, ECharacterNodeId p1, KFbxControlSetLink* p2)
    {
        if (p2 == null || !StateOf(p0).Links.TryGetValue((int)p1, out (nint Node, string TemplateName) link)) return false;
        *(nint*)p2 = link.Node;
        SetKStr((KString*)((byte*)p2 + 8), link.TemplateName);
        return true;
    }
    internal unsafe static bool ControlSet_SetEffector(KFbxControlSet* p0, EEffectorNodeId p1, KFbxEffector p2)
    {
        if (!IsEffectorNodeId((int)p1)) return false;
        byte[] bytes = new byte[sizeof(KFbxEffector)];
        fixed (byte* b = bytes) Buffer.MemoryCopy(&p2, b, bytes.Length, bytes.Length);
        StateOf(p0).Effectors[(int)p1] = bytes;
        return true;
    }
    internal unsafe static bool ControlSet_GetEffector(KFbxControlSet* p0, EEffectorNodeId p1, KFbxEffector* p2)
    {
        if (p2 == null || !StateOf(p0).Effectors.TryGetValue((int)p1, out byte[] bytes)) return false;
        fixed (byte* b = bytes) Buffer.MemoryCopy(b, p2, bytes.Length, bytes.Length);
        return true;
    }
    /// <summary>Keeps the node of an auxiliary effector in one of the aux sets (not the default set).</summary>
    internal unsafe static bool ControlSet_SetEffectorAux(KFbxControlSet* p0, EEffectorNodeId p1, KFbxNode* p2, EEffectorSetId p3)
    {
        if (!IsEffectorNodeId((int)p1) || (int)p3 < 1 || (int)p3 >= (int)Skill.FbxSDK.FbxEffectorSetId.LastEffectorSetId) return false;
        StateOf(p0).AuxEffectors[((int)p1, (int)p3)] = (nint)p2;
        return true;
    }
    /// <summary>An effector's name is its id's name without the "Effector" prefix; null for no effector.</summary>
    internal unsafe static sbyte* ControlSet_GetEffectorNodeName(EEffectorNodeId p0)
    {
        return IsEffectorNodeId((int)p0) ? Ansi(((Skill.FbxSDK.FbxEffectorNodeId)p0).ToString().Substring("Effector".Length)) : null;
    }
    internal unsafe static Skill.FbxSDK.FbxEffectorNodeId ControlSet_GetEffectorNodeId(sbyte* p0)
    {
        string name = Str(p0);
        for (int id = 0; IsEffectorNodeId(id); id++) if (Str(ControlSet_GetEffectorNodeName((EEffectorNodeId)id)) == name) return (Skill.FbxSDK.FbxEffectorNodeId)id;
        return Skill.FbxSDK.FbxEffectorNodeId.EffectorLastNodeId;
    }

    /// <summary>The plug takes the control set's type and axis flag (its properties) and a copy of the rest.</summary>
    internal unsafe static void ControlSet_ToPlug(KFbxControlSet* p0, KFbxControlSetPlug* p1)
    {
        ControlSetState state = StateOf(p0);
        SetIntOf(p1, "ControlSet", state.Type);
        SetFlag(p1, "UseAxis", state.UseAxis);
        Set(p1, "controlSet", state.Copy());
    }
    /// <summary>A plug's clone (its virtual slot 47) carries the plug's control set too.</summary>
    internal unsafe static void* ClonePlug(void* plug, void* container, int cloneType)
    {
        void* clone = CloneTyped(plug, container, cloneType);
        ControlSetState state = Get<ControlSetState>(plug, "controlSet");
        if (state != null) Set(clone, "controlSet", state.Copy());
        return clone;
    }
    internal unsafe static void ControlSet_FromPlug(KFbxControlSet* p0, KFbxControlSetPlug* p1)
    {
        ControlSetState state = Get<ControlSetState>(p1, "controlSet")?.Copy() ?? new ControlSetState();
        state.Type = IntOf(p1, "ControlSet");
        state.UseAxis = FlagOf(p1, "UseAxis");
        Set((byte*)p0 - ControlSetOffset, "controlSet", state);
    }

    // Effectors: the node at +0, then the Show, TActive, RActive, CandidateTActive and CandidateRActive bytes at +8..+12.
    internal unsafe static void Delete(KFbxEffector* p0) { delete(p0); }
    internal unsafe static void Effector_CopyFrom(KFbxEffector* p0, KFbxEffector* p1) { *p0 = *p1; }
    internal unsafe static void Effector_Reset(KFbxEffector* p0) { *p0 = default; }

    // Control-set links: the node at +0, the template name (a KString) at +8.
    internal unsafe static void FbxControlSetLink_CopyFrom(KFbxControlSetLink* p0, KFbxControlSetLink* p1)
    {
        *(nint*)p0 = *(nint*)p1;
        SetKStr((KString*)((byte*)p0 + 8), KStr((KString*)((byte*)p1 + 8)));
    }
    internal unsafe static void FbxControlSetLink_Reset(KFbxControlSetLink* p0)
    {
        *(nint*)p0 = 0;
        SetKStr((KString*)((byte*)p0 + 8), "");
    }

    /// <summary>Character links: node, template name, offsets, rotation limits and properties at the offsets the wrapper reads; a reset link has none of them and a unit scale offset.</summary>
    internal unsafe static void ResetCharacterLink(KFbxCharacterLink* p0)
    {
        *(nint*)p0 = 0;
        SetKStr((KString*)((byte*)p0 + 8), "");
        new Span<byte>((byte*)p0 + 16, sizeof(KFbxCharacterLink) - 16).Clear();
        double* scale = (double*)((byte*)p0 + 80);
        scale[0] = scale[1] = scale[2] = scale[3] = 1;
        lock (Registry) { for (int at = 248; at <= 288; at += 8) Registry.Remove((nint)((byte*)p0 + at)); Registry.Remove((nint)((byte*)p0 + 148)); }
    }
    internal unsafe static void AssignString(KString* p0, KString* p1) { SetKStr(p0, KStr(p1)); }
    internal unsafe static void AssignVector4(KFbxVector4* p0, KFbxVector4* p1) { *p0 = *p1; }
    /// <summary>Limits keep their values in their bytes and entry: both are copied.</summary>
    internal unsafe static void AssignLimits(KFbxLimits* p0, KFbxLimits* p1)
    {
        *p0 = *p1;
        Entry to = EntryOf(p0);
        to.Data.Clear();
        foreach (KeyValuePair<string, object> kv in EntryOf(p1).Data) to.Data[kv.Key] = kv.Value;
    }
    /// <summary>The handle in the link comes to stand for the same property: both share one entry.</summary>
    internal unsafe static void AssignProperty(KFbxProperty* p0, KFbxProperty* p1)
    {
        lock (Registry) { if (p1 != null && Registry.TryGetValue((nint)p1, out Entry e)) Registry[(nint)p0] = e; else Registry.Remove((nint)p0); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxControlSetPlug
    {
        internal unsafe Skill.FbxSDK.FbxControlSetPlug.Error GetLastErrorID() { fixed (KFbxControlSetPlug* self = &this) return (Skill.FbxSDK.FbxControlSetPlug.Error)Module1.ErrorId(self); }
        internal unsafe sbyte* GetLastErrorString() { fixed (KFbxControlSetPlug* self = &this) return Module1.ErrorText(self); }
        internal unsafe static KFbxControlSetPlug* Create(KFbxObject* p0, sbyte* p1) { return (KFbxControlSetPlug*)Module1.NewObject(p0, "KFbxControlSetPlug", p1); }
        internal unsafe static KFbxControlSetPlug* Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxControlSetPlug*)Module1.NewObject(p0, "KFbxControlSetPlug", p1); }
        internal unsafe static KFbxControlSetPlug* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxControlSetPlug* p2) { return (KFbxControlSetPlug*)Module1.NewObject(p0, "KFbxControlSetPlug", p1); }
    }

    internal unsafe partial struct KFbxTypedProperty_fbxBool1
    {
        internal unsafe bool Get() { fixed (KFbxTypedProperty_fbxBool1* self = &this) return Module1.KFbxTypedProperty_fbxBool1_Get(self); }
    }

    internal unsafe partial struct KFbxTypedProperty_EControlSetType
    {
        internal unsafe int Get() { int v = 0; fixed (KFbxTypedProperty_EControlSetType* self = &this) Module1.KFbxProperty_Get((KFbxProperty*)self, &v, EFbxType.eINTEGER1); return v; }
    }
}
