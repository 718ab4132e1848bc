// Stand-in for the native FBX SDK 2009.1, materials, textures, video and image conversion.
// Materials, textures and videos keep their state in properties, so a clone carries it: the
// texture's typed sub-properties sit at the fixed offsets FbxTexture.cs reads (+44 TextureTypeUse,
// +52 Texture alpha, +60 CurrentMappingType, +68/+76 WrapModeU/V, +84 UVSwap, +92..+124
// Translation, Rotation, Scaling, RotationPivot, ScalingPivot, +132 UseMaterial,
// +148 CurrentTextureBlendMode, +156 UVSet), the rest in blocks of their own. The current mapping
// type is computed from the mapping type and the planar normal. A video reads its width and height
// from the header of the PNG or BMP image it names (the plainest stand-in for decoding it); other
// files leave them at 0. An image converter buffer holds width x height x pixel-size zeroed bytes.
// A scene's materials are tied to geometry through connections: a node holds its materials and its
// geometries as sources, and a geometry's materials are its material sources, in node order (and,
// once built, the direct array of its layer-0 material element).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using fbxsdk_200901;

internal partial class Module1
{
    internal unsafe static int PropInt(void* prop) { int v = 0; KFbxProperty_Get((KFbxProperty*)prop, &v, EFbxType.eINTEGER1); return v; }
    internal unsafe static double PropDouble(void* prop) { double v = 0; KFbxProperty_Get((KFbxProperty*)prop, &v, (EFbxType)4); return v; }
    internal unsafe static void SetPropText(void* prop, string value) { Set(prop, "value", value ?? ""); Changed(prop); }
    internal unsafe static string GetText(void* obj, string name) { return Get<string>(PropertyNamed(obj, name), "value", ""); }
    internal unsafe static bool SetText(void* obj, string name, string value) { if (value == null) return false; SetPropText(PropertyNamed(obj, name), value); return true; }

    internal unsafe static double[] GetDouble3(void* obj, string name)
    {
        double[] v = new double[3];
        fixed (double* p = v) KFbxProperty_Get(PropertyNamed(obj, name), p, (EFbxType)6);
        return v;
    }

    /// <summary>Sets the first count components of a double3 property; the others stay.</summary>
    internal unsafe static void SetDouble3(void* obj, string name, double* values, int count)
    {
        double[] v = GetDouble3(obj, name);
        for (int i = 0; i < count; i++) v[i] = values[i];
        fixed (double* p = v) KFbxProperty_Set(PropertyNamed(obj, name), p, (EFbxType)6, false);
    }

    /// <summary>A double3 property as a point vector (w = 1).</summary>
    internal unsafe static void GetVector(void* obj, string name, KFbxVector4* vector)
    {
        double[] v = GetDouble3(obj, name);
        double* d = (double*)vector;
        d[0] = v[0]; d[1] = v[1]; d[2] = v[2]; d[3] = 1;
    }

    private unsafe static void Declare(void* obj, int offset, string name, int type) { DeclareProperty(obj, offset, name, (EFbxType)type); }

    private unsafe static void DeclareDouble3(void* obj, int offset, string name, double x, double y, double z)
    {
        Declare(obj, offset, name, 6);
        double* v = stackalloc double[] { x, y, z };
        SetDouble3(obj, name, v, 3);
    }

    unsafe static partial void InitMaterials(void* obj, string className)
    {
        if (IsA(className, "KFbxSurfaceMaterial"))
        {
            Declare(obj, -1, "ShadingModel", 10);
            SetText(obj, "ShadingModel", className == "KFbxSurfacePhong" ? "Phong" : className == "KFbxSurfaceLambert" ? "Lambert" : "Unknown");
            Declare(obj, -1, "MultiLayer", 1);
        }
        if (IsA(className, "KFbxSurfaceLambert"))
        {
            DeclareDouble3(obj, -1, "EmissiveColor", 0, 0, 0);
            DeclareDouble3(obj, -1, "AmbientColor", 0.2, 0.2, 0.2);
            DeclareDouble3(obj, -1, "DiffuseColor", 0.8, 0.8, 0.8);
            DeclareDouble3(obj, -1, "Bump", 0, 0, 0);
            DeclareDouble3(obj, -1, "NormalMap", 0, 0, 0);
            DeclareDouble3(obj, -1, "TransparentColor", 0, 0, 0);
            foreach (string factor in new[] { "EmissiveFactor", "AmbientFactor", "DiffuseFactor", "TransparencyFactor" })
            {
                Declare(obj, -1, factor, 4);
                SetNumber(obj, factor, factor == "TransparencyFactor" ? 0 : 1);
            }
        }
        if (IsA(className, "KFbxSurfacePhong"))
        {
            DeclareDouble3(obj, -1, "SpecularColor", 0.2, 0.2, 0.2);
            DeclareDouble3(obj, -1, "ReflectionColor", 0, 0, 0);
            foreach (string factor in new[] { "SpecularFactor", "Shininess", "ReflectionFactor" })
            {
                Declare(obj, -1, factor, 4);
                SetNumber(obj, factor, factor == "Shininess" ? 20 : 1);
            }
        }
        if (className == "KFbxTexture")
        {
            string[] names = { "TextureTypeUse", "Texture alpha", "CurrentMappingType", "WrapModeU", "WrapModeV", "UVSwap", "Translation", "Rotation", "Scaling", "RotationPivot", "ScalingPivot", "UseMaterial" };
            int[] types = { 9, 4, 9, 9, 9, 1, 6, 6, 6, 6, 6, 1 };
            for (int i = 0; i < names.Length; i++) Declare(obj, 44 + 8 * i, names[i], types[i]);
            Declare(obj, 148, "CurrentTextureBlendMode", 9);
            Declare(obj, 156, "UVSet", 10);
            foreach (string name in new[] { "FileName", "RelativeFilename" }) Declare(obj, -1, name, 10);
            foreach (string name in new[] { "AlphaSource", "MappingType", "PlanarMappingNormal" }) Declare(obj, -1, name, 9);
            foreach (string name in new[] { "CroppingLeft", "CroppingTop", "CroppingRight", "CroppingBottom" }) Declare(obj, -1, name, 2);
            TextureDefaults(obj);
        }
        if (className == "KFbxVideo")
        {
            foreach (string name in new[] { "ImageTextureMipMap", "FreeRunning", "Loop" }) Declare(obj, -1, name, 1);
            foreach (string name in new[] { "Width", "Height", "LastFrame", "StartFrame", "StopFrame" }) Declare(obj, -1, name, 2);
            foreach (string name in new[] { "InterlaceMode", "AccessMode" }) Declare(obj, -1, name, 9);
            foreach (string name in new[] { "FrameRate", "PlaySpeed", "Offset" }) Declare(obj, -1, name, 4);
            foreach (string name in new[] { "Path", "RelPath" }) Declare(obj, -1, name, 10);
            VideoDefaults(obj);
        }
    }

    /// <summary>A texture's state after Create or Reset.</summary>
    internal unsafe static void TextureDefaults(void* tex)
    {
        foreach (string name in new[] { "TextureTypeUse", "WrapModeU", "WrapModeV", "AlphaSource", "PlanarMappingNormal", "CroppingLeft", "CroppingTop", "CroppingRight", "CroppingBottom" }) SetIntOf(tex, name, 0);
        SetFlag(tex, "UVSwap", false);
        SetFlag(tex, "UseMaterial", false);
        SetNumber(tex, "Texture alpha", 1);
        SetIntOf(tex, "MappingType", (int)Skill.FbxSDK.FbxTexture.MappingType.Uv);
        SetIntOf(tex, "CurrentTextureBlendMode", (int)Skill.FbxSDK.FbxTexture.BlendMode.Additive);
        double* zero = stackalloc double[] { 0, 0, 0 }, one = stackalloc double[] { 1, 1, 1 };
        foreach (string name in new[] { "Translation", "Rotation", "RotationPivot", "ScalingPivot" }) SetDouble3(tex, name, zero, 3);
        SetDouble3(tex, "Scaling", one, 3);
        SetText(tex, "UVSet", "default");
        SetText(tex, "FileName", "");
        SetText(tex, "RelativeFilename", "");
        UnifyMapping(tex);
    }

    /// <summary>The unified mapping type of a mapping type and, for planar mapping, the plane's normal.</summary>
    internal unsafe static void UnifyMapping(void* tex)
    {
        Skill.FbxSDK.FbxTexture.UnifiedMappingType unified;
        switch ((Skill.FbxSDK.FbxTexture.MappingType)IntOf(tex, "MappingType"))
        {
            case Skill.FbxSDK.FbxTexture.MappingType.Uv: unified = Skill.FbxSDK.FbxTexture.UnifiedMappingType.UV; break;
            case Skill.FbxSDK.FbxTexture.MappingType.Planar:
                int normal = IntOf(tex, "PlanarMappingNormal");
                unified = normal == 0 ? Skill.FbxSDK.FbxTexture.UnifiedMappingType.YZ : normal == 1 ? Skill.FbxSDK.FbxTexture.UnifiedMappingType.XZ : Skill.FbxSDK.FbxTexture.UnifiedMappingType.XY;
                break;
            case Skill.FbxSDK.FbxTexture.MappingType.Spherical: unified = Skill.FbxSDK.FbxTexture.UnifiedMappingType.Spherical; break;
            case Skill.FbxSDK.FbxTexture.MappingType.Cylindrical: unified = Skill.FbxSDK.FbxTexture.UnifiedMappingType.Cylindrical; break;
            case Skill.FbxSDK.FbxTexture.MappingType.Box: unified = Skill.FbxSDK.FbxTexture.UnifiedMappingType.Box; break;
            case Skill.FbxSDK.FbxTexture.MappingType.Face: unified = Skill.FbxSDK.FbxTexture.UnifiedMappingType.Face; break;
            case Skill.FbxSDK.FbxTexture.MappingType.Environment: unified = Skill.FbxSDK.FbxTexture.UnifiedMappingType.Environment; break;
            default: unified = Skill.FbxSDK.FbxTexture.UnifiedMappingType.NoMapping; break;
        }
        SetIntOf(tex, "CurrentMappingType", (int)unified);
    }

    /// <summary>A video's state after Create or Reset.</summary>
    internal unsafe static void VideoDefaults(void* video)
    {
        foreach (string name in new[] { "ImageTextureMipMap", "FreeRunning", "Loop" }) SetFlag(video, name, false);
        foreach (string name in new[] { "Width", "Height", "LastFrame", "StartFrame", "StopFrame", "InterlaceMode", "AccessMode" }) SetIntOf(video, name, 0);
        SetNumber(video, "FrameRate", 0);
        SetNumber(video, "Offset", 0);
        SetNumber(video, "PlaySpeed", 1);
        SetText(video, "Path", "");
        SetText(video, "RelPath", "");
    }

    /// <summary>Names a video's file; a PNG or BMP image gives its width and height (one frame).</summary>
    internal unsafe static void VideoFile(void* video, string path)
    {
        SetText(video, "Path", path ?? "");
        int width = 0, height = 0;
        try
        {
            byte[] head = new byte[26];
            using (FileStream f = File.OpenRead(path)) head = head.Take(f.Read(head, 0, head.Length)).ToArray();
            if (head.Length >= 24 && head[0] == 0x89 && head[1] == (byte)'P' && head[2] == (byte)'N' && head[3] == (byte)'G')
            {
                width = head[16] << 24 | head[17] << 16 | head[18] << 8 | head[19];
                height = head[20] << 24 | head[21] << 16 | head[22] << 8 | head[23];
            }
            else if (head.Length >= 26 && head[0] == (byte)'B' && head[1] == (byte)'M')
            {
                width = BitConverter.ToInt32(head, 18);
                height = Math.Abs(BitConverter.ToInt32(head, 22));
            }
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException) { }
        SetIntOf(video, "Width", width);
        SetIntOf(video, "Height", height);
        SetIntOf(video, "LastFrame", 0);
    }

    /// <summary>Sets up an image buffer; with a data buffer, width x height x pixel size zeroed bytes replace the old ones.</summary>
    internal unsafe static void ImageBufferInit(ImageConverterBuffer* buffer, int width, int height, bool useData, int colorSpace, sbyte pixelSize)
    {
        delete((void*)Get<nint>(buffer, "data"));
        long size = (long)Math.Max(width, 0) * Math.Max(height, 0) * Math.Max((int)pixelSize, 0);
        Set(buffer, "data", useData && size > 0 ? (nint)@new((int)size) : (nint)0);
        Set(buffer, "width", width);
        Set(buffer, "height", height);
        Set(buffer, "useDataBuffer", useData);
        Set(buffer, "colorSpace", colorSpace);
        Set(buffer, "pixelSize", pixelSize);
    }

    /// <summary>ConnectMaterials: each node's materials are connected to the node's geometries.</summary>
    internal unsafe static void ConnectSceneMaterials(KFbxScene* scene)
    {
        foreach (nint node in Members(scene, "KFbxNode"))
        {
            foreach (nint geometry in Members((void*)node, "KFbxGeometry"))
            {
                foreach (nint material in Members((void*)node, "KFbxSurfaceMaterial")) Connect((void*)material, (void*)geometry);
            }
        }
    }

    /// <summary>BuildMaterialLayersDirectArray: a geometry's materials become its node's, in the node's order, so index i on both names one material; its layer-0 material element's direct array lists them.</summary>
    internal unsafe static void BuildMaterialLayers(KFbxScene* scene)
    {
        foreach (nint node in Members(scene, "KFbxNode"))
        {
            List<nint> materials = Members((void*)node, "KFbxSurfaceMaterial");
            foreach (nint geometry in Members((void*)node, "KFbxGeometry"))
            {
                foreach (nint material in Members((void*)geometry, "KFbxSurfaceMaterial")) Disconnect((void*)material, (void*)geometry);
                foreach (nint material in materials) Connect((void*)material, (void*)geometry);
                KFbxLayerElementArray* direct = ElementArray(LayerZeroElement((void*)geometry, 2), "direct", 8);
                ArrResize(direct, materials.Count);
                for (int i = 0; i < materials.Count; i++) *(nint*)ArrItem(direct, i) = materials[i];
            }
        }
    }

    /// <summary>ReindexMaterialConnections: materials no longer in the scene leave its nodes and geometries, so the indices left run on.</summary>
    internal unsafe static void ReindexMaterials(KFbxScene* scene)
    {
        List<nint> materials = Members(scene, "KFbxSurfaceMaterial");
        foreach (nint node in Members(scene, "KFbxNode"))
        {
            foreach (nint holder in Members((void*)node, "KFbxGeometry").Prepend(node))
            {
                foreach (nint material in Members((void*)holder, "KFbxSurfaceMaterial")) if (!materials.Contains(material)) Disconnect((void*)material, (void*)holder);
            }
        }
    }
    internal unsafe static sbyte* KFbxVideo_GetLastErrorString(KFbxVideo* p0) { return ErrorText(p0); }
    internal unsafe static Skill.FbxSDK.FbxVideo.Error KFbxVideo_GetLastErrorID(KFbxVideo* p0) { return (Skill.FbxSDK.FbxVideo.Error)ErrorId(p0); }
    internal unsafe static KError* KFbxVideo_GetKError(KFbxVideo* p0) { return ErrorOf(p0); }
    internal unsafe static void KFbxVideo_SetAccess_Mode(KFbxVideo* p0, KFbxVideo.EAccessMode p1) { SetIntOf(p0, "AccessMode", (int)p1); }
    internal unsafe static Skill.FbxSDK.FbxVideo.AccessMode KFbxVideo_GetAccess_Mode(KFbxVideo* p0) { return (Skill.FbxSDK.FbxVideo.AccessMode)IntOf(p0, "AccessMode"); }
    internal unsafe static void KFbxVideo_SetInterlace_Mode(KFbxVideo* p0, KFbxVideo.EInterlaceMode p1) { SetIntOf(p0, "InterlaceMode", (int)p1); }
    internal unsafe static Skill.FbxSDK.FbxVideo.InterlaceMode KFbxVideo_GetInterlace_Mode(KFbxVideo* p0) { return (Skill.FbxSDK.FbxVideo.InterlaceMode)IntOf(p0, "InterlaceMode"); }
    internal unsafe static void KFbxVideo_SetLoop(KFbxVideo* p0, bool p1) { SetFlag(p0, "Loop", p1); }
    internal unsafe static bool KFbxVideo_GetLoop(KFbxVideo* p0) { return FlagOf(p0, "Loop"); }
    internal unsafe static void KFbxVideo_SetFreeRunning(KFbxVideo* p0, bool p1) { SetFlag(p0, "FreeRunning", p1); }
    internal unsafe static bool KFbxVideo_GetFreeRunning(KFbxVideo* p0) { return FlagOf(p0, "FreeRunning"); }
    internal unsafe static void KFbxVideo_SetOffset(KFbxVideo* p0, KTime p1) { SetNumber(p0, "Offset", *(long*)&p1); }
    internal unsafe static void KFbxVideo_SetPlaySpeed(KFbxVideo* p0, double p1) { SetNumber(p0, "PlaySpeed", p1); }
    internal unsafe static double KFbxVideo_GetPlaySpeed(KFbxVideo* p0) { return NumberOf(p0, "PlaySpeed"); }
    internal unsafe static void KFbxVideo_SetStopFrame(KFbxVideo* p0, int p1) { SetIntOf(p0, "StopFrame", p1); }
    internal unsafe static int KFbxVideo_GetStopFrame(KFbxVideo* p0) { return IntOf(p0, "StopFrame"); }
    internal unsafe static void KFbxVideo_SetStartFrame(KFbxVideo* p0, int p1) { SetIntOf(p0, "StartFrame", p1); }
    internal unsafe static int KFbxVideo_GetStartFrame(KFbxVideo* p0) { return IntOf(p0, "StartFrame"); }
    internal unsafe static int KFbxVideo_GetHeight(KFbxVideo* p0) { return IntOf(p0, "Height"); }
    internal unsafe static int KFbxVideo_GetWidth(KFbxVideo* p0) { return IntOf(p0, "Width"); }
    internal unsafe static int KFbxVideo_GetLastFrame(KFbxVideo* p0) { return IntOf(p0, "LastFrame"); }
    internal unsafe static double KFbxVideo_GetFrameRate(KFbxVideo* p0) { return NumberOf(p0, "FrameRate"); }
    internal unsafe static void KFbxVideo_SetRelativeFileName(KFbxVideo* p0, sbyte* p1) { SetText(p0, "RelPath", Str(p1)); }
    internal unsafe static void KFbxVideo_SetFileName(KFbxVideo* p0, sbyte* p1) { VideoFile(p0, Str(p1)); }
    internal unsafe static void KFbxVideo_SetImageTextureMipMap(KFbxVideo* p0, bool p1) { SetFlag(p0, "ImageTextureMipMap", p1); }
    internal unsafe static bool KFbxVideo_GetImageTextureMipMap(KFbxVideo* p0) { return FlagOf(p0, "ImageTextureMipMap"); }
    internal unsafe static void KFbxVideo_Reset(KFbxVideo* p0) { VideoDefaults(p0); }
    internal unsafe static KFbxVideo* KFbxVideo_TypedClone(KFbxVideo* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxVideo*)CloneTyped(p0, p1, (int)p2); }
    /// <summary>
    /// In this stub the source video p2 is ignored and a plain new video is made; in the SDK,
    /// CreateForClone takes that argument as the object the clone is made from.
    /// </summary>
    internal unsafe static KFbxVideo* KFbxVideo_CreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxVideo* p2) { return (KFbxVideo*)NewObject(p0, "KFbxVideo", p1); }
    internal unsafe static KFbxVideo* KFbxVideo_Create(KFbxObject* p0, sbyte* p1) { return (KFbxVideo*)NewObject(p0, "KFbxVideo", p1); }
    internal unsafe static KFbxVideo* KFbxVideo_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxVideo*)NewObject(p0, "KFbxVideo", p1); }
    internal unsafe static void ImageConverterBuffer_SetOriginalFormat(ImageConverterBuffer* p0, bool p1) { Set(p0, "originalFormat", p1); }
    internal unsafe static void ImageConverterBuffer_Initialize(ImageConverterBuffer* p0, int p1, int p2, bool p3, int p4, sbyte p5) { ImageBufferInit(p0, p1, p2, p3, p4, p5); }
    internal unsafe static bool ImageConverterBuffer_GetOriginalFormat(ImageConverterBuffer* p0) { return Get<bool>(p0, "originalFormat"); }
    internal unsafe static void* ImageConverterBuffer_GetData(ImageConverterBuffer* p0) { return (void*)Get<nint>(p0, "data"); }
    internal unsafe static sbyte ImageConverterBuffer_GetPixelSize(ImageConverterBuffer* p0) { return Get<sbyte>(p0, "pixelSize"); }
    internal unsafe static int ImageConverterBuffer_GetColorSpace(ImageConverterBuffer* p0) { return Get<int>(p0, "colorSpace"); }
    internal unsafe static int ImageConverterBuffer_GetHeight(ImageConverterBuffer* p0) { return Get<int>(p0, "height"); }
    internal unsafe static int ImageConverterBuffer_GetWidth(ImageConverterBuffer* p0) { return Get<int>(p0, "width"); }
    internal unsafe static bool ImageConverterBuffer_GetUseDataBuffer(ImageConverterBuffer* p0) { return Get<bool>(p0, "useDataBuffer"); }
    internal unsafe static bool ImageConverterBuffer_IsValid(ImageConverterBuffer* p0) { return Get<int>(p0, "width") > 0 && Get<int>(p0, "height") > 0 && Get<sbyte>(p0, "pixelSize") > 0 && (!Get<bool>(p0, "useDataBuffer") || Get<nint>(p0, "data") != 0); }
    internal unsafe static KFbxSurfacePhong* FbxSurfacePhong_FbxSurfacePhong_13(KFbxObject* p0, sbyte* p1) { return (KFbxSurfacePhong*)NewObject(p0, "KFbxSurfacePhong", p1); }
    internal unsafe static KFbxSurfacePhong* FbxSurfacePhong_FbxSurfacePhong_13(KFbxSdkManager* p0, sbyte* p1) { return (KFbxSurfacePhong*)NewObject(p0, "KFbxSurfacePhong", p1); }
    /// <summary>
    /// The third argument, the Phong material to clone from, is ignored in this stub; the SDK's
    /// clone constructor takes it as its source.
    /// </summary>
    internal unsafe static KFbxSurfacePhong* FbxSurfacePhong_FbxSurfacePhong_13(KFbxSdkManager* p0, sbyte* p1, KFbxSurfacePhong* p2) { return (KFbxSurfacePhong*)NewObject(p0, "KFbxSurfacePhong", p1); }
    internal unsafe static KFbxSurfacePhong* FbxSurfacePhong_TypedClone_20(KFbxSurfacePhong* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxSurfacePhong*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxShadingNode* FbxShadingNode_Create(KFbxObject* p0, sbyte* p1) { return (KFbxShadingNode*)NewObject(p0, "KFbxShadingNode", p1); }
    internal unsafe static KFbxShadingNode* FbxShadingNode_Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxShadingNode*)NewObject(p0, "KFbxShadingNode", p1); }
    /// <summary>
    /// The shading node passed as the third argument is ignored in this stub, unlike the SDK's
    /// clone form, which takes it as its source.
    /// </summary>
    internal unsafe static KFbxShadingNode* FbxShadingNode_Create(KFbxSdkManager* p0, sbyte* p1, KFbxShadingNode* p2) { return (KFbxShadingNode*)NewObject(p0, "KFbxShadingNode", p1); }
    internal unsafe static KFbxShadingNode* FbxShadingNode_TypedClone(KFbxShadingNode* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxShadingNode*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxSurfaceLambert* KFbxSurfaceLambertCreate(KFbxObject* p0, sbyte* p1) { return (KFbxSurfaceLambert*)NewObject(p0, "KFbxSurfaceLambert", p1); }
    internal unsafe static KFbxSurfaceLambert* KFbxSurfaceLambertCreate(KFbxSdkManager* p0, sbyte* p1) { return (KFbxSurfaceLambert*)NewObject(p0, "KFbxSurfaceLambert", p1); }
    /// <summary>
    /// The source Lambert material p2 is ignored in this stub; in the SDK, CreateForClone takes it
    /// as the object being cloned.
    /// </summary>
    internal unsafe static KFbxSurfaceLambert* KFbxSurfaceLambertCreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxSurfaceLambert* p2) { return (KFbxSurfaceLambert*)NewObject(p0, "KFbxSurfaceLambert", p1); }
    internal unsafe static KFbxSurfaceLambert* KFbxSurfaceLambertTypedClone(KFbxSurfaceLambert* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxSurfaceLambert*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static KFbxSurfaceMaterial* KFbxSurfaceMaterialCreate(KFbxObject* p0, sbyte* p1) { return (KFbxSurfaceMaterial*)NewObject(p0, "KFbxSurfaceMaterial", p1); }
    internal unsafe static KFbxSurfaceMaterial* KFbxSurfaceMaterialCreate(KFbxSdkManager* p0, sbyte* p1) { return (KFbxSurfaceMaterial*)NewObject(p0, "KFbxSurfaceMaterial", p1); }
    /// <summary>
    /// The source material p2 is ignored in this stub; in the SDK, CreateForClone takes it as the
    /// object being cloned.
    /// </summary>
    internal unsafe static KFbxSurfaceMaterial* KFbxSurfaceMaterialCreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxSurfaceMaterial* p2) { return (KFbxSurfaceMaterial*)NewObject(p0, "KFbxSurfaceMaterial", p1); }
    internal unsafe static KFbxSurfaceMaterial* KFbxSurfaceMaterialTypedClone(KFbxSurfaceMaterial* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxSurfaceMaterial*)CloneTyped(p0, p1, (int)p2); }
    internal unsafe static double KFbxTexture_GetAlpha(KFbxTypedProperty_fbxDouble1* p0) { return PropDouble(p0); }
    internal unsafe static Skill.FbxSDK.FbxTexture.AlphaSource KFbxTexture_GetAlphaSrc(KFbxTexture* p0) { return (Skill.FbxSDK.FbxTexture.AlphaSource)IntOf(p0, "AlphaSource"); }
    internal unsafe static int KFbxTexture_GetCroppingBottom(KFbxTexture* p0) { return IntOf(p0, "CroppingBottom"); }
    internal unsafe static int KFbxTexture_GetCroppingLeft(KFbxTexture* p0) { return IntOf(p0, "CroppingLeft"); }
    internal unsafe static int KFbxTexture_GetCroppingRight(KFbxTexture* p0) { return IntOf(p0, "CroppingRight"); }
    internal unsafe static int KFbxTexture_GetCroppingTop(KFbxTexture* p0) { return IntOf(p0, "CroppingTop"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.UnifiedMappingType KFbxTexture_GetCurrentMappingType(KFbxTypedProperty_EUnifiedMappingType* p0) { return (Skill.FbxSDK.FbxTexture.UnifiedMappingType)PropInt(p0); }
    internal unsafe static Skill.FbxSDK.FbxTexture.BlendMode KFbxTexture_GetCurrentTextureBlendMode(KFbxTypedProperty_EBlendMode* p0) { return (Skill.FbxSDK.FbxTexture.BlendMode)PropInt(p0); }
    internal unsafe static double KFbxTexture_GetDefaultAlpha(KFbxTexture* p0) { return NumberOf(p0, "Texture alpha"); }
    internal unsafe static void KFbxTexture_GetDefaultR(KFbxTexture* p0, KFbxVector4* p1) { GetVector(p0, "Rotation", p1); }
    internal unsafe static void KFbxTexture_GetDefaultS(KFbxTexture* p0, KFbxVector4* p1) { GetVector(p0, "Scaling", p1); }
    internal unsafe static void KFbxTexture_GetDefaultT(KFbxTexture* p0, KFbxVector4* p1) { GetVector(p0, "Translation", p1); }
    internal unsafe static sbyte* KFbxTexture_GetFileName(KFbxTexture* p0) { return Ansi(GetText(p0, "FileName")); }
    internal unsafe static Skill.FbxSDK.FbxTexture.MappingType KFbxTexture_GetMappingType(KFbxTexture* p0) { return (Skill.FbxSDK.FbxTexture.MappingType)IntOf(p0, "MappingType"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.MaterialUse KFbxTexture_GetMaterialUseType(KFbxTexture* p0) { return FlagOf(p0, "UseMaterial") ? Skill.FbxSDK.FbxTexture.MaterialUse.Default : Skill.FbxSDK.FbxTexture.MaterialUse.Model; }
    internal unsafe static Skill.FbxSDK.FbxTexture.PlanarMappingNormal KFbxTexture_GetPlanarMappingNormalType(KFbxTexture* p0) { return (Skill.FbxSDK.FbxTexture.PlanarMappingNormal)IntOf(p0, "PlanarMappingNormal"); }
    internal unsafe static sbyte* KFbxTexture_GetRelativeFileName(KFbxTexture* p0) { return Ansi(GetText(p0, "RelativeFilename")); }
    internal unsafe static double KFbxTexture_GetRotationU(KFbxTexture* p0) { return GetDouble3(p0, "Rotation")[0]; }
    internal unsafe static double KFbxTexture_GetRotationV(KFbxTexture* p0) { return GetDouble3(p0, "Rotation")[1]; }
    internal unsafe static double KFbxTexture_GetRotationW(KFbxTexture* p0) { return GetDouble3(p0, "Rotation")[2]; }
    internal unsafe static double KFbxTexture_GetScaleU(KFbxTexture* p0) { return GetDouble3(p0, "Scaling")[0]; }
    internal unsafe static double KFbxTexture_GetScaleV(KFbxTexture* p0) { return GetDouble3(p0, "Scaling")[1]; }
    internal unsafe static bool KFbxTexture_GetSwapUV(KFbxTexture* p0) { return FlagOf(p0, "UVSwap"); }
    internal unsafe static Skill.FbxSDK.FbxTexture.TextureUse6 KFbxTexture_GetTextureType6(KFbxTypedProperty_ETextureUse6* p0) { return (Skill.FbxSDK.FbxTexture.TextureUse6)PropInt(p0); }
    internal unsafe static Skill.FbxSDK.FbxTexture.TextureUse KFbxTexture_GetTextureUseType(KFbxTexture* p0) { return Enum.Parse<Skill.FbxSDK.FbxTexture.TextureUse>(((Skill.FbxSDK.FbxTexture.TextureUse6)IntOf(p0, "TextureTypeUse")).ToString()); }
    internal unsafe static double KFbxTexture_GetTranslationU(KFbxTexture* p0) { return GetDouble3(p0, "Translation")[0]; }
    internal unsafe static double KFbxTexture_GetTranslationV(KFbxTexture* p0) { return GetDouble3(p0, "Translation")[1]; }
    internal unsafe static bool KFbxTexture_GetUseMaterial(KFbxTypedProperty_fbxBool1* p0) { return PropInt(p0) != 0; }
    internal unsafe static bool KFbxTexture_GetUVSwap(KFbxTypedProperty_fbxBool1* p0) { return PropInt(p0) != 0; }
    internal unsafe static Skill.FbxSDK.FbxTexture.WrapMode KFbxTexture_GetWrapModeU(KFbxTypedProperty_EWrapMode* p0) { return (Skill.FbxSDK.FbxTexture.WrapMode)PropInt(p0); }
    internal unsafe static Skill.FbxSDK.FbxTexture.WrapMode KFbxTexture_GetWrapModeV(KFbxTypedProperty_EWrapMode* p0) { return (Skill.FbxSDK.FbxTexture.WrapMode)PropInt(p0); }
    internal unsafe static void KFbxTexture_Reset(KFbxTexture* p0) { TextureDefaults(p0); }
    internal unsafe static void KFbxTexture_SetAlphaSrc(KFbxTexture* p0, KFbxTexture.EAlphaSource p1) { SetIntOf(p0, "AlphaSource", (int)p1); }
    internal unsafe static void KFbxTexture_SetCropping(KFbxTexture* p0, int p1, int p2, int p3, int p4) { SetIntOf(p0, "CroppingLeft", p1); SetIntOf(p0, "CroppingTop", p2); SetIntOf(p0, "CroppingRight", p3); SetIntOf(p0, "CroppingBottom", p4); }
    internal unsafe static void KFbxTexture_SetDefaultAlpha(KFbxTexture* p0, double p1) { SetNumber(p0, "Texture alpha", p1); }
    internal unsafe static void KFbxTexture_SetDefaultR(KFbxTexture* p0, KFbxVector4* p1) { SetDouble3(p0, "Rotation", (double*)p1, 3); }
    internal unsafe static void KFbxTexture_SetDefaultS(KFbxTexture* p0, KFbxVector4* p1) { SetDouble3(p0, "Scaling", (double*)p1, 3); }
    internal unsafe static void KFbxTexture_SetDefaultT(KFbxTexture* p0, KFbxVector4* p1) { SetDouble3(p0, "Translation", (double*)p1, 3); }
    internal unsafe static bool KFbxTexture_SetFileName(KFbxTexture* p0, sbyte* p1) { return SetText(p0, "FileName", Str(p1)); }
    internal unsafe static void KFbxTexture_SetMappingType(KFbxTexture* p0, KFbxTexture.EMappingType p1) { SetIntOf(p0, "MappingType", (int)p1); UnifyMapping(p0); }
    internal unsafe static void KFbxTexture_SetMaterialUseType(KFbxTexture* p0, KFbxTexture.EMaterialUse p1) { SetFlag(p0, "UseMaterial", (int)p1 == (int)Skill.FbxSDK.FbxTexture.MaterialUse.Default); }
    internal unsafe static void KFbxTexture_SetPlanarMappingNormalType(KFbxTexture* p0, KFbxTexture.EPlanarMappingNormal p1) { SetIntOf(p0, "PlanarMappingNormal", (int)p1); UnifyMapping(p0); }
    internal unsafe static bool KFbxTexture_SetRelativeFileName(KFbxTexture* p0, sbyte* p1) { return SetText(p0, "RelativeFilename", Str(p1)); }
    internal unsafe static void KFbxTexture_SetRotation(KFbxTexture* p0, double p1, double p2, double p3) { double* r = stackalloc double[] { p1, p2, p3 }; SetDouble3(p0, "Rotation", r, 3); }
    internal unsafe static void KFbxTexture_SetScale(KFbxTexture* p0, double p1, double p2) { double* s = stackalloc double[] { p1, p2 }; SetDouble3(p0, "Scaling", s, 2); }
    internal unsafe static void KFbxTexture_SetSwapUV(KFbxTexture* p0, bool p1) { SetFlag(p0, "UVSwap", p1); }
    internal unsafe static void KFbxTexture_SetTextureUseType(KFbxTexture* p0, KFbxTexture.ETextureUse p1) { SetIntOf(p0, "TextureTypeUse", (int)Enum.Parse<Skill.FbxSDK.FbxTexture.TextureUse6>(((Skill.FbxSDK.FbxTexture.TextureUse)p1).ToString())); }
    internal unsafe static void KFbxTexture_SetTranslation(KFbxTexture* p0, double p1, double p2) { double* t = stackalloc double[] { p1, p2 }; SetDouble3(p0, "Translation", t, 2); }
    internal unsafe static void KFbxTexture_SetUVSet(KFbxTypedProperty_fbxString* p0, KString* p1) { SetPropText(p0, KStr(p1)); }
    internal unsafe static void KFbxTexture_SetWrapMode(KFbxTexture* p0, KFbxTexture.EWrapMode p1, KFbxTexture.EWrapMode p2) { SetIntOf(p0, "WrapModeU", (int)p1); SetIntOf(p0, "WrapModeV", (int)p2); }
    internal unsafe static KFbxTexture* KFbxTextureCreate(KFbxObject* p0, sbyte* p1) { return (KFbxTexture*)NewObject(p0, "KFbxTexture", p1); }
    internal unsafe static KFbxTexture* KFbxTextureCreate(KFbxSdkManager* p0, sbyte* p1) { return (KFbxTexture*)NewObject(p0, "KFbxTexture", p1); }
    /// <summary>
    /// The source texture p2 is ignored in this stub; in the SDK, CreateForClone takes it as the
    /// object being cloned.
    /// </summary>
    internal unsafe static KFbxTexture* KFbxTextureCreateForClone(KFbxSdkManager* p0, sbyte* p1, KFbxTexture* p2) { return (KFbxTexture*)NewObject(p0, "KFbxTexture", p1); }
    internal unsafe static KFbxTexture* KFbxTextureTypedClone(KFbxTexture* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxTexture*)CloneTyped(p0, p1, (int)p2); }
}

namespace fbxsdk_200901
{
    internal unsafe partial struct KFbxImageConverter
    {
        internal unsafe static KFbxImageConverter* Clone(KFbxImageConverter* p0, KFbxObject* p1, KFbxObject.ECloneType p2) { return (KFbxImageConverter*)Module1.CloneTyped(p0, p1, (int)p2); }
        internal unsafe static KFbxImageConverter* Create(KFbxObject* p0, sbyte* p1) { return (KFbxImageConverter*)Module1.NewObject(p0, "KFbxImageConverter", p1); }
        internal unsafe static KFbxImageConverter* Create(KFbxSdkManager* p0, sbyte* p1) { return (KFbxImageConverter*)Module1.NewObject(p0, "KFbxImageConverter", p1); }
        /// <summary>
        /// The converter passed as the third argument is ignored in this stub; the SDK's clone form
        /// takes it as its source.
        /// </summary>
        internal unsafe static KFbxImageConverter* Create(KFbxSdkManager* p0, sbyte* p1, KFbxImageConverter* p2) { return (KFbxImageConverter*)Module1.NewObject(p0, "KFbxImageConverter", p1); }
    }
}

internal partial class Module1
{
    internal unsafe static void KFbxScene_ReindexMaterialConnections(KFbxScene* p0) { ReindexMaterials(p0); }
    internal unsafe static void KFbxScene_BuildMaterialLayersDirectArray(KFbxScene* p0) { BuildMaterialLayers(p0); }
    internal unsafe static void KFbxScene_ConnectMaterials(KFbxScene* p0) { ConnectSceneMaterials(p0); }
}
