using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native scene node. Scenes, poses, clusters, character links and effectors hand nodes
	/// out through this wrapper and take them back through _Ref.
	/// </summary>
	public class FbxNode : FbxTakeNodeContainer
	{
		private static FbxClassId _FbxNodeclassID;

		/// <summary>
		/// The stored emitter pointer sits 4 bytes into the native object, so stepping back 4
		/// bytes recovers it; a null emitter gives null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxNode* _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			return emitter != null ? (fbxsdk_200901.KFbxNode*)((byte*)emitter - 4) : null;
		}

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxNode(fbxsdk_200901.KFbxNode* instance)
			: base((fbxsdk_200901.KFbxTakeNodeContainer*)instance)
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
		public static unsafe FbxNode Create(FbxObject container, string name)
		{
			FbxNode instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxNode* native = Module1.KFbxNodeCreate(container._Ref(), n_name);
			if (native != null) instance = new FbxNode(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			return instance;
		}

		/// <summary>
		/// Like the container overload, and records the manager so SdkManager can return it.
		/// </summary>
		public static unsafe FbxNode Create(FbxSdkManager manager, string name)
		{
			FbxNode instance = null;
			IntPtr namePtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* n_name = (sbyte*)namePtr.ToPointer();
			fbxsdk_200901.KFbxNode* native = Module1.KFbxNodeCreate(manager._Ref(), n_name);
			if (native != null) instance = new FbxNode(native);
			Marshal.FreeHGlobal(new IntPtr(n_name));
			if (instance != null) instance.sdkManager = manager;
			return instance;
		}
	}
}
