/*
 * Names the native character options as enumerations with explicit integer values, most of them
 * closed by a Last member equal to the count of the real values before it. It also wraps an
 * existing native character in a managed object, which gets its native character pointer back from
 * the stored emitter pointer.
 */
namespace Skill.FbxSDK
{
	public enum FbxCharacterHipsTranslationMode 
	{
		/// <summary>
		/// Members are listed from high to low, but each value is explicit, so source order does
		/// not change them; Last here is 2, one past the two real modes 0 and 1, and can serve as a
		/// count or loop bound.
		/// </summary>
		LastHipsTranslationMode = 2,
		ParamHipsTranslationBodyRigid = 1,
		ParamHipsTranslationWorldRigid = 0,
	}

	public enum FbxCharacterRollExtractionMode 
	{
		LastRollExtractionMode = 2,
		ParamAbsoluteRollExtraction = 1,
		ParamRelativeRollExtraction = 0,
	}

	public enum FbxCharacterFloorPivot 
	{
		LastParamFloorPivot = 3,
		ParamFloorPivotToes = 2,
		ParamFloorPivotAnkle = 1,
		ParamFloorPivotAuto = 0,
	}

	public enum FbxCharacterFingerContactMode 
	{
		LastFingerContactMode = 3,
		ParamFingerContactModeStickySpread = 2,
		ParamFingerContactModeSpread = 1,
		ParamFingerContactModeSticky = 0,
	}

	public enum FbxCharacterFootContactType 
	{
		LastFootContactType = 4,
		ParamFootTypeHoof = 3,
		ParamFootTypeToeBase = 2,
		ParamFootTypeAnkle = 1,
		ParamFootTypeNormal = 0,
	}

	public enum FbxCharacterHandContactType 
	{
		LastHandContactType = 4,
		ParamHandTypeHoof = 3,
		ParamHandTypeFingerBase = 2,
		ParamHandTypeWrist = 1,
		ParamHandTypeNormal = 0,
	}

	/// <summary>
	/// Unlike most enums here it has no Last member, so its range is only the two values 0 and 1.
	/// </summary>
	public enum FbxCharacterAutoUser 
	{
		ParamModeUser2 = 1,
		ParamModeAuto2 = 0,
	}

	public enum FbxCharacterContactBehaviour 
	{
		LastContactBehaviour = 3,
		ParamContactAlwaysSync = 2,
		ParamContactSyncOnKey = 1,
		ParamContactNeverSync = 0,
	}

	public enum FbxCharacterPosture 
	{
		LastParamPosture = 2,
		ParamPostureQuadriped = 1,
		ParamPostureBiped = 0,
	}

	public enum FbxCharacterOffAutoUser 
	{
		ParamModeUser = 2,
		ParamModeAuto = 1,
		ParamModeOff = 0,
	}

	public enum FbxCharacterGroupId 
	{
		/// <summary>
		/// Real groups run from Base 0 to RightFoot 11, so LastCharacterGroupId 12 is their count.
		/// </summary>
		LastCharacterGroupId = 12,
		RightFoot = 11,
		LeftFoot = 10,
		Neck = 9,
		GameModeParent = 8,
		Props = 7,
		RightHand = 6,
		LeftHand = 5,
		Special = 4,
		Roll = 3,
		Spine = 2,
		Auxiliary = 1,
		Base = 0,
	}

	public enum FbxCharacterInputType 
	{
		CharacterInputStance = 4,
		CharacterOutputMarkerSet = 3,
		CharacterInputMarkerSet = 2,
		CharacterInputCharacter = 1,
		CharacterInputActor = 0,
	}

	public enum FbxCharacterLinkType 
	{
		ControlSetEffectorAux = 3,
		ControlSetEffector = 2,
		ControlSetLink = 1,
		CharacterLink = 0,
	}

	public enum FbxCharacterPropertyUnit 
	{
		PropertyReal = 6,
		PropertyEnum = 5,
		PropertyDegree = 4,
		PropertyCentimeter = 3,
		PropertySecond = 2,
		PropertyPercent = 1,
		PropertyNoUnit = 0,
	}

	/// <summary>
	/// Wraps a native character, as handed out by the scene and by character poses.
	/// </summary>
	public class FbxCharacter : FbxObject
	{
		private static FbxClassId _FbxCharacterclassID;

		/// <summary>
		/// The stored emitter pointer sits 4 bytes into the native object, so stepping back 4
		/// bytes recovers it; a null emitter gives null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxCharacter* _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			return emitter != null ? (fbxsdk_200901.KFbxCharacter*)((byte*)emitter - 4) : null;
		}

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxCharacter(fbxsdk_200901.KFbxCharacter* instance)
			: base((fbxsdk_200901.KFbxObject*)instance)
		{
			// The flag becomes true only once every assignment in the try block has run; if an
			// exception leaves it false, the finally block disposes the base before the exception
			// propagates.
			bool initialized = false;
			try
			{
				_Free = false;
				initialized = true;
			}
			finally
			{
				if (!initialized)
					base.Dispose(true);
			}
		}
	}
}
