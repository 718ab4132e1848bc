/*
 * Wraps native FBX SDK objects (limits, node limits, a set of character strings, a property handle
 * and a clone manager) in managed classes that each hold one raw pointer and an ownership flag.
 * Every wrapper follows the same pattern. The internal constructor or _SetPointer adopts a
 * pointer, and _Ref hands it to the Module1 calls that do the real work. Dispose clears the
 * pointer but deletes the native object only when _Free is set. FbxNodeLimits is the only class
 * here that allocates its own native object and hands out child wrappers; those children point
 * into its memory and are never marked as owners. Wrappers are compared by native address through
 * NativePointer and IsSameAs, not by managed reference.
 */
using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;
using fbxsdk_200901.kfbxevents;

namespace Skill.FbxSDK
{
	public partial class FbxLimits : IFbxNativePointer, IDisposable
	{
		/// <summary>
		/// Set once FreeNative has run and never reset, even if a new pointer is later assigned
		/// through NativePointer or _SetPointer.
		/// </summary>
		private bool _disposed;

		/// <summary>
		/// True only when this wrapper must delete the native object on dispose; the internal
		/// constructor leaves it false, so wrappers built over borrowed pointers never delete them.
		/// </summary>
		internal bool _Free;

		internal unsafe KFbxLimits* _FbxLimits;

		internal unsafe FbxLimits(KFbxLimits* instance)
		{
			_FbxLimits = instance;
			_Free = false;
		}

		/// <summary>
		/// Replaces pointer and ownership together; the previous pointer is dropped without being
		/// deleted, even if _Free was true.
		/// </summary>
		internal unsafe void _SetPointer(KFbxLimits* instance, [MarshalAs(UnmanagedType.U1)] bool free)
		{
			_FbxLimits = instance;
			_Free = free;
		}

		public bool Disposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _disposed;
			}
		}

		/// <summary>
		/// Called by Dispose(true) before the native release; it is empty here, so a subclass can
		/// override it to drop managed references.
		/// </summary>
		protected virtual void CollectManagedMemory()
		{
		}

		internal unsafe KFbxLimits* _Ref()
		{
			return _FbxLimits;
		}

		private void FreeAll()
		{
			CollectManagedMemory();
			FreeNative();
		}

		/// <summary>
		/// Releases the native object only when this wrapper owns it; the pointer is cleared
		/// either way, so a second dispose releases nothing.
		/// </summary>
		private unsafe void FreeNative()
		{
			if (_Free && _FbxLimits != null)
			{
				Module1.DeleteLimits(_FbxLimits, 1u);
			}
			_Free = false;
			_FbxLimits = null;
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				IntPtr result;
				// A null native pointer comes back as IntPtr.Zero.
				IntPtr intPtr = new IntPtr((void*)_FbxLimits);
				result = intPtr;
				return result;
			}
			set
			{
				// Leaves _Free as it was, so an owning wrapper will delete whatever pointer is
				// assigned here when it is disposed.
				_FbxLimits = (KFbxLimits*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				// Only checks for null; it cannot tell whether the object was deleted through some
				// other pointer.
				if (_FbxLimits != null)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			bool result;
			IntPtr intPtr;
			IntPtr nativePointer = NativePointer;
			intPtr = other.NativePointer;
			int num;
			// Compares raw addresses, so two separate wrappers over one native object count as the
			// same, and so do two disposed wrappers (both null); other must not be null because
			// its NativePointer is read.
			if ((nint)nativePointer.ToPointer() == (nint)intPtr.ToPointer())
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			result = num != 0;
			return result;
		}

		public unsafe void SetLimitMinActive([MarshalAs(UnmanagedType.U1)] bool xActive, [MarshalAs(UnmanagedType.U1)] bool yActive, [MarshalAs(UnmanagedType.U1)] bool zActive)
		{
			Module1.KFbxLimits_SetLimitMinActive(_Ref(), xActive, yActive, zActive);
		}

		public unsafe void SetLimitMaxActive([MarshalAs(UnmanagedType.U1)] bool xActive, [MarshalAs(UnmanagedType.U1)] bool yActive, [MarshalAs(UnmanagedType.U1)] bool zActive)
		{
			Module1.KFbxLimits_SetLimitMaxActive(_Ref(), xActive, yActive, zActive);
		}

		public unsafe bool LimitSomethingActive
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Asks native code on every read; nothing is cached.
				bool result = Module1.KFbxLimits_GetLimitSomethingActive(_Ref());
				return result;
			}
		}

		public unsafe FbxVector4 LimitMin
		{
			set
			{
				// Write-only: the vector's native pointer goes straight to native code and no
				// managed copy is kept; value must not be null.
				Module1.KFbxLimits_SetLimitMin(_Ref(), value._Ref());
			}
		}

		public unsafe FbxVector4 LimitMax
		{
			set
			{
				Module1.KFbxLimits_SetLimitMax(_Ref(), value._Ref());
			}
		}

		public unsafe void CopyFrom(FbxLimits limits)
		{
			// Reads the field directly, which gives the same pointer as _Ref(); limits must not be
			// null.
			Module1.KFbxLimits_Assign(_FbxLimits, limits._Ref());
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing true, managed references are cleared before native memory is
			// released; the false path skips the managed step and only calls FreeNative.
			if (disposing)
			{
				FreeAll();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Wraps a node's limit settings. Translation, rotation and scaling each have an active flag,
	/// which is read and written in native code, and an FbxLimits block, which is reached through
	/// cached child wrappers that address memory inside this object.
	/// </summary>
	public class FbxNodeLimits : IFbxNativePointer, IDisposable
	{
		private bool _disposed;

		internal bool _Free;

		internal unsafe KFbxNodeLimits* _FbxNodeLimits;

		/// <summary>
		/// Cached wrappers, created on first read and reused afterwards, so repeated reads return
		/// the same managed object.
		/// </summary>
		private FbxNode _LimitedNode;

		private FbxLimits _TranslationLimits;

		private FbxLimits _RotationLimits;

		private FbxLimits _ScalingLimits;

		internal unsafe FbxNodeLimits(KFbxNodeLimits* instance)
		{
			_FbxNodeLimits = instance;
			_Free = false;
		}

		/// <summary>
		/// Makes fresh limits, all off, for the given node; this wrapper owns them.
		/// </summary>
		public unsafe FbxNodeLimits(FbxNode limitedNode)
		{
			// A null node becomes a null native pointer instead of throwing.
			_FbxNodeLimits = Module1.KFbxNodeLimitsCreate(limitedNode != null ? limitedNode._Ref() : null);
			_Free = true;
		}

		internal unsafe void _SetPointer(KFbxNodeLimits* instance, [MarshalAs(UnmanagedType.U1)] bool free)
		{
			_FbxNodeLimits = instance;
			_Free = free;
		}

		public bool Disposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _disposed;
			}
		}

		protected virtual void CollectManagedMemory()
		{
			// Only drops references. The child FbxLimits wrappers are not disposed, because they
			// were created with _Free false and point into memory this object holds.
			_LimitedNode = null;
			_RotationLimits = null;
			_ScalingLimits = null;
			_TranslationLimits = null;
		}

		internal unsafe KFbxNodeLimits* _Ref()
		{
			return _FbxNodeLimits;
		}

		private void FreeAll()
		{
			CollectManagedMemory();
			FreeNative();
		}

		private unsafe void FreeNative()
		{
			if (_Free && _FbxNodeLimits != null)
			{
				KFbxNodeLimits* fbxNodeLimits = _FbxNodeLimits;
				void* fbxNodeLimits2;
				if (fbxNodeLimits != null)
				{
					// Runs only for an owned, non-null pointer, calling the native deleting
					// destructor with the same 1u argument the other wrappers here pass.
					fbxNodeLimits2 = Module1.DeletingDestructor(fbxNodeLimits, 1u);
				}
				else
				{
					fbxNodeLimits2 = null;
				}
			}
			_Free = false;
			_FbxNodeLimits = null;
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				IntPtr result;
				IntPtr intPtr = new IntPtr((void*)_FbxNodeLimits);
				result = intPtr;
				return result;
			}
			set
			{
				_FbxNodeLimits = (KFbxNodeLimits*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (_FbxNodeLimits != null)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			bool result;
			IntPtr intPtr;
			IntPtr nativePointer = NativePointer;
			intPtr = other.NativePointer;
			int num;
			if ((nint)nativePointer.ToPointer() == (nint)intPtr.ToPointer())
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			result = num != 0;
			return result;
		}

		public unsafe FbxNode LimitedNode
		{
			get
			{
				// Queries native code on every read; a null node returns null and leaves the
				// cached wrapper untouched.
				KFbxNode* limitedNode = Module1.KFbxNodeLimits_GetLimitedNode(_Ref());
				FbxNode result;
				if (limitedNode != null)
				{
					if (_LimitedNode != null)
					{
						KFbxNode* _Instance;
						if (limitedNode != null)
						{
							// A cached wrapper is re-pointed at the address 4 bytes past the
							// returned node, typed as an emitter and marked as non-owning. A first
							// read instead builds the wrapper from the node pointer exactly as
							// returned.
							_Instance = (KFbxNode*)((byte*)limitedNode + 4);
						}
						else
						{
							_Instance = null;
						}
						_LimitedNode._SetPointer((KFbxEmitter*)_Instance, false);
					}
					else
					{
						_LimitedNode = new FbxNode(limitedNode);
					}
					result = _LimitedNode;
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		public unsafe bool TranslationLimitActive
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The active flags for all three kinds of limit are read and written directly in
				// native code, with no managed state involved.
				bool result = Module1.KFbxNodeLimits_GetTranslationLimitActive(_Ref());
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.KFbxNodeLimits_SetTranslationLimitActive(_Ref(), value);
			}
		}

		public unsafe FbxLimits TranslationLimits
		{
			get
			{
				// The cached wrapper is re-pointed on every read, so it follows this object if its
				// pointer changes; it is never marked as owning.
				if (_TranslationLimits != null)
				{
					// The translation block is reached at offset 0: this object's own address is
					// reinterpreted as a KFbxLimits pointer.
					_TranslationLimits._SetPointer((KFbxLimits*)_Ref(), false);
				}
				else
				{
					_TranslationLimits = new FbxLimits((KFbxLimits*)_Ref());
				}
				return _TranslationLimits;
			}
			set
			{
				// Copies the values of the given limits into native storage instead of keeping the
				// wrapper; value must not be null, and later changes to it are not reflected here.
				Module1.KFbxLimits_Assign((KFbxLimits*)_Ref(), value._Ref());
			}
		}

		public unsafe bool RotationLimitActive
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.KFbxNodeLimits_GetRotationLimitActive(_Ref());
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.KFbxNodeLimits_SetRotationLimitActive(_Ref(), value);
			}
		}

		public unsafe FbxLimits RotationLimits
		{
			get
			{
				if (_RotationLimits != null)
				{
					// Same scheme as TranslationLimits at byte offset 16. The getter and setter
					// use the same offset, so a read after an assignment sees the assigned values.
					_RotationLimits._SetPointer((KFbxLimits*)((byte*)_Ref() + 16), false);
				}
				else
				{
					_RotationLimits = new FbxLimits((KFbxLimits*)((byte*)_Ref() + 16));
				}
				return _RotationLimits;
			}
			set
			{
				Module1.KFbxLimits_Assign((KFbxLimits*)((byte*)_Ref() + 16), value._Ref());
			}
		}

		public unsafe bool ScalingLimitActive
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.KFbxNodeLimits_GetScalingLimitActive(_Ref());
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.KFbxNodeLimits_SetScalingLimitActive(_Ref(), value);
			}
		}

		public unsafe FbxLimits ScalingLimits
		{
			get
			{
				if (_ScalingLimits != null)
				{
					// Same scheme at byte offset 32, shared by the getter and the setter.
					_ScalingLimits._SetPointer((KFbxLimits*)((byte*)_Ref() + 32), false);
				}
				else
				{
					_ScalingLimits = new FbxLimits((KFbxLimits*)((byte*)_Ref() + 32));
				}
				return _ScalingLimits;
			}
			set
			{
				Module1.KFbxLimits_Assign((KFbxLimits*)((byte*)_Ref() + 32), value._Ref());
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// A second call finds _FbxNodeLimits null, so nothing is deleted twice.
			if (disposing)
			{
				FreeAll();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Wraps a native set of C strings. Every operation is passed directly to native code, and
	/// nothing is cached on the managed side.
	/// </summary>
	public class FbxCharPtrSet : IFbxNativePointer, IDisposable
	{
		private bool _disposed;

		internal bool _Free;

		internal unsafe KCharPtrSet* _FbxCharPtrSet;

		/// <summary>
		/// Adopts the pointer without taking ownership; only _SetPointer with free set to true
		/// makes this wrapper delete the set.
		/// </summary>
		internal unsafe FbxCharPtrSet(KCharPtrSet* instance)
		{
			_FbxCharPtrSet = instance;
			_Free = false;
		}

		internal unsafe void _SetPointer(KCharPtrSet* instance, [MarshalAs(UnmanagedType.U1)] bool free)
		{
			_FbxCharPtrSet = instance;
			_Free = free;
		}

		public bool Disposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _disposed;
			}
		}

		protected virtual void CollectManagedMemory()
		{
		}

		internal unsafe KCharPtrSet* _Ref()
		{
			return _FbxCharPtrSet;
		}

		private void FreeAll()
		{
			CollectManagedMemory();
			FreeNative();
		}

		private unsafe void FreeNative()
		{
			if (_Free && _FbxCharPtrSet != null)
			{
				KCharPtrSet* fbxCharPtrSet = _FbxCharPtrSet;
				void* charPtrSet;
				if (fbxCharPtrSet != null)
				{
					charPtrSet = Module1.DeletingDestructor(fbxCharPtrSet, 1u);
				}
				else
				{
					charPtrSet = null;
				}
			}
			_Free = false;
			_FbxCharPtrSet = null;
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				IntPtr result;
				IntPtr intPtr = new IntPtr((void*)_FbxCharPtrSet);
				result = intPtr;
				return result;
			}
			set
			{
				_FbxCharPtrSet = (KCharPtrSet*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (_FbxCharPtrSet != null)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			bool result;
			IntPtr intPtr;
			IntPtr nativePointer = NativePointer;
			intPtr = other.NativePointer;
			int num;
			if ((nint)nativePointer.ToPointer() == (nint)intPtr.ToPointer())
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			result = num != 0;
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Remove(string reference)
		{
			sbyte* ptr;
			bool result;
			// The string is copied into unmanaged ANSI memory for the duration of the call and
			// freed right after it. A null string gives a null pointer, which FreeHGlobal ignores.
			IntPtr intPtr = Marshal.StringToHGlobalAnsi(reference);
			ptr = (sbyte*)intPtr.ToPointer();
			bool flag = Module1.KCharPtrSet_Remove(_Ref(), ptr);
			IntPtr ptr2 = new IntPtr(ptr);
			Marshal.FreeHGlobal(ptr2);
			result = flag;
			return result;
		}

		public unsafe void RemoveFromIndex(int index)
		{
			// The index is passed to native code without a managed range check.
			Module1.KCharPtrSet_RemoveFromIndex(_Ref(), index);
		}

		public unsafe int Count
		{
			get
			{
				// The count is fetched from native code on every read, so it reflects Remove,
				// RemoveFromIndex and Clear immediately.
				int result = Module1.KCharPtrSet_GetCount(_Ref());
				return result;
			}
		}

		public unsafe void Sort()
		{
			Module1.KCharPtrSet_Sort(_Ref());
		}

		public unsafe void Clear()
		{
			Module1.KCharPtrSet_Clear(_Ref());
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				FreeAll();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Wraps a native property handle with only lifetime and identity members; it exposes no
	/// operations of its own.
	/// </summary>
	public class FbxPropertyHandle : IFbxNativePointer, IDisposable
	{
		private bool _disposed;

		internal bool _Free;

		internal unsafe KFbxPropertyHandle* _FbxPropertyHandle;

		/// <summary>
		/// Non-owning by default, like the other internal constructors here.
		/// </summary>
		internal unsafe FbxPropertyHandle(KFbxPropertyHandle* instance)
		{
			_FbxPropertyHandle = instance;
			_Free = false;
		}

		internal unsafe void _SetPointer(KFbxPropertyHandle* instance, [MarshalAs(UnmanagedType.U1)] bool free)
		{
			_FbxPropertyHandle = instance;
			_Free = free;
		}

		public bool Disposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _disposed;
			}
		}

		protected virtual void CollectManagedMemory()
		{
		}

		internal unsafe KFbxPropertyHandle* _Ref()
		{
			return _FbxPropertyHandle;
		}

		private void FreeAll()
		{
			CollectManagedMemory();
			FreeNative();
		}

		private unsafe void FreeNative()
		{
			if (_Free && _FbxPropertyHandle != null)
			{
				KFbxPropertyHandle* fbxPropertyHandle = _FbxPropertyHandle;
				void* fbxPropertyHandle2;
				if (fbxPropertyHandle != null)
				{
					// The native deleting destructor runs only when this wrapper owns the handle.
					fbxPropertyHandle2 = Module1.DeletingDestructor(fbxPropertyHandle, 1u);
				}
				else
				{
					fbxPropertyHandle2 = null;
				}
			}
			_Free = false;
			_FbxPropertyHandle = null;
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				IntPtr result;
				IntPtr intPtr = new IntPtr((void*)_FbxPropertyHandle);
				result = intPtr;
				return result;
			}
			set
			{
				_FbxPropertyHandle = (KFbxPropertyHandle*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (_FbxPropertyHandle != null)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			bool result;
			IntPtr intPtr;
			IntPtr nativePointer = NativePointer;
			intPtr = other.NativePointer;
			int num;
			if ((nint)nativePointer.ToPointer() == (nint)intPtr.ToPointer())
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			result = num != 0;
			return result;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				FreeAll();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class FbxCloneManager : IFbxNativePointer, IDisposable
	{
		private bool _disposed;

		internal bool _Free;

		internal unsafe KFbxCloneManager* _FbxCloneManager;

		/// <summary>
		/// Adopts the pointer without taking ownership; only _SetPointer with free set to true
		/// makes this wrapper delete the clone manager.
		/// </summary>
		internal unsafe FbxCloneManager(KFbxCloneManager* instance)
		{
			_FbxCloneManager = instance;
			_Free = false;
		}

		internal unsafe void _SetPointer(KFbxCloneManager* instance, [MarshalAs(UnmanagedType.U1)] bool free)
		{
			_FbxCloneManager = instance;
			_Free = free;
		}

		public bool Disposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _disposed;
			}
		}

		protected virtual void CollectManagedMemory()
		{
		}

		internal unsafe KFbxCloneManager* _Ref()
		{
			return _FbxCloneManager;
		}

		private void FreeAll()
		{
			CollectManagedMemory();
			FreeNative();
		}

		/// <summary>
		/// Releases the native object only when this wrapper owns it; the pointer is cleared
		/// either way, so a second dispose releases nothing.
		/// </summary>
		private unsafe void FreeNative()
		{
			if (_Free && _FbxCloneManager != null)
			{
				Module1.DeleteCloneManager(_FbxCloneManager, 1u);
			}
			_Free = false;
			_FbxCloneManager = null;
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				IntPtr result;
				IntPtr intPtr = new IntPtr((void*)_FbxCloneManager);
				result = intPtr;
				return result;
			}
			set
			{
				// Changes which native object later calls use but keeps the ownership flag, so the
				// rule noted for FbxLimits applies here too.
				_FbxCloneManager = (KFbxCloneManager*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (_FbxCloneManager != null)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			bool result;
			IntPtr intPtr;
			IntPtr nativePointer = NativePointer;
			intPtr = other.NativePointer;
			int num;
			if ((nint)nativePointer.ToPointer() == (nint)intPtr.ToPointer())
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			result = num != 0;
			return result;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// FreeAll clears managed references and then releases native memory; Disposed
				// reads true afterwards.
				FreeAll();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
