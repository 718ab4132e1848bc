/*
 * Wraps a native patch surface object. Each member resolves the native pointer with _Ref() and
 * forwards to a Module1 function, converting PatchType, SurfaceMode and CloneType by integer cast.
 * Instances are made by the Create overloads, CreateForClone or TypedClone. Each of these wraps a
 * non-null native result with the internal constructor and returns null otherwise. Paired setters
 * (SetStep, SetClosed, SetUCapped, SetVCapped) write two values in one native call, and the
 * matching getters read each value back from native state on every access.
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
	public class FbxPatch : FbxGeometry
	{
		/// <summary>
		/// Converted to KFbxPatch.EPatchType by underlying integer, so the order from Bezier 0 to
		/// Linear 4 must match the native numbering.
		/// </summary>
		public enum PatchType
		{
			Bezier,
			BezierQuadric,
			Cardinal,
			Bspline,
			Linear
		}
		
		static FbxClassId _FbxPatchclassID;
		
		#region Access functions
		//--------------------------------------------------------------------//
		
		internal unsafe KFbxPatch* _Ref() { return _FbxEmitter != null ? (KFbxPatch*) (((byte*)_FbxEmitter) - 4) : null; }
		/// <summary>
		/// Hands the pointer to the FbxGeometry base and sets _Free to false. The finally block
		/// disposes the base only if an exception escapes before dirty becomes true.
		/// </summary>
		internal unsafe FbxPatch(KFbxPatch* instance)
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
		
		public static unsafe FbxPatch Create(FbxObject container, string name)
		{
			FbxPatch nativeInstance = null;
			KFbxPatch* instance;
			sbyte* pname ;
			// The name lives in an unmanaged ANSI buffer for the duration of the native call and
			// is freed afterwards.
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			// sdkManager stays unset on this path.
			instance = Module1.FbxPatch_FbxPatch_17((KFbxObject*) (container._Ref()), pname);
			nativeInstance = null;
			// A null native result is returned as null.
			if (instance != null)
			{
				nativeInstance = new FbxPatch(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			return nativeInstance;
		}
		
		/// <summary>
		/// Works like the container overload, and additionally stores the manager on the wrapper
		/// once a native object exists.
		/// </summary>
		public static unsafe FbxPatch Create(FbxSdkManager manager, string name)
		{
			FbxPatch nativeInstance = null;
			KFbxPatch* instance;
			sbyte* pname ;
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			instance = Module1.FbxPatch_FbxPatch_17((KFbxSdkManager*) (manager._Ref()), pname);
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxPatch(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			if (nativeInstance != null) nativeInstance.sdkManager = manager;
			return nativeInstance;
		}
		
		/// <summary>
		/// Sends the source object's native pointer to the three-argument factory. Unlike the
		/// manager overload of Create, it does not set sdkManager.
		/// </summary>
		public static unsafe FbxPatch CreateForClone(FbxSdkManager manager, string name, FbxPatch from)
		{
			FbxPatch nativeInstance = null;
			KFbxPatch* instance;
			sbyte* pname ;
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			instance = Module1.FbxPatch_FbxPatch_17((KFbxSdkManager*) (manager._Ref()), pname, (KFbxPatch*) (from._Ref()));
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxPatch(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			return nativeInstance;
		}
		
		/// <summary>
		/// Delegates with CloneType.Deep.
		/// </summary>
		public FbxPatch TypedClone(FbxObject container)
		{
			FbxPatch returnInstance = TypedClone(container, CloneType.Deep);
			return returnInstance;
		}
		
		public unsafe FbxPatch TypedClone(FbxObject container, CloneType cloneType)
		{
			KFbxPatch* instance;
			FbxPatch nativeInstance = null;
			// A null container is forwarded as a null native pointer instead of being
			// dereferenced.
			if (container != null)
			{
				instance = Module1.FbxPatch_TypedClone_20(_Ref(), (KFbxObject*) (container._Ref()), (KFbxObject.ECloneType) cloneType);
			}
			else
			{
				instance = Module1.FbxPatch_TypedClone_20(_Ref(), null, (KFbxObject.ECloneType) cloneType);
			}
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxPatch(instance);
			}
			return nativeInstance;
		}
		
		//--------------------------------------------------------------------//
		#endregion
		
		#region Wrapping of native methods
		//--------------------------------------------------------------------//
		
		public unsafe void Reset()
		{
			KFbxPatch* pThis = _Ref();
			Module1.FbxPatch_Reset_17(pThis);
		}
		
		/// <summary>
		/// Converts by integer in both directions between SurfaceMode and the native ESurfaceMode.
		/// </summary>
		public unsafe FbxGeometry.SurfaceMode Surface_Mode
		{
			get
			{
				KFbxPatch* pThis = _Ref();
				FbxGeometry.SurfaceMode returnEnum = (FbxGeometry.SurfaceMode) Module1.FbxPatch_GetSurfaceMode_17(pThis);
				return returnEnum;
			}
			set
			{
				KFbxPatch* pThis = _Ref();
				Module1.FbxPatch_SetSurfaceMode_17(pThis, (KFbxGeometry.ESurfaceMode) value);
			}
		}
		
		/// <summary>
		/// Inside this method, the parameters UCount and VCount hide the properties of the same
		/// name. Values are forwarded unchecked, with each PatchType cast to the native enum.
		/// </summary>
		public unsafe void InitControlPoints(Int32 UCount, FbxPatch.PatchType UType, Int32 VCount, FbxPatch.PatchType VType)
		{
			KFbxPatch* pThis = _Ref();
			Module1.FbxPatch_InitControlPoints_23(pThis, UCount, (KFbxPatch.EPatchType) UType, VCount, (KFbxPatch.EPatchType) VType);
		}
		
		public unsafe Int32 UCount
		{
			get
			{
				KFbxPatch* pThis = _Ref();
				Int32 returnPrim = Module1.FbxPatch_GetUCount_17(pThis);
				return returnPrim;
			}
		}
		
		public unsafe Int32 VCount
		{
			get
			{
				KFbxPatch* pThis = _Ref();
				Int32 returnPrim = Module1.FbxPatch_GetVCount_17(pThis);
				return returnPrim;
			}
		}
		
		public unsafe FbxPatch.PatchType PatchUType
		{
			get
			{
				KFbxPatch* pThis = _Ref();
				FbxPatch.PatchType returnEnum = (FbxPatch.PatchType) Module1.FbxPatch_GetPatchUType_17(pThis);
				return returnEnum;
			}
		}
		
		public unsafe FbxPatch.PatchType PatchVType
		{
			get
			{
				KFbxPatch* pThis = _Ref();
				FbxPatch.PatchType returnEnum = (FbxPatch.PatchType) Module1.FbxPatch_GetPatchVType_17(pThis);
				return returnEnum;
			}
		}
		
		/// <summary>
		/// UStep and VStep here are the parameters, not the properties. Both are written in one
		/// native call.
		/// </summary>
		public unsafe void SetStep(Int32 UStep, Int32 VStep)
		{
			KFbxPatch* pThis = _Ref();
			Module1.FbxPatch_SetStep_13(pThis, UStep, VStep);
		}
		
		public unsafe Int32 UStep
		{
			get
			{
				KFbxPatch* pThis = _Ref();
				Int32 returnPrim = Module1.FbxPatch_GetUStep_16(pThis);
				return returnPrim;
			}
		}
		
		public unsafe Int32 VStep
		{
			get
			{
				KFbxPatch* pThis = _Ref();
				Int32 returnPrim = Module1.FbxPatch_GetVStep_17(pThis);
				return returnPrim;
			}
		}
		
		/// <summary>
		/// Sets closure for both directions together, and UClosed and VClosed read each one back.
		/// </summary>
		public unsafe void SetClosed([MarshalAs(UnmanagedType.U1)] bool U, [MarshalAs(UnmanagedType.U1)] bool V)
		{
			KFbxPatch* pThis = _Ref();
			Module1.FbxPatch_SetClosed_22(pThis, U, V);
		}
		
		public unsafe bool UClosed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				KFbxPatch* pThis = _Ref();
				bool returnPrim = Module1.FbxPatch_GetUClosed_18(pThis);
				return returnPrim;
			}
		}
		
		public unsafe bool VClosed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				KFbxPatch* pThis = _Ref();
				bool returnPrim = Module1.FbxPatch_GetVClosed_18(pThis);
				return returnPrim;
			}
		}
		
		/// <summary>
		/// The argument order is bottom then top, matching UCappedBottom and UCappedTop.
		/// </summary>
		public unsafe void SetUCapped([MarshalAs(UnmanagedType.U1)] bool UBottom, [MarshalAs(UnmanagedType.U1)] bool UTop)
		{
			KFbxPatch* pThis = _Ref();
			Module1.FbxPatch_SetUCapped_22(pThis, UBottom, UTop);
		}
		
		public unsafe bool UCappedBottom
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				KFbxPatch* pThis = _Ref();
				bool returnPrim = Module1.FbxPatch_GetUCappedBottom_21(pThis);
				return returnPrim;
			}
		}
		
		public unsafe bool UCappedTop
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				KFbxPatch* pThis = _Ref();
				bool returnPrim = Module1.FbxPatch_GetUCappedTop_18(pThis);
				return returnPrim;
			}
		}
		
		/// <summary>
		/// The argument order is bottom then top, matching VCappedBottom and VCappedTop.
		/// </summary>
		public unsafe void SetVCapped([MarshalAs(UnmanagedType.U1)] bool VBottom, [MarshalAs(UnmanagedType.U1)] bool VTop)
		{
			KFbxPatch* pThis = _Ref();
			Module1.FbxPatch_SetVCapped_22(pThis, VBottom, VTop);
		}
		
		public unsafe bool VCappedBottom
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				KFbxPatch* pThis = _Ref();
				bool returnPrim = Module1.FbxPatch_GetVCappedBottom_21(pThis);
				return returnPrim;
			}
		}
		
		public unsafe bool VCappedTop
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				KFbxPatch* pThis = _Ref();
				bool returnPrim = Module1.FbxPatch_GetVCappedTop_18(pThis);
				return returnPrim;
			}
		}
		
		//--------------------------------------------------------------------//
		#endregion
		
	}
}
