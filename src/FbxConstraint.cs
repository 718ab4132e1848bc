using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native constraint, the common base of the aim, parent, position, rotation, scale and
	/// single chain IK constraints.
	/// </summary>
	public class FbxConstraint : FbxObject
	{
		private static FbxClassId _FbxConstraintclassID;

		/// <summary>
		/// The stored emitter pointer sits 4 bytes into the native object, so stepping back 4
		/// bytes recovers it; a null emitter gives null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxConstraint* _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			return emitter != null ? (fbxsdk_200901.KFbxConstraint*)((byte*)emitter - 4) : null;
		}

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxConstraint(fbxsdk_200901.KFbxConstraint* instance)
			: base((fbxsdk_200901.KFbxObject*)instance)
		{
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
