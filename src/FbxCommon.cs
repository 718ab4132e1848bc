/*
 * Gathers the shared enumerations of the wrapper, giving each FBX type, rotation order, connection
 * kind, time mode and event kind a fixed integer; some are bit flags combined with OR, and some
 * reuse one value under several names.
 */
using System;

namespace Skill.FbxSDK
{
    public enum FbxType
    {
        Unidentified,
        Bool1,
        Integer1,
        Float1,
        Double1,
        Double2,
        Double3,
        Double4,
        Double44,
        Enum,
        String,
        Time,
        Reference,
        Blob,
        Distance,
        DateTime,
        MaxTypes,
    }

    /// <summary>
    /// Explicit values swap two entries against source order: EulerYZX is 2 and EulerYXZ is 3, then
    /// EulerZYX follows EulerZXY 4 as 5, and SphericXYZ is 6.
    /// </summary>
    public enum FbxRotationOrder 
    {
        EulerXYZ,
        EulerXZY,
        EulerYXZ = 3,
        EulerYZX = 2,
        EulerZXY = 4,
        EulerZYX,
        SphericXYZ,
    }

    public enum FbxTransformInheritType 
    {
		RrSs,
		RSrs,
		Rrs,
	}

    /// <summary>
    /// Single bits combine into masks: ConnectionSystemOrUser is 1|2 = 3, ConnectionLinkType is
    /// 4|8|16 = 28 and ConnectionDefault is 2|4 = 6.
    /// </summary>
    public enum FbxConnectionType
    {
        ConnectionNone = 0,
        ConnectionSystem = 1 << 0,
        ConnectionUser = 1 << 1,
        ConnectionSystemOrUser = ConnectionSystem | ConnectionUser,
        ConnectionReference = 1 << 2,
        ConnectionContains = 1 << 3,
        ConnectionData = 1 << 4,
        ConnectionLinkType = ConnectionReference | ConnectionContains | ConnectionData,
        ConnectionDefault = ConnectionUser | ConnectionReference,
        ConnectionUnidirectional = 128
    }

    public enum LimitedProperty 
    {
		Translation,
		Rotation,
		Scale,
	}
    
	
	public enum FbxInheritType
	{
		Inherit = 1, Override = 0, Deleted = 2
	}
	
	public enum FbxOldTimeMode
	{
		DefaultMode, Cinema, Pal, FrameS30, NtscDropFrame, FrameS50, FrameS60, FrameS100, FrameS120, NtscFullFrame, FrameS30_DROP, FrameS1000, TimeModeCount
	}

    public enum FbxCompare
    {
        Properties
    }

    public enum FbxCurveNodeEventType 
    { 
        None = 0, 
        Selection = 1, 
        Destroy = 1 << 1, 
        FCurve = 1 << 2, 
        Timewarp = 1 << 3, 
        CtrlCurve = 1 << 4, 
        DataUpdated = 1 << 5 
    }

    public enum FbxConnectEventType
    {
        FbxConnectRequest, FbxConnect, FbxConnected, FbxDisconnectRequest, FbxDisconnect, FbxDisconnected
    }

    public enum FbxConnectEventDirection 
    {
        ConnectEventSrc, ConnectEventDst
    }

    public enum FbxQueryOperatorType
    {
        And, Or
    }

    public enum FbxUnaryQueryOperatorType
    {
        Not
    }

    /// <summary>
    /// Names overlap by value, so one value maps back to several names: CurvekeyTcbTension,
    /// Continuity and Bias take 0, 1 and 2, the same values as the slope and weight indices.
    /// </summary>
    public enum FbxCurveDataIndex
    {
        CurvekeyRightSlope = 0,
        CurvekeyNextLeftSlope = 1,

        CurvekeyWeights = 2,
        CurvekeyRightWeight = 2,
        CurvekeyNextLeftWeight = 3,

        CurvekeyVelocity = 4,
        CurvekeyRightVelocity = 4,
        CurvekeyNextLeftVelocity = 5,

        CurvekeyTcbTension = 0,
        CurvekeyTcbContinuity,
        CurvekeyTcbBias,

        CurvekeyRightAuto = 0,
        CurvekeyNextLeftAuto = 1
    }

    
    public enum FbxPropertyId
    {
        ProperyIdRoot = 0,
        ProperyIdNull = -1
    }
    
}
