using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native camera node attribute, such as the producer cameras of the global camera
	/// settings.
	/// </summary>
	public class FbxCamera : FbxNodeAttribute
	{
		private static FbxClassId _FbxCameraclassID;

		/// <summary>
		/// The stored emitter pointer sits 4 bytes into the native object, so stepping back 4
		/// bytes recovers it; a null emitter gives null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxCamera* _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			return emitter != null ? (fbxsdk_200901.KFbxCamera*)((byte*)emitter - 4) : null;
		}

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxCamera(fbxsdk_200901.KFbxCamera* instance)
			: base((fbxsdk_200901.KFbxNodeAttribute*)instance)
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
