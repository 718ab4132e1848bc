using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native skin deformer, as handed out by FbxGeometry.GetDeformer.
	/// </summary>
	public class FbxSkin : FbxDeformer
	{
		private static FbxClassId _FbxSkinclassID;

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxSkin(fbxsdk_200901.KFbxSkin* instance)
			: base((fbxsdk_200901.KFbxDeformer*)instance)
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
		public static unsafe FbxSkin Create(FbxObject container, string name)
		{
			FbxSkin instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxSkin* native = Module1.KFbxSkinCreate(container._Ref(), n_name);
			if (native != null) instance = new FbxSkin(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			return instance;
		}

		public static unsafe FbxSkin Create(FbxSdkManager manager, string name)
		{
			FbxSkin instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxSkin* native = Module1.KFbxSkinCreate(manager._Ref(), n_name);
			if (native != null) instance = new FbxSkin(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			if (instance != null) instance.sdkManager = manager;
			return instance;
		}
	}
}
