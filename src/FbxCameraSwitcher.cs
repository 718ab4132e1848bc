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

		/// <summary>
		/// The name is copied to unmanaged ANSI memory for the native call and freed after it. A
		/// null native result comes back as null.
		/// </summary>
		public static unsafe FbxCameraSwitcher Create(FbxObject container, string name)
		{
			FbxCameraSwitcher instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxCameraSwitcher* native = Module1.KFbxCameraSwitcherCreate(container._Ref(), n_name);
			if (native != null) instance = new FbxCameraSwitcher(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			return instance;
		}

		public static unsafe FbxCameraSwitcher Create(FbxSdkManager manager, string name)
		{
			FbxCameraSwitcher instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxCameraSwitcher* native = Module1.KFbxCameraSwitcherCreate(manager._Ref(), n_name);
			if (native != null) instance = new FbxCameraSwitcher(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			if (instance != null) instance.sdkManager = manager;
			return instance;
		}
	}
}
