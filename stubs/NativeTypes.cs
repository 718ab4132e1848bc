// Stand-in for the native FBX SDK 2009.1: the native types that the wrappers use and that no
// part of src/ declares. Each value type keeps its value in its own bytes; objects are blocks
// of unmanaged memory made by the stand-in (see Module1.Core.cs). Members live in the area files.
using System;
using System.Runtime.InteropServices;

namespace fbxsdk_200901
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct AccumulatorEntry
    {
    }
    /// <summary>
    /// This enum has no members in this stub, unlike the SDK enum, which names its values; the same
    /// holds for every other empty enum below. Like any C# enum, it still holds any int cast into
    /// it, and its default is 0. Code that uses it can pass and compare only numbers, not named
    /// constants.
    /// </summary>
    internal enum ECharacterNodeId
    {
    }
    internal enum EEffectorNodeId
    {
    }
    internal enum EEffectorSetId
    {
    }
    internal enum EFbxType
    {
        /// <summary>
        /// Only five type codes are named here. The SDK enum has more, for example float, single
        /// and triple double, string and time types. Any other code reaches this stub only as a
        /// cast int with no member to match.
        /// </summary>
        eBOOL1 = 1,
        eDOUBLE4 = 7,
        eINTEGER1 = 2,
        eREFERENCE = 11,
        eDOUBLE2 = 5,
    }
    internal enum EKFCurveDataIndex
    {
    }
    internal enum ERotationOrder
    {
    }
    internal enum ETransformInheritType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct FbxPropertyFlags
    {
        internal enum eFbxPropertyFlags
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct ImageConverterBuffer
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KCharPtrSet
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KError
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KEventBase
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe partial struct KExternalTimingInformation
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFCurve
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFCurveKey
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFCurveNode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFCurveNodeCandidateState
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal unsafe partial struct KFCurveNodeEvent
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe partial struct KFCurveTangeantInfo
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 100)]
    internal unsafe partial struct KFbxBindingTable
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxBindingTableBase
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxBindingTableEntry
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxBoundary
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxCache
    {
        internal enum EFileFormat
        {
        }
        internal enum EMCDataType
        {
        }
        internal enum EMCFileCount
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxCamera
    {
        internal enum ECameraAntialiasingMethod
        {
        }
        internal enum ECameraApertureFormat
        {
        }
        internal enum ECameraBackgroundDisplayMode
        {
        }
        internal enum ECameraBackgroundDistanceMode
        {
        }
        internal enum ECameraBackgroundDrawingMode
        {
        }
        internal enum ECameraFocusDistanceSource
        {
        }
        internal enum ECameraFormat
        {
        }
        internal enum ECameraGateFit
        {
        }
        internal enum ECameraProjectionType
        {
        }
        internal enum ECameraSafeAreaStyle
        {
        }
        internal enum ECameraSamplingType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxCameraSwitcher
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxCharacter
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 296)]
    internal unsafe partial struct KFbxCharacterLink
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxCharacterPose
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxCloneManager
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxCluster
    {
        internal enum ELinkMode
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxConnectEvent
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxConnectionPointFilter
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxConstraint
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 180)]
    internal unsafe partial struct KFbxConstraintAim
    {
        internal enum EAimConstraintWoldUpType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxConstraintParent
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxConstraintPosition
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxConstraintRotation
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxConstraintScale
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxConstraintSingleChainIK
    {
        internal enum EEvalTS
        {
        }
        internal enum EPoleVectorType
        {
        }
        internal enum ESolverType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxControlSet
    {
        internal enum EType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe partial struct KFbxControlSetLink
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxControlSetPlug
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxDeformer
    {
        internal enum EDeformerType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxDocument
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 200)]
    internal unsafe partial struct KFbxDocumentInfo
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe partial struct KFbxEffector
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxEvaluationInfo
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxExporter
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxGenericNode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxGeometry
    {
        internal enum ESurfaceMode
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxGeometryBase
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxGeometryConverter
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxGeometryWeightedMap
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxGlobalCameraSettings
    {
        internal enum EViewingMode
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxGlobalLightSettings
    {
        internal enum EFogMode
        {
        }
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KFbxShadowPlane
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxGlobalSettings
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxGlobalTimeSettings
    {
        internal enum ESnapOnFrameMode
        {
        }
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        internal unsafe partial struct KFbxTimeMarker
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxIO
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxIOPluginRegistry
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxIOSettings
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxImageConverter
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxImporter
    {
        internal enum EStreamOptionsGeneration
        {
            /// <summary>
            /// Only this option is named here, and as the first member it is 0. The SDK enum also
            /// has a faster option that this stub leaves out.
            /// </summary>
            eSTREAMOPTIONS_PARSE_FILE,
        }
    }
    internal enum KFbxInheritType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxKFCurveFilterMatrixConverter
    {
        internal enum EMatrixID
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxKFCurveFilterResample
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxKFCurveFilterUnroll
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxKFCurveFilters
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayer
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerContainer
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElement
    {
        internal enum ELayerElementType
        {
        }
        internal enum EMappingMode
        {
        }
        internal enum EReferenceMode
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementArray
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementMaterial
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementNormal
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementPolygonGroup
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementSmoothing
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementTemplateBool
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementTemplateColor
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementTemplateS32
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementTemplateSurfaceMaterial
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementTemplateTexture
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementTemplateVector2
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementTemplateVector4
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementTexture
    {
        internal enum EBlendMode
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementUV
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementUserData
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementVertexColor
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementVisibility
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxLibrary
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLight
    {
        internal enum EDecayType
        {
        }
        internal enum ELightType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLimits
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxMarker
    {
        internal enum ELook
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal unsafe partial struct KFbxMatrix
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxMemoryAllocator
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxMesh
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KDuplicateVertex
        {
        }
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KVertexNormalInfo
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxNameFilter
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxNode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 52)]
    internal unsafe partial struct KFbxNodeAttribute
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxNodeFinder
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxNodeIterator
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal unsafe partial struct KFbxNodeLimits
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxNull
    {
        internal enum ELook
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxNurb
    {
        internal enum ENurbType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxNurbsCurve
    {
        internal enum EDimension
        {
        }
        internal enum EType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxNurbsSurface
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxObject
    {
        /// <summary>
        /// No clone kinds are named here, unlike the SDK. A virtual slot that defaults its
        /// cloneType argument to 0 therefore passes a bare number with no member behind it.
        /// </summary>
        internal enum ECloneType
        {
        }
        internal enum EObjectFlag
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxObjectFilter
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxObjectMetaData
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxPatch
    {
        internal enum EPatchType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxPeripheral
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxPlug
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxPose
    {
        internal enum ENameComponent
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 140)]
    internal unsafe partial struct KFbxPoseInfo
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxProceduralGeometry
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxProductInfo
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxProperty
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KFbxPropertyNameCache
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxPropertyHandle
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal unsafe partial struct KFbxQuaternion
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxQuery
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxQueryClassId
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxQueryConnectionType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxQueryIsA
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxQueryOperator
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxQueryProperty
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxReader
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxRenamingStrategy
    {
        internal enum EClashType
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxScene
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxSceneRenamer
    {
        internal enum ERenamingMode
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxSdkManager
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxShadingNode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxShadingObject
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxShape
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxSkin
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxStream
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxStreamOptions
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxSubDeformer
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxSurfaceLambert
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxSurfaceMaterial
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxSurfacePhong
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxSystemUnit
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 108)]
    internal unsafe partial struct KFbxTakeInfo
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTakeNode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTakeNodeContainer
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 164)]
    internal unsafe partial struct KFbxTexture
    {
        internal enum EAlphaSource
        {
        }
        internal enum EBlendMode
        {
        }
        internal enum EMappingType
        {
        }
        internal enum EMaterialUse
        {
        }
        internal enum EPlanarMappingNormal
        {
        }
        internal enum ETextureUse
        {
        }
        internal enum ETextureUse6
        {
        }
        internal enum EUnifiedMappingType
        {
        }
        internal enum EWrapMode
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal unsafe partial struct KFbxThumbnail
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTrimNurbsSurface
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_fbxDouble2
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxUnaryQueryOperator
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe partial struct KFbxVector2
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal unsafe partial struct KFbxVector4
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxVertexCacheDeformer
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxVideo
    {
        internal enum EAccessMode
        {
        }
        internal enum EInterlaceMode
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxWeightedMapping
    {
        internal enum ESet
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxWriter
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal unsafe partial struct KFbxXMatrix
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxXRefManager
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KHungryAllocator
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal unsafe partial struct KLayerInfo
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KNumberRenamingStrategy
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KRenamingStrategy
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KString
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KTime
    {
        /// <summary>
        /// No time modes are named here. The SDK enum lists its frame-rate modes by name, so in
        /// this stub a mode can only be given as a cast int.
        /// </summary>
        internal enum ETimeMode
        {
        }
        internal enum ETimeProtocol
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe partial struct KTimeSpan
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KsoInfo
    {
        internal enum EIMPEXP
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KDataTypeItemSize
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KPointerItemSize
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_fbxString
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_fbxDouble3
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_fbxDouble4
    {
    }
    /// <summary>
    /// This enum names no operators, unlike the SDK, where it names the and/or combinations used to
    /// join queries.
    /// </summary>
    internal enum eFbxQueryOperator
    {
    }
    internal enum eFbxUnaryQueryOperator
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_fbxDouble1
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_fbxInteger1
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_fbxBool1
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterPosture
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterOffAutoUser
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterRollExtractionMode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterContactBehaviour
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterFloorPivot
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterFootContactType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterFingerContactMode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterHandContactType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterHipsTranslationMode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_kCharacterAutoUser
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_EControlSetType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe partial struct fbxDouble3
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KStringRefArray
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KStringRefBaseArray
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KHeader
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe partial struct fbxDouble2
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal unsafe partial struct fbxDouble4
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementArrayTemplate_KFbxVector4
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementArrayTemplate_int
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementArrayTemplate_bool
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementArrayTemplate_KFbxColor
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct gg
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementArrayTemplate_KFbxTextureRef
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxLayerElementArrayTemplate_KFbxVector2
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct gn
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct go
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_ELightType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_EDecayType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_EMarkerLook
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_KFbxXMatrix
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_ERotationOrder
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_ETransformInheritType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KTextureItemSize
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KMaterialItemSize
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KVideoItemSize
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KGenericNodeItemSize
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KTextureRefArray
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KMaterialRefArray
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KVideoRefArray
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KVideoRefBaseArray
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KHeader
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KGenericNodeRefArray
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KGenericNodeRefBaseArray
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KHeader
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KTextureRefBaseArray
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KHeader
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KMaterialRefBaseArray
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KHeader
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_ENullLook
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KLayerInfoRefArray
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KBufferAllocator
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_ETextureUse6
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_EUnifiedMappingType
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_EWrapMode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxTypedProperty_EBlendMode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KDataTypeArray
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KDataTypeBaseArray
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal unsafe partial struct KHeader
        {
        }
    }
    /// <summary>
    /// This enum and the other character enums that follow have no members in this stub. The SDK
    /// gives each one named settings for character solving, so here their typed properties can
    /// carry only bare numbers.
    /// </summary>
    internal enum kCharacterAutoUser
    {
    }
    internal enum kCharacterContactBehaviour
    {
    }
    internal enum kCharacterFingerContactMode
    {
    }
    internal enum kCharacterFloorPivot
    {
    }
    internal enum kCharacterFootContactType
    {
    }
    internal enum kCharacterHandContactType
    {
    }
    internal enum kCharacterHipsTranslationMode
    {
    }
    internal enum kCharacterOffAutoUser
    {
    }
    internal enum kCharacterPosture
    {
    }
    internal enum kCharacterRollExtractionMode
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct kFbxClassId
    {
    }
    internal enum kFbxConnectionType
    {
    }
}

namespace fbxsdk_200901.kfbxevents
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxEmitter
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxEventBase
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxEventHandler
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxListener
    {
    }
}

namespace fbxsdk_200901.kfbxmp
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxMutex
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct KFbxMutexHelper
    {
    }
}

