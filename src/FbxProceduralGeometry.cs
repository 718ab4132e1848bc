/*
 * Wraps a native procedural geometry object and offers only creation and cloning, adding no
 * accessors of its own to FbxGeometry. The Create overloads pass the name to Module1 as a
 * temporary ANSI buffer, and CreateForClone also passes the source pointer. TypedClone passes this
 * object, an optional container and a clone type. Each of these wraps a non-null result with the
 * internal constructor and returns null otherwise, and only the manager overload of Create stores
 * the manager on the wrapper.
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
	public class FbxProceduralGeometry : FbxGeometry
	{
		static FbxClassId _FbxProceduralGeometryclassID;
		
		#region Access functions
		//--------------------------------------------------------------------//
		
		internal unsafe KFbxProceduralGeometry* _Ref() { return _FbxEmitter != null ? (KFbxProceduralGeometry*) (((byte*)_FbxEmitter) - 4) : null; }
		/// <summary>
		/// Passes the pointer to the FbxGeometry base and sets _Free to false. The finally block
		/// disposes the base only when an exception leaves the body before dirty is set.
		/// </summary>
		internal unsafe FbxProceduralGeometry(KFbxProceduralGeometry* instance)
			: base((KFbxGeometry*) instance)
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
		
		public static unsafe FbxProceduralGeometry Create(FbxObject container, string name)
		{
			FbxProceduralGeometry nativeInstance = null;
			KFbxProceduralGeometry* instance;
			sbyte* pname ;
			// The ANSI copy of the name is freed after the native call returns.
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			// sdkManager is not set on this path.
			instance = Module1.FbxProceduralGeometry_FbxProceduralGeometry_16((KFbxObject*) (container._Ref()), pname);
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxProceduralGeometry(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			return nativeInstance;
		}
		
		/// <summary>
		/// Records the manager on the wrapper only when native creation succeeded.
		/// </summary>
		public static unsafe FbxProceduralGeometry Create(FbxSdkManager manager, string name)
		{
			FbxProceduralGeometry nativeInstance = null;
			KFbxProceduralGeometry* instance;
			sbyte* pname ;
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			instance = Module1.FbxProceduralGeometry_FbxProceduralGeometry_16((KFbxSdkManager*) (manager._Ref()), pname);
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxProceduralGeometry(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			if (nativeInstance != null) nativeInstance.sdkManager = manager;
			return nativeInstance;
		}
		
		/// <summary>
		/// Also passes the source object's native pointer, and leaves sdkManager unset.
		/// </summary>
		public static unsafe FbxProceduralGeometry CreateForClone(FbxSdkManager manager, string name, FbxProceduralGeometry from)
		{
			FbxProceduralGeometry nativeInstance = null;
			KFbxProceduralGeometry* instance;
			sbyte* pname ;
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			instance = Module1.FbxProceduralGeometry_FbxProceduralGeometry_16((KFbxSdkManager*) (manager._Ref()), pname, (KFbxProceduralGeometry*) (from._Ref()));
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxProceduralGeometry(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			return nativeInstance;
		}
		
		/// <summary>
		/// Delegates with CloneType.Deep.
		/// </summary>
		public FbxProceduralGeometry TypedClone(FbxObject container)
		{
			FbxProceduralGeometry returnInstance = TypedClone(container, CloneType.Deep);
			return returnInstance;
		}
		
		public unsafe FbxProceduralGeometry TypedClone(FbxObject container, CloneType cloneType)
		{
			KFbxProceduralGeometry* instance;
			FbxProceduralGeometry nativeInstance = null;
			// A null container becomes a null native pointer, and CloneType is cast by integer to
			// ECloneType.
			if (container != null)
			{
				instance = Module1.FbxProceduralGeometry_TypedClone_20(_Ref(), (KFbxObject*) (container._Ref()), (KFbxObject.ECloneType) cloneType);
			}
			else
			{
				instance = Module1.FbxProceduralGeometry_TypedClone_20(_Ref(), null, (KFbxObject.ECloneType) cloneType);
			}
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxProceduralGeometry(instance);
			}
			return nativeInstance;
		}
		
		//--------------------------------------------------------------------//
		#endregion
		
	}
}
