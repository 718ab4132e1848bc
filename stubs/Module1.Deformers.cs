// Stand-in for the native FBX SDK 2009.1, deformers, skin clusters and vertex caches (issue 8).
using System;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static void bvx(KFbxVertexCacheDeformer* p0, KFbxVertexCacheDeformer* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static void egb(KFbxVertexCacheDeformer* p0, bool p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static bool egc(KFbxVertexCacheDeformer* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static void egd(KFbxVertexCacheDeformer* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static void egf(KFbxVertexCacheDeformer* p0, KFbxCache* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static KFbxCache* egg(KFbxVertexCacheDeformer* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static KFbxVertexCacheDeformer* egh(KFbxVertexCacheDeformer* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static KFbxVertexCacheDeformer* egi(KFbxSdkManager* p0, sbyte* p1, KFbxVertexCacheDeformer* p2) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static KFbxVertexCacheDeformer* egj(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static KFbxVertexCacheDeformer* egj(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static KError* KFbxDeformer_GetError(KFbxDeformer* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static Skill.FbxSDK.FbxDeformer.Error KFbxDeformer_GetLastErrorID(KFbxDeformer* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static sbyte* KFbxDeformer_GetLastErrorString(KFbxDeformer* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static bool KFbxDeformer_GetMultiLayer(KFbxDeformer* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    internal unsafe static void KFbxDeformer_SetMultiLayer(KFbxDeformer* p0, bool p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxCache
    {
        internal unsafe KFbxCache* Clone(KFbxObject* p0, KFbxObject.ECloneType p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool CloseFile() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool ConvertFromMCToPC2(double p0, uint p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool ConvertFromPC2ToMC(KFbxCache.EMCFileCount p0, double p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool EnableMultiChannelFetching(bool p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool GetAnimationRange(int p0, KTime* p1, KTime* p2) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe int GetCacheDataFileCount() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool GetCacheDataFileName(int p0, KString* p1, KString* p2) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe Skill.FbxSDK.FbxCache.FileFormat GetCacheFileFormat() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe int GetChannelCount() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe int GetChannelIndex(sbyte* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool GetChannelSamplingRate(int p0, KTime* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe KError* GetError() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe double GetFrameStartOffset() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe Skill.FbxSDK.FbxCache.Error GetLastErrorID() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe sbyte* GetLastErrorString() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe uint GetPointCount() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe uint GetSampleCount() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe double GetSamplingFrameRate() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool IsOpen() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool OpenFileForRead() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool OpenFileForWrite(double p0, double p1, uint p2, uint p3) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool OpenFileForWrite(KFbxCache.EMCFileCount p0, double p1, sbyte* p2, KFbxCache.EMCDataType p3) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetCacheFileFormat(KFbxCache.EFileFormat p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetCacheFileName(sbyte* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxCache
    {
        internal unsafe static KFbxCache* Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe static KFbxCache* Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe static KFbxCache* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxCache* p2) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxCluster
    {
        internal unsafe void AddControlPointIndex(int p0, double p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe KFbxCluster* Clone(KFbxObject* p0, KFbxObject.ECloneType p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe KFbxNode* GetAssociateModel() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe int* GetControlPointIndices() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe int GetControlPointIndicesCount() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe double* GetControlPointWeights() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe KFbxNode* GetLink() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe Skill.FbxSDK.FbxCluster.LinkMode GetMode() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void GetTransformAssociateModelMatrix(KFbxXMatrix* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void GetTransformLinkMatrix(KFbxXMatrix* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void GetTransformMatrix(KFbxXMatrix* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void GetTransformParentMatrix(KFbxXMatrix* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool IsTransformParentSet() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void Reset() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetAssociateModel(KFbxNode* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetLink(KFbxNode* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetMode(KFbxCluster.ELinkMode p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetTransformAssociateModelMatrix(KFbxXMatrix* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetTransformLinkMatrix(KFbxXMatrix* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetTransformMatrix(KFbxXMatrix* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetTransformParentMatrix(KFbxXMatrix* p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxCluster
    {
        internal unsafe static KFbxCluster* Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe static KFbxCluster* Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe static KFbxCluster* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxCluster* p2) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxSubDeformer
    {
        internal unsafe KFbxSubDeformer* Clone(KFbxObject* p0, KFbxObject.ECloneType p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe KError* GetError() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe Skill.FbxSDK.FbxSubDeformer.Error GetLastErrorID() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe sbyte* GetLastErrorString() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe bool GetMultiLayer() { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe void SetMultiLayer(bool p0) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxSubDeformer
    {
        internal unsafe static KFbxSubDeformer* Create(KFbxObject* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe static KFbxSubDeformer* Create(KFbxSdkManager* p0, sbyte* p1) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
        internal unsafe static KFbxSubDeformer* CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxSubDeformer* p2) { throw new NotImplementedException("issue 8: deformers, skin clusters and vertex caches"); }
    }
}
