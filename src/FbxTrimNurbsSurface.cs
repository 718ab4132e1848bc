using System;
using System.Runtime.InteropServices;


namespace Skill.FbxSDK
{
	public class FbxTrimNurbsSurface : FbxGeometry
	{
		#region Private, internal
		/// <summary>
		/// Non-owning wrapper, as in the other geometry types.
		/// </summary>
		internal unsafe FbxTrimNurbsSurface(	fbxsdk_200901.KFbxTrimNurbsSurface* instance )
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

		private static FbxClassId _FbxTrimNurbsSurfaceclassID;
		/// <summary>
		/// Caches the managed surface wrapper so repeated reads of NurbsSurface return the same
		/// object.
		/// </summary>
		private FbxNurbsSurface _NurbsSurface;
		internal unsafe fbxsdk_200901.KFbxTrimNurbsSurface*  _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			if (emitter == null) return null;
			// Native trim surface pointer is the emitter pointer minus 4.
			return (fbxsdk_200901.KFbxTrimNurbsSurface*)((IntPtr)emitter - 4);
		}

		/// <summary>
		/// Drops the cached surface wrapper before the base releases its own managed state.
		/// </summary>
		protected override void CollectManagedMemory()
		{
			_NurbsSurface = null;
			base.CollectManagedMemory();
		}
		#endregion
	
		
		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Creates new FbxTrimNurbsSurface object
		/// </summary>
		/// <param name="container">Parent object(FbxPeripheral or its succesor)</param>
		/// <param name="name">creates object with name</param>
		/// <returns>Pointer to newly created object or null</returns>
		public static unsafe FbxTrimNurbsSurface Create(FbxObject container, string name)
		{
			FbxTrimNurbsSurface ret = null;

			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxTrimNurbsSurface* result = Module1.KFbxTrimNurbsSurface_Create(container._Ref(), name_STR);
			ret = null; if (result != null) ret = new FbxTrimNurbsSurface(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Creates new FbxTrimNurbsSurface object
		/// </summary>
		/// <param name="manager">FBX-SDK manager object its created with</param>
		/// <param name="name">creates object with name</param>
		/// <returns>Pointer to newly created object or null</returns>
		public static unsafe FbxTrimNurbsSurface Create(FbxSdkManager manager, string name)
		{
			FbxTrimNurbsSurface ret = null;

			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxTrimNurbsSurface* result = Module1.KFbxTrimNurbsSurface_Create(manager._Ref(), name_STR);
			ret = null; if (result != null) ret = new FbxTrimNurbsSurface(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			// Returns null if the native create failed.
			if (ret != null) ret.sdkManager = manager;
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Deep-copy all members of the FbxTrimNurbsSurface. In depth this clone will also create cloned 
		/// objects of all the Nodes and Properties this TrimNurbsSurface is linked to.\n
		/// Using this function is just like calling FbxManager::CreateObject() and copying all
		/// properties of the object.\n
		/// In mathematical term, the return clone will be mathematically equal to this, but will
		/// not share any reference is memory.\n
		/// Notice though that animation curves will not be cloned either.
		/// </summary>
		/// <param name="manager">FBX-SDK manager object its created with</param>
		/// <param name="name">creates object with name</param>
		/// <param name="from">The FbxTrimNurbsSurface to copy from</param>
		/// <returns>Pointer to newly created object or null</returns> 
		public static unsafe FbxTrimNurbsSurface CreateForClone(FbxSdkManager manager, string name, FbxTrimNurbsSurface from)
		{
			FbxTrimNurbsSurface ret = null;

 
			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxTrimNurbsSurface* result = Module1.KFbxTrimNurbsSurface_CreateForClone(manager._Ref(), name_STR, from._Ref());
			ret = null; if (result != null) ret = new FbxTrimNurbsSurface(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			
			return ret;
		}

		#region Clone

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Call clone with deep copy type and specific container
		/// </summary>
		/// <param name="container">The container of this FbxTrimNurbsSurface</param>
		/// <returns>A clone of type FbxTrimNurbsSurface with type FbxObject::eDEEP_COPY</returns>
		public FbxTrimNurbsSurface TypedClone(FbxObject container)
		{
			return TypedClone(container, FbxObject.CloneType.Deep);
		}


		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Call clone, cast to the correct type and assert container compatibility
		/// </summary>
		/// <param name="container">The container of this FbxTrimNurbsSurface</param>
		/// <param name="cloneType">Clone type</param>
		/// <returns>A clone of type FbxTrimNurbsSurface with type FbxObject::eDEEP_COPY</returns>
		public unsafe FbxTrimNurbsSurface TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{

			
			fbxsdk_200901.KFbxTrimNurbsSurface* result;
			FbxTrimNurbsSurface ret = null;
			if (container != null)
				result = Module1.KFbxTrimNurbsSurface_TypedClone(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			else
				result = Module1.KFbxTrimNurbsSurface_TypedClone(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)cloneType);

			ret = null; if (result != null) ret = new FbxTrimNurbsSurface(result);
return ret;
		
		}

		#endregion

		#region Methods
		
		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Return the number of trim region
		/// </summary>
		public unsafe int TrimRegionCount
		{
			get
			{


				
				
				int value = Module1.KFbxTrimNurbsSurface_GetTrimRegionCount(_Ref());
				

				
				return value;
			}
			
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Prepare to enter a new trim region
		/// </summary>
		public unsafe void BeginTrimRegion()
		{

			
			// Regions are built by calling BeginTrimRegion, then AddBoundary one or more times,
			// then EndTrimRegion.
			Module1.KFbxTrimNurbsSurface_BeginTrimRegion(_Ref());
			
		
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Close the current trim region
		/// </summary>
		public unsafe void EndTrimRegion()
		{

			
			Module1.KFbxTrimNurbsSurface_EndTrimRegion(_Ref());
			
		
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Add a new boundary to the list, need to be managed inside a trim region,
		/// </summary>
		/// <param name="boundary">boundary to add</param>
		/// <returns>truen if succesfull that is  if  boundary is valid and a trim region is opened</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AddBoundary(FbxBoundary boundary)
		{

			
			
			bool ret;
			// Returns false unless a trim region is open and the boundary is valid. boundary must
			// not be null.
			ret = Module1.KFbxTrimNurbsSurface_AddBoundary(_Ref(), boundary._Ref());
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Return a boundary
		/// </summary>
		/// <param name="index">boundary index</param>
		/// <param name="regionIndex">region index</param>
		/// <returns>kNULL if outside limt</returns>
		public unsafe FbxBoundary GetBoundary(int index, int regionIndex)
		{

			
			
			// Each call builds a new FbxBoundary wrapper; these wrappers are not cached.
			FbxBoundary ret;fbxsdk_200901.KFbxBoundary* _result_ = Module1.KFbxTrimNurbsSurface_GetBoundary(_Ref(), index, regionIndex);
			if (_result_ != null) ret = new FbxBoundary(_result_);
			else ret = null;
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// return the number of boundary in the current trim region
		/// </summary>
		/// <returns>return -1 if outside a trim region</returns>
		public unsafe int GetBoundaryCount()
		{

			
			
			int ret;
			// Passes region 0 to the native count, the same as GetBoundaryCount(0).
			ret = Module1.KFbxTrimNurbsSurface_GetBoundaryCount(_Ref(), 0);
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Return the number of boundary for the specified region
		/// </summary>
		/// <param name="regionIndex">region index</param>
		public unsafe int GetBoundaryCount(int regionIndex)
		{

			
			
			int ret;
			ret = Module1.KFbxTrimNurbsSurface_GetBoundaryCount(_Ref(), regionIndex);
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Return the trimmed nurbs surface
		/// </summary>
		/// <returns>null if no nurbs surface</returns>
		public unsafe FbxNurbsSurface NurbsSurface
		{
			get
			{


				
				
				FbxNurbsSurface value;
				fbxsdk_200901.KFbxNurbsSurface* _value_ = Module1.KFbxTrimNurbsSurface_GetNurbsSurface(_Ref());
				// A null native surface yields null but leaves the cached wrapper in place.
				if (_value_ != null)
				{
					if(_NurbsSurface != null)
					{
						// Adds 4 bytes to reach the emitter, the inverse of _Ref. This repoints
						// the cached wrapper, without ownership, to the current native surface.
						fbxsdk_200901.KFbxNurbsSurface* _valuePtr = (fbxsdk_200901.KFbxNurbsSurface*)((IntPtr)_value_ + 4);
						 _NurbsSurface._SetPointer( (fbxsdk_200901.kfbxevents.KFbxEmitter*)_valuePtr, false); 
					}
					else
					{
						_NurbsSurface = new FbxNurbsSurface(_value_);
					}
				
				value = _NurbsSurface;
				
				}
				
				else value = null;

				
				return value;
			}
			set
			{

				
				
				if(value!=null)
				{
					// Stores the new surface natively first, then caches the same wrapper.
					Module1.KFbxTrimNurbsSurface_SetNurbsSurface(_Ref(), value._Ref());
					_NurbsSurface = value;
				}
				else
				{
					Module1.KFbxTrimNurbsSurface_SetNurbsSurface(_Ref(), null);
					_NurbsSurface =null;
				}					
			


			}
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Set or get the "flip normal vector" flag.<br></br>
		/// In the plugins (e.g. 3DS max and Maya) the flipping of normals doesn't
		/// necessarily affect the control points and knots, so we should keep track of it here.
		/// </summary>
		public unsafe bool FlipNormals
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{


				
				
				bool value = Module1.KFbxTrimNurbsSurface_GetFlipNormals(_Ref());
				

				
				return value;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{


				
				Module1.KFbxTrimNurbsSurface_SetFlipNormals(_Ref(), value);
				


			}
		}

		//-------------------------------------------------------------------------------------------------------------------------
		///<summary>Check for data validity</summary>
		public override unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{

				
				bool value;
				// The native check runs only when the base geometry is valid.
				if(base.IsValid)
					value = Module1.KFbxTrimNurbsSurface_IsValid(_Ref());
				else
					value = false;
				

				
				return value;
			}
			
		}

		#endregion


	}
}
