using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps native IO settings, which the SDK manager fills with the options of the registered
	/// readers and writers.
	/// </summary>
	public class FbxIOSettings : FbxObject
	{
		private static FbxClassId _FbxIOSettingsclassID;

		/// <summary>
		/// The stored emitter pointer sits 4 bytes into the native object, so stepping back 4
		/// bytes recovers it; a null emitter gives null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxIOSettings* _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			return emitter != null ? (fbxsdk_200901.KFbxIOSettings*)((byte*)emitter - 4) : null;
		}

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxIOSettings(fbxsdk_200901.KFbxIOSettings* instance)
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
		public static unsafe FbxIOSettings Create(FbxObject container, string name)
		{
			FbxIOSettings instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxIOSettings* native = Module1.KFbxIOSettingsCreate(container._Ref(), n_name);
			if (native != null) instance = new FbxIOSettings(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			return instance;
		}

		/// <summary>
		/// Like the container overload, and records the manager so SdkManager can return it.
		/// </summary>
		public static unsafe FbxIOSettings Create(FbxSdkManager manager, string name)
		{
			FbxIOSettings instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxIOSettings* native = Module1.KFbxIOSettingsCreate(manager._Ref(), n_name);
			if (native != null) instance = new FbxIOSettings(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			if (instance != null) instance.sdkManager = manager;
			return instance;
		}
	}
}
