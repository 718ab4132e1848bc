using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native camera switcher node attribute.
	/// </summary>
	public class FbxCameraSwitcher : FbxNodeAttribute
	{
		private static FbxClassId _FbxCameraSwitcherclassID;

		/// <summary>
		/// The stored emitter pointer sits 4 bytes into the native object, so stepping back 4
		/// bytes recovers it; a null emitter gives null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxCameraSwitcher* _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			return emitter != null ? (fbxsdk_200901.KFbxCameraSwitcher*)((byte*)emitter - 4) : null;
		}

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxCameraSwitcher(fbxsdk_200901.KFbxCameraSwitcher* instance)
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
