/*
 * Wraps a native Phong surface material as a subclass of FbxSurfaceLambert, with only creation and
 * cloning members in this class. Create by container or by manager, and CreateForClone, each
 * marshal the name to a temporary ANSI buffer and call the same Module1 factory, freeing the
 * buffer afterwards. TypedClone forwards an optional container and a clone type. Each path wraps a
 * non-null result and returns null otherwise, and only the manager overload of Create stores
 * sdkManager.
 */
using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;
using kFbxAnimationLayer = System.Int32;
using kFbxAnimCurveDef = System.Int32;
using kFbxCamera = System.Int32;
using kFbxDisplayLayer = System.Int32;
using kFbxGenericNode = System.Int32;
using kFbxLight = System.Int32;
using kFbxTexture = System.Int32;
using kFbxVideo = System.Int32;

namespace Skill.FbxSDK
{
	public class FbxSurfacePhong : FbxSurfaceLambert
	{
		static FbxClassId _FbxSurfacePhongclassID;
		
		#region Access functions
		//--------------------------------------------------------------------//
		
		internal unsafe KFbxSurfacePhong* _Ref() { return _FbxEmitter != null ? (KFbxSurfacePhong*) (((byte*)_FbxEmitter) - 4) : null; }
		/// <summary>
		/// The pointer is passed up as a Lambert pointer and _Free is set to false. The base is
		/// disposed only if an exception escapes before dirty becomes true.
		/// </summary>
		internal unsafe FbxSurfacePhong(KFbxSurfacePhong* instance)
			: base((KFbxSurfaceLambert*) instance)
		{
			bool dirty = false;
			try
			{
				_Free = false;
				dirty = true;
			}
			finally { if (dirty == false) { base.Dispose(true); } }
		}
		
		//--------------------------------------------------------------------//
		#endregion
		
		#region Creation & Destruction
		//--------------------------------------------------------------------//
		
		public static unsafe FbxSurfacePhong Create(FbxObject container, string name)
		{
			FbxSurfacePhong nativeInstance = null;
			KFbxSurfacePhong* instance;
			sbyte* pname ;
			// The name buffer stays allocated until the native call has returned.
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			// sdkManager is left unset on this path.
			instance = Module1.FbxSurfacePhong_FbxSurfacePhong_13((KFbxObject*) (container._Ref()), pname);
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxSurfacePhong(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			return nativeInstance;
		}
		
		/// <summary>
		/// Same as the container overload, plus the manager is recorded once a wrapper exists.
		/// </summary>
		public static unsafe FbxSurfacePhong Create(FbxSdkManager manager, string name)
		{
			FbxSurfacePhong nativeInstance = null;
			KFbxSurfacePhong* instance;
			sbyte* pname ;
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			instance = Module1.FbxSurfacePhong_FbxSurfacePhong_13((KFbxSdkManager*) (manager._Ref()), pname);
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxSurfacePhong(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			if (nativeInstance != null) nativeInstance.sdkManager = manager;
			return nativeInstance;
		}
		
		/// <summary>
		/// The source object's native pointer goes to the factory as a third argument, and
		/// sdkManager is not set.
		/// </summary>
		public static unsafe FbxSurfacePhong CreateForClone(FbxSdkManager manager, string name, FbxSurfacePhong from)
		{
			FbxSurfacePhong nativeInstance = null;
			KFbxSurfacePhong* instance;
			sbyte* pname ;
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			instance = Module1.FbxSurfacePhong_FbxSurfacePhong_13((KFbxSdkManager*) (manager._Ref()), pname, (KFbxSurfacePhong*) (from._Ref()));
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxSurfacePhong(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			return nativeInstance;
		}
		
		/// <summary>
		/// Delegates with CloneType.Deep.
		/// </summary>
		public FbxSurfacePhong TypedClone(FbxObject container)
		{
			FbxSurfacePhong returnInstance = TypedClone(container, CloneType.Deep);
			return returnInstance;
		}
		
		public unsafe FbxSurfacePhong TypedClone(FbxObject container, CloneType cloneType)
		{
			KFbxSurfacePhong* instance;
			FbxSurfacePhong nativeInstance = null;
			// A null container is sent as a null native pointer, and CloneType is converted by
			// integer value.
			if (container != null)
			{
				instance = Module1.FbxSurfacePhong_TypedClone_20(_Ref(), (KFbxObject*) (container._Ref()), (KFbxObject.ECloneType) cloneType);
			}
			else
			{
				instance = Module1.FbxSurfacePhong_TypedClone_20(_Ref(), null, (KFbxObject.ECloneType) cloneType);
			}
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxSurfacePhong(instance);
			}
			return nativeInstance;
		}
		
		//--------------------------------------------------------------------//
		#endregion
		
	}
}
