using System;
using System.Runtime.InteropServices;


namespace Skill.FbxSDK
{
	public class FbxShape : FbxGeometryBase
	{
		#region Private, internal
		/// <summary>
		/// Wraps an existing native shape without taking ownership: _Free is false, so disposing
		/// this wrapper never frees the native object.
		/// </summary>
		internal unsafe FbxShape(	fbxsdk_200901.KFbxShape* instance )
			: base ((fbxsdk_200901.KFbxGeometryBase*)instance)
		{
			// If anything in the try block throws before the flag is set, the finally block
			// disposes the partly built base wrapper.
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

		private static FbxClassId _FbxShapeclassID;
		/// <summary>
		/// Recovers the native shape pointer from the stored emitter pointer by subtracting 4
		/// bytes. This relies on the emitter sitting 4 bytes into the native object. Returns null
		/// once the emitter is cleared.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxShape*  _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
			if (emitter == null) return null;
			return (fbxsdk_200901.KFbxShape*)((IntPtr)emitter - 4);
		}

		#endregion
	
		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Creates new FbxShape object
		/// </summary>
		/// <param name="container">Parent object(FbxPeripheral or its succesor)</param>
		/// <param name="name">creates object with name</param>
		/// <returns>Pointer to newly created object or null</returns>
		public static unsafe FbxShape Create(FbxObject container, string name)
		{
			FbxShape ret = null;

			
			// The name is copied into unmanaged ANSI memory for the native call. It must be
			// released with FreeHGlobal after the call.
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxShape* result = Module1.KFbxShape_Create(container._Ref(), name_STR);
			// A null native result leaves ret null and no wrapper is built.
			ret = null; if (result != null) ret = new FbxShape(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Creates new FbxShape object
		/// </summary>
		/// <param name="manager">FBX-SDK manager object its created with</param>
		/// <param name="name">creates object with name</param>
		/// <returns>Pointer to newly created object or null</returns>
		public static unsafe FbxShape Create(FbxSdkManager manager, string name)
		{
			FbxShape ret = null;

			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			fbxsdk_200901.KFbxShape* result = Module1.KFbxShape_Create(manager._Ref(), name_STR);
			ret = null; if (result != null) ret = new FbxShape(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			// The manager is recorded only when a wrapper was built; a failed native create
			// returns null.
			if (ret != null) ret.sdkManager = manager;
			
			return ret;
		}

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Deep-copy all members of the FbxShape. In depth this clone will also create cloned 
		/// objects of all the Nodes and Properties this Shape is linked to.\n
		/// Using this function is just like calling FbxManager::CreateObject() and copying all
		/// properties of the object.\n
		/// In mathematical term, the return clone will be mathematically equal to this, but will
		/// not share any reference is memory.\n
		/// Notice though that animation curves will not be cloned either.
		/// </summary>
		/// <param name="manager">FBX-SDK manager object its created with</param>
		/// <param name="name">creates object with name</param>
		/// <param name="from">The FbxShape to copy from</param>
		/// <returns>Pointer to newly created object or null</returns> 
		public static unsafe FbxShape CreateForClone(FbxSdkManager manager, string name, FbxShape from)
		{
			FbxShape ret = null;

 
			
			IntPtr strPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* name_STR = (sbyte*)strPtr.ToPointer();
			// from must not be null, since its _Ref is read before the native call.
			fbxsdk_200901.KFbxShape* result = Module1.KFbxShape_CreateForClone(manager._Ref(), name_STR, from._Ref());
			ret = null; if (result != null) ret = new FbxShape(result);
			Marshal.FreeHGlobal(strPtr); strPtr = IntPtr.Zero;
			
			return ret;
		}

		#region Clone

		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Call clone with deep copy type and specific container
		/// </summary>
		/// <param name="container">The container of this FbxShape</param>
		/// <returns>A clone of type FbxShape with type FbxObject::eDEEP_COPY</returns>
		public FbxShape TypedClone(FbxObject container)
		{
			// Shorthand for a deep clone into the given container.
			return TypedClone(container, FbxObject.CloneType.Deep);
		}


		//-------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Call clone, cast to the correct type and assert container compatibility
		/// </summary>
		/// <param name="container">The container of this FbxShape</param>
		/// <param name="cloneType">Clone type</param>
		/// <returns>A clone of type FbxShape with type FbxObject::eDEEP_COPY</returns>
		public unsafe FbxShape TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{

			
			fbxsdk_200901.KFbxShape* result;
			FbxShape ret = null;
			// A null container is passed through as a null native pointer instead of dereferencing
			// container.
			if (container != null)
				result = Module1.KFbxShape_TypedClone(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			else
				result = Module1.KFbxShape_TypedClone(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)cloneType);

			ret = null; if (result != null) ret = new FbxShape(result);
return ret;
		
		}

		#endregion
	}
}
