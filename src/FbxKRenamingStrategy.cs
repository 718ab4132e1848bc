/*
 * Wraps a pointer to a native KRenamingStrategy and tracks whether this wrapper owns it. The
 * constructor never takes ownership, while _SetPointer can grant it. Disposing goes through esr,
 * which deletes the native object only when it is owned and then clears the pointer. After that,
 * IsValid is false and later disposes do nothing.
 */
using System;
using System.Runtime.InteropServices;
namespace Skill.FbxSDK
{
	public partial class FbxKRenamingStrategy : Skill.FbxSDK.IFbxNativePointer, IDisposable
	{
		private bool _disposed;
		/// <summary>
		/// True only when this wrapper must delete the native object on dispose.
		/// </summary>
		internal bool _Free;
		internal unsafe fbxsdk_200901.KRenamingStrategy* _FbxKRenamingStrategy;

		internal unsafe FbxKRenamingStrategy(fbxsdk_200901.KRenamingStrategy* instance)
		{
			_FbxKRenamingStrategy = instance;
			// A wrapper built around an existing pointer borrows it and never deletes it.
			_Free = false;
		}

		internal unsafe void _SetPointer(fbxsdk_200901.KRenamingStrategy* instance, [MarshalAs(UnmanagedType.U1)] bool free)
		{
			_FbxKRenamingStrategy = instance;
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
		internal unsafe fbxsdk_200901.KRenamingStrategy* _Ref()
		{
			return _FbxKRenamingStrategy;
		}

		private void native_disposer()
		{
			CollectManagedMemory();
			esr();
		}

		/// <summary>
		/// Releases the native object only when this wrapper owns it; the pointer is cleared
		/// either way, so a second dispose releases nothing.
		/// </summary>
		private unsafe void esr()
		{
			if (_Free && _FbxKRenamingStrategy != null)
			{
				Module1.DeleteRenamingStrategy(_FbxKRenamingStrategy, 1u);
			}
			_Free = false;
			_FbxKRenamingStrategy = null;
			_disposed = true;
		}
		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				IntPtr bRet = new IntPtr(_FbxKRenamingStrategy);
				return bRet;
			}
			set
			{
				// Replaces the pointer without changing _Free, so ownership stays as it was.
				_FbxKRenamingStrategy = ((fbxsdk_200901.KRenamingStrategy*)value.ToPointer());
			}
		}
		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool bRet;
				if (_FbxKRenamingStrategy != null) { bRet = true; }
				else { bRet = false; }
				return bRet;
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs(Skill.FbxSDK.IFbxNativePointer other)
		{
			// Compares raw addresses, so two wrappers around the same native object count as the
			// same.
			bool bRet = (int)(NativePointer.ToPointer()) == (int)((other.NativePointer.ToPointer()));
			return bRet;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Only a disposing call runs CollectManagedMemory before the native release.
			if(disposing)
			{
				native_disposer();
			}
			else
			{
				esr();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
