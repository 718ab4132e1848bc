/*
 * Wraps a native mutex with the same pointer ownership and disposal pattern as the other wrappers,
 * adding Acquire and Release that forward to the native object. The public constructor allocates a
 * block sized for the native mutex and owns it, so Dispose destroys it; a wrapper made from an
 * existing pointer does not. Acquire and Release make no checks of their own and pass the stored
 * pointer as it is.
 */
using System;
using System.Runtime.InteropServices;
using Skill.FbxSDK.Arrays;
using global::System;

namespace Skill.FbxSDK.MP
{
	public class FbxMutex : global::System.IDisposable, IFbxNativePointer
	{
		#region Declarations

		private bool _disposed;

		internal bool _Free;

		internal unsafe fbxsdk_200901.kfbxmp.KFbxMutex* _FbxMutex;

		#endregion Declarations

		#region Constructors/Destructors/Methods

		internal unsafe FbxMutex( fbxsdk_200901.kfbxmp.KFbxMutex* instance )
		{
			_FbxMutex = instance;
			_Free = false;
			
		}

		/// <summary>
		/// A mutex owning a fresh native one.
		/// </summary>
		public unsafe FbxMutex() : this( (fbxsdk_200901.kfbxmp.KFbxMutex*)Module1.@new( sizeof( fbxsdk_200901.kfbxmp.KFbxMutex ) ) )
		{
			// This must follow the chained constructor, which has just reset _Free to false.
			_Free = true;
		}

		internal unsafe void _SetPointer( fbxsdk_200901.kfbxmp.KFbxMutex* instance,[MarshalAs(UnmanagedType.U1)] bool free )
		{
			_FbxMutex = instance;
			_Free = free;
		}

		public bool Disposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var result = _disposed;
				return result;;
			}
		}

		protected virtual void CollectManagedMemory()
		{
		}

		internal unsafe fbxsdk_200901.kfbxmp.KFbxMutex* _Ref()
		{
			var result = _FbxMutex;
			return result;;
		}

		private void fbxsdkmanaged_typeinitdispose()
		{
			CollectManagedMemory();
			fbxsdkmanaged_typeinitdispose_native();
		}

		private unsafe void fbxsdkmanaged_typeinitdispose_native()
		{
			if (_Free && _FbxMutex != null )  Module1.fbxsdkmanaged_FbxMutex_Destroy(_Ref());
			_Free = false;
			_FbxMutex = null;
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				var result = new IntPtr(_FbxMutex);
				return result;;
			}
			set
			{
				_FbxMutex= (fbxsdk_200901.kfbxmp.KFbxMutex*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = _FbxMutex != null;
				return result;;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs( IFbxNativePointer other )
		{
			bool result = NativePointer.ToPointer() == other.NativePointer.ToPointer();
			return result;;
		}

		public unsafe void Acquire()
		{
				// After Dispose the stored pointer is null, and it is still passed on, since
				// IsValid is not consulted.
				Module1.fbxsdkmanaged_FbxMutex_Acquire(_Ref());

		}

		public unsafe void Release()
		{
				// Each Release is forwarded one-to-one; pairing it with an earlier Acquire is left
				// to the caller.
				Module1.fbxsdkmanaged_FbxMutex_Release(_Ref());

		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if( disposing )
			{
				fbxsdkmanaged_typeinitdispose();
			}
			else
			{
				fbxsdkmanaged_typeinitdispose_native();
			}
		}

		public void Dispose()
		{
			Dispose( true);
			GC.SuppressFinalize(this);
		}

		#endregion Constructors/Destructors/Methods
	}
} // namespace Skill.FbxSDK.MP
