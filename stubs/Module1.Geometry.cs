// Stand-in for the native FBX SDK 2009.1, geometry, layers and layer elements.
// Layer element arrays: the array block's first word points to a buffer of a header (int count,
// int capacity) and the items; see the array section below. Heavy work gets the plainest
// computation: triangulation splits each control-grid cell into two triangles (polygons into
// fans), conversions between patch, nurb and nurbs surface copy the control points, counts, forms,
// orders and steps and rebuild uniform knot vectors, normals are face normals (Newell's method),
// edge smoothing compares the normals of an edge's polygons, and control-point weighted mappings
// relate each destination point to its nearest source point.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static bool KFbxTrimNurbsSurface_IsValid(KFbxTrimNurbsSurface* p0) { return Get<nint>(p0, "surface") != 0 && Regions(p0).All(r => r.All(x => KFbxBoundary_IsValid((KFbxBoundary*)x))); }
    internal unsafe static void KFbxTrimNurbsSurface_SetFlipNormals(KFbxTrimNurbsSurface* p0, bool p1) { Set(p0, "flip", p1); }
    internal unsafe static bool KFbxTrimNurbsSurface_GetFlipNormals(KFbxTrimNurbsSurface* p0) { return Get<bool>(p0, "flip"); }
    internal unsafe static void KFbxTrimNurbsSurface_SetNurbsSurface(KFbxTrimNurbsSurface* p0, KFbxNurbsSurface* p1) { Set(p0, "surface", (nint)p1); }
    internal unsafe static KFbxNurbsSurface* KFbxTrimNurbsSurface_GetNurbsSurface(KFbxTrimNurbsSurface* p0) { return (KFbxNurbsSurface*)Get<nint>(p0, "surface"); }
    internal unsafe static int KFbxTrimNurbsSurface_GetBoundaryCount(KFbxTrimNurbsSurface* p0, int p1) { return p1 >= 0 && p1 < Regions(p0).Count ? Regions(p0)[p1].Count : 0; }
    internal unsafe static KFbxBoundary* KFbxTrimNurbsSurface_GetBoundary(KFbxTrimNurbsSurface* p0, int p1, int p2) { return (KFbxBoundary*)At(p2 >= 0 && p2 < Regions(p0).Count ? Regions(p0)[p2] : null, p1); }
    internal unsafe static bool KFbxTrimNurbsSurface_AddBoundary(KFbxTrimNurbsSurface* p0, KFbxBoundary* p1) { if (p1 == null) return false; if (!Get<bool>(p0, "open")) KFbxTrimNurbsSurface_BeginTrimRegion(p0); Regions(p0)[Regions(p0).Count - 1].Add((nint)p1); Connect(p1, p0); return true; }
    internal unsafe static void KFbxTrimNurbsSurface_EndTrimRegion(KFbxTrimNurbsSurface* p0) { Set(p0, "open", false); }
    internal unsafe static void KFbxTrimNurbsSurface_BeginTrimRegion(KFbxTrimNurbsSurface* p0) { Regions(p0).Add(new List<nint>()); Set(p0, "open", true); }
    internal unsafe static int KFbxTrimNurbsSurface_GetTrimRegionCount(KFbxTrimNurbsSurface* p0) { return Regions(p0).Count; }
    /// <summary>
    /// The clone type p2 is ignored here and in every other TypedClone in this file that calls
    /// CloneGeometry, so a reference clone and a deep clone give the same copy, unlike the SDK,
    /// where the clone type decides what the clone shares with its source.
    /// </summary>
    internal unsafe static KFbxTrimNurbsSurface* KFbxTrimNurbsSurface_TypedClone(KFbxTrimNurbsSurface* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxTrimNurbsSurface*)CloneGeometry(p0, p1); }
    internal unsafe static KFbxTrimNurbsSurface* KFbxTrimNurbsSurface_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxTrimNurbsSurface* p2) { return (KFbxTrimNurbsSurface*)NewObject(p0, "KFbxTrimNurbsSurface", p1); }
    internal unsafe static KFbxTrimNurbsSurface* KFbxTrimNurbsSurface_Create(KFbxObject* p0, sbyte* p1) { return (KFbxTrimNurbsSurface*)NewObject(p0, "KFbxTrimNurbsSurface", p1); }
    internal unsafe static KFbxTrimNurbsSurface* KFbxTrimNurbsSurface_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxTrimNurbsSurface*)NewObject(p0, "KFbxTrimNurbsSurface", p1); }
    internal unsafe static bool KFbxBoundary_IsCounterClockwise(KFbxBoundary* p0) { return HullArea(p0) > 0; }
    internal unsafe static bool KFbxBoundary_IsValid(KFbxBoundary* p0) { return ListOf<nint>(p0, "curves").Count > 0; }
    internal unsafe static void KFbxBoundary_CopyCurves(KFbxBoundary* p0, KFbxBoundary* p1) { if (p1 == null) return; KFbxBoundary_ClearCurves(p0); foreach (nint c in ListOf<nint>(p1, "curves")) KFbxBoundary_AddCurve(p0, (KFbxNurbsCurve*)c); }
    internal unsafe static void KFbxBoundary_ClearCurves(KFbxBoundary* p0) { ListOf<nint>(p0, "curves").Clear(); }
    internal unsafe static bool KFbxBoundary_IsPointInControlHull(KFbxBoundary* p0, KFbxVector4* p1) { return PointInHull(p0, (double*)p1); }
    internal unsafe static void KFbxBoundary_AddCurve(KFbxBoundary* p0, KFbxNurbsCurve* p1) { if (p1 != null) ListOf<nint>(p0, "curves").Add((nint)p1); }
    internal unsafe static KFbxNurbsCurve* KFbxBoundary_GetCurve(KFbxBoundary* p0, int p1) { return (KFbxNurbsCurve*)At(ListOf<nint>(p0, "curves"), p1); }
    internal unsafe static int KFbxBoundary_GetCurveCount(KFbxBoundary* p0) { return ListOf<nint>(p0, "curves").Count; }
    internal unsafe static KFbxBoundary* KFbxBoundary_TypedClone(KFbxBoundary* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxBoundary*)CloneGeometry(p0, p1); }
    internal unsafe static KFbxBoundary* KFbxBoundary_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxBoundary* p2) { return (KFbxBoundary*)NewObject(p0, "KFbxBoundary", p1); }
    internal unsafe static KFbxBoundary* KFbxBoundary_Create(KFbxObject* p0, sbyte* p1) { return (KFbxBoundary*)NewObject(p0, "KFbxBoundary", p1); }
    internal unsafe static KFbxBoundary* KFbxBoundary_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxBoundary*)NewObject(p0, "KFbxBoundary", p1); }
    /// <summary>
    /// The UV step coefficient p2 is ignored, and the mesh comes from the control grid alone,
    /// unlike the SDK, which uses that coefficient to set how finely a surface is tessellated.
    /// </summary>
    internal unsafe static bool KFbxGeometryConverter_AddTriangulatedMeshGeometry(KFbxGeometryConverter* p0, KFbxNode* p1, int p2) { void* g = AttributeOf(p1, "KFbxGeometry"); void* m = g == null ? null : Triangulate(g); return m != null && Connect(m, p1); }
    internal unsafe static bool KFbxGeometryConverter_ComputeEdgeSmoothingFromPolygonSmoothing(KFbxGeometryConverter* p0, KFbxMesh* p1, int p2) { return PolygonToEdgeSmoothing(p1, p2); }
    internal unsafe static bool KFbxGeometryConverter_ComputePolygonSmoothingFromEdgeSmoothing(KFbxGeometryConverter* p0, KFbxMesh* p1, int p2) { return EdgeToPolygonSmoothing(p1, p2); }
    internal unsafe static bool KFbxGeometryConverter_ComputeEdgeSmoothingFromNormals(KFbxGeometryConverter* p0, KFbxMesh* p1) { return NormalsToEdgeSmoothing(p1); }
    internal unsafe static bool KFbxGeometryConverter_EmulateNormalsByPolygonVertex(KFbxGeometryConverter* p0, KFbxMesh* p1) { return EmulateNormals(p1); }
    /// <summary>
    /// The swap-clusters flag p3 is ignored here and in FlipNurb, so clusters bound to the surface
    /// keep their old control-point indices after the flip, unlike the SDK, which can swap them to
    /// follow the moved points.
    /// </summary>
    internal unsafe static KFbxNurbsSurface* KFbxGeometryConverter_FlipNurbsSurface(KFbxGeometryConverter* p0, KFbxNurbsSurface* p1, bool p2, bool p3) { return (KFbxNurbsSurface*)Flip(p1, p2, "KFbxNurbsSurface"); }
    internal unsafe static KFbxNurb* KFbxGeometryConverter_FlipNurb(KFbxGeometryConverter* p0, KFbxNurb* p1, bool p2, bool p3) { return (KFbxNurb*)Flip(p1, p2, "KFbxNurb"); }
    internal unsafe static bool KFbxGeometryConverter_ConvertNurbsSurfaceToNurbInPlace(KFbxGeometryConverter* p0, KFbxNode* p1) { return ReplaceAttribute(p1, "KFbxNurbsSurface", g => ConvertSurface(g, "KFbxNurb")); }
    internal unsafe static bool KFbxGeometryConverter_ConvertNurbToNurbsSurfaceInPlace(KFbxGeometryConverter* p0, KFbxNode* p1) { return ReplaceAttribute(p1, "KFbxNurb", g => ConvertSurface(g, "KFbxNurbsSurface")); }
    internal unsafe static KFbxNurb* KFbxGeometryConverter_ConvertNurbsSurfaceToNurb(KFbxGeometryConverter* p0, KFbxNurbsSurface* p1) { return (KFbxNurb*)ConvertSurface(p1, "KFbxNurb"); }
    internal unsafe static KFbxNurbsSurface* KFbxGeometryConverter_ConvertNurbToNurbsSurface(KFbxGeometryConverter* p0, KFbxNurb* p1) { return (KFbxNurbsSurface*)Supersede(p1, ConvertSurface(p1, "KFbxNurbsSurface"), true); }
    internal unsafe static bool KFbxGeometryConverter_ConvertPatchToNurbsSurfaceInPlace(KFbxGeometryConverter* p0, KFbxNode* p1) { return ReplaceAttribute(p1, "KFbxPatch", g => ConvertSurface(g, "KFbxNurbsSurface")); }
    internal unsafe static KFbxNurbsSurface* KFbxGeometryConverter_ConvertPatchToNurbsSurface(KFbxGeometryConverter* p0, KFbxPatch* p1) { return (KFbxNurbsSurface*)ConvertSurface(p1, "KFbxNurbsSurface"); }
    internal unsafe static bool KFbxGeometryConverter_ConvertPatchToNurbInPlace(KFbxGeometryConverter* p0, KFbxNode* p1) { return ReplaceAttribute(p1, "KFbxPatch", g => ConvertSurface(g, "KFbxNurb")); }
    internal unsafe static KFbxNurb* KFbxGeometryConverter_ConvertPatchToNurb(KFbxGeometryConverter* p0, KFbxPatch* p1) { return (KFbxNurb*)ConvertSurface(p1, "KFbxNurb"); }
    /// <summary>
    /// The flag p4 is ignored, so the mapping always runs from p1's points to p2's points, unlike
    /// the SDK, where the flag makes it run the other way.
    /// </summary>
    internal unsafe static bool KFbxGeometryConverter_ComputeGeometryControlPointsWeightedMapping(KFbxGeometryConverter* p0, KFbxGeometry* p1, KFbxGeometry* p2, KFbxWeightedMapping* p3, bool p4) { return MapControlPoints(p1, p2, p3); }
    internal unsafe static bool KFbxGeometryConverter_ConvertGeometryAnimation(KFbxGeometryConverter* p0, KFbxNode* p1, KFbxGeometry* p2, KFbxGeometry* p3) { if (p1 == null || p2 == null || p3 == null) return false; foreach (nint d in Deformers(p2)) Connect((void*)d, p3); return true; }
    internal unsafe static bool KFbxGeometryConverter_AddAlternateGeometry(KFbxGeometryConverter* p0, KFbxNode* p1, KFbxGeometry* p2, KFbxGeometry* p3, KFbxWeightedMapping* p4, bool p5) { if (p1 == null || p2 == null || p3 == null) return false; void* map = NewObject(ManagerOf(p2), "KFbxGeometryWeightedMap", Ansi(NameOf(p3))); CopyMapping(KFbxGeometryWeightedMap_GetValues((KFbxGeometryWeightedMap*)map), p4); Connect(p2, map); Connect(map, p3); Connect(p3, p1); if (p5) KFbxGeometryConverter_ConvertGeometryAnimation(p0, p1, p2, p3); return true; }
    internal unsafe static bool KFbxGeometryConverter_TriangulateInPlace(KFbxGeometryConverter* p0, KFbxNode* p1) { return ReplaceAttribute(p1, "KFbxGeometry", Triangulate, false); }
    internal unsafe static KFbxMesh* KFbxGeometryConverter_TriangulateNurb(KFbxGeometryConverter* p0, KFbxNurb* p1) { return (KFbxMesh*)Triangulate(p1); }
    internal unsafe static KFbxMesh* KFbxGeometryConverter_TriangulatePatch(KFbxGeometryConverter* p0, KFbxPatch* p1) { return (KFbxMesh*)Triangulate(p1); }
    internal unsafe static KFbxMesh* KFbxGeometryConverter_TriangulateMesh(KFbxGeometryConverter* p0, KFbxMesh* p1) { return (KFbxMesh*)Triangulate(p1); }
    internal unsafe static KFbxGeometry* KFbxGeometryWeightedMap_GetDestinationGeometry(KFbxGeometryWeightedMap* p0) { return (KFbxGeometry*)Destinations(p0).FirstOrDefault(d => IsA(ClassOf((void*)d), "KFbxGeometry")); }
    internal unsafe static KFbxGeometry* KFbxGeometryWeightedMap_GetSourceGeometry(KFbxGeometryWeightedMap* p0) { return (KFbxGeometry*)Sources(p0).FirstOrDefault(s => IsA(ClassOf((void*)s), "KFbxGeometry")); }
    internal unsafe static KFbxWeightedMapping* KFbxGeometryWeightedMap_GetValues(KFbxGeometryWeightedMap* p0) { nint m = Get<nint>(p0, "values"); if (m == 0) Set(p0, "values", m = (nint)NewBlock("KFbxWeightedMapping", 16)); return (KFbxWeightedMapping*)m; }
    internal unsafe static KFbxWeightedMapping* KFbxGeometryWeightedMap_SetValues(KFbxGeometryWeightedMap* p0, KFbxWeightedMapping* p1) { if (p1 == null) { SetError(p0, 0, "Null weighted mapping"); return null; } CopyMapping(KFbxGeometryWeightedMap_GetValues(p0), p1); return KFbxGeometryWeightedMap_GetValues(p0); }
    internal unsafe static sbyte* KFbxGeometryWeightedMap_GetLastErrorString(KFbxGeometryWeightedMap* p0) { return ErrorText(p0); }
    internal unsafe static Skill.FbxSDK.FbxGeometryWeightedMap.Error KFbxGeometryWeightedMap_GetLastErrorID(KFbxGeometryWeightedMap* p0) { return (Skill.FbxSDK.FbxGeometryWeightedMap.Error)ErrorId(p0); }
    internal unsafe static KError* KFbxGeometryWeightedMap_GetKError(KFbxGeometryWeightedMap* p0) { return ErrorOf(p0); }
    internal unsafe static KFbxGeometryWeightedMap* KFbxGeometryWeightedMap_TypedClone(KFbxGeometryWeightedMap* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { void* c = CloneTyped(p0, p1, (int)p2); CopyMapping(KFbxGeometryWeightedMap_GetValues((KFbxGeometryWeightedMap*)c), KFbxGeometryWeightedMap_GetValues(p0)); return (KFbxGeometryWeightedMap*)c; }
    internal unsafe static KFbxGeometryWeightedMap* KFbxGeometryWeightedMap_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxGeometryWeightedMap* p2) { return (KFbxGeometryWeightedMap*)NewObject(p0, "KFbxGeometryWeightedMap", p1); }
    internal unsafe static KFbxGeometryWeightedMap* KFbxGeometryWeightedMap_Create(KFbxObject* p0, sbyte* p1) { return (KFbxGeometryWeightedMap*)NewObject(p0, "KFbxGeometryWeightedMap", p1); }
    internal unsafe static KFbxGeometryWeightedMap* KFbxGeometryWeightedMap_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxGeometryWeightedMap*)NewObject(p0, "KFbxGeometryWeightedMap", p1); }
    internal unsafe static void KFbxLayerElementArray_AddMultiple(KFbxLayerElementArray* p0, int p1) { if (p1 > 0) ArrResize(p0, ArrCount(p0) + p1); }
    internal unsafe static void KFbxLayerElementArray_Resize(KFbxLayerElementArray* p0, int p1) { ArrResize(p0, Math.Max(p1, 0)); }
    internal unsafe static void KFbxLayerElementArray_Clear(KFbxLayerElementArray* p0) { ArrResize(p0, 0); }
    internal unsafe static void KFbxLayerElementArray_SetCount(KFbxLayerElementArray* p0, int p1) { ArrResize(p0, Math.Max(p1, 0)); }
    internal unsafe static int KFbxLayerElementArray_GetCount(KFbxLayerElementArray* p0) { return ArrCount(p0); }
    internal unsafe static void KFbxLayerElementArray_ReadWriteUnlock(KFbxLayerElementArray* p0) { LockRelease(p0, 3); }
    internal unsafe static bool KFbxLayerElementArray_ReadWriteLock(KFbxLayerElementArray* p0) { return LockTake(p0, 3); }
    internal unsafe static void KFbxLayerElementArray_WriteUnlock(KFbxLayerElementArray* p0) { LockRelease(p0, 2); }
    internal unsafe static bool KFbxLayerElementArray_WriteLock(KFbxLayerElementArray* p0) { return LockTake(p0, 2); }
    internal unsafe static int KFbxLayerElementArray_ReadUnlock(KFbxLayerElementArray* p0) { ArrHead* h = (ArrHead*)p0; if (h->ReadLocks == 0) { h->Status = 6; return 0; } h->Status = 0; return --h->ReadLocks; }
    internal unsafe static int KFbxLayerElementArray_ReadLock(KFbxLayerElementArray* p0) { ArrHead* h = (ArrHead*)p0; if (h->Mode != 0) { h->Status = 4; return h->ReadLocks; } h->Status = 0; return ++h->ReadLocks; }
    internal unsafe static bool KFbxLayerElementArray_IsInUse(KFbxLayerElementArray* p0) { return ((ArrHead*)p0)->ReadLocks > 0 || ((ArrHead*)p0)->Mode != 0; }
    internal unsafe static int KFbxLayerElementArray_GetReadLockCount(KFbxLayerElementArray* p0) { return ((ArrHead*)p0)->ReadLocks; }
    internal unsafe static bool KFbxLayerElementArray_IsWriteLocked(KFbxLayerElementArray* p0) { return (((ArrHead*)p0)->Mode & 2) != 0; }
    internal unsafe static Skill.FbxSDK.FbxLockAccessStatus.LockAccessStatus KFbxLayerElementArray_GetStatus(KFbxLayerElementArray* p0) { return (Skill.FbxSDK.FbxLockAccessStatus.LockAccessStatus)((ArrHead*)p0)->Status; }
    internal unsafe static KFbxLayerElementMaterial* KFbxLayerElementMaterial_Create(KFbxLayerContainer* p0, sbyte* p1) { return (KFbxLayerElementMaterial*)NewElement(p0, 2, p1); }
    internal unsafe static KFbxLayerElementNormal* KFbxLayerElementNormal_Create(KFbxLayerContainer* p0, sbyte* p1) { return (KFbxLayerElementNormal*)NewElement(p0, 1, p1); }
    internal unsafe static KFbxLayerElementPolygonGroup* KFbxLayerElementPolygonGroup_Create(KFbxLayerContainer* p0, sbyte* p1) { return (KFbxLayerElementPolygonGroup*)NewElement(p0, 4, p1); }
    internal unsafe static KFbxLayerElementSmoothing* KFbxLayerElementSmoothing_Create(KFbxLayerContainer* p0, sbyte* p1) { return (KFbxLayerElementSmoothing*)NewElement(p0, 7, p1); }
    internal unsafe static KFbxLayerElementArrayTemplate_bool* KFbxLayerElementTemplateBool_GetDirectArray(KFbxLayerElementTemplateBool* p0) { return (KFbxLayerElementArrayTemplate_bool*)ElementArray(p0, "direct", 1); }
    internal unsafe static KFbxLayerElementArrayTemplate_int* KFbxLayerElementTemplateBool_GetIndexArray(KFbxLayerElementTemplateBool* p0) { return (KFbxLayerElementArrayTemplate_int*)ElementArray(p0, "index", 4); }
    internal unsafe static bool KFbxLayerElementTemplateBool_Clear(KFbxLayerElementTemplateBool* p0) { return ClearElement(p0); }
    internal unsafe static KFbxLayerElementArrayTemplate_KFbxColor* KFbxLayerElementTemplateColor_GetDirectArray(KFbxLayerElementTemplateColor* p0) { return (KFbxLayerElementArrayTemplate_KFbxColor*)ElementArray(p0, "direct", 32); }
    internal unsafe static KFbxLayerElementArrayTemplate_int* KFbxLayerElementTemplateColor_GetIndexArray(KFbxLayerElementTemplateColor* p0) { return (KFbxLayerElementArrayTemplate_int*)ElementArray(p0, "index", 4); }
    internal unsafe static bool KFbxLayerElementTemplateColor_Clear(KFbxLayerElementTemplateColor* p0) { return ClearElement(p0); }
    internal unsafe static KFbxLayerElementArrayTemplate_int* KFbxLayerElementTemplateS32_GetDirectArray(KFbxLayerElementTemplateS32* p0) { return (KFbxLayerElementArrayTemplate_int*)ElementArray(p0, "direct", 4); }
    internal unsafe static KFbxLayerElementArrayTemplate_int* KFbxLayerElementTemplateS32_GetIndexArray(KFbxLayerElementTemplateS32* p0) { return (KFbxLayerElementArrayTemplate_int*)ElementArray(p0, "index", 4); }
    internal unsafe static bool KFbxLayerElementTemplateS32_Clear(KFbxLayerElementTemplateS32* p0) { return ClearElement(p0); }
    internal unsafe static KFbxLayerElementArrayTemplate_int* KFbxLayerElementTemplateSurfaceMaterial_GetIndexArray(KFbxLayerElementTemplateSurfaceMaterial* p0) { return (KFbxLayerElementArrayTemplate_int*)ElementArray(p0, "index", 4); }
    internal unsafe static bool KFbxLayerElementTemplateSurfaceMaterial_Clear(KFbxLayerElementTemplateSurfaceMaterial* p0) { return ClearElement(p0); }
    internal unsafe static KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* KFbxLayerElementTemplateSurfaceMaterial_GetDirectArray(KFbxLayerElementTemplateSurfaceMaterial* p0) { return (KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef*)ElementArray(p0, "direct", 8); }
    internal unsafe static KFbxLayerElementArrayTemplate_KFbxTextureRef* KFbxLayerElementTemplateTexture_GetDirectArray(KFbxLayerElementTemplateTexture* p0) { return (KFbxLayerElementArrayTemplate_KFbxTextureRef*)ElementArray(p0, "direct", 8); }
    internal unsafe static KFbxLayerElementArrayTemplate_int* KFbxLayerElementTemplateTexture_GetIndexArray(KFbxLayerElementTemplateTexture* p0) { return (KFbxLayerElementArrayTemplate_int*)ElementArray(p0, "index", 4); }
    internal unsafe static bool KFbxLayerElementTemplateTexture_Clear(KFbxLayerElementTemplateTexture* p0) { return ClearElement(p0); }
    internal unsafe static KFbxLayerElementArrayTemplate_KFbxVector2* KFbxLayerElementTemplateVector2_GetDirectArray(KFbxLayerElementTemplateVector2* p0) { return (KFbxLayerElementArrayTemplate_KFbxVector2*)ElementArray(p0, "direct", 16); }
    internal unsafe static KFbxLayerElementArrayTemplate_int* KFbxLayerElementTemplateVector2_GetIndexArray(KFbxLayerElementTemplateVector2* p0) { return (KFbxLayerElementArrayTemplate_int*)ElementArray(p0, "index", 4); }
    internal unsafe static bool KFbxLayerElementTemplateVector2_Clear(KFbxLayerElementTemplateVector2* p0) { return ClearElement(p0); }
    internal unsafe static KFbxLayerElementArrayTemplate_KFbxVector4* KFbxLayerElementTemplateVector4_GetDirectArray(KFbxLayerElementTemplateVector4* p0) { return (KFbxLayerElementArrayTemplate_KFbxVector4*)ElementArray(p0, "direct", 32); }
    internal unsafe static KFbxLayerElementArrayTemplate_int* KFbxLayerElementTemplateVector4_GetIndexArray(KFbxLayerElementTemplateVector4* p0) { return (KFbxLayerElementArrayTemplate_int*)ElementArray(p0, "index", 4); }
    internal unsafe static bool KFbxLayerElementTemplateVector4_Clear(KFbxLayerElementTemplateVector4* p0) { return ClearElement(p0); }
    internal unsafe static KFbxLayerElementUV* KFbxLayerElementUV_Create(KFbxLayerContainer* p0, sbyte* p1) { return (KFbxLayerElementUV*)NewElement(p0, 5, p1); }
    internal unsafe static KFbxLayerElementVertexColor* KFbxLayerElementVertexColor_Create(KFbxLayerContainer* p0, sbyte* p1) { return (KFbxLayerElementVertexColor*)NewElement(p0, 6, p1); }
    internal unsafe static KFbxLayerElementVisibility* KFbxLayerElementVisibility_Create(KFbxLayerContainer* p0, sbyte* p1) { return (KFbxLayerElementVisibility*)NewElement(p0, 9, p1); }
    internal unsafe static bool KFbxNurbsCurve_FullMultiplicity(KFbxNurbsCurve* p0) { return FullMultiplicity(p0); }
    internal unsafe static bool KFbxNurbsCurve_IsBezier(KFbxNurbsCurve* p0) { return Get<int>(p0, "uform") == 0 && FullMultiplicity(p0); }
    internal unsafe static Skill.FbxSDK.FbxNurbsCurve.Type KFbxNurbsCurve_GetNurbsCurveType(KFbxNurbsCurve* p0) { return (Skill.FbxSDK.FbxNurbsCurve.Type)Get<int>(p0, "uform"); }
    internal unsafe static int KFbxNurbsCurve_GetSpanCount(KFbxNurbsCurve* p0) { return SpanCount(p0, "u"); }
    internal unsafe static bool KFbxNurbsCurve_IsRational(KFbxNurbsCurve* p0) { return IsRational(p0); }
    internal unsafe static void KFbxNurbsCurve_SetDimensionType(KFbxNurbsCurve* p0, KFbxNurbsCurve.EDimension p1) { Set(p0, "dimension", (int)p1); }
    internal unsafe static Skill.FbxSDK.FbxNurbsCurve.Dimension KFbxNurbsCurve_GetDimensionType(KFbxNurbsCurve* p0) { return (Skill.FbxSDK.FbxNurbsCurve.Dimension)Get<int>(p0, "dimension", 3); }
    internal unsafe static int KFbxNurbsCurve_GetOrder(KFbxNurbsCurve* p0) { return Get<int>(p0, "uorder"); }
    internal unsafe static int KFbxNurbsCurve_GetKnotCount(KFbxNurbsCurve* p0) { return KnotCount(p0, "u"); }
    internal unsafe static double* KFbxNurbsCurve_GetKnotVector(KFbxNurbsCurve* p0) { return (double*)Get<nint>(p0, "uknots"); }
    internal unsafe static void KFbxNurbsCurve_InitControlPoints(KFbxNurbsCurve* p0, int p1, KFbxNurbsCurve.EType p2) { InitGrid(p0, p1, (int)p2, 4, 1, 0, 1); }
    internal unsafe static KFbxNurbsCurve* KFbxNurbsCurve_TypedClone(KFbxNurbsCurve* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxNurbsCurve*)CloneGeometry(p0, p1); }
    internal unsafe static KFbxNurbsCurve* KFbxNurbsCurve_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxNurbsCurve* p2) { return (KFbxNurbsCurve*)NewObject(p0, "KFbxNurbsCurve", p1); }
    internal unsafe static KFbxNurbsCurve* KFbxNurbsCurve_Create(KFbxObject* p0, sbyte* p1) { return (KFbxNurbsCurve*)NewObject(p0, "KFbxNurbsCurve", p1); }
    internal unsafe static KFbxNurbsCurve* KFbxNurbsCurve_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxNurbsCurve*)NewObject(p0, "KFbxNurbsCurve", p1); }
    internal unsafe static KFbxShape* KFbxShape_TypedClone(KFbxShape* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxShape*)CloneGeometry(p0, p1); }
    internal unsafe static KFbxShape* KFbxShape_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxShape* p2) { return (KFbxShape*)NewObject(p0, "KFbxShape", p1); }
    internal unsafe static KFbxShape* KFbxShape_Create(KFbxObject* p0, sbyte* p1) { return (KFbxShape*)NewObject(p0, "KFbxShape", p1); }
    internal unsafe static KFbxShape* KFbxShape_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxShape*)NewObject(p0, "KFbxShape", p1); }
    internal unsafe static void KFbxWeightedMapping_Normalize(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1, bool p2) { Normalize(p0, (int)p1, p2); }
    internal unsafe static double KFbxWeightedMapping_GetRelationSum(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1, int p2, bool p3) { List<Relation> r = Relations(p0, (int)p1, p2); return r == null ? 0 : r.Sum(x => p3 ? Math.Abs(x.Weight) : x.Weight); }
    internal unsafe static int KFbxWeightedMapping_GetRelationIndex(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1, int p2, int p3) { List<Relation> r = Relations(p0, (int)p1, p2); return r == null ? -1 : r.FindIndex(x => x.Index == p3); }
    internal unsafe static int KFbxWeightedMapping_GetRelationCount(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1, int p2) { List<Relation> r = Relations(p0, (int)p1, p2); return r == null ? -1 : r.Count; }
    internal unsafe static int KFbxWeightedMapping_GetElementCount(KFbxWeightedMapping* p0, KFbxWeightedMapping.ESet p1) { return Sets(p0)[(int)p1 & 1].Length; }
    internal unsafe static void KFbxWeightedMapping_Add(KFbxWeightedMapping* p0, int p1, int p2, double p3) { List<Relation> s = Relations(p0, 0, p1), d = Relations(p0, 1, p2); if (s == null || d == null) return; s.Add(new Relation { Index = p2, Weight = p3 }); d.Add(new Relation { Index = p1, Weight = p3 }); }
    internal unsafe static void KFbxWeightedMapping_Reset(KFbxWeightedMapping* p0, int p1, int p2) { Set(p0, "sets", new[] { NewRelations(p1), NewRelations(p2) }); }
    internal unsafe static void FbxLayer_Clone(KFbxLayer* p0, KFbxLayer* p1, KFbxSdkManager* p2) { if (p1 == null) return; foreach (var kv in EntryOf(p1).Data.ToArray()) if (kv.Key.StartsWith("el") || kv.Key.StartsWith("uv")) Set(p0, kv.Key, kv.Key != "el8" && kv.Value is nint e && e != 0 ? (object)(nint)CopyElement((void*)e) : kv.Value); }
    /// <summary>
    /// In this stub the layer content never goes through the stream's bytes: ContentWriteTo keeps a
    /// copy of the layer on the stream object, and ContentReadFrom clones that copy back, so only a
    /// stream written by this stub reads back; the SDK serializes the layer content into the stream
    /// data.
    /// </summary>
    internal unsafe static bool FbxLayer_ContentReadFrom(KFbxLayer* p0, KFbxStream* p1) { if (p1 == null || Get<nint>(p1, "layer") == 0) return false; FbxLayer_Clone(p0, (KFbxLayer*)Get<nint>(p1, "layer"), null); return true; }
    internal unsafe static bool FbxLayer_ContentWriteTo(KFbxLayer* p0, KFbxStream* p1) { if (p1 == null) return false; void* copy = NewBlock("KFbxLayer", 8); FbxLayer_Clone((KFbxLayer*)copy, p0, null); Set(p1, "layer", (nint)copy); return true; }
    internal unsafe static KFbxLayerElement* FbxLayer_CreateLayerElementOfType(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1, bool p2) { if ((int)p1 <= 0 || (int)p1 >= 24) return null; void* e = NewElement(null, p2 ? 5 : (int)p1, null); Set(p0, (p2 ? "uv" : "el") + (int)p1, (nint)e); return (KFbxLayerElement*)e; }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetAmbientFactorTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el13"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetAmbientFactorUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv13"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetAmbientTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el12"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetAmbientUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv12"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetBumpTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el19"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetBumpUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv19"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetDiffuseFactorTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el14"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetDiffuseFactorUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv14"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetDiffuseTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el3"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetDiffuseUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv3"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetEmissiveFactorTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el11"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetEmissiveFactorUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv11"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetEmissiveTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el10"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetEmissiveUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv10"); }
    internal unsafe static KFbxLayerElement* FbxLayer_GetLayerElementOfType(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1, bool p2) { return (KFbxLayerElement*)Slot(p0, (p2 ? "uv" : "el") + (int)p1); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetLayerElementTextureByType(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1) { return (KFbxLayerElementTexture*)Slot(p0, "el" + (int)p1); }
    internal unsafe static KFbxLayerElementMaterial* FbxLayer_GetMaterials(KFbxLayer* p0) { return (KFbxLayerElementMaterial*)Slot(p0, "el2"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetNormalMapTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el16"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetNormalMapUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv16"); }
    internal unsafe static KFbxLayerElementNormal* FbxLayer_GetNormals(KFbxLayer* p0) { return (KFbxLayerElementNormal*)Slot(p0, "el1"); }
    internal unsafe static KFbxLayerElementPolygonGroup* FbxLayer_GetPolygonGroups(KFbxLayer* p0) { return (KFbxLayerElementPolygonGroup*)Slot(p0, "el4"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetReflectionFactorTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el23"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetReflectionFactorUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv23"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetReflectionTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el22"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetReflectionUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv22"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetShininessTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el18"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetShininessUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv18"); }
    internal unsafe static KFbxLayerElementSmoothing* FbxLayer_GetSmoothing(KFbxLayer* p0) { return (KFbxLayerElementSmoothing*)Slot(p0, "el7"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetSpecularFactorTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el17"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetSpecularFactorUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv17"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetSpecularTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el15"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetSpecularUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv15"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetTransparencyFactorTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el21"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetTransparencyFactorUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv21"); }
    internal unsafe static KFbxLayerElementTexture* FbxLayer_GetTransparentTextures(KFbxLayer* p0) { return (KFbxLayerElementTexture*)Slot(p0, "el20"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetTransparentUV(KFbxLayer* p0) { return (KFbxLayerElementUV*)Slot(p0, "uv20"); }
    internal unsafe static KFbxLayerElementUserData* FbxLayer_GetUserData(KFbxLayer* p0) { return (KFbxLayerElementUserData*)Slot(p0, "el8"); }
    internal unsafe static KFbxLayerElementUV* FbxLayer_GetUVsByTypeIdentifier(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1) { return (KFbxLayerElementUV*)Slot(p0, "uv" + (int)p1); }
    internal unsafe static int FbxLayer_GetUVSetCount(KFbxLayer* p0) { return EntryOf(p0).Data.Count(kv => kv.Key.StartsWith("uv") && (nint)kv.Value != 0); }
    internal unsafe static KFbxLayerElementVertexColor* FbxLayer_GetVertexColors(KFbxLayer* p0) { return (KFbxLayerElementVertexColor*)Slot(p0, "el6"); }
    internal unsafe static KFbxLayerElementVisibility* FbxLayer_GetVisibility(KFbxLayer* p0) { return (KFbxLayerElementVisibility*)Slot(p0, "el9"); }
    internal unsafe static void FbxLayer_SetAmbientFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el13", (nint)p1); }
    internal unsafe static void FbxLayer_SetAmbientTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el12", (nint)p1); }
    internal unsafe static void FbxLayer_SetBumpTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el19", (nint)p1); }
    internal unsafe static void FbxLayer_SetDiffuseFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el14", (nint)p1); }
    internal unsafe static void FbxLayer_SetDiffuseTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el3", (nint)p1); }
    internal unsafe static void FbxLayer_SetEmissiveFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el11", (nint)p1); }
    internal unsafe static void FbxLayer_SetEmissiveTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el10", (nint)p1); }
    internal unsafe static void FbxLayer_SetLayerElementTextureByType(KFbxLayer* p0, KFbxLayerElement.ELayerElementType p1, KFbxLayerElementTexture* p2) { Set(p0, "el" + (int)p1, (nint)p2); }
    internal unsafe static void FbxLayer_SetMaterials(KFbxLayer* p0, KFbxLayerElementMaterial* p1) { Set(p0, "el2", (nint)p1); }
    internal unsafe static void FbxLayer_SetNormalMapTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el16", (nint)p1); }
    internal unsafe static void FbxLayer_SetNormals(KFbxLayer* p0, KFbxLayerElementNormal* p1) { Set(p0, "el1", (nint)p1); }
    internal unsafe static void FbxLayer_SetPolygonGroups(KFbxLayer* p0, KFbxLayerElementPolygonGroup* p1) { Set(p0, "el4", (nint)p1); }
    internal unsafe static void FbxLayer_SetReflectionFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el23", (nint)p1); }
    internal unsafe static void FbxLayer_SetReflectionTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el22", (nint)p1); }
    internal unsafe static void FbxLayer_SetShininessTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el18", (nint)p1); }
    internal unsafe static void FbxLayer_SetSmoothing(KFbxLayer* p0, KFbxLayerElementSmoothing* p1) { Set(p0, "el7", (nint)p1); }
    internal unsafe static void FbxLayer_SetSpecularFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el17", (nint)p1); }
    internal unsafe static void FbxLayer_SetSpecularTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el15", (nint)p1); }
    internal unsafe static void FbxLayer_SetTransparencyFactorTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el21", (nint)p1); }
    internal unsafe static void FbxLayer_SetTransparentTextures(KFbxLayer* p0, KFbxLayerElementTexture* p1) { Set(p0, "el20", (nint)p1); }
    internal unsafe static void FbxLayer_SetUserData(KFbxLayer* p0, KFbxLayerElementUserData* p1) { Set(p0, "el8", (nint)p1); }
    internal unsafe static void FbxLayer_SetUVs(KFbxLayer* p0, KFbxLayerElementUV* p1, KFbxLayerElement.ELayerElementType p2) { Set(p0, "uv" + (int)p2, (nint)p1); }
    internal unsafe static void FbxLayer_SetVertexColors(KFbxLayer* p0, KFbxLayerElementVertexColor* p1) { Set(p0, "el6", (nint)p1); }
    internal unsafe static void FbxLayer_SetVisibility(KFbxLayer* p0, KFbxLayerElementVisibility* p1) { Set(p0, "el9", (nint)p1); }
    internal unsafe static void FbxLayerElement_CopyFrom(KFbxLayerElement* p0, KFbxLayerElement* p1) { if (p1 == null || p0 == p1) return; foreach (string k in new[] { "name", "map", "ref", "alpha", "blend" }) { if (EntryOf(p1).Data.TryGetValue(k, out object v)) Set(p0, k, v); else EntryOf(p0).Data.Remove(k); } foreach (string k in new[] { "direct", "index" }) if (Get<nint>(p1, k) != 0) ArrCopy(ElementArray(p0, k, ((ArrHead*)Get<nint>(p1, k))->ItemSize), (KFbxLayerElementArray*)Get<nint>(p1, k)); else if (Get<nint>(p0, k) != 0) ArrResize((void*)Get<nint>(p0, k), 0); }
    internal unsafe static void FbxLayerElement_Destroy(KFbxLayerElement* p0) { foreach (string k in new[] { "direct", "index" }) DeleteLayerElementArray((KFbxLayerElementArray*)Get<nint>(p0, k), 1u); delete(p0); }
    internal unsafe static bool FbxLayerElement_Equals(KFbxLayerElement* p0, KFbxLayerElement* p1) { return p1 != null && FbxLayerElement_GetMappingMode(p0) == FbxLayerElement_GetMappingMode(p1) && FbxLayerElement_GetReferenceMode(p0) == FbxLayerElement_GetReferenceMode(p1) && Str(FbxLayerElement_GetName(p0)) == Str(FbxLayerElement_GetName(p1)) && ArrEquals(p0, p1, "direct") && ArrEquals(p0, p1, "index"); }
    internal unsafe static Skill.FbxSDK.FbxLayerElement.MappingMode FbxLayerElement_GetMappingMode(KFbxLayerElement* p0) { return (Skill.FbxSDK.FbxLayerElement.MappingMode)Get<int>(p0, "map"); }
    internal unsafe static sbyte* FbxLayerElement_GetName(KFbxLayerElement* p0) { return Ansi(Get<string>(p0, "name", "")); }
    internal unsafe static Skill.FbxSDK.FbxLayerElement.ReferenceMode FbxLayerElement_GetReferenceMode(KFbxLayerElement* p0) { return (Skill.FbxSDK.FbxLayerElement.ReferenceMode)Get<int>(p0, "ref"); }
    internal unsafe static void FbxLayerElement_SetMappingMode(KFbxLayerElement* p0, KFbxLayerElement.EMappingMode p1) { Set(p0, "map", (int)p1); }
    internal unsafe static void FbxLayerElement_SetName(KFbxLayerElement* p0, sbyte* p1) { Set(p0, "name", Str(p1) ?? ""); }
    internal unsafe static void FbxLayerElement_SetReferenceMode(KFbxLayerElement* p0, KFbxLayerElement.EReferenceMode p1) { Set(p0, "ref", (int)p1); }
    internal unsafe static void FbxLayerElement_SetType(KFbxLayerElement* p0, KFbxDataType* p1) { Set(p0, "datatype", (nint)p1); }
    internal unsafe static bool FbxLayerElementArrayBool_GetAt(KFbxLayerElementArrayTemplate_bool* p0, int p1) { return ArrGet<bool>(p0, p1); }
    internal unsafe static bool FbxLayerElementArrayBool_GetFirst(KFbxLayerElementArrayTemplate_bool* p0) { return ArrGet<bool>(p0, 0); }
    internal unsafe static bool FbxLayerElementArrayBool_GetLast(KFbxLayerElementArrayTemplate_bool* p0) { return ArrGet<bool>(p0, ArrCount(p0) - 1); }
    internal unsafe static bool FbxLayerElementArrayBool_RemoveAt(KFbxLayerElementArrayTemplate_bool* p0, int p1) { return ArrRemove<bool>(p0, p1); }
    internal unsafe static bool FbxLayerElementArrayBool_RemoveLast(KFbxLayerElementArrayTemplate_bool* p0) { return ArrRemove<bool>(p0, ArrCount(p0) - 1); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_GetAt(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* p0, int p1) { return (KFbxSurfaceMaterial*)ArrGet<nint>(p0, p1); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_GetFirst(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* p0) { return (KFbxSurfaceMaterial*)ArrGet<nint>(p0, 0); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_GetLast(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* p0) { return (KFbxSurfaceMaterial*)ArrGet<nint>(p0, ArrCount(p0) - 1); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_RemoveAt(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* p0, int p1) { return (KFbxSurfaceMaterial*)ArrRemove<nint>(p0, p1); }
    internal unsafe static KFbxSurfaceMaterial* FbxLayerElementArraySurfaceMaterial_RemoveLast(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* p0) { return (KFbxSurfaceMaterial*)ArrRemove<nint>(p0, ArrCount(p0) - 1); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_GetAt(KFbxLayerElementArrayTemplate_KFbxTextureRef* p0, int p1) { return (KFbxTexture*)ArrGet<nint>(p0, p1); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_GetFirst(KFbxLayerElementArrayTemplate_KFbxTextureRef* p0) { return (KFbxTexture*)ArrGet<nint>(p0, 0); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_GetLast(KFbxLayerElementArrayTemplate_KFbxTextureRef* p0) { return (KFbxTexture*)ArrGet<nint>(p0, ArrCount(p0) - 1); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_RemoveAt(KFbxLayerElementArrayTemplate_KFbxTextureRef* p0, int p1) { return (KFbxTexture*)ArrRemove<nint>(p0, p1); }
    internal unsafe static KFbxTexture* FbxLayerElementArrayTexture_RemoveLast(KFbxLayerElementArrayTemplate_KFbxTextureRef* p0) { return (KFbxTexture*)ArrRemove<nint>(p0, ArrCount(p0) - 1); }
    internal unsafe static KFbxLayerElementTexture* FbxLayerElementTexture_Create(KFbxLayerContainer* p0, sbyte* p1) { return (KFbxLayerElementTexture*)NewElement(p0, 3, p1); }
    internal unsafe static double FbxLayerElementTexture_Get_Alpha(KFbxLayerElementTexture* p0) { return Get<double>(p0, "alpha", 1.0); }
    internal unsafe static Skill.FbxSDK.FbxLayerElementTexture.BlendMode FbxLayerElementTexture_Get_Blend_Mode(KFbxLayerElementTexture* p0) { return (Skill.FbxSDK.FbxLayerElementTexture.BlendMode)Get<int>(p0, "blend", 0); }
    internal unsafe static void FbxLayerElementTexture_Set_Alpha(KFbxLayerElementTexture* p0, double p1) { Set(p0, "alpha", Math.Clamp(p1, 0.0, 1.0)); }
    internal unsafe static void FbxLayerElementTexture_Set_Blend_Mode(KFbxLayerElementTexture* p0, KFbxLayerElementTexture.EBlendMode p1) { Set(p0, "blend", (int)p1); }
    internal unsafe static KFbxNurb* FbxNurb_FbxNurb_11(KFbxObject* p0, sbyte* p1) { return (KFbxNurb*)NewObject(p0, "KFbxNurb", p1); }
    internal unsafe static KFbxNurb* FbxNurb_FbxNurb_11(KFbxSdkManager* p0, sbyte* p1) { return (KFbxNurb*)NewObject(p0, "KFbxNurb", p1); }
    internal unsafe static KFbxNurb* FbxNurb_FbxNurb_11(KFbxSdkManager* p0, sbyte* p1, KFbxNurb* p2) { return (KFbxNurb*)NewObject(p0, "KFbxNurb", p1); }
    internal unsafe static bool FbxNurb_GetApplyFlip_11(KFbxNurb* p0) { return Get<bool>(p0, "flipuv") || Get<bool>(p0, "fliplinks"); }
    internal unsafe static bool FbxNurb_GetApplyFlipLinks_12(KFbxNurb* p0) { return Get<bool>(p0, "fliplinks"); }
    internal unsafe static bool FbxNurb_GetApplyFlipUV_12(KFbxNurb* p0) { return Get<bool>(p0, "flipuv"); }
    internal unsafe static Skill.FbxSDK.FbxNurb.NurbType FbxNurb_GetNurbUType_10(KFbxNurb* p0) { return (Skill.FbxSDK.FbxNurb.NurbType)(2 - Get<int>(p0, "uform")); }
    internal unsafe static Skill.FbxSDK.FbxNurb.NurbType FbxNurb_GetNurbVType_10(KFbxNurb* p0) { return (Skill.FbxSDK.FbxNurb.NurbType)(2 - Get<int>(p0, "vform")); }
    internal unsafe static Skill.FbxSDK.FbxGeometry.SurfaceMode FbxNurb_GetSurfaceMode_11(KFbxNurb* p0) { return (Skill.FbxSDK.FbxGeometry.SurfaceMode)Get<int>(p0, "mode"); }
    internal unsafe static int FbxNurb_GetUCount_11(KFbxNurb* p0) { return Get<int>(p0, "ucount"); }
    internal unsafe static int FbxNurb_GetUKnotCount_12(KFbxNurb* p0) { return KnotCount(p0, "u"); }
    internal unsafe static double* FbxNurb_GetUKnotVector_12(KFbxNurb* p0) { return (double*)Get<nint>(p0, "uknots"); }
    internal unsafe static int* FbxNurb_GetUMultiplicityVector_11(KFbxNurb* p0) { return (int*)Get<nint>(p0, "umult"); }
    internal unsafe static int FbxNurb_GetUOrder_11(KFbxNurb* p0) { return Get<int>(p0, "uorder"); }
    internal unsafe static int FbxNurb_GetUSpanCount_11(KFbxNurb* p0) { return SpanCount(p0, "u"); }
    internal unsafe static int FbxNurb_GetUStep_11(KFbxNurb* p0) { return Get<int>(p0, "ustep", 1); }
    internal unsafe static int FbxNurb_GetVCount_11(KFbxNurb* p0) { return Get<int>(p0, "vcount"); }
    internal unsafe static int FbxNurb_GetVKnotCount_12(KFbxNurb* p0) { return KnotCount(p0, "v"); }
    internal unsafe static double* FbxNurb_GetVKnotVector_12(KFbxNurb* p0) { return (double*)Get<nint>(p0, "vknots"); }
    internal unsafe static int* FbxNurb_GetVMultiplicityVector_11(KFbxNurb* p0) { return (int*)Get<nint>(p0, "vmult"); }
    internal unsafe static int FbxNurb_GetVOrder_11(KFbxNurb* p0) { return Get<int>(p0, "vorder"); }
    internal unsafe static int FbxNurb_GetVSpanCount_11(KFbxNurb* p0) { return SpanCount(p0, "v"); }
    internal unsafe static int FbxNurb_GetVStep_11(KFbxNurb* p0) { return Get<int>(p0, "vstep", 1); }
    internal unsafe static void FbxNurb_InitControlPoints_23(KFbxNurb* p0, int p1, KFbxNurb.ENurbType p2, int p3, KFbxNurb.ENurbType p4) { InitGrid(p0, p1, 2 - (int)p2, Get<int>(p0, "uorder", 4), p3, 2 - (int)p4, Get<int>(p0, "vorder", 4)); }
    internal unsafe static void FbxNurb_Reset_11(KFbxNurb* p0) { ResetGeometry(p0); }
    internal unsafe static void FbxNurb_SetApplyFlipLinks_13(KFbxNurb* p0, bool p1) { Set(p0, "fliplinks", p1); }
    internal unsafe static void FbxNurb_SetApplyFlipUV_13(KFbxNurb* p0, bool p1) { Set(p0, "flipuv", p1); }
    internal unsafe static void FbxNurb_SetOrder_12(KFbxNurb* p0, uint p1, uint p2) { Set(p0, "uorder", (int)p1); Set(p0, "vorder", (int)p2); MakeKnots(p0, "u"); MakeKnots(p0, "v"); }
    internal unsafe static void FbxNurb_SetStep_13(KFbxNurb* p0, int p1, int p2) { Set(p0, "ustep", p1); Set(p0, "vstep", p2); }
    internal unsafe static void FbxNurb_SetSurfaceMode_11(KFbxNurb* p0, KFbxGeometry.ESurfaceMode p1) { Set(p0, "mode", (int)p1); }
    internal unsafe static KFbxNurb* FbxNurb_TypedClone_20(KFbxNurb* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxNurb*)CloneGeometry(p0, p1); }
    internal unsafe static KFbxPatch* FbxPatch_FbxPatch_17(KFbxObject* p0, sbyte* p1) { return (KFbxPatch*)NewObject(p0, "KFbxPatch", p1); }
    internal unsafe static KFbxPatch* FbxPatch_FbxPatch_17(KFbxSdkManager* p0, sbyte* p1) { return (KFbxPatch*)NewObject(p0, "KFbxPatch", p1); }
    internal unsafe static KFbxPatch* FbxPatch_FbxPatch_17(KFbxSdkManager* p0, sbyte* p1, KFbxPatch* p2) { return (KFbxPatch*)NewObject(p0, "KFbxPatch", p1); }
    internal unsafe static Skill.FbxSDK.FbxPatch.PatchType FbxPatch_GetPatchUType_17(KFbxPatch* p0) { return (Skill.FbxSDK.FbxPatch.PatchType)Get<int>(p0, "ukind"); }
    internal unsafe static Skill.FbxSDK.FbxPatch.PatchType FbxPatch_GetPatchVType_17(KFbxPatch* p0) { return (Skill.FbxSDK.FbxPatch.PatchType)Get<int>(p0, "vkind"); }
    internal unsafe static Skill.FbxSDK.FbxGeometry.SurfaceMode FbxPatch_GetSurfaceMode_17(KFbxPatch* p0) { return (Skill.FbxSDK.FbxGeometry.SurfaceMode)Get<int>(p0, "mode"); }
    internal unsafe static bool FbxPatch_GetUCappedBottom_21(KFbxPatch* p0) { return Get<bool>(p0, "ubottom"); }
    internal unsafe static bool FbxPatch_GetUCappedTop_18(KFbxPatch* p0) { return Get<bool>(p0, "utop"); }
    internal unsafe static bool FbxPatch_GetUClosed_18(KFbxPatch* p0) { return Get<int>(p0, "uform") != 0; }
    internal unsafe static int FbxPatch_GetUCount_17(KFbxPatch* p0) { return Get<int>(p0, "ucount"); }
    internal unsafe static int FbxPatch_GetUStep_16(KFbxPatch* p0) { return Get<int>(p0, "ustep", 1); }
    internal unsafe static bool FbxPatch_GetVCappedBottom_21(KFbxPatch* p0) { return Get<bool>(p0, "vbottom"); }
    internal unsafe static bool FbxPatch_GetVCappedTop_18(KFbxPatch* p0) { return Get<bool>(p0, "vtop"); }
    internal unsafe static bool FbxPatch_GetVClosed_18(KFbxPatch* p0) { return Get<int>(p0, "vform") != 0; }
    internal unsafe static int FbxPatch_GetVCount_17(KFbxPatch* p0) { return Get<int>(p0, "vcount"); }
    internal unsafe static int FbxPatch_GetVStep_17(KFbxPatch* p0) { return Get<int>(p0, "vstep", 1); }
    internal unsafe static void FbxPatch_InitControlPoints_23(KFbxPatch* p0, int p1, KFbxPatch.EPatchType p2, int p3, KFbxPatch.EPatchType p4) { Set(p0, "ukind", (int)p2); Set(p0, "vkind", (int)p4); InitGrid(p0, p1, Get<int>(p0, "uform"), PatchOrder((int)p2), p3, Get<int>(p0, "vform"), PatchOrder((int)p4)); }
    internal unsafe static void FbxPatch_Reset_17(KFbxPatch* p0) { ResetGeometry(p0); }
    internal unsafe static void FbxPatch_SetClosed_22(KFbxPatch* p0, bool p1, bool p2) { Set(p0, "uform", p1 ? 1 : 0); Set(p0, "vform", p2 ? 1 : 0); }
    internal unsafe static void FbxPatch_SetStep_13(KFbxPatch* p0, int p1, int p2) { Set(p0, "ustep", p1); Set(p0, "vstep", p2); }
    internal unsafe static void FbxPatch_SetSurfaceMode_17(KFbxPatch* p0, KFbxGeometry.ESurfaceMode p1) { Set(p0, "mode", (int)p1); }
    internal unsafe static void FbxPatch_SetUCapped_22(KFbxPatch* p0, bool p1, bool p2) { Set(p0, "ubottom", p1); Set(p0, "utop", p2); }
    internal unsafe static void FbxPatch_SetVCapped_22(KFbxPatch* p0, bool p1, bool p2) { Set(p0, "vbottom", p1); Set(p0, "vtop", p2); }
    internal unsafe static KFbxPatch* FbxPatch_TypedClone_20(KFbxPatch* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxPatch*)CloneGeometry(p0, p1); }
    internal unsafe static KFbxProceduralGeometry* FbxProceduralGeometry_FbxProceduralGeometry_16(KFbxObject* p0, sbyte* p1) { return (KFbxProceduralGeometry*)NewObject(p0, "KFbxProceduralGeometry", p1); }
    internal unsafe static KFbxProceduralGeometry* FbxProceduralGeometry_FbxProceduralGeometry_16(KFbxSdkManager* p0, sbyte* p1) { return (KFbxProceduralGeometry*)NewObject(p0, "KFbxProceduralGeometry", p1); }
    internal unsafe static KFbxProceduralGeometry* FbxProceduralGeometry_FbxProceduralGeometry_16(KFbxSdkManager* p0, sbyte* p1, KFbxProceduralGeometry* p2) { return (KFbxProceduralGeometry*)NewObject(p0, "KFbxProceduralGeometry", p1); }
    internal unsafe static KFbxProceduralGeometry* FbxProceduralGeometry_TypedClone_20(KFbxProceduralGeometry* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxProceduralGeometry*)CloneGeometry(p0, p1); }
    internal unsafe static int fuMarshal_GetAt(KFbxLayerElementArrayTemplate_int* p0, int p1) { return ArrGet<int>(p0, p1); }
    internal unsafe static int fuMarshal_GetFirst(KFbxLayerElementArrayTemplate_int* p0) { return ArrGet<int>(p0, 0); }
    internal unsafe static int fuMarshal_GetLast(KFbxLayerElementArrayTemplate_int* p0) { return ArrGet<int>(p0, ArrCount(p0) - 1); }
    internal unsafe static int fuMarshal_RemoveAt(KFbxLayerElementArrayTemplate_int* p0, int p1) { return ArrRemove<int>(p0, p1); }
    internal unsafe static int fuMarshal_RemoveLast(KFbxLayerElementArrayTemplate_int* p0) { return ArrRemove<int>(p0, ArrCount(p0) - 1); }
    internal unsafe static int KFbxGeometry_AddDeformer(KFbxGeometry* p0, KFbxDeformer* p1) { if (p1 == null) { SetError(p0, 1, "Null parameter"); return -1; } Connect(p1, p0); return Deformers(p0).IndexOf((nint)p1); }
    internal unsafe static void KFbxGeometry_ApplyPivot(KFbxGeometry* p0) { ApplyPivot(p0); }
    internal unsafe static KFbxGeometry* KFbxGeometry_Create_Override(KFbxObject* p0, sbyte* p1) { return (KFbxGeometry*)NewObject(p0, "KFbxGeometry", p1); }
    internal unsafe static KFbxGeometry* KFbxGeometry_Create_Override(KFbxSdkManager* p0, sbyte* p1) { return (KFbxGeometry*)NewObject(p0, "KFbxGeometry", p1); }
    internal unsafe static KFbxGeometry* KFbxGeometry_CreateForClone_Override(KFbxSdkManager* p0, sbyte* p1, KFbxGeometry* p2) { return (KFbxGeometry*)NewObject(p0, "KFbxGeometry", p1); }
    internal unsafe static double KFbxGeometry_GetDefaultShape_0(KFbxGeometry* p0, sbyte* p1) { return Get<Dictionary<string, double>>(p0, "shapes", new Dictionary<string, double>()).GetValueOrDefault(Str(p1) ?? ""); }
    internal unsafe static double KFbxGeometry_GetDefaultShape_1(KFbxGeometry* p0, int p1) { return Get<Dictionary<string, double>>(p0, "shapes", new Dictionary<string, double>()).GetValueOrDefault("#" + p1); }
    internal unsafe static KFbxDeformer* KFbxGeometry_GetDeformer(KFbxGeometry* p0, int p1) { return (KFbxDeformer*)DeformerAt(p0, p1, -1); }
    internal unsafe static KFbxDeformer* KFbxGeometry_GetDeformer_1(KFbxGeometry* p0, int p1, KFbxDeformer.EDeformerType p2) { return (KFbxDeformer*)DeformerAt(p0, p1, (int)p2); }
    internal unsafe static int KFbxGeometry_GetDeformerCount(KFbxGeometry* p0) { return Deformers(p0).Count; }
    internal unsafe static int KFbxGeometry_GetDeformerCount(KFbxGeometry* p0, KFbxDeformer.EDeformerType p1) { return Deformers(p0).Count(d => DeformerType((void*)d) == (int)p1); }
    internal unsafe static KFbxGeometryWeightedMap* KFbxGeometry_GetDestinationGeometryWeightedMap(KFbxGeometry* p0, int p1) { return (KFbxGeometryWeightedMap*)At(WeightedMaps(Destinations(p0)), p1); }
    internal unsafe static int KFbxGeometry_GetDestinationGeometryWeightedMapCount(KFbxGeometry* p0) { return WeightedMaps(Destinations(p0)).Count; }
    internal unsafe static KError* KFbxGeometry_GetError(KFbxGeometry* p0) { return ErrorOf(p0); }
    internal unsafe static Skill.FbxSDK.FbxGeometry.Error KFbxGeometry_GetLastErrorID(KFbxGeometry* p0) { return (Skill.FbxSDK.FbxGeometry.Error)ErrorId(p0); }
    internal unsafe static sbyte* KFbxGeometry_GetLastErrorString(KFbxGeometry* p0) { return ErrorText(p0); }
    internal unsafe static KFbxXMatrix* KFbxGeometry_GetPivot(KFbxGeometry* p0, KFbxXMatrix* p1) { if (p1 == null) return null; Pivot(p0).AsSpan().CopyTo(new Span<double>(p1, 16)); return p1; }
    internal unsafe static KFbxGeometryWeightedMap* KFbxGeometry_GetSourceGeometryWeightedMap(KFbxGeometry* p0) { return (KFbxGeometryWeightedMap*)At(WeightedMaps(Sources(p0)), 0); }
    internal unsafe static void KFbxGeometry_SetDefaultShape_0(KFbxGeometry* p0, sbyte* p1, double p2) { SetShape(p0, Str(p1), p2); }
    internal unsafe static void KFbxGeometry_SetDefaultShape_1(KFbxGeometry* p0, int p1, double p2) { SetShape(p0, p1 < 0 ? null : "#" + p1, p2); }
    internal unsafe static void KFbxGeometry_SetPivot(KFbxGeometry* p0, KFbxXMatrix* p1) { if (p1 == null) { SetError(p0, 1, "Null parameter"); return; } Set(p0, "pivot", new Span<double>(p1, 16).ToArray()); }
    internal unsafe static KFbxGeometry* KFbxGeometry_TypedClone_1(KFbxGeometry* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxGeometry*)CloneGeometry(p0, p1); }
    internal unsafe static void KFbxGeometryBase_ComputeBBox(KFbxGeometryBase* p0) { ComputeBBox(p0); }
    internal unsafe static KFbxGeometryBase* KFbxGeometryBase_Create_Override(KFbxObject* p0, sbyte* p1) { return (KFbxGeometryBase*)NewObject(p0, "KFbxGeometryBase", p1); }
    internal unsafe static KFbxGeometryBase* KFbxGeometryBase_Create_Override(KFbxSdkManager* p0, sbyte* p1) { return (KFbxGeometryBase*)NewObject(p0, "KFbxGeometryBase", p1); }
    internal unsafe static KFbxGeometryBase* KFbxGeometryBase_CreateForClone_Override(KFbxSdkManager* p0, sbyte* p1, KFbxGeometryBase* p2) { return (KFbxGeometryBase*)NewObject(p0, "KFbxGeometryBase", p1); }
    internal unsafe static void KFbxGeometryBase_InitNormals_count(KFbxGeometryBase* p0, int p1) { InitNormals(p0, p1, null); }
    internal unsafe static void KFbxGeometryBase_InitNormals_from(KFbxGeometryBase* p0, KFbxGeometryBase* p1) { InitNormals(p0, p1 == null ? 0 : ControlPoints(p1).Length / 4, p1); }
    internal unsafe static KFbxGeometryBase* KFbxGeometryBase_TypedClone_1(KFbxGeometryBase* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxGeometryBase*)CloneGeometry(p0, p1); }
    internal unsafe static int KFbxLayerContainer_AddToLayerElementsList(KFbxLayerContainer* p0, KFbxLayerElement* p1) { List<nint> l = ListOf<nint>(p0, "elements"); if (p1 != null && !l.Contains((nint)p1)) l.Add((nint)p1); return l.IndexOf((nint)p1); }
    internal unsafe static void KFbxLayerContainer_ClearLayers(KFbxLayerContainer* p0) { foreach (nint l in Layers(p0)) delete((void*)l); Layers(p0).Clear(); }
    internal unsafe static bool KFbxLayerContainer_ConvertDirectToIndexToDirect(KFbxLayerContainer* p0, int p1) { void* l = At(Layers(p0), p1); if (l == null) return false; foreach (var kv in EntryOf(l).Data.ToArray()) if (kv.Key != "el8" && kv.Value is nint e && e != 0 && Get<int>((void*)e, "ref") == 0) IndexElement((void*)e); return true; }
    internal unsafe static KFbxLayerContainer* KFbxLayerContainer_Create_Override(KFbxObject* p0, sbyte* p1) { return (KFbxLayerContainer*)NewObject(p0, "KFbxLayerContainer", p1); }
    internal unsafe static KFbxLayerContainer* KFbxLayerContainer_Create_Override(KFbxSdkManager* p0, sbyte* p1) { return (KFbxLayerContainer*)NewObject(p0, "KFbxLayerContainer", p1); }
    internal unsafe static KFbxLayerContainer* KFbxLayerContainer_CreateForClone_Override(KFbxSdkManager* p0, sbyte* p1, KFbxLayerContainer* p2) { return (KFbxLayerContainer*)NewObject(p0, "KFbxLayerContainer", p1); }
    internal unsafe static int KFbxLayerContainer_CreateLayer(KFbxLayerContainer* p0) { Layers(p0).Add((nint)NewBlock("KFbxLayer", 8)); return Layers(p0).Count - 1; }
    internal unsafe static KFbxLayer* KFbxLayerContainer_GetLayer(KFbxLayerContainer* p0, int p1) { return (KFbxLayer*)At(Layers(p0), p1); }
    internal unsafe static KFbxLayer* KFbxLayerContainer_GetLayer(KFbxLayerContainer* p0, int p1, KFbxLayerElement.ELayerElementType p2, bool p3) { return (KFbxLayer*)At(TypedLayers(p0, (int)p2, p3), p1); }
    internal unsafe static int KFbxLayerContainer_GetLayerCount(KFbxLayerContainer* p0) { return Layers(p0).Count; }
    internal unsafe static int KFbxLayerContainer_GetLayerCount(KFbxLayerContainer* p0, KFbxLayerElement.ELayerElementType p1, bool p2) { return TypedLayers(p0, (int)p1, p2).Count; }
    internal unsafe static int KFbxLayerContainer_GetLayerIndex(KFbxLayerContainer* p0, int p1, KFbxLayerElement.ELayerElementType p2, bool p3) { void* l = At(TypedLayers(p0, (int)p2, p3), p1); return l == null ? -1 : Layers(p0).IndexOf((nint)l); }
    internal unsafe static int KFbxLayerContainer_GetLayerTypedIndex(KFbxLayerContainer* p0, int p1, KFbxLayerElement.ELayerElementType p2, bool p3) { void* l = At(Layers(p0), p1); return l == null ? -1 : TypedLayers(p0, (int)p2, p3).IndexOf((nint)l); }
    internal unsafe static int KFbxLayerContainer_GTC(KFbxLayerContainer* p0, uint p1, int p2) { void* e = Slot(At(Layers(p0), p2), "el" + p1); return e == null ? 0 : ArrCount(ElementArray(e, "direct", 8)); }
    internal unsafe static int KFbxLayerContainer_GTI(KFbxLayerContainer* p0, sbyte* p1, uint p2, int p3) { void* e = Slot(At(Layers(p0), p3), "el" + p2); if (e == null) return -1; KFbxLayerElementArray* a = ElementArray(e, "direct", 8); for (int i = 0; i < ArrCount(a); i++) if (NameOf((void*)ArrGet<nint>(a, i)) == Str(p1)) return i; return -1; }
    internal unsafe static void KFbxLayerContainer_RemoveFromLayerElementsList(KFbxLayerContainer* p0, KFbxLayerElement* p1) { ListOf<nint>(p0, "elements").Remove((nint)p1); }
    internal unsafe static KFbxLayerContainer* KFbxLayerContainer_TypedClone(KFbxLayerContainer* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxLayerContainer*)CloneGeometry(p0, p1); }
}

internal partial class Module1
{
    internal unsafe static void DeleteLayerElementArray(KFbxLayerElementArray* p, uint flags) { if (p == null) return; LayerArrayDestroy(p); if ((flags & 1u) != 0u) delete(p); }
    internal unsafe static KFbxColor* FbxLayerElementArrayColor_GetAt(KFbxLayerElementArrayTemplate_KFbxColor* array, int index) { return (KFbxColor*)ArrItem(array, index); }
    internal unsafe static KFbxVector2* FbxLayerElementArrayVector2_GetAt(KFbxLayerElementArrayTemplate_KFbxVector2* array, int index) { return (KFbxVector2*)ArrItem(array, index); }
    internal unsafe static KFbxVector4* FbxLayerElementArrayVector4_GetAt(KFbxLayerElementArrayTemplate_KFbxVector4* array, int index) { return (KFbxVector4*)ArrItem(array, index); }
}

internal partial class Module1
{
    /// <summary>
    /// Nurbs curve attributes are only disconnected from their nodes here, which leaves those nodes
    /// without that attribute, unlike the SDK, which gives each such node a null attribute in place
    /// of the curve.
    /// </summary>
    internal unsafe static void KFbxScene_ConvertNurbCurvesToNulls(KFbxScene* p0) { foreach (nint n in Members(p0, "KFbxNode")) foreach (nint g in Sources((void*)n).ToArray()) if (IsA(ClassOf((void*)g), "KFbxNurbsCurve")) Disconnect((void*)g, (void*)n); }
    internal unsafe static void KFbxScene_ConvertMeshNormals(KFbxScene* p0) { foreach (nint n in Members(p0, "KFbxNode")) foreach (nint g in Sources((void*)n).ToArray()) if (IsA(ClassOf((void*)g), "KFbxMesh")) EmulateNormals((void*)g); }
    internal unsafe static void KFbxScene_ConvertNurbsSurfaceToNurb(KFbxScene* p0) { foreach (nint n in Members(p0, "KFbxNode")) ReplaceAttribute((void*)n, "KFbxNurbsSurface", g => ConvertSurface(g, "KFbxNurb")); }
}

/// <summary>
/// Layer element arrays. An array is a block whose first word points to a buffer holding a header
/// (int count, int capacity) and then the items, itemSize bytes each; the block also keeps the item
/// size, the last lock status, the lock mode (2 write, 3 read-write) and the read-lock count. Items
/// stay in place, so GetAt hands out their address. The generic natives in another area's file
/// (KFbxLayerElementArray_Add, KFbxLayerElementArray_InsertAt, KFbxLayerElementArray_SetAt, KFbxLayerElementArray_SetLast, KFbxLayerElementArray_Find, KFbxLayerElementArray_FindAfter, KFbxLayerElementArray_FindBefore, KFbxLayerElementArray_Destruct and the RemoveIt ones) forward to the LayerArray* helpers.
/// </summary>
internal partial class Module1
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ArrHead { public nint Data; public int ItemSize; public int Status; public int Mode; public int ReadLocks; }

    internal unsafe static KFbxLayerElementArray* NewLayerArray(int itemSize)
    {
        ArrHead* h = (ArrHead*)NewBlock("KFbxLayerElementArray", sizeof(ArrHead));
        h->ItemSize = itemSize;
        return (KFbxLayerElementArray*)h;
    }

    internal unsafe static int ArrCount(void* a) { return a == null || ((ArrHead*)a)->Data == 0 ? 0 : *(int*)((ArrHead*)a)->Data; }

    /// <summary>The address of an item, or null for an index past either end.</summary>
    internal unsafe static byte* ArrItem(void* a, int i)
    {
        return i < 0 || i >= ArrCount(a) ? null : (byte*)((ArrHead*)a)->Data + 8 + (nint)i * ((ArrHead*)a)->ItemSize;
    }

    /// <summary>Sets the count, growing the buffer (new items zeroed) as needed.</summary>
    internal unsafe static void ArrResize(void* a, int n)
    {
        ArrHead* h = (ArrHead*)a;
        int count = ArrCount(a), capacity = h->Data == 0 ? 0 : ((int*)h->Data)[1];
        if (n > capacity)
        {
            capacity = Math.Max(n, capacity * 2);
            h->Data = (nint)NativeMemory.Realloc((void*)h->Data, (nuint)(8 + (long)capacity * h->ItemSize));
            ((int*)h->Data)[1] = capacity;
        }
        if (h->Data == 0) return;
        if (n > count) new Span<byte>((byte*)h->Data + 8 + (nint)count * h->ItemSize, (n - count) * h->ItemSize).Clear();
        *(int*)h->Data = n;
    }

    internal unsafe static T ArrGet<T>(void* a, int i) where T : unmanaged { byte* p = ArrItem(a, i); return p == null ? default : *(T*)p; }

    /// <summary>Removes the item at an index and returns it (the type's default for a bad index).</summary>
    internal unsafe static T ArrRemove<T>(void* a, int i) where T : unmanaged
    {
        byte* p = ArrItem(a, i);
        if (p == null) return default;
        T value = *(T*)p;
        int size = ((ArrHead*)a)->ItemSize, count = ArrCount(a);
        Buffer.MemoryCopy(p + size, p, (long)(count - i - 1) * size, (long)(count - i - 1) * size);
        *(int*)((ArrHead*)a)->Data = count - 1;
        return value;
    }

    /// <summary>Inserts a copy of the item; an index below 0 or past the end appends. Returns the index used.</summary>
    internal unsafe static int LayerArrayInsert(KFbxLayerElementArray* a, int index, void* item, EFbxType type)
    {
        if (a == null || item == null) return -1;
        int count = ArrCount(a), size = ((ArrHead*)a)->ItemSize;
        if (index < 0 || index > count) index = count;
        ArrResize(a, count + 1);
        byte* at = ArrItem(a, index);
        Buffer.MemoryCopy(at, at + size, (long)(count - index) * size, (long)(count - index) * size);
        Buffer.MemoryCopy(item, at, size, size);
        return index;
    }

    internal unsafe static void LayerArraySetAt(KFbxLayerElementArray* a, int index, void* item, EFbxType type)
    {
        byte* at = ArrItem(a, index);
        if (at != null && item != null) Buffer.MemoryCopy(item, at, ((ArrHead*)a)->ItemSize, ((ArrHead*)a)->ItemSize);
    }

    internal unsafe static void LayerArraySetLast(KFbxLayerElementArray* a, void* item, EFbxType type) { LayerArraySetAt(a, ArrCount(a) - 1, item, type); }

    /// <summary>The first index from start, stepping by step (+1 or -1), whose bytes equal the item's; -1 when none.</summary>
    internal unsafe static int LayerArrayFind(KFbxLayerElementArray* a, int start, int step, void* item)
    {
        if (item == null) return -1;
        int size = ((ArrHead*)a)->ItemSize;
        for (int i = start; i >= 0 && i < ArrCount(a); i += step)
        {
            if (new ReadOnlySpan<byte>(ArrItem(a, i), size).SequenceEqual(new ReadOnlySpan<byte>(item, size))) return i;
        }
        return -1;
    }

    internal unsafe static int LayerArrayFind(KFbxLayerElementArray* a, void* item, EFbxType type) { return LayerArrayFind(a, 0, 1, item); }
    internal unsafe static int LayerArrayFindAfter(KFbxLayerElementArray* a, int after, void* item, EFbxType type) { return LayerArrayFind(a, after + 1, 1, item); }
    internal unsafe static int LayerArrayFindBefore(KFbxLayerElementArray* a, int before, void* item, EFbxType type) { return LayerArrayFind(a, Math.Min(before, ArrCount(a)) - 1, -1, item); }

    /// <summary>Removes the first item equal to the given one; false when it is absent.</summary>
    internal unsafe static bool LayerArrayRemoveIt(KFbxLayerElementArray* a, void* item)
    {
        int i = LayerArrayFind(a, 0, 1, item);
        if (i < 0) return false;
        ArrRemove<byte>(a, i);
        return true;
    }

    internal unsafe static void LayerArrayDestroy(KFbxLayerElementArray* a)
    {
        if (a == null) return;
        NativeMemory.Free((void*)((ArrHead*)a)->Data);
        ((ArrHead*)a)->Data = 0;
    }

    /// <summary>Write and read-write locks: refused (LockMismatch) while any lock is held.</summary>
    internal unsafe static bool LockTake(KFbxLayerElementArray* a, int mode)
    {
        ArrHead* h = (ArrHead*)a;
        bool free = h->Mode == 0 && h->ReadLocks == 0;
        h->Status = free ? 0 : 4;
        if (free) h->Mode = mode;
        return free;
    }

    /// <summary>Releasing a lock that is not held leaves it and reports NoWriteLock.</summary>
    internal unsafe static void LockRelease(KFbxLayerElementArray* a, int mode)
    {
        ArrHead* h = (ArrHead*)a;
        h->Status = h->Mode == mode ? 0 : 5;
        if (h->Mode == mode) h->Mode = 0;
    }

    internal unsafe static void ArrCopy(KFbxLayerElementArray* dst, KFbxLayerElementArray* src)
    {
        int n = ArrCount(src), size = Math.Min(((ArrHead*)dst)->ItemSize, ((ArrHead*)src)->ItemSize);
        ArrResize(dst, n);
        for (int i = 0; i < n; i++) Buffer.MemoryCopy(ArrItem(src, i), ArrItem(dst, i), size, size);
    }

    private unsafe static bool ArrEquals(void* e0, void* e1, string key)
    {
        void* a = (void*)Get<nint>(e0, key), b = (void*)Get<nint>(e1, key);
        if (ArrCount(a) != ArrCount(b)) return false;
        if (ArrCount(a) == 0) return true;
        int size = ((ArrHead*)a)->ItemSize;
        return size == ((ArrHead*)b)->ItemSize && new ReadOnlySpan<byte>(ArrItem(a, 0), ArrCount(a) * size).SequenceEqual(new ReadOnlySpan<byte>(ArrItem(b, 0), ArrCount(b) * size));
    }
}

/// <summary>
/// Layers and layer elements. A container keeps its layers in order; a layer keeps one element per
/// type under "el"+type and the UV sets per texture channel under "uv"+type. An element keeps its
/// name, type, mapping and reference modes and its direct and index arrays (made on first use).
/// </summary>
internal partial class Module1
{
    internal unsafe static List<nint> Layers(void* container) { return ListOf<nint>(container, "layers"); }

    internal unsafe static void* At(List<nint> list, int index) { return list != null && index >= 0 && index < list.Count ? (void*)list[index] : null; }

    internal unsafe static void* Slot(void* layer, string key) { return layer == null ? null : (void*)Get<nint>(layer, key); }

    private unsafe static List<nint> TypedLayers(void* container, int type, bool uv)
    {
        return Layers(container).Where(l => Slot((void*)l, (uv ? "uv" : "el") + type) != null).ToList();
    }

    internal unsafe static void* NewElement(void* container, int type, sbyte* name)
    {
        void* e = NewBlock("KFbxLayerElement", 16);
        Set(e, "name", Str(name) ?? "");
        Set(e, "type", type);
        if (container != null) KFbxLayerContainer_AddToLayerElementsList((KFbxLayerContainer*)container, (KFbxLayerElement*)e);
        return e;
    }

    internal unsafe static KFbxLayerElementArray* ElementArray(void* e, string key, int itemSize)
    {
        nint a = Get<nint>(e, key);
        if (a == 0) Set(e, key, a = (nint)NewLayerArray(itemSize));
        return (KFbxLayerElementArray*)a;
    }

    private unsafe static bool ClearElement(void* e)
    {
        foreach (string k in new[] { "direct", "index" }) if (Get<nint>(e, k) != 0) ArrResize((void*)Get<nint>(e, k), 0);
        return true;
    }

    private unsafe static void* CopyElement(void* e)
    {
        void* c = NewElement(null, Get<int>(e, "type"), null);
        FbxLayerElement_CopyFrom((KFbxLayerElement*)c, (KFbxLayerElement*)e);
        return c;
    }

    /// <summary>Direct to index-to-direct: the direct array keeps each distinct item once, the index array points into it.</summary>
    private unsafe static void IndexElement(void* e)
    {
        if (Get<nint>(e, "direct") == 0) return;
        KFbxLayerElementArray* direct = (KFbxLayerElementArray*)Get<nint>(e, "direct");
        KFbxLayerElementArray* unique = NewLayerArray(((ArrHead*)direct)->ItemSize), index = ElementArray(e, "index", 4);
        ArrResize(index, 0);
        for (int i = 0; i < ArrCount(direct); i++)
        {
            int at = LayerArrayFind(unique, 0, 1, ArrItem(direct, i));
            if (at < 0) at = LayerArrayInsert(unique, -1, ArrItem(direct, i), 0);
            LayerArrayInsert(index, -1, &at, 0);
        }
        ArrCopy(direct, unique);
        DeleteLayerElementArray(unique, 1u);
        Set(e, "ref", 2);
    }

    /// <summary>The element of a type on layer 0, made (with layer 0) when absent.</summary>
    private unsafe static void* LayerZeroElement(void* g, int type)
    {
        if (Layers(g).Count == 0) KFbxLayerContainer_CreateLayer((KFbxLayerContainer*)g);
        void* e = Slot(At(Layers(g), 0), "el" + type);
        if (e == null) Set(At(Layers(g), 0), "el" + type, (nint)(e = NewElement(null, type, null)));
        return e;
    }

    /// <summary>Normals by control point: copied from the other geometry's layer-0 normals, else count zero vectors.</summary>
    private unsafe static void InitNormals(void* g, int count, void* from)
    {
        void* e = LayerZeroElement(g, 1), source = from == null ? null : Slot(At(Layers(from), 0), "el1");
        if (source != null) { FbxLayerElement_CopyFrom((KFbxLayerElement*)e, (KFbxLayerElement*)source); return; }
        Set(e, "map", 1);
        Set(e, "ref", 0);
        ArrResize(ElementArray(e, "direct", 32), Math.Max(count, 0));
    }
}

/// <summary>
/// Geometry: control points are KFbxVector4 values (x, y, z, w) kept four doubles each; surfaces
/// keep counts, forms (0 open, 1 closed, 2 periodic), orders, steps and their knot and multiplicity
/// vectors in native buffers. An open knot vector is clamped and uniform (order equal knots at each
/// end), a closed or periodic one uniform; its length is count + order (open), count + order + 1
/// (closed) or count + 2 * order - 1 (periodic).
/// </summary>
internal partial class Module1
{
    unsafe static partial void InitGeometry(void* obj, string className)
    {
        if (!IsA(className, "KFbxGeometryBase")) return;
        DeclareProperty(obj, 800, "BBoxMin", (EFbxType)6);
        DeclareProperty(obj, 808, "BBoxMax", (EFbxType)6);
    }

    internal unsafe static KFbxGeometryConverter* KFbxGeometryConverterCreate(KFbxSdkManager* manager) { return (KFbxGeometryConverter*)NewObject(manager, "KFbxGeometryConverter", Ansi("GeometryConverter")); }

    private static readonly string[] GeometryKeys = { "cp", "polys", "ucount", "vcount", "uform", "vform", "uorder", "vorder", "ustep", "vstep", "ukind", "vkind", "mode", "flipuv", "fliplinks", "dimension", "flip", "surface", "utop", "ubottom", "vtop", "vbottom", "pivot" };

    internal unsafe static double[] ControlPoints(void* g) { return Get<double[]>(g, "cp", Array.Empty<double>()); }

    private unsafe static List<int[]> Polygons(void* mesh) { return Get<List<int[]>>(mesh, "polys", new List<int[]>()); }

    private unsafe static List<List<nint>> Regions(void* trim) { return ListOf<List<nint>>(trim, "regions"); }

    private static int KnotCount(int count, int order, int form)
    {
        return count <= 0 ? 0 : form == 2 ? count + 2 * order - 1 : form == 1 ? count + order + 1 : count + order;
    }

    private unsafe static int KnotCount(void* p, string d) { return KnotCount(Get<int>(p, d + "count"), Get<int>(p, d + "order"), Get<int>(p, d + "form")); }

    private unsafe static int SpanCount(void* p, string d)
    {
        int count = Get<int>(p, d + "count");
        return Get<int>(p, d + "form") == 0 ? Math.Max(count - Get<int>(p, d + "order") + 1, 0) : count;
    }

    private static int PatchOrder(int kind) { return kind == 1 ? 3 : kind == 4 ? 2 : 4; }

    /// <summary>A native buffer kept under a key; the previous one is freed.</summary>
    private unsafe static void* Buf(void* p, string key, int bytes)
    {
        NativeMemory.Free((void*)Get<nint>(p, key));
        void* b = NativeMemory.AllocZeroed((nuint)Math.Max(bytes, 1));
        Set(p, key, (nint)b);
        return b;
    }

    private unsafe static void MakeKnots(void* p, string d)
    {
        int count = Get<int>(p, d + "count"), order = Get<int>(p, d + "order"), form = Get<int>(p, d + "form"), n = KnotCount(count, order, form);
        double* k = (double*)Buf(p, d + "knots", n * 8);
        for (int i = 0; i < n; i++) k[i] = form != 0 ? i : Math.Max(0, Math.Min(i - order + 1, count - order + 1));
        int* m = (int*)Buf(p, d + "mult", count * 4);
        for (int i = 0; i < count; i++) m[i] = 1;
    }

    private unsafe static void InitGrid(void* p, int uCount, int uForm, int uOrder, int vCount, int vForm, int vOrder)
    {
        uCount = Math.Max(uCount, 0);
        vCount = Math.Max(vCount, 0);
        Set(p, "ucount", uCount); Set(p, "uform", uForm); Set(p, "uorder", uOrder);
        Set(p, "vcount", vCount); Set(p, "vform", vForm); Set(p, "vorder", vOrder);
        double[] cp = new double[uCount * vCount * 4];
        for (int i = 3; i < cp.Length; i += 4) cp[i] = 1;
        Set(p, "cp", cp);
        MakeKnots(p, "u");
        MakeKnots(p, "v");
    }

    private unsafe static void ResetGeometry(void* p)
    {
        foreach (string k in GeometryKeys) EntryOf(p).Data.Remove(k);
        MakeKnots(p, "u");
        MakeKnots(p, "v");
    }

    /// <summary>Every interior knot value repeats at least order - 1 times.</summary>
    private unsafe static bool FullMultiplicity(void* p)
    {
        int n = KnotCount(p, "u"), order = Get<int>(p, "uorder");
        double* k = (double*)Get<nint>(p, "uknots");
        var runs = new List<int>();
        for (int i = 0; i < n; i++) { if (i == 0 || k[i] != k[i - 1]) runs.Add(0); runs[runs.Count - 1]++; }
        return runs.Skip(1).Take(Math.Max(runs.Count - 2, 0)).All(r => r >= order - 1);
    }

    private unsafe static bool IsRational(void* p)
    {
        double[] cp = ControlPoints(p);
        for (int i = 3; i < cp.Length; i += 4) if (cp[i] != 1) return true;
        return false;
    }

    private unsafe static void CopyGeometry(void* dst, void* src)
    {
        foreach (string k in GeometryKeys)
        {
            if (!EntryOf(src).Data.TryGetValue(k, out object v)) continue;
            Set(dst, k, v is double[] d ? d.Clone() : v is List<int[]> l ? l.Select(x => (int[])x.Clone()).ToList() : v);
        }
        MakeKnots(dst, "u");
        MakeKnots(dst, "v");
    }

    /// <summary>A clone carries the properties, the geometry data, the layers, curves and trim regions.</summary>
    internal unsafe static void* CloneGeometry(void* src, void* container)
    {
        void* c = CloneObject(src, container);
        CopyGeometry(c, src);
        foreach (nint l in Layers(src)) FbxLayer_Clone(KFbxLayerContainer_GetLayer((KFbxLayerContainer*)c, KFbxLayerContainer_CreateLayer((KFbxLayerContainer*)c)), (KFbxLayer*)l, null);
        ListOf<nint>(c, "curves").AddRange(ListOf<nint>(src, "curves"));
        Regions(c).AddRange(Regions(src).Select(r => r.ToList()));
        return c;
    }

    internal unsafe static void ComputeBBox(void* g)
    {
        double[] cp = ControlPoints(g), min = new double[3], max = new double[3];
        for (int i = 0; i < cp.Length; i += 4)
        {
            for (int a = 0; a < 3; a++)
            {
                if (i == 0 || cp[i + a] < min[a]) min[a] = cp[i + a];
                if (i == 0 || cp[i + a] > max[a]) max[a] = cp[i + a];
            }
        }
        fixed (double* lo = min, hi = max)
        {
            KFbxProperty_Set((KFbxProperty*)((byte*)g + 800), lo, (EFbxType)6, false);
            KFbxProperty_Set((KFbxProperty*)((byte*)g + 808), hi, (EFbxType)6, false);
        }
    }

    private unsafe static double[] Pivot(void* g)
    {
        return Get<double[]>(g, "pivot") ?? new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
    }

    /// <summary>Moves the control points by the pivot (row vectors, translation in the last row); the pivot becomes identity.</summary>
    private unsafe static void ApplyPivot(void* g)
    {
        double[] m = Pivot(g), cp = ControlPoints(g);
        for (int i = 0; i < cp.Length; i += 4)
        {
            double x = cp[i], y = cp[i + 1], z = cp[i + 2];
            for (int c = 0; c < 3; c++) cp[i + c] = x * m[c] + y * m[4 + c] + z * m[8 + c] + m[12 + c];
        }
        EntryOf(g).Data.Remove("pivot");
    }

    private unsafe static void SetShape(void* g, string key, double percent)
    {
        if (string.IsNullOrEmpty(key)) { SetError(g, 7, "Invalid shape name"); return; }
        Dictionary<string, double> shapes = Get<Dictionary<string, double>>(g, "shapes");
        if (shapes == null) Set(g, "shapes", shapes = new Dictionary<string, double>());
        shapes[key] = percent;
    }

    private unsafe static List<nint> Deformers(void* g) { return Sources(g).Where(d => IsA(ClassOf((void*)d), "KFbxDeformer")).ToList(); }

    private unsafe static int DeformerType(void* d) { string c = ClassOf(d); return IsA(c, "KFbxSkin") ? 1 : IsA(c, "KFbxVertexCacheDeformer") ? 2 : 0; }

    /// <summary>The index-th deformer (of a type, or any for -1); a bad index sets IndexOutOfRange.</summary>
    private unsafe static void* DeformerAt(void* g, int index, int type)
    {
        void* d = At(Deformers(g).Where(x => type < 0 || DeformerType((void*)x) == type).ToList(), index);
        if (d == null) SetError(g, 0, "Index out of range");
        return d;
    }

    private unsafe static List<nint> WeightedMaps(List<nint> list) { return list.Where(m => IsA(ClassOf((void*)m), "KFbxGeometryWeightedMap")).ToList(); }

    /// <summary>A boundary's control hull: the signed (shoelace) area of its curves' points in x, y.</summary>
    private unsafe static double HullArea(void* boundary)
    {
        List<double> p = ListOf<nint>(boundary, "curves").SelectMany(c => ControlPoints((void*)c)).ToList();
        double area = 0;
        for (int i = 0; i < p.Count; i += 4)
        {
            int j = (i + 4) % p.Count;
            area += p[i] * p[j + 1] - p[j] * p[i + 1];
        }
        return area / 2;
    }

    /// <summary>Plainest hull test: inside the x, y bounds of the curves' control points.</summary>
    private unsafe static bool PointInHull(void* boundary, double* point)
    {
        double[] p = ListOf<nint>(boundary, "curves").SelectMany(c => ControlPoints((void*)c)).ToArray();
        if (p.Length == 0 || point == null) return false;
        var xs = p.Where((v, i) => i % 4 == 0).ToArray();
        var ys = p.Where((v, i) => i % 4 == 1).ToArray();
        return point[0] >= xs.Min() && point[0] <= xs.Max() && point[1] >= ys.Min() && point[1] <= ys.Max();
    }
}

/// <summary>
/// Weighted mapping: for each set (0 source, 1 destination) a list of relations per element; Add
/// records a relation at both ends.
/// </summary>
internal partial class Module1
{
    internal sealed class Relation { internal int Index; internal double Weight; }

    private unsafe static List<Relation>[][] Sets(void* m)
    {
        return Get<List<Relation>[][]>(m, "sets", new[] { new List<Relation>[0], new List<Relation>[0] });
    }

    private static List<Relation>[] NewRelations(int n) { return Enumerable.Range(0, Math.Max(n, 0)).Select(_ => new List<Relation>()).ToArray(); }

    /// <summary>The relations of an element of a set, or null for a bad set or index.</summary>
    private unsafe static List<Relation> Relations(void* m, int set, int element)
    {
        if (set != 0 && set != 1) return null;
        List<Relation>[] s = Sets(m)[set];
        return element >= 0 && element < s.Length ? s[element] : null;
    }

    /// <summary>Divides each element's weights by their sum (signed or absolute), at both ends.</summary>
    private unsafe static void Normalize(void* m, int set, bool absolute)
    {
        if (set != 0 && set != 1) return;
        List<Relation>[] s = Sets(m)[set], other = Sets(m)[1 - set];
        for (int e = 0; e < s.Length; e++)
        {
            double sum = s[e].Sum(r => absolute ? Math.Abs(r.Weight) : r.Weight);
            if (sum == 0) continue;
            foreach (Relation r in s[e])
            {
                r.Weight /= sum;
                foreach (Relation back in other[r.Index].Where(x => x.Index == e)) back.Weight = r.Weight;
            }
        }
    }

    private unsafe static void CopyMapping(void* dst, void* src)
    {
        if (dst == null || src == null) return;
        Set(dst, "sets", Sets(src).Select(s => s.Select(l => l.Select(r => new Relation { Index = r.Index, Weight = r.Weight }).ToList()).ToArray()).ToArray());
    }

    /// <summary>Each destination point is related (weight 1) to the nearest source point.</summary>
    private unsafe static bool MapControlPoints(void* src, void* dst, void* mapping)
    {
        if (src == null || dst == null || mapping == null) return false;
        double[] s = ControlPoints(src), d = ControlPoints(dst);
        if (s.Length == 0 || d.Length == 0) return false;
        KFbxWeightedMapping_Reset((KFbxWeightedMapping*)mapping, s.Length / 4, d.Length / 4);
        for (int j = 0; j < d.Length; j += 4)
        {
            int best = 0;
            for (int i = 0; i < s.Length; i += 4) if (Distance(s, i, d, j) < Distance(s, best, d, j)) best = i;
            KFbxWeightedMapping_Add((KFbxWeightedMapping*)mapping, best / 4, j / 4, 1.0);
        }
        return true;
    }

    private static double Distance(double[] a, int i, double[] b, int j)
    {
        return Math.Pow(a[i] - b[j], 2) + Math.Pow(a[i + 1] - b[j + 1], 2) + Math.Pow(a[i + 2] - b[j + 2], 2);
    }
}

/// <summary>
/// Geometry conversion, the plainest computation: triangulation turns each cell of the control
/// point grid (u fastest; a closed direction wraps) into two triangles and each mesh polygon into a
/// fan; conversions between patch, nurb and nurbs surface copy control points, counts, forms,
/// orders and steps, and rebuild the knots; the in-place forms (and ConvertNurbToNurbsSurface) put
/// the result in the place of the node's attribute (its first source of the class) in the node and
/// scene, and destroy the converted one (a triangulated one stays). Normals and smoothing are
/// computed from the mesh's polygons and its layers: face normals by Newell's method, an edge is
/// smooth when its polygons' normals agree or share a non-zero smoothing group.
/// </summary>
internal partial class Module1
{
    internal unsafe delegate void* GeometryConversion(void* geometry);

    private unsafe static void* AttributeOf(void* node, string className)
    {
        return node == null ? null : (void*)Sources(node).FirstOrDefault(s => IsA(ClassOf((void*)s), className));
    }

    private unsafe static bool ReplaceAttribute(void* node, string className, GeometryConversion convert, bool destroy = true)
    {
        void* g = AttributeOf(node, className);
        return g != null && Supersede(g, convert(g), destroy) != null;
    }

    /// <summary>The new geometry takes the old one's place in its node and scene; a conversion destroys the old one.</summary>
    private unsafe static void* Supersede(void* old, void* r, bool destroy)
    {
        if (r == null) return null;
        foreach (nint d in Destinations(old).ToArray()) { Disconnect(old, (void*)d); Connect(r, (void*)d); }
        if (destroy) DestroyObject(old);
        return r;
    }

    private unsafe static void* ConvertSurface(void* src, string className)
    {
        if (src == null) return null;
        void* d = NewObject(ManagerOf(src), className, Ansi(NameOf(src)));
        CopyGeometry(d, src);
        return d;
    }

    /// <summary>Swaps u and v (transposing the grid), or else reverses u, which flips the normals.</summary>
    private unsafe static void* Flip(void* src, bool swapUV, string className)
    {
        void* d = ConvertSurface(src, className);
        if (d == null) return null;
        int u = Get<int>(d, "ucount"), v = Get<int>(d, "vcount");
        double[] cp = ControlPoints(d), flipped = new double[cp.Length];
        for (int j = 0; j < v; j++)
            for (int i = 0; i < u; i++)
                Array.Copy(cp, (j * u + i) * 4, flipped, (swapUV ? i * v + j : j * u + (u - 1 - i)) * 4, 4);
        Set(d, "cp", flipped);
        if (swapUV) foreach (string k in new[] { "count", "form", "order", "step", "kind" }) { object a = Get<object>(d, "u" + k), b = Get<object>(d, "v" + k); Set(d, "u" + k, b ?? 0); Set(d, "v" + k, a ?? 0); }
        MakeKnots(d, "u");
        MakeKnots(d, "v");
        return d;
    }

    private unsafe static void* Triangulate(void* g)
    {
        if (g == null) return null;
        void* m = NewObject(ManagerOf(g), "KFbxMesh", Ansi(NameOf(g)));
        Set(m, "cp", ControlPoints(g).Clone());
        var tris = new List<int[]>();
        if (IsA(ClassOf(g), "KFbxMesh"))
        {
            foreach (int[] p in Polygons(g)) for (int i = 1; i + 1 < p.Length; i++) tris.Add(new[] { p[0], p[i], p[i + 1] });
        }
        else if (!IsA(ClassOf(g), "KFbxNurbsCurve"))
        {
            int u = Get<int>(g, "ucount"), v = Get<int>(g, "vcount");
            int cu = u < 2 ? 0 : Get<int>(g, "uform") != 0 ? u : u - 1, cv = v < 2 ? 0 : Get<int>(g, "vform") != 0 ? v : v - 1;
            for (int j = 0; j < cv; j++)
            {
                for (int i = 0; i < cu; i++)
                {
                    int a = j * u + i, b = j * u + (i + 1) % u, c = (j + 1) % v * u + (i + 1) % u, d = (j + 1) % v * u + i;
                    tris.Add(new[] { a, b, c });
                    tris.Add(new[] { a, c, d });
                }
            }
        }
        Set(m, "polys", tris);
        return m;
    }

    private unsafe static double[] FaceNormal(double[] cp, int[] polygon)
    {
        double[] n = new double[4];
        for (int i = 0; i < polygon.Length; i++)
        {
            int a = polygon[i] * 4, b = polygon[(i + 1) % polygon.Length] * 4;
            n[0] += (cp[a + 1] - cp[b + 1]) * (cp[a + 2] + cp[b + 2]);
            n[1] += (cp[a + 2] - cp[b + 2]) * (cp[a] + cp[b]);
            n[2] += (cp[a] - cp[b]) * (cp[a + 1] + cp[b + 1]);
        }
        double length = Math.Sqrt(n[0] * n[0] + n[1] * n[1] + n[2] * n[2]);
        if (length > 0) for (int c = 0; c < 3; c++) n[c] /= length;
        return n;
    }

    /// <summary>An element's item for a control point, polygon vertex, polygon or edge under its modes.</summary>
    private unsafe static byte* ElementItem(void* e, int controlPoint, int polygonVertex, int polygon, int edge)
    {
        int map = Get<int>(e, "map"), i = map == 1 ? controlPoint : map == 2 ? polygonVertex : map == 3 ? polygon : map == 4 ? edge : 0;
        if (Get<int>(e, "ref") != 0) i = ArrGet<int>((void*)Get<nint>(e, "index"), i);
        return ArrItem((void*)Get<nint>(e, "direct"), i);
    }

    /// <summary>Normals by polygon vertex: from the layer-0 normals when there are any, else the face normals.</summary>
    private unsafe static bool EmulateNormals(void* mesh)
    {
        List<int[]> polys = Polygons(mesh);
        if (polys.Count == 0) return false;
        void* old = Slot(At(Layers(mesh), 0), "el1");
        var values = new List<double[]>();
        int pv = 0;
        for (int p = 0; p < polys.Count; p++)
        {
            double[] face = FaceNormal(ControlPoints(mesh), polys[p]);
            foreach (int v in polys[p])
            {
                byte* item = old == null ? null : ElementItem(old, v, pv, p, 0);
                values.Add(item == null ? face : new Span<double>(item, 4).ToArray());
                pv++;
            }
        }
        void* e = LayerZeroElement(mesh, 1);
        KFbxLayerElementArray* direct = ElementArray(e, "direct", 32);
        ArrResize(direct, values.Count);
        for (int i = 0; i < values.Count; i++) values[i].AsSpan().CopyTo(new Span<double>(ArrItem(direct, i), 4));
        ArrResize(ElementArray(e, "index", 4), 0);
        Set(e, "map", 2);
        Set(e, "ref", 0);
        return true;
    }

    /// <summary>The mesh's edges (vertex pairs in order of appearance) with the polygons on each.</summary>
    private unsafe static List<(int A, int B, List<int> Polygons)> Edges(void* mesh)
    {
        var edges = new List<(int A, int B, List<int> Polygons)>();
        List<int[]> polys = Polygons(mesh);
        for (int p = 0; p < polys.Count; p++)
        {
            for (int i = 0; i < polys[p].Length; i++)
            {
                int a = polys[p][i], b = polys[p][(i + 1) % polys[p].Length];
                int at = edges.FindIndex(x => x.A == a && x.B == b || x.A == b && x.B == a);
                if (at < 0) edges.Add((a, b, new List<int>()));
                edges[at < 0 ? edges.Count - 1 : at].Polygons.Add(p);
            }
        }
        return edges;
    }

    private unsafe static void SetSmoothing(void* e, List<int> values, int map)
    {
        KFbxLayerElementArray* direct = ElementArray(e, "direct", 4);
        ArrResize(direct, values.Count);
        for (int i = 0; i < values.Count; i++) *(int*)ArrItem(direct, i) = values[i];
        ArrResize(ElementArray(e, "index", 4), 0);
        Set(e, "map", map);
        Set(e, "ref", 0);
    }

    private unsafe static bool NormalsToEdgeSmoothing(void* mesh)
    {
        void* normals = Slot(At(Layers(mesh), 0), "el1");
        List<int[]> polys = Polygons(mesh);
        if (normals == null || polys.Count == 0) return false;
        var faces = new List<double[]>();
        int pv = 0;
        for (int p = 0; p < polys.Count; p++)
        {
            double[] sum = new double[3];
            foreach (int v in polys[p])
            {
                byte* item = ElementItem(normals, v, pv++, p, 0);
                if (item != null) for (int c = 0; c < 3; c++) sum[c] += ((double*)item)[c];
            }
            double length = Math.Sqrt(sum[0] * sum[0] + sum[1] * sum[1] + sum[2] * sum[2]);
            faces.Add(sum.Select(x => length > 0 ? x / length : 0).ToArray());
        }
        var smooth = Edges(mesh).Select(e => e.Polygons.All(p => faces[p].Zip(faces[e.Polygons[0]], (x, y) => Math.Abs(x - y)).Max() < 1e-9) ? 1 : 0).ToList();
        SetSmoothing(LayerZeroElement(mesh, 7), smooth, 4);
        return true;
    }

    private unsafe static int IntItem(void* e, int polygon, int edge) { byte* item = ElementItem(e, 0, 0, polygon, edge); return item == null ? 0 : *(int*)item; }

    private unsafe static void* Smoothing(void* mesh, int layer, int map)
    {
        void* e = Slot(At(Layers(mesh), layer), "el7");
        return e != null && Get<int>(e, "map") == map ? e : null;
    }

    /// <summary>A polygon is smooth (group 1) when one of its edges is.</summary>
    private unsafe static bool EdgeToPolygonSmoothing(void* mesh, int layer)
    {
        void* e = Smoothing(mesh, layer, 4);
        if (e == null) return false;
        var edges = Edges(mesh);
        var groups = Polygons(mesh).Select((p, i) => edges.Select((x, k) => (x, k)).Any(t => t.x.Polygons.Contains(i) && IntItem(e, 0, t.k) != 0) ? 1 : 0).ToList();
        SetSmoothing(e, groups, 3);
        return true;
    }

    /// <summary>An edge is smooth when its polygons share one non-zero smoothing group.</summary>
    private unsafe static bool PolygonToEdgeSmoothing(void* mesh, int layer)
    {
        void* e = Smoothing(mesh, layer, 3);
        if (e == null) return false;
        var smooth = Edges(mesh).Select(x => x.Polygons.Select(p => IntItem(e, p, 0)).Distinct().ToList()).Select(g => g.Count == 1 && g[0] != 0 ? 1 : 0).ToList();
        SetSmoothing(e, smooth, 4);
        return true;
    }
}
