using System;
using System.Runtime.InteropServices;


namespace Skill.FbxSDK
{
	public class FbxNurbsCurve : FbxGeometry
	{
		#region Private, internal
		/// <summary>
		/// Same non-owning wrapper pattern as the other geometry classes: the native curve is not
		/// freed by this wrapper.
		/// </summary>
		internal unsafe FbxNurbsCurve(	fbxsdk_200901.KFbxNurbsCurve* instance )
			: base ((fbxsdk_200901.KFbxGeometry*)instance)
		{
			bool ownerShipTransfered = false;
			try
			{
				_Free = false;

				ownerShipTransfered = true;
			}
			finally
			{
				if ( ownerShipTransfered == false )
					base.Dispose( true );
			}
		}

		private static FbxClassId _FbxNurbsCurveclassID;
		internal unsafe fbxsdk_200901.KFbxNurbsCurve*  _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			if (emitter == null) return null;
			// Native curve address equals the emitter address minus 4 bytes; null once the emitter
			// is gone.
			return (fbxsdk_200901.KFbxNurbsCurve*)((IntPtr)emitter - 4);
		}

		#endregion


		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Creates new FbxNurbsCurve object
		/// </summary>
		/// <param name="container">Parent object(FbxPeripheral or its succesor)</param>
		/// <param name="name">creates object with name</param>
		/// <returns>Pointer to newly created object or null</returns>
		public static unsafe FbxNurbsCurve Create(FbxObject container, string name)
		{
			FbxNurbsCurve ret = null;

			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			// Both Create overloads call the same native function; only the owner argument
			// differs.
			fbxsdk_200901.KFbxNurbsCurve* result = Module1.KFbxNurbsCurve_Create(container._Ref(), name_STR);
			ret = null; if (result != null) ret = new FbxNurbsCurve(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Creates new FbxNurbsCurve object
		/// </summary>
		/// <param name="manager">FBX-SDK manager object its created with</param>
		/// <param name="name">creates object with name</param>
		/// <returns>Pointer to newly created object or null</returns>
		public static unsafe FbxNurbsCurve Create(FbxSdkManager manager, string name)
		{
			FbxNurbsCurve ret = null;

			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxNurbsCurve* result = Module1.KFbxNurbsCurve_Create(manager._Ref(), name_STR);
			ret = null; if (result != null) ret = new FbxNurbsCurve(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			// The manager overload records sdkManager, and returns null if the native create
			// returned null.
			if (ret != null) ret.sdkManager = manager;
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Deep-copy all members of the FbxNurbsCurve. In depth this clone will also create cloned 
		/// objects of all the Nodes and Properties this NurbsCurve is linked to.\n
		/// Using this function is just like calling FbxManager::CreateObject() and copying all
		/// properties of the object.\n
		/// In mathematical term, the return clone will be mathematically equal to this, but will
		/// not share any reference is memory.\n
		/// Notice though that animation curves will not be cloned either.
		/// </summary>
		/// <param name="manager">FBX-SDK manager object its created with</param>
		/// <param name="name">creates object with name</param>
		/// <param name="from">The FbxNurbsCurve to copy from</param>
		/// <returns>Pointer to newly created object or null</returns> 
		public static unsafe FbxNurbsCurve CreateForClone(FbxSdkManager manager, string name, FbxNurbsCurve from)
		{
			FbxNurbsCurve ret = null;

 
			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxNurbsCurve* result = Module1.KFbxNurbsCurve_CreateForClone(manager._Ref(), name_STR, from._Ref());
			ret = null; if (result != null) ret = new FbxNurbsCurve(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			
			return ret;
		}

		#region Clone

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Call clone with deep copy type and specific container
		/// </summary>
		/// <param name="container">The container of this FbxNurbsCurve</param>
		/// <returns>A clone of type FbxNurbsCurve with type FbxObject::eDEEP_COPY</returns>
		public FbxNurbsCurve TypedClone(FbxObject container)
		{
			return TypedClone(container, FbxObject.CloneType.Deep);
		}


		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Call clone, cast to the correct type and assert container compatibility
		/// </summary>
		/// <param name="container">The container of this FbxNurbsCurve</param>
		/// <param name="cloneType">Clone type</param>
		/// <returns>A clone of type FbxNurbsCurve with type FbxObject::eDEEP_COPY</returns>
		public unsafe FbxNurbsCurve TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{

			
			fbxsdk_200901.KFbxNurbsCurve* result;
			FbxNurbsCurve ret = null;
			if (container != null)
				result = Module1.KFbxNurbsCurve_TypedClone(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			else
				result = Module1.KFbxNurbsCurve_TypedClone(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)cloneType);

			ret = null; if (result != null) ret = new FbxNurbsCurve(result);
return ret;
		
		}

		#endregion

		#region Methods
		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Init dimension of control points vector and allocate memory needed for internal arrays
		/// holding control points data, weights data, knot vector. If passed count is less than 
		/// current control points count this method will:\n
		/// - realloc control points vector and compute the resulting knot vector
		/// - allocate control points vector, weights vector and knot vector\n
		///\n
		/// For preferred knot vector computing choosed the standart method (push-pluck, push front, pluck end).
		/// This approach is described in the documentation.
		/// </summary>
		/// <param name="count">Control points count</param>
		/// <param name="vType">4 double word of data store together</param>
		public unsafe void InitControlPoints(int count, FbxNurbsCurve.Type vType)
		{

			
			// The managed enum value is cast straight to the native EType, so the enum values must
			// stay in step with the native ones.
			Module1.KFbxNurbsCurve_InitControlPoints(_Ref(), count, (fbxsdk_200901.KFbxNurbsCurve.EType)vType);
			
		
		}

		#endregion

		#region Properties
		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Retreive internal knot vector memory block pointer
		/// </summary>
		public unsafe IntPtr KnotVector
		{
			get
			{


				
				
				IntPtr value;
				// Returns the raw native knot buffer, not a copy. Read it with KnotCount as the
				// length, and only while this curve is alive and not reinitialised.
				IntPtr _valueptr = new IntPtr(Module1.KFbxNurbsCurve_GetKnotVector(_Ref()));
				value = _valueptr;

				
				return value;
			}
			
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Retreive knot vector length
		/// </summary>
		public unsafe int KnotCount
		{
			get
			{


				
				
				int value = Module1.KFbxNurbsCurve_GetKnotCount(_Ref());
				

				
				return value;
			}
			
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Retreive curve order
		/// </summary>
		public unsafe int Order
		{
			get
			{


				
				
				int value = Module1.KFbxNurbsCurve_GetOrder(_Ref());
				

				
				return value;
			}
			
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Control points data length
		/// </summary>
		public unsafe FbxNurbsCurve.Dimension DimensionType
		{
			get
			{


				
				
				// The native dimension is cast straight to the managed enum; unmatched values pass
				// through unchanged.
				FbxNurbsCurve.Dimension value = (FbxNurbsCurve.Dimension)Module1.KFbxNurbsCurve_GetDimensionType(_Ref());
				

				
				return value;
			}
			set
			{



				
				Module1.KFbxNurbsCurve_SetDimensionType(_Ref(), (fbxsdk_200901.KFbxNurbsCurve.EDimension)value);
				


			}
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Is it a rational spline or not
		/// </summary>
		public unsafe bool IsRational
		{
			// The native bool is marshalled as a single byte.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{


				
				
				bool value = Module1.KFbxNurbsCurve_IsRational(_Ref());
				

				
				return value;
			}
			
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Retreive span count
		/// </summary>
		public unsafe int SpanCount
		{
			get
			{


				
				
				int value = Module1.KFbxNurbsCurve_GetSpanCount(_Ref());
				

				
				return value;
			}
			
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Type of curve
		/// </summary>
		public unsafe FbxNurbsCurve.Type NurbsCurveType
		{
			get
			{


				
				
				FbxNurbsCurve.Type value = (FbxNurbsCurve.Type)Module1.KFbxNurbsCurve_GetNurbsCurveType(_Ref());
				

				
				return value;
			}
			
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Is it a Bezier
		/// </summary>
		public unsafe bool IsBezier
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{


				
				
				bool value = Module1.KFbxNurbsCurve_IsBezier(_Ref());
				

				
				return value;
			}
			
		}


		#endregion

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Compute if the knot vector is full multiplicity or not ( without unused knot )
		/// </summary>
		/// <returns>True if equal control points count + order</returns>
		///<remarks>Careful on taking decision based on this function: except after a call to ComputeKnotVector
		/// this function is not connected to the real state of the knot vector.</remarks> 
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool FullMultiplicity()
		{

			
			
			bool ret;
			// The result is only meaningful right after the knot vector has been computed, as the
			// remarks above note.
			ret = Module1.KFbxNurbsCurve_FullMultiplicity(_Ref());
			
			return ret;
		}

		#region Nested Types
		//----------- Enums -----------
		
		#region Nested Type Curve_type 
		/// <summary>
		/// Curve type.
		/// </summary>
		public enum Type
		{

			Open	= 0,			///<summary>Open</summary> 
			Closed	= 1,			///<summary>Closed</summary> 
			Periodic	= 2,			///<summary>Periodic</summary> 
			TypeCount	= 3			///<summary>TypeCount</summary> 
		};
		#endregion
		
		#region Nested Type Dimension 
		/// <summary>
		/// Dimension of control points
		/// </summary>
		public enum Dimension
		{

			/// <summary>
			/// E2D and E3D equal the number of coordinates per control point.
			/// </summary>
			E2D	= 2,			///<summary>2D</summary> 
			E3D	= 3,			///<summary>3D</summary> 
			/// <summary>
			/// DimensionsCount shares the value 2 with E2D, so the two cannot be told apart by
			/// value.
			/// </summary>
			DimensionsCount	= 2			///<summary>DimensionsCount</summary> 
		};
		#endregion
		
		#endregion
	}
}
