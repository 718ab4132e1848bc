/*
 * Wraps a native library document so managed code can create, clone and organize it: nested
 * sub-libraries, shading objects, and imported or cloned assets. Each factory copies the name into
 * an unmanaged ANSI buffer, calls the native create function, wraps a non-null result and then
 * frees the buffer. Every instance member reaches the native object through _Ref, which steps back
 * from the stored emitter pointer to the object start. The ParentLibrary wrapper is kept in a
 * field and cleared by CollectManagedMemory, so repeated reads reuse one managed object.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#pragma warning disable 1591

namespace Skill.FbxSDK
{
	public class FbxLibrary : FbxDocument
	{
		
		private static FbxClassId _FbxLibraryclassID;
		
		/// <summary>
		/// Cached wrapper for the parent library. It is built on the first non-null ParentLibrary
		/// read, re-pointed on later reads, and dropped by CollectManagedMemory.
		/// </summary>
		private FbxLibrary _ParentLibrary;
		
		/// <summary>
		/// The stored emitter pointer sits 4 bytes past the start of the native
		/// object, so stepping back by that amount gives the object's address. For example, an
		/// emitter at 0x1004 on a 64-bit process resolves to 0x1000. If no emitter is set, this
		/// returns null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxLibrary *_Ref()
		{
			return ((fbxsdk_200901.KFbxLibrary *) (_FbxEmitter != null ? (((sbyte *) _FbxEmitter) - (4)) : null));
		}
		
		internal unsafe FbxLibrary(fbxsdk_200901.KFbxLibrary *instance) : base(((fbxsdk_200901.KFbxDocument *) instance))
		{
			try
			{
				_Free = false;
			}
			catch
			{
				Dispose(true);
				// The object was not successfully created, so the finalizer will never run.
				throw ;
			}
		}
		
		/// <summary>
		/// The container must be non-null, because its _Ref is called directly. If the native
		/// create returns null, this returns null, and the name buffer is freed in either case.
		/// </summary>
		public static unsafe FbxLibrary Create(FbxObject container, string name)
		{
			FbxLibrary instance = null;
			fbxsdk_200901.KFbxLibrary *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			// The ANSI copy exists only until the FreeHGlobal below, so the native create call
			// sees it just for that call. A null name gives a zero pointer here.
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxLibrary_Create(container._Ref(), _name);
			instance = null;
			if (ptr != null)
			{
				instance = new FbxLibrary(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			return instance;
		}
		
		/// <summary>
		/// Same flow as the container overload, except that the manager is recorded on the new
		/// wrapper.
		/// </summary>
		public static unsafe FbxLibrary Create(FbxSdkManager manager, string name)
		{
			FbxLibrary instance = null;
			fbxsdk_200901.KFbxLibrary *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxLibrary_Create(manager._Ref(), _name);
			instance = null;
			if (ptr != null)
			{
				instance = new FbxLibrary(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			// sdkManager is set only when a wrapper was actually built; a failed create returns
			// null with nothing recorded.
			if (instance != null)
				instance.sdkManager = manager;
			
			return instance;
		}
		
		/// <summary>
		/// The from argument must be non-null because its native pointer is passed. Unlike
		/// Create(manager, name), this does not set sdkManager on the result.
		/// </summary>
		public static unsafe FbxLibrary CreateForClone(FbxSdkManager manager, string name, FbxLibrary from)
		{
			FbxLibrary instance = null;
			fbxsdk_200901.KFbxLibrary *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxLibrary_CreateForClone(manager._Ref(), _name, from._Ref());
			instance = null;
			if (ptr != null)
			{
				instance = new FbxLibrary(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			return instance;
		}
		
		/// <summary>
		/// Shorthand that always asks for a deep clone.
		/// </summary>
		public FbxLibrary TypedClone(FbxObject container)
		{
			FbxLibrary newobj = (TypedClone(container, FbxObject.CloneType.Deep));
			return  (newobj);
		}
		
		public unsafe FbxLibrary TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			fbxsdk_200901.KFbxLibrary *ptr;
			// A null container is passed as a native null instead of calling _Ref on it. Each call
			// builds a new wrapper, so clones are never shared with the ParentLibrary cache.
			if (container != null)
			{
				ptr = Module1.KFbxLibrary_TypedClone(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
			}
			else
			{
				ptr = Module1.KFbxLibrary_TypedClone(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
			}
			FbxLibrary newobj;
			newobj = null;
			if (ptr != null)
			{
				newobj = new FbxLibrary(ptr);
			}
			return  (newobj);
		}
		
		/// <summary>
		/// Clears the cached parent wrapper before the base cleanup, so the next ParentLibrary read
		/// builds a fresh one instead of reusing a collected object.
		/// </summary>
		protected override void CollectManagedMemory()
		{
			_ParentLibrary = null;
			base.CollectManagedMemory();
		}

		#pragma warning restore 1591
		/// <summary>
		/// Find and return the library containing this library.
		/// </summary>
		public unsafe FbxLibrary ParentLibrary
		{
			// One wrapper is reused across calls. It is re-pointed at the current native parent,
			// whose emitter lies 4 past the object start, so this returns the same
			// managed instance as long as a parent exists.
			get
			{
				fbxsdk_200901.KFbxLibrary *ptr = Module1.KFbxLibrary_GetParentLibrary(_Ref());
				if (ptr != null)
				{
					if (_ParentLibrary != null)
					{
						// The +4 is the inverse of _Ref's -4. For example, a parent at 0x3000 is
						// stored as emitter 0x3004, and _Ref on the cached wrapper yields 0x3000
						// again.
						_ParentLibrary._SetPointer(((fbxsdk_200901.kfbxevents.KFbxEmitter *) (ptr != null ? (((sbyte *) ptr) + 4) : null)), false);
					}
					else
					{
						_ParentLibrary = new FbxLibrary(ptr);
					}
					return  (_ParentLibrary);
				}
				else
				{
					// A missing parent returns null but leaves the cached wrapper in place, ready
					// to be re-pointed if a parent appears later.
					return  (null);
				}
			}
		}
		
		#pragma warning disable 1591
		public unsafe bool IsSystemLibrary
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool ret_val = Module1.KFbxLibrary_IsSystemLibrary(_Ref());
				return  (ret_val);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.KFbxLibrary_SetIsSystemLibrary(_Ref(), value);
			}
		}
		/// <summary>
		/// Write-only. The value goes to native code as a temporary ANSI copy that is freed right
		/// after the call.
		/// </summary>
		public unsafe string LocalizationBaseNamePrefix
		{
			set
			{
				sbyte *_this;
				sbyte *_this__alloc = null;
				_this__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(value).ToPointer();
				_this = _this__alloc;
				Module1.KFbxLibrary_SetLocalizationBaseNamePrefix(_Ref(), _this);
				IntPtr _this__alloc_ = new IntPtr(((void *) _this__alloc));
				Marshal.FreeHGlobal(_this__alloc_);
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AddSubLibrary(FbxLibrary subLibrary)
		{
			// subLibrary must be non-null; the result is the native success flag passed back
			// unchanged.
			bool ret_val = Module1.KFbxLibrary_AddSubLibrary(_Ref(), subLibrary._Ref());
			return  (ret_val);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveSubLibrary(FbxLibrary subLibrary)
		{
			bool ret_val = Module1.KFbxLibrary_RemoveSubLibrary(_Ref(), subLibrary._Ref());
			return  (ret_val);
		}
		public unsafe int SubLibraryCount
		{
			get
			{
				int ret_val = Module1.KFbxLibrary_GetSubLibraryCount(_Ref());
				return  (ret_val);
			}
		}
		
		public unsafe FbxLibrary GetSubLibrary(int index)
		{
			// Each call builds a new wrapper, so two calls with the same index return distinct
			// managed objects over the same native library.
			FbxLibrary ret_val = new FbxLibrary(Module1.KFbxLibrary_GetSubLibrary(_Ref(), index));
			return  (ret_val);
		}
		
		public unsafe FbxObject CloneAsset(FbxObject toClone, FbxObject optionalDestinationContainer)
		{
			fbxsdk_200901.KFbxObject *ret_val = null;
			// Only the destination is optional; toClone is dereferenced directly. The native
			// result goes through FbxCreator.CreateFbxObject instead of being wrapped as a plain
			// FbxObject.
			if (optionalDestinationContainer != null)
			{
				ret_val = Module1.KFbxLibrary_CloneAsset(_Ref(), toClone._Ref(), optionalDestinationContainer._Ref());
			}
			else
			{
				ret_val = Module1.KFbxLibrary_CloneAsset(_Ref(), toClone._Ref(), null);
			}
			FbxObject ret_val_ = FbxCreator.CreateFbxObject(ret_val);
			return  (ret_val_);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ImportAssets(FbxLibrary srcLibrary, FbxCriteria criteria)
		{
			// This overload filters the imported assets by criteria; both arguments must be
			// non-null.
			bool ret_val = Module1.KFbxLibrary_ImportAssets(_Ref(), srcLibrary._Ref(), criteria._Ref());
			return  (ret_val);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ImportAssets(FbxLibrary srcLibrary   /* Source library. */)
		{
			// Overload without a criteria filter.
			bool ret_val = Module1.KFbxLibrary_ImportAssets(_Ref(), srcLibrary._Ref());
			return  (ret_val);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AddShadingObject(FbxObject shadingObject)
		{
			// shadingObject must be non-null; the native success flag is returned as is.
			bool ret_val = Module1.KFbxLibrary_AddShadingObject(_Ref(), shadingObject._Ref());
			return  (ret_val);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveShadingObject(FbxObject shadingObject)
		{
			bool ret_val = Module1.KFbxLibrary_RemoveShadingObject(_Ref(), shadingObject._Ref());
			return  (ret_val);
		}
		public unsafe int ShadingObjectCount
		{
			get
			{
				int ret_val = Module1.KFbxLibrary_GetShadingObjectCount(_Ref());
				return  (ret_val);
			}
		}
		
		public unsafe FbxObject GetShadingObject(int index)
		{
			FbxObject newobj;
			// Like CloneAsset, this wraps through FbxCreator. Pair it with ShadingObjectCount to
			// enumerate the shading objects.
			fbxsdk_200901.KFbxObject * pReturnValue_ = Module1.KFbxLibrary_GetShadingObject(_Ref(), index);
			newobj =  FbxCreator.CreateFbxObject(pReturnValue_);
			return  (newobj);
		}


		#pragma warning restore 1591
	}
}
