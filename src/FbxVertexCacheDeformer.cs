/*
 * Wraps a native vertex cache deformer, which ties a deformer to a cache object, a cache channel
 * name and an active flag. The factories and TypedClone copy names into temporary ANSI buffers,
 * call native creation and wrap only non-null results. The Cache property keeps one FbxCache
 * wrapper in a field. Its setter stores the caller's wrapper, and its getter re-points that
 * wrapper at whatever cache the native side reports. CollectManagedMemory only clears that field.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#pragma warning disable 1591

namespace Skill.FbxSDK
{
	public class FbxVertexCacheDeformer : FbxDeformer
	{
		
		private static FbxClassId _FbxVertexCacheDeformerclassID;
		
		/// <summary>
		/// Holds either the wrapper passed to the Cache setter or one built by the getter; it is
		/// reused across reads.
		/// </summary>
		private FbxCache _Cache;
		
		/// <summary>
		/// The emitter lies 4 past the native object start, so stepping back yields
		/// the object. A null emitter gives null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxVertexCacheDeformer *_Ref()
		{
			return ((fbxsdk_200901.KFbxVertexCacheDeformer *) (_FbxEmitter != null ? (((sbyte *) _FbxEmitter) - (4)) : null));
		}
		
		internal unsafe FbxVertexCacheDeformer(fbxsdk_200901.KFbxVertexCacheDeformer *instance) : base(((fbxsdk_200901.KFbxDeformer *) instance))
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
		/// The container must be non-null. A null native result yields null, and the name buffer is
		/// freed afterwards.
		/// </summary>
		public static unsafe FbxVertexCacheDeformer Create(FbxObject container, string name)
		{
			FbxVertexCacheDeformer instance = null;
			fbxsdk_200901.KFbxVertexCacheDeformer *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxVertexCacheDeformer_Create(container._Ref(), _name);
			instance = null;
			if (ptr != null)
			{
				instance = new FbxVertexCacheDeformer(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			return instance;
		}
		
		public static unsafe FbxVertexCacheDeformer Create(FbxSdkManager manager, string name)
		{
			FbxVertexCacheDeformer instance = null;
			fbxsdk_200901.KFbxVertexCacheDeformer *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxVertexCacheDeformer_Create(manager._Ref(), _name);
			instance = null;
			if (ptr != null)
			{
				instance = new FbxVertexCacheDeformer(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			// Only this overload records the manager, and only on success.
			if (instance != null)
			{
				instance.sdkManager = manager;
			}
			
			return instance;
		}
		
		public static unsafe FbxVertexCacheDeformer CreateForClone(FbxSdkManager manager, string name, FbxVertexCacheDeformer from)
		{
			FbxVertexCacheDeformer instance = null;
			fbxsdk_200901.KFbxVertexCacheDeformer *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			// from must be non-null because its native pointer is passed directly.
			ptr = Module1.KFbxVertexCacheDeformer_CreateForClone(manager._Ref(), _name, from._Ref());
			instance = null;
			if (ptr != null)
			{
				instance = new FbxVertexCacheDeformer(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			return instance;
		}
		
		public FbxVertexCacheDeformer TypedClone(FbxObject container)
		{
			// Always requests a deep clone.
			FbxVertexCacheDeformer newobj = (TypedClone(container, FbxObject.CloneType.Deep));
			return  (newobj);
		}
		
		public unsafe FbxVertexCacheDeformer TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			fbxsdk_200901.KFbxVertexCacheDeformer *ptr;
			// A null container reaches native code as a null pointer; each successful clone gets
			// its own new wrapper.
			if (container != null)
			{
				ptr = Module1.KFbxVertexCacheDeformer_TypedClone(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
			}
			else
			{
				ptr = Module1.KFbxVertexCacheDeformer_TypedClone(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
			}
			FbxVertexCacheDeformer newobj;
			newobj = null;
			if (ptr != null)
			{
				newobj = new FbxVertexCacheDeformer(ptr);
			}
			return  (newobj);
		}
		
		protected override void CollectManagedMemory()
		{
			// Dropping the cached wrapper makes the next Cache read build a new FbxCache.
			_Cache = null;
		}
		public unsafe FbxCache Cache
		{
			// Reuses one FbxCache wrapper, re-pointing it at the native cache's emitter (the cache
			// address plus 4). If no cache is attached, this returns null.
			get
			{
				fbxsdk_200901.KFbxCache *ptr = Module1.KFbxVertexCacheDeformer_GetCache(_Ref());
				if (ptr != null)
				{
					if (_Cache != null)
					{
						// Converts the native cache address to its emitter address. For example, a
						// cache at 0x5000 is stored as 0x5004.
						_Cache._SetPointer(((fbxsdk_200901.kfbxevents.KFbxEmitter *) (ptr != null ? (((sbyte *) ptr) + 4) : null)), false);
					}
					else
					{
						_Cache = new FbxCache(ptr);
					}
					return  (_Cache);
				}
				else
				{
					// When no cache is attached, this returns null and keeps the cached wrapper
					// for later reuse.
					return  (null);
				}
			}
			set
			{
				// Keeping value in _Cache means later reads re-point the caller's own object
				// instead of creating another one.
				if (value != null)
				{
					Module1.KFbxVertexCacheDeformer_SetCache(_Ref(), value._Ref());
					_Cache = value;
				}
				else
				{
					// A null value detaches the native cache and forgets the cached wrapper.
					Module1.KFbxVertexCacheDeformer_SetCache(_Ref(), null);
					_Cache = null;
				}
			}
		}

		#pragma warning restore 1591
		/// <summary>
		/// Write-only. The channel name is passed as a temporary ANSI copy that is freed after the
		/// native call.
		/// </summary>
		public unsafe string CacheChannel
		{
			set
			{
				sbyte *_this;
				sbyte *_this__alloc = null;
				_this__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(value).ToPointer();
				_this = _this__alloc;
				Module1.KFbxVertexCacheDeformer_SetCacheChannel(_Ref(), _this);
				IntPtr _this__alloc_ = new IntPtr(((void *) _this__alloc));
				Marshal.FreeHGlobal(_this__alloc_);
			}
		}
		public unsafe bool IsActive
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool ret_val = Module1.KFbxVertexCacheDeformer_IsActive(_Ref());
				return  (ret_val);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.KFbxVertexCacheDeformer_SetIsActive(_Ref(), value);
			}
		}

		#pragma warning restore 1591
		public unsafe void CopyFrom(FbxVertexCacheDeformer deformer)
		{
			// deformer must be non-null; the copy itself is done entirely in native code.
			Module1.KFbxVertexCacheDeformer_CopyFrom(_Ref(), deformer._Ref());
		}


	}
}
