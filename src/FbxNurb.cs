/*
 * Wraps a native NURBS surface object for managed callers. Each member resolves the native pointer
 * through _Ref() and forwards to a Module1 function, with no state cached on the managed side.
 * Enums cross the boundary by integer cast, and knot and multiplicity buffers can be read as raw
 * addresses or copied into managed arrays. Instances come from the Create overloads,
 * CreateForClone or TypedClone. Each of these wraps a non-null native result with the internal
 * constructor and returns null otherwise. InitControlPoints, SetOrder and SetStep write native
 * state that the count, type, order and step getters read back on every access.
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
	public class FbxNurb : FbxGeometry
	{
		/// <summary>
		/// Converted to KFbxNurb.ENurbType by underlying integer, so the member order (Periodic 0,
		/// Closed 1, Open 2) must match the native numbering.
		/// </summary>
		public enum NurbType
		{
			Periodic,
			Closed,
			Open
		}
		
		static FbxClassId _FbxNurbclassID;
		
		#region Access functions
		//--------------------------------------------------------------------//
		
		internal unsafe KFbxNurb* _Ref() { return _FbxEmitter != null ? (KFbxNurb*) (((byte*)_FbxEmitter) - 4) : null; }
		/// <summary>
		/// The native pointer goes to the FbxGeometry base as a geometry pointer, and then _Free is
		/// set to false. dirty turns true only after that assignment completes, so the finally
		/// block disposes the base wrapper only when the body is left by an exception.
		/// </summary>
		internal unsafe FbxNurb(KFbxNurb* instance)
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
		
		public static unsafe FbxNurb Create(FbxObject container, string name)
		{
			FbxNurb nativeInstance = null;
			KFbxNurb* instance;
			sbyte* pname ;
			// The name is copied into an unmanaged ANSI buffer because the native entry point
			// takes a char pointer. The buffer is released only after the native call has
			// returned.
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			// Unlike the manager overload, this path leaves sdkManager unset.
			instance = Module1.FbxNurb_FbxNurb_11((KFbxObject*) (container._Ref()), pname);
			nativeInstance = null;
			// A null native result comes back as a null wrapper, not as an exception.
			if (instance != null)
			{
				nativeInstance = new FbxNurb(instance);
			}
			// The buffer is freed through pname rebuilt as an IntPtr, which is the same address
			// hname holds.
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			return nativeInstance;
		}
		
		/// <summary>
		/// Follows the same flow as the container overload, but also records the manager on the new
		/// wrapper.
		/// </summary>
		public static unsafe FbxNurb Create(FbxSdkManager manager, string name)
		{
			FbxNurb nativeInstance = null;
			KFbxNurb* instance;
			sbyte* pname ;
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			instance = Module1.FbxNurb_FbxNurb_11((KFbxSdkManager*) (manager._Ref()), pname);
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxNurb(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			// Assigned only when a wrapper was built, so a failed native creation returns null
			// with nothing recorded.
			if (nativeInstance != null) nativeInstance.sdkManager = manager;
			return nativeInstance;
		}
		
		/// <summary>
		/// Passes the source object's native pointer as a third argument to the native factory. The
		/// result is wrapped as in Create, but sdkManager is not assigned here.
		/// </summary>
		public static unsafe FbxNurb CreateForClone(FbxSdkManager manager, string name, FbxNurb from)
		{
			FbxNurb nativeInstance = null;
			KFbxNurb* instance;
			sbyte* pname ;
			IntPtr hname = Marshal.StringToHGlobalAnsi(name);
			pname = (sbyte*) hname.ToPointer();
			instance = Module1.FbxNurb_FbxNurb_11((KFbxSdkManager*) (manager._Ref()), pname, (KFbxNurb*) (from._Ref()));
			nativeInstance = null;
			if (instance != null)
			{
				nativeInstance = new FbxNurb(instance);
			}
			IntPtr ptrhname = new IntPtr(pname);
			Marshal.FreeHGlobal(ptrhname);
			return nativeInstance;
		}
		
		/// <summary>
		/// Clones deeply by delegating to the two-argument overload.
		/// </summary>
		public FbxNurb TypedClone(FbxObject container)
		{
			FbxNurb returnInstance = TypedClone(container, CloneType.Deep);
			return returnInstance;
		}
		
		public unsafe FbxNurb TypedClone(FbxObject container, CloneType cloneType)
		{
			KFbxNurb* instance;
			FbxNurb nativeInstance = null;
			// A null container is sent as a null native pointer rather than calling _Ref() on it.
			if (container != null)
			{
				// CloneType becomes the native ECloneType by integer value, so both enums must
				// keep the same numbering.
				instance = Module1.FbxNurb_TypedClone_20(_Ref(), (KFbxObject*) (container._Ref()), (KFbxObject.ECloneType) cloneType);
			}
			else
			{
				instance = Module1.FbxNurb_TypedClone_20(_Ref(), null, (KFbxObject.ECloneType) cloneType);
			}
			nativeInstance = null;
			if (instance != null)
			{
				// The clone gets a fresh wrapper, and this object's sdkManager is not copied onto
				// it.
				nativeInstance = new FbxNurb(instance);
			}
			return nativeInstance;
		}
		
		//--------------------------------------------------------------------//
		#endregion
		
		#region Wrapping of native methods
		//--------------------------------------------------------------------//
		
		public unsafe void Reset()
		{
			KFbxNurb* pThis = _Ref();
			Module1.FbxNurb_Reset_11(pThis);
		}
		
		/// <summary>
		/// Both accessors cast by integer between FbxGeometry.SurfaceMode and the native
		/// ESurfaceMode.
		/// </summary>
		public unsafe FbxGeometry.SurfaceMode Surface_Mode
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				FbxGeometry.SurfaceMode returnEnum = (FbxGeometry.SurfaceMode) Module1.FbxNurb_GetSurfaceMode_11(pThis);
				return returnEnum;
			}
			set
			{
				KFbxNurb* pThis = _Ref();
				Module1.FbxNurb_SetSurfaceMode_11(pThis, (KFbxGeometry.ESurfaceMode) value);
			}
		}
		
		/// <summary>
		/// Counts are forwarded without range checks, and each NurbType is cast to the native enum.
		/// For example, (4, Open, 5, Periodic) reaches native code as (4, 2, 5, 0).
		/// </summary>
		public unsafe void InitControlPoints(Int32 uCount, FbxNurb.NurbType uType, Int32 vCount, FbxNurb.NurbType vType)
		{
			KFbxNurb* pThis = _Ref();
			Module1.FbxNurb_InitControlPoints_23(pThis, uCount, (KFbxNurb.ENurbType) uType, vCount, (KFbxNurb.ENurbType) vType);
		}
		
		public unsafe Int32 UCount
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetUCount_11(pThis);
				return returnPrim;
			}
		}
		
		public unsafe Int32 VCount
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetVCount_11(pThis);
				return returnPrim;
			}
		}
		
		public unsafe FbxNurb.NurbType NurbUType
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				FbxNurb.NurbType returnEnum = (FbxNurb.NurbType) Module1.FbxNurb_GetNurbUType_10(pThis);
				return returnEnum;
			}
		}
		
		public unsafe FbxNurb.NurbType NurbVType
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				FbxNurb.NurbType returnEnum = (FbxNurb.NurbType) Module1.FbxNurb_GetNurbVType_10(pThis);
				return returnEnum;
			}
		}
		
		public unsafe Int32 UKnotCount
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetUKnotCount_12(pThis);
				return returnPrim;
			}
		}
		
		/// <summary>
		/// Returns the native buffer address without copying, so reads through it go straight to
		/// native memory. A null native pointer yields IntPtr.Zero.
		/// </summary>
		public unsafe IntPtr UKnotVector
		{
			get
			{
				IntPtr returnValue;
				IntPtr ptResult = new IntPtr(Module1.FbxNurb_GetUKnotVector_12(_Ref()));
				returnValue = ptResult;
				return returnValue;
			}
		}
		
		/// <summary>
		/// Copies the native knot buffer into a new managed array sized by UKnotCount, so later
		/// native changes do not show in the result. With a count of 7, the loop copies ptr[0]
		/// through ptr[6]. A null pointer gives null, and a count of 0 gives an empty array.
		/// </summary>
		public unsafe double[] UKnotVectorArray
		{
			get
			{
				double[] returnArray = null;
				double[] returnValue;
				double* ptResult = Module1.FbxNurb_GetUKnotVector_12(_Ref());
				if (ptResult != null)
				{
					// The count is fetched in a second native call after the pointer. A negative
					// count makes the array allocation throw OverflowException.
					returnArray = new double[Module1.FbxNurb_GetUKnotCount_12(_Ref())];
					for (int index = 0; index < returnArray.Length; index++)
					{
						returnArray[index] = *(ptResult + index);
					}
					returnValue = returnArray;
				}
				else
				{
						returnValue = null;
				}
				return returnValue;
			}
		}
		
		public unsafe Int32 VKnotCount
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetVKnotCount_12(pThis);
				return returnPrim;
			}
		}
		
		public unsafe IntPtr VKnotVector
		{
			get
			{
				IntPtr returnValue;
				IntPtr ptResult = new IntPtr(Module1.FbxNurb_GetVKnotVector_12(_Ref()));
				returnValue = ptResult;
				return returnValue;
			}
		}
		
		/// <summary>
		/// Works like UKnotVectorArray along V, with the length taken from VKnotCount.
		/// </summary>
		public unsafe double[] VKnotVectorArray
		{
			get
			{
				double[] returnArray = null;
				double[] returnValue;
				double* ptResult = Module1.FbxNurb_GetVKnotVector_12(_Ref());
				if (ptResult != null)
				{
					returnArray = new double[Module1.FbxNurb_GetVKnotCount_12(_Ref())];
					for (int index = 0; index < returnArray.Length; index++)
					{
						returnArray[index] = *(ptResult + index);
					}
					returnValue = returnArray;
				}
				else
				{
						returnValue = null;
				}
				return returnValue;
			}
		}
		
		public unsafe IntPtr UMultiplicityVector
		{
			get
			{
				IntPtr returnValue;
				IntPtr ptResult = new IntPtr(Module1.FbxNurb_GetUMultiplicityVector_11(_Ref()));
				returnValue = ptResult;
				return returnValue;
			}
		}
		
		/// <summary>
		/// Copies native integers into an array whose length is UCount rather than UKnotCount. With
		/// UCount 4, the loop reads ptr[0] to ptr[3]. A null pointer gives null.
		/// </summary>
		public unsafe Int32[] UMultiplicityVectorArray
		{
			get
			{
				Int32[] returnArray = null;
				Int32[] returnValue;
				Int32* ptResult = Module1.FbxNurb_GetUMultiplicityVector_11(_Ref());
				if (ptResult != null)
				{
					returnArray = new Int32[Module1.FbxNurb_GetUCount_11(_Ref())];
					for (int index = 0; index < returnArray.Length; index++)
					{
						returnArray[index] = *(ptResult + index);
					}
					returnValue = returnArray;
				}
				else
				{
						returnValue = null;
				}
				return returnValue;
			}
		}
		
		public unsafe IntPtr VMultiplicityVector
		{
			get
			{
				IntPtr returnValue;
				IntPtr ptResult = new IntPtr(Module1.FbxNurb_GetVMultiplicityVector_11(_Ref()));
				returnValue = ptResult;
				return returnValue;
			}
		}
		
		/// <summary>
		/// Works like UMultiplicityVectorArray along V, with the length taken from VCount.
		/// </summary>
		public unsafe Int32[] VMultiplicityVectorArray
		{
			get
			{
				Int32[] returnArray = null;
				Int32[] returnValue;
				Int32* ptResult = Module1.FbxNurb_GetVMultiplicityVector_11(_Ref());
				if (ptResult != null)
				{
					returnArray = new Int32[Module1.FbxNurb_GetVCount_11(_Ref())];
					for (int index = 0; index < returnArray.Length; index++)
					{
						returnArray[index] = *(ptResult + index);
					}
					returnValue = returnArray;
				}
				else
				{
						returnValue = null;
				}
				return returnValue;
			}
		}
		
		/// <summary>
		/// Takes unsigned orders, while UOrder and VOrder read back as Int32. Values pass to native
		/// code unchecked.
		/// </summary>
		public unsafe void SetOrder(UInt32 uOrder, UInt32 vOrder)
		{
			KFbxNurb* pThis = _Ref();
			Module1.FbxNurb_SetOrder_12(pThis, uOrder, vOrder);
		}
		
		public unsafe Int32 UOrder
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetUOrder_11(pThis);
				return returnPrim;
			}
		}
		
		public unsafe Int32 VOrder
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetVOrder_11(pThis);
				return returnPrim;
			}
		}
		
		/// <summary>
		/// Writes both steps in one native call, and UStep and VStep read them back separately.
		/// </summary>
		public unsafe void SetStep(Int32 uStep, Int32 vStep)
		{
			KFbxNurb* pThis = _Ref();
			Module1.FbxNurb_SetStep_13(pThis, uStep, vStep);
		}
		
		public unsafe Int32 UStep
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetUStep_11(pThis);
				return returnPrim;
			}
		}
		
		public unsafe Int32 VStep
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetVStep_11(pThis);
				return returnPrim;
			}
		}
		
		public unsafe Int32 USpanCount
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetUSpanCount_11(pThis);
				return returnPrim;
			}
		}
		
		public unsafe Int32 VSpanCount
		{
			get
			{
				KFbxNurb* pThis = _Ref();
				Int32 returnPrim = Module1.FbxNurb_GetVSpanCount_11(pThis);
				return returnPrim;
			}
		}
		
		/// <summary>
		/// The U1 attributes marshal the bool as a single byte in each direction.
		/// </summary>
		public unsafe bool ApplyFlipUV
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				KFbxNurb* pThis = _Ref();
				bool returnPrim = Module1.FbxNurb_GetApplyFlipUV_12(pThis);
				return returnPrim;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				KFbxNurb* pThis = _Ref();
				Module1.FbxNurb_SetApplyFlipUV_13(pThis, value);
			}
		}
		
		public unsafe bool ApplyFlipLinks
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				KFbxNurb* pThis = _Ref();
				bool returnPrim = Module1.FbxNurb_GetApplyFlipLinks_12(pThis);
				return returnPrim;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				KFbxNurb* pThis = _Ref();
				Module1.FbxNurb_SetApplyFlipLinks_13(pThis, value);
			}
		}
		
		/// <summary>
		/// This property is read-only, unlike ApplyFlipUV and ApplyFlipLinks, which both have
		/// setters.
		/// </summary>
		public unsafe bool ApplyFlip
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				KFbxNurb* pThis = _Ref();
				bool returnPrim = Module1.FbxNurb_GetApplyFlip_11(pThis);
				return returnPrim;
			}
		}
		
		//--------------------------------------------------------------------//
		#endregion
		
	}
}
