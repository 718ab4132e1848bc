using System;

using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace Skill.FbxSDK
{
	public class FbxBoundary : FbxGeometry
	{
		#region Private, internal
		/// <summary>
		/// The constructor fills _list with one slot per native curve, so indexes in _list match
		/// native curve indexes. A null curve keeps its slot as null.
		/// </summary>
		internal unsafe FbxBoundary(	fbxsdk_200901.KFbxBoundary* instance )
			: base ((fbxsdk_200901.KFbxGeometry*)instance)
		{
			bool ownerShipTransfered = false;
			try
			{
				_Free = false;
				_list = new List<FbxNurbsCurve>();
				
				for(int i=0; i < CurveCount; i++)
				{
					fbxsdk_200901.KFbxNurbsCurve* node = Module1.KFbxBoundary_GetCurve(_Ref(), i);
					if(node != null)
						_list.Add(new FbxNurbsCurve(node));
					else 
						_list.Add(null);
				}
				
				ownerShipTransfered = true;
			}
			finally
			{
				if ( ownerShipTransfered == false )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// A managed mirror of the native curve list. AddCurve, ClearCurves and CopyCurves must
		/// keep it in step with the native list.
		/// </summary>
		protected List<FbxNurbsCurve> _list;

		private static FbxClassId _FbxBoundaryclassID;
		internal unsafe fbxsdk_200901.KFbxBoundary*  _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			if (emitter == null) return null;
			// Native boundary pointer is the emitter pointer minus 4.
			return (fbxsdk_200901.KFbxBoundary*)((IntPtr)emitter - 4);
		}
		
		protected override void CollectManagedMemory()
		{
			if(_list !=null) _list.Clear();
			_list = null;
			base.CollectManagedMemory();
		}

	
		#endregion

		
		
		
		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Creates new FbxBoundary object
		/// </summary>
		/// <param name="container">Parent object(FbxPeripheral or its succesor)</param>
		/// <param name="name">creates object with name</param>
		/// <returns>Pointer to newly created object or null</returns>
		public static unsafe FbxBoundary Create(FbxObject container, string name)
		{
			FbxBoundary ret = null;

			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxBoundary* result = Module1.KFbxBoundary_Create(container._Ref(), name_STR);
			ret = null; if (result != null) ret = new FbxBoundary(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Creates new FbxBoundary object
		/// </summary>
		/// <param name="manager">FBX-SDK manager object its created with</param>
		/// <param name="name">creates object with name</param>
		/// <returns>Pointer to newly created object or null</returns>
		public static unsafe FbxBoundary Create(FbxSdkManager manager, string name)
		{
			FbxBoundary ret = null;

			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxBoundary* result = Module1.KFbxBoundary_Create(manager._Ref(), name_STR);
			ret = null; if (result != null) ret = new FbxBoundary(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			if (ret != null) ret.sdkManager = manager;
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Deep-copy all members of the FbxBoundary. In depth this clone will also create cloned 
		/// objects of all the Nodes and Properties this Boundary is linked to.\n
		/// Using this function is just like calling FbxManager::CreateObject() and copying all
		/// properties of the object.\n
		/// In mathematical term, the return clone will be mathematically equal to this, but will
		/// not share any reference is memory.\n
		/// Notice though that animation curves will not be cloned either.
		/// </summary>
		/// <param name="manager">FBX-SDK manager object its created with</param>
		/// <param name="name">creates object with name</param>
		/// <param name="from">The FbxBoundary to copy from</param>
		/// <returns>Pointer to newly created object or null</returns> 
		public static unsafe FbxBoundary CreateForClone(FbxSdkManager manager, string name, FbxBoundary from)
		{
			FbxBoundary ret = null;

 
			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxBoundary* result = Module1.KFbxBoundary_CreateForClone(manager._Ref(), name_STR, from._Ref());
			ret = null; if (result != null) ret = new FbxBoundary(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			
			return ret;
		}

		#region Clone

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Call clone with deep copy type and specific container
		/// </summary>
		/// <param name="container">The container of this FbxBoundary</param>
		/// <returns>A clone of type FbxBoundary with type FbxObject::eDEEP_COPY</returns>
		public FbxBoundary TypedClone(FbxObject container)
		{
			return TypedClone(container, FbxObject.CloneType.Deep);
		}


		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Call clone, cast to the correct type and assert container compatibility
		/// </summary>
		/// <param name="container">The container of this FbxBoundary</param>
		/// <param name="cloneType">Clone type</param>
		/// <returns>A clone of type FbxBoundary with type FbxObject::eDEEP_COPY</returns>
		public unsafe FbxBoundary TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{

			
			fbxsdk_200901.KFbxBoundary* result;
			FbxBoundary ret = null;
			if (container != null)
				result = Module1.KFbxBoundary_TypedClone(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			else
				result = Module1.KFbxBoundary_TypedClone(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)cloneType);

			ret = null; if (result != null) ret = new FbxBoundary(result);
return ret;
		
		}

		#endregion

		#region Methods
		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Append curve at the end of the boundary.
		/// </summary>
		/// <param name="curve">Curve to append</param>
		public unsafe void AddCurve(FbxNurbsCurve curve)
		{

			
			Module1.KFbxBoundary_AddCurve(_Ref(), curve._Ref());
			
			
			// The curve is appended to the mirror after the native append, so both lists keep the
			// same order.
			_list.Add(curve);
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Retreive curves count
		/// </summary>
		public unsafe int CurveCount
		{
			get
			{


				
				
				int value = Module1.KFbxBoundary_GetCurveCount(_Ref());
				

				
				return value;
			}
			
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Retreive the curve at specified index
		/// </summary>
		/// <param name="index">curve index</param>
		/// <returns>Curve at the specified index</returns>
		public unsafe FbxNurbsCurve GetCurve(int index)
		{

			
			
			// Throws if index is outside _list. A null slot is filled lazily from the native side.
			if(_list[index] == null)
			{
				fbxsdk_200901.KFbxNurbsCurve* node = Module1.KFbxBoundary_GetCurve(_Ref(), index);
				if(node != null)
					_list[index] = new FbxNurbsCurve(node);
			}
			FbxNurbsCurve ret = _list[index];
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Check if a control point is inside the boundary
		/// </summary>
		/// <param name="point">point to check</param>
		/// <returns>true if belong to curve control hull, false else,</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsPointInControlHull(FbxVector4 point)
		{

			
			
			bool ret;
			ret = Module1.KFbxBoundary_IsPointInControlHull(_Ref(), point._Ref());
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Remove all curves in the boundary
		/// </summary>
		public unsafe void ClearCurves()
		{

			
			Module1.KFbxBoundary_ClearCurves(_Ref());
			
			// Clears the mirror together with the native list so the indexes stay aligned.
			_list.Clear();
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Copy the control points of the other boundary to this boundary
		/// </summary>
		public unsafe void CopyCurves(FbxBoundary other)
		{

			
			Module1.KFbxBoundary_CopyCurves(_Ref(), other._Ref());
			
			
			_list.Clear();
			// One null slot per copied native curve; GetCurve wraps the copies lazily.
			for(int i=0; i < CurveCount; i++) _list.Add(null);
		}

		#endregion
		
		//-------------------------------------------------------------------------------------------------------------------------
		///<summary>Is data valid</summary>
		public override unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
			
				
				bool ret;
				ret = Module1.KFbxBoundary_IsValid(_Ref());
				
				return ret;
			}
			
		}

		//-------------------------------------------------------------------------------------------------------------------------
		///<summary>Is Counterclockwise(Yes)</summary>
		public unsafe bool IsCounterClockwise
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{


				
				
				bool value = Module1.KFbxBoundary_IsCounterClockwise(_Ref());
				

				
				return value;
			}
			
		}
	}
}
