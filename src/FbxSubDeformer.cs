/*
 * Exposes a native sub-deformer through a managed wrapper whose _Ref recovers the native pointer
 * from the base class's emitter, and each member forwards its call through that pointer. The
 * factory methods marshal the name to unmanaged ANSI memory, call the native Create or
 * CreateForClone, wrap a non-null result and free the name afterwards. The KError property keeps a
 * single FbxError wrapper, which CollectManagedMemory releases.
 */
using System;
using System.Runtime.InteropServices;
using Fbx = fbxsdk_200901;

namespace Skill.FbxSDK
{
	/// <summary>
	/// FbxSubDeformer
	/// </summary>
	public unsafe class FbxSubDeformer : FbxTakeNodeContainer
	{
		internal FbxSubDeformer( Fbx.KFbxSubDeformer* instance ) : base( (Fbx.KFbxTakeNodeContainer*)instance )
		{
			this._Free = false;
		}
		
		// Fbx::SubDeformer
		internal Fbx.KFbxSubDeformer* _Ref()
		{
			Fbx.kfbxevents.KFbxEmitter* emitter = this._FbxEmitter;
			// Steps back 4 bytes from the emitter pointer to reach the start of the native object;
			// a null emitter gives null.
			Fbx.KFbxSubDeformer* instance = (Fbx.KFbxSubDeformer*)(emitter != null ? ( (byte*)emitter - 4 ) : null);
			return instance;
		}
		
		// Fbx::SubDeformer
		public static FbxSubDeformer Create( FbxObject container , string name )
		{
			FbxSubDeformer instance = null;
			sbyte* pName = (sbyte*)Marshal.StringToHGlobalAnsi( name ).ToPointer();
			Fbx.KFbxSubDeformer* instancePtr = Fbx.KFbxSubDeformer.Create( container._Ref(), pName );
			instance = null;
			if ( instancePtr != null )
			{
				instance = new FbxSubDeformer( instancePtr );
			}  
			Marshal.FreeHGlobal( (IntPtr)pName );
			
			return instance;
		}
		
		// Fbx::SubDeformer
		public static FbxSubDeformer Create( FbxSdkManager manager , string name )
		{
			FbxSubDeformer instance = null;
			sbyte* pName = (sbyte*)Marshal.StringToHGlobalAnsi( name ).ToPointer();
			Fbx.KFbxSubDeformer* instancePtr = Fbx.KFbxSubDeformer.Create( manager._Ref(), pName );
			instance = null;
			if ( instancePtr != null )
			{
				instance = new FbxSubDeformer( instancePtr );
			}  
			Marshal.FreeHGlobal( (IntPtr)pName );
			// Only the manager overload stores the manager on the new wrapper.
			if (instance != null) instance.sdkManager = manager;
			
			return instance;
		}
		
		/// <summary>
		/// Create a clone of this object
		/// </summary>
		public FbxSubDeformer TypedClone( FbxObject container )
		{
			// Defaults to CloneType.Deep.
			return TypedClone( container, CloneType.Deep );
		}
		
		// Fbx::SubDeformer
		public static FbxSubDeformer CreateForClone( FbxSdkManager manager, string name , FbxSubDeformer from )
		{
			FbxSubDeformer instance = null;
			sbyte* pName = (sbyte*)Marshal.StringToHGlobalAnsi( name ).ToPointer();
			Fbx.KFbxSubDeformer* instancePtr = Fbx.KFbxSubDeformer.CreateForClone( manager._Ref(), pName, from._Ref() );
			instance = null;
			if ( instancePtr != null )
			{
				instance = new FbxSubDeformer( instancePtr );
			}  
			Marshal.FreeHGlobal( (IntPtr)pName );
			
			return instance;
		}

		/// <summary>
		/// Create a clone of this object
		/// </summary>
		public FbxSubDeformer TypedClone( FbxObject container , CloneType cloneType )
		{
			Fbx.KFbxSubDeformer* clonePtr;
			FbxSubDeformer clone = null;
			if ( container != null )
			{
				clonePtr = _Ref()->Clone( container._Ref() , (Fbx.KFbxObject.ECloneType)cloneType );
			}
			else
			{
				clonePtr = _Ref()->Clone( null, (Fbx.KFbxObject.ECloneType)cloneType );
			}
			clone = null;
			if ( clonePtr != null )
			{
				// Every successful clone gets a new wrapper; a null native result is returned as
				// null.
				clone = new FbxSubDeformer( clonePtr );
			}  
			return clone;
		}

		// collect pointers to all managed memory
		protected override void CollectManagedMemory()
		{
			// Drops the cached error wrapper so the next KError read creates a new one, then
			// defers to the base.
			this._KError = null;	
			base.CollectManagedMemory();
		}
		
		// get/set MultiLayer
		public bool MultiLayer
		{
			get 
			{
				bool value = _Ref()->GetMultiLayer();
				return value;
			}
			set 
			{

				_Ref()->SetMultiLayer(value);
				
			}
		}

		FbxError _KError;
		// get KFbxError object
		public FbxError KError
		{
			get 
			{ 
				if ( this._KError != null ) 
				{
					// Reuses the cached wrapper by re-pointing it, so an FbxError obtained earlier
					// tracks the current native error object.
					this._KError._SetPointer( _Ref()->GetError(), false );
				}
				else
				{
					this._KError = new FbxError( _Ref()->GetError() );
				}					
				return this._KError;
			}
		}
		// Error enumeration
		public enum Error
		{
			Eerror_count = 1,
			Eerror = 0
		}
		// SubDeformerType enumeration
		public enum SubDeformerType
		{
			Subdeformer_count = 2,
			Cluster = 1,
			Unidentified = 0
		}

		// Get last error ID.
		public Error LastErrorID
		{
			get
			{
				// Casts the native ID straight to Error, so these enum values must match the
				// native numbering.
				Error value = (Error)_Ref()->GetLastErrorID();
				return value;
			}
		}
		// Get last error string.
		public string LastErrorString
		{
			get
			{
				// Copies the native null-terminated ANSI string into a new managed string.
				string value = new string(_Ref()->GetLastErrorString());
				return value;
			}
		}

		static FbxClassId _FbxSubDeformerclassID;
	}
}
