using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native thumbnail, as handed out by document and take infos.
	/// </summary>
	public class FbxThumbnail : FbxObject
	{
		private static FbxClassId _FbxThumbnailclassID;

		/// <summary>
		/// The stored emitter pointer sits 4 bytes into the native object, so stepping back 4
		/// bytes recovers it; a null emitter gives null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxThumbnail* _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			return emitter != null ? (fbxsdk_200901.KFbxThumbnail*)((byte*)emitter - 4) : null;
		}

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxThumbnail(fbxsdk_200901.KFbxThumbnail* instance)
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

		/// <summary>
		/// The name is copied to unmanaged ANSI memory for the native call and freed after it. A
		/// null native result comes back as null.
		/// </summary>
		public static unsafe FbxThumbnail Create(FbxObject container, string name)
		{
			FbxThumbnail instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxThumbnail* native = Module1.KFbxThumbnailCreate(container._Ref(), n_name);
			if (native != null) instance = new FbxThumbnail(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			return instance;
		}

		public static unsafe FbxThumbnail Create(FbxSdkManager manager, string name)
		{
			FbxThumbnail instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxThumbnail* native = Module1.KFbxThumbnailCreate(manager._Ref(), n_name);
			if (native != null) instance = new FbxThumbnail(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			if (instance != null) instance.sdkManager = manager;
			return instance;
		}
	}
}
