/*
 * Wraps a native skin cluster in a managed object that never stores the native pointer itself:
 * every member calls _Ref, which derives it from the emitter pointer kept by the base class. The
 * static Create and CreateForClone methods marshal the name to an unmanaged ANSI string, call the
 * native factory and wrap a non-null result. TypedClone wraps whatever the native Clone returns.
 * Node and matrix properties each keep one cached wrapper that is reused and refreshed on every
 * read, and CollectManagedMemory drops those caches before handing over to the base class.
 */
using System;
using System.Runtime.InteropServices;
using Fbx = fbxsdk_200901;

namespace Skill.FbxSDK
{
	/// <summary>
	/// FbxCluster
	/// </summary>
	public unsafe class FbxCluster : FbxSubDeformer
	{
		internal FbxCluster( Fbx.KFbxCluster* instance ) : base( (Fbx.KFbxSubDeformer*)instance )
		{
			this._Free = false;
		}
		
		// Fbx::Cluster
		internal Fbx.KFbxCluster* _Ref()
		{
			Fbx.kfbxevents.KFbxEmitter* emitter = this._FbxEmitter;
			// The emitter pointer lies 4 bytes past the start of the native cluster, so stepping
			// back 4 bytes recovers the cluster pointer; a null emitter yields a null cluster
			// pointer.
			Fbx.KFbxCluster* instance = (Fbx.KFbxCluster*)(emitter != null ? ( (byte*)emitter - 4 ) : null);
			return instance;
		}
		
		// Fbx::Cluster
		public static FbxCluster Create( FbxObject container , string name )
		{
			FbxCluster instance = null;
			// Allocates an ANSI copy of the name in unmanaged memory because the native factory
			// takes an sbyte pointer.
			sbyte* pName = (sbyte*)Marshal.StringToHGlobalAnsi( name ).ToPointer();
			Fbx.KFbxCluster* instancePtr = Fbx.KFbxCluster.Create( container._Ref(), pName );
			instance = null;
			if ( instancePtr != null )
			{
				instance = new FbxCluster( instancePtr );
			}  
			// Freed only after the native call has returned, so the name pointer stays valid while
			// the factory reads it.
			Marshal.FreeHGlobal( (IntPtr)pName );
			
			return instance;
		}
		
		// Fbx::Cluster
		public static FbxCluster Create( FbxSdkManager manager , string name )
		{
			FbxCluster instance = null;
			sbyte* pName = (sbyte*)Marshal.StringToHGlobalAnsi( name ).ToPointer();
			Fbx.KFbxCluster* instancePtr = Fbx.KFbxCluster.Create( manager._Ref(), pName );
			instance = null;
			if ( instancePtr != null )
			{
				instance = new FbxCluster( instancePtr );
			}  
			Marshal.FreeHGlobal( (IntPtr)pName );
			// Only this overload assigns sdkManager on the new wrapper; the container and clone
			// factories do not.
			if (instance != null) instance.sdkManager = manager;
			
			return instance;
		}
		
		/// <summary>
		/// Create a clone of this object
		/// </summary>
		public FbxCluster TypedClone( FbxObject container )
		{
			// Defaults to a deep clone through the two-argument overload.
			return TypedClone( container, CloneType.Deep );
		}
		
		// Fbx::Cluster
		public static FbxCluster CreateForClone( FbxSdkManager manager, string name , FbxCluster from )
		{
			FbxCluster instance = null;
			sbyte* pName = (sbyte*)Marshal.StringToHGlobalAnsi( name ).ToPointer();
			Fbx.KFbxCluster* instancePtr = Fbx.KFbxCluster.CreateForClone( manager._Ref(), pName, from._Ref() );
			instance = null;
			if ( instancePtr != null )
			{
				instance = new FbxCluster( instancePtr );
			}  
			Marshal.FreeHGlobal( (IntPtr)pName );
			
			return instance;
		}

		/// <summary>
		/// Create a clone of this object
		/// </summary>
		public FbxCluster TypedClone( FbxObject container , CloneType cloneType )
		{
			Fbx.KFbxCluster* clonePtr;
			FbxCluster clone = null;
			if ( container != null )
			{
				// CloneType is cast straight to the native ECloneType, so the managed enum values
				// must match the native ones.
				clonePtr = _Ref()->Clone( container._Ref() , (Fbx.KFbxObject.ECloneType)cloneType );
			}
			else
			{
				// A null container is passed on as a null native pointer rather than dereferenced.
				clonePtr = _Ref()->Clone( null, (Fbx.KFbxObject.ECloneType)cloneType );
			}
			clone = null;
			// Each successful call wraps the clone in a new FbxCluster; a null native result comes
			// back as null.
			if ( clonePtr != null )
			{
				clone = new FbxCluster( clonePtr );
			}  
			return clone;
		}

		// collect pointers to all managed memory
		protected override void CollectManagedMemory()
		{
			// Drops every cached wrapper this class holds, so the next property read builds a
			// fresh one, then lets the base class clean up its own.
			this._Link = null;	
			this._AssociateModel = null;	
			this._TransformAssociateModelMatrix = null;	
			this._TransformLinkMatrix = null;	
			this._TransformMatrix = null;	
			this._TransformParentMatrix = null;	
			base.CollectManagedMemory();
		}
		
		public void Reset(
		) 
		{
			
			_Ref()->Reset();
			
		}
		
		// get/set Mode
		public LinkMode Mode
		{
			get 
			{
				LinkMode value = (LinkMode)_Ref()->GetMode();
				return value;
			}
			set 
			{

				// LinkMode values are cast directly to the native ELinkMode, so the enum numbers
				// must stay equal to the native ones.
				_Ref()->SetMode((Fbx.KFbxCluster.ELinkMode)value);
				
			}
		}

		/// <summary>
		/// Single wrapper reused by Link's getter; it is re-pointed rather than replaced when the
		/// native link changes, so an FbxNode returned earlier follows the new target.
		/// </summary>
		FbxNode _Link;
		// LinkNode
		public FbxNode Link
		{
			get 
			{
				Fbx.KFbxNode* instancePtr = _Ref()->GetLink();
				FbxNode instance;
				if ( instancePtr != null )
				{
					if ( this._Link != null )
					{
						// Adds the 4-byte offset back to turn the node pointer into the emitter
						// pointer the wrapper stores, the reverse of _Ref.
						this._Link._SetPointer( (Fbx.kfbxevents.KFbxEmitter*)(instancePtr != null ? ( (byte*)instancePtr + 4 ) : null), false );
					}
					else
					{
						this._Link = new FbxNode(instancePtr);
					}
					instance = this._Link;
				}  
				else
				{
					// A null native link returns null but leaves the cached wrapper in place for
					// later reuse.
					instance = null;
				}
				return instance;
			}
			set 
			{
				if ( value != null )
				{
					 _Ref()->SetLink(value._Ref());
					 // Caches the caller's own object, so a later get re-points that same
					 // instance.
					 this._Link = value;
				}  
				else
				{
					 _Ref()->SetLink(null);
					 this._Link = null;
				}
			}
		}

		/// <summary>
		/// Cached like _Link, with the same re-pointing on every read.
		/// </summary>
		FbxNode _AssociateModel;
		// AssociateModel
		public FbxNode AssociateModel
		{
			get 
			{
				Fbx.KFbxNode* instancePtr = _Ref()->GetAssociateModel();
				FbxNode instance;
				if ( instancePtr != null )
				{
					if ( this._AssociateModel != null )
					{
						this._AssociateModel._SetPointer( (Fbx.kfbxevents.KFbxEmitter*)(instancePtr != null ? ( (byte*)instancePtr + 4 ) : null), false );
					}
					else
					{
						this._AssociateModel = new FbxNode(instancePtr);
					}
					instance = this._AssociateModel;
				}  
				else
				{
					instance = null;
				}
				return instance;
			}
			set 
			{
				if ( value != null )
				{
					 _Ref()->SetAssociateModel(value._Ref());
					 this._AssociateModel = value;
				}  
				else
				{
					 _Ref()->SetAssociateModel(null);
					 this._AssociateModel = null;
				}
			}
		}
		
		// Add a single control point to this cluster.
		public void AddControlPointIndex(
			int index, 
			double weight
		) 
		{
			
			
			// Index and weight are added as a pair; the two copy methods below size both arrays
			// from the same ControlPointIndicesCount.
			_Ref()->AddControlPointIndex(index, weight);
			
		}
		
		// Get the number of control points for this cluster. (it will match the count in control point indexes and weights)
		public int ControlPointIndicesCount
		{
			get 
			{
				int value = _Ref()->GetControlPointIndicesCount();
				return value;
			}
		}

		// get ControlPointIndices
		public IntPtr GetControlPointIndices()
		{
			// Returns the native buffer address itself, not a copy.
			IntPtr value = new System.IntPtr(_Ref()->GetControlPointIndices());
			return value;
		}
		// get ControlPointIndices
		public int[] GetControlPointIndicesArray()
		{
			int[] value = null;
			// An empty cluster gives null, not a zero-length array; the count is fetched from
			// native again for the allocation.
			if ( ControlPointIndicesCount > 0 )
			{
				int* valuePtr = _Ref()->GetControlPointIndices();
				value = new int[ControlPointIndicesCount];
				for(int i = 0; i < value.Length; ++i)
				{
					// Copies element by element; for example, a count of 3 gives value[0..2] taken
					// from the first three native ints.
					value[i] = *(valuePtr + i);
				}
			}    
			else
			{
				value = null;
			}
			return value;
		}

		
		// get ControlPointWeights
		public IntPtr GetControlPointWeights()
		{
			IntPtr value = new System.IntPtr(_Ref()->GetControlPointWeights());
			return value;
		}
		// get ControlPointWeights
		public double[] GetControlPointWeightsArray()
		{
			double[] value = null;
			// Sized by the index count, so weights[i] pairs with indices[i] from
			// GetControlPointIndicesArray.
			if ( ControlPointIndicesCount > 0 )
			{
				double* valuePtr = _Ref()->GetControlPointWeights();
				value = new double[ControlPointIndicesCount];
				for(int i = 0; i < value.Length; ++i)
				{
					value[i] = *(valuePtr + i);
				}
			}    
			else
			{
				value = null;
			}
			return value;
		}

		/// <summary>
		/// Created lazily once and reused by every get, so each read overwrites the matrix a caller
		/// received earlier.
		/// </summary>
		FbxXMatrix _TransformMatrix;
		// get/set TransformMatrix
		public FbxXMatrix TransformMatrix
		{
			get 
			{ 
				if ( this._TransformMatrix == null )
				{
					this._TransformMatrix = new FbxXMatrix();
				}
				// Refills the cached matrix from native on every read.
				_Ref()->GetTransformMatrix(this._TransformMatrix._Ref());
				return this._TransformMatrix;
			}
			set 
			{
				// A null value is ignored and leaves the native matrix unchanged.
				if ( value != null )
				{
					_Ref()->SetTransformMatrix(value._Ref());
					if ( this._TransformMatrix != null )
					{
						// Keeps an existing cache equal to the value just sent to native; if no
						// cache exists yet, the next get fills it.
						this._TransformMatrix._Ref()->CopyFrom( value._Ref() );
					}
				}
			}
		}

		/// <summary>
		/// Same lazy cache and overwrite-on-read behaviour as _TransformMatrix.
		/// </summary>
		FbxXMatrix _TransformLinkMatrix;
		// get/set TransformLinkMatrix
		public FbxXMatrix TransformLinkMatrix
		{
			get 
			{ 
				if ( this._TransformLinkMatrix == null )
				{
					this._TransformLinkMatrix = new FbxXMatrix();
				}
				_Ref()->GetTransformLinkMatrix(this._TransformLinkMatrix._Ref());
				return this._TransformLinkMatrix;
			}
			set 
			{
				if ( value != null )
				{
					_Ref()->SetTransformLinkMatrix(value._Ref());
					if ( this._TransformLinkMatrix != null )
					{
						this._TransformLinkMatrix._Ref()->CopyFrom( value._Ref() );
					}
				}
			}
		}

		/// <summary>
		/// Same lazy cache and overwrite-on-read behaviour as _TransformMatrix.
		/// </summary>
		FbxXMatrix _TransformAssociateModelMatrix;
		// get/set TransformAssociateModelMatrix
		public FbxXMatrix TransformAssociateModelMatrix
		{
			get 
			{ 
				if ( this._TransformAssociateModelMatrix == null )
				{
					this._TransformAssociateModelMatrix = new FbxXMatrix();
				}
				_Ref()->GetTransformAssociateModelMatrix(this._TransformAssociateModelMatrix._Ref());
				return this._TransformAssociateModelMatrix;
			}
			set 
			{
				if ( value != null )
				{
					_Ref()->SetTransformAssociateModelMatrix(value._Ref());
					if ( this._TransformAssociateModelMatrix != null )
					{
						this._TransformAssociateModelMatrix._Ref()->CopyFrom( value._Ref() );
					}
				}
			}
		}

		/// <summary>
		/// Same lazy cache and overwrite-on-read behaviour as _TransformMatrix.
		/// </summary>
		FbxXMatrix _TransformParentMatrix;
		// get/set TransformParentMatrix
		public FbxXMatrix TransformParentMatrix
		{
			get 
			{ 
				if ( this._TransformParentMatrix == null )
				{
					this._TransformParentMatrix = new FbxXMatrix();
				}
				_Ref()->GetTransformParentMatrix(this._TransformParentMatrix._Ref());
				return this._TransformParentMatrix;
			}
			set 
			{
				if ( value != null )
				{
					_Ref()->SetTransformParentMatrix(value._Ref());
					if ( this._TransformParentMatrix != null )
					{
						this._TransformParentMatrix._Ref()->CopyFrom( value._Ref() );
					}
				}
			}
		}
		
		public bool IsTransformParentSet
		{
			get 
			{
				bool value = _Ref()->IsTransformParentSet();
				return value;
			}
		}
		// LinkMode enumeration
		public enum LinkMode
		{
			/// <summary>
			/// Mode casts these values to and from the native ELinkMode, so they must keep these
			/// numbers.
			/// </summary>
			Total1 = 2,
			Additive = 1,
			Normalize = 0
		}

		static FbxClassId _FbxClusterclassID;
	}
}
