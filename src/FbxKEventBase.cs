/*
 * Wraps a native event-base pointer and exposes its type code through Module1.KEventBase_GetType.
 * No public constructor exists, so instances come only from the internal constructor or
 * _SetPointer. _Free becomes true only when _SetPointer is given true. The static fields hold
 * event type codes.
 */
using System;
using System.Runtime.InteropServices;
namespace Skill.FbxSDK
{
    public class FbxKEventBase : IFbxNativePointer, IDisposable
    {
		private bool _disposed = false;
		
		internal bool _Free = false;
		internal unsafe fbxsdk_200901.KEventBase *_FbxKEventBase;
		
		
		#region Constructor: FbxKEventBase(fbxsdk_200901.KEventBase *)
		
		internal unsafe FbxKEventBase(fbxsdk_200901.KEventBase *instance)
		{
			_FbxKEventBase = instance;
			_Free = false;
		}
		
		internal unsafe void _SetPointer(fbxsdk_200901.KEventBase * instance, [MarshalAs(UnmanagedType.U1)]bool free)
		{
			_FbxKEventBase = instance;
			_Free = free;
		}
		
		#endregion
		public static int EVENT_BASE;
		public static int EVENT_NONE;
		public static int EVENT_VALUE_CHANGED;
		public bool Disposed { [return: MarshalAs(UnmanagedType.U1)] get { return _disposed;}}
		
		protected virtual void CollectManagedMemory()
		{ }
		
		internal unsafe fbxsdk_200901.KEventBase * _Ref()
		{
			return _FbxKEventBase;
		}

		private void ManagedRelease()
		{
			CollectManagedMemory();
			UnmanagedRelease();
		}

		private unsafe void UnmanagedRelease()
		{
			// Deletes the native event only when owned, then nulls the pointer so IsValid becomes
			// false.
			if(_Free && _FbxKEventBase != null)
				Module1.delete(_FbxKEventBase);
			_Free = false;
			_FbxKEventBase = null;
			_disposed = true;
		}


		public virtual unsafe nint NativePointer 
		{ 
			get 
			{
				return new IntPtr(_FbxKEventBase);
			}
			set
			{
				_FbxKEventBase = (fbxsdk_200901.KEventBase *)((IntPtr)value).ToPointer();
			}
		}
		
		public virtual unsafe bool IsValid 
		{ 
			[return: MarshalAs(UnmanagedType.U1)] get 
			{
				return _FbxKEventBase != null;
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			return (nint)((IntPtr)this.NativePointer).ToPointer() == (nint)((IntPtr)other.NativePointer).ToPointer();
		}
		
		/// <summary>
		/// Asks the native side on every read; nothing is cached.
		/// </summary>
		public unsafe int Type { get {return Module1.KEventBase_GetType(_Ref());}}
		
		
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
				ManagedRelease();
			else
                UnmanagedRelease();
		}
		
		
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		static FbxKEventBase()
		{
			// EVENT_VALUE_CHANGED is EVENT_BASE 512 plus 6, which is 518.
			EVENT_VALUE_CHANGED = 512 + 6;
			EVENT_NONE = 0;
			EVENT_BASE = 512;
		}
    }
}
