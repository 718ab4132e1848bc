/*
 * Wraps three native event-system objects, a handler, an event base and a listener, in managed
 * classes that share one ownership and disposal pattern. Each class holds a raw pointer plus a
 * _Free flag. Wrapping an existing pointer leaves it unowned, while the public FbxEventHandler
 * constructor allocates a new native block and marks it owned. Dispose(true) first lets a subclass
 * drop managed references through CollectManagedMemory, then destroys the native object only if
 * owned, clears the pointer and sets Disposed. IsValid and IsSameAs work purely from the stored
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using Skill.FbxSDK.Arrays;
using global::System;

namespace Skill.FbxSDK.Events
{
	public partial class FbxEventHandler : global::System.IDisposable, IFbxNativePointer
	{
		#region Declarations

		private bool _disposed;

		internal bool _Free;

		internal unsafe fbxsdk_200901.kfbxevents.KFbxEventHandler* _FbxEventHandler;

		#region Nested Namespaces/Classes

		/// <summary>
		/// Listener is 0 and Emitter is 1; Count, 2, matches the number of the other two members.
		/// </summary>
		public enum NodeType
		{

			Count = 2,
			Emitter = 1,
			Listener = 0,

		}

		#endregion Nested Namespaces/Classes

		#endregion Declarations

		#region Constructors/Destructors/Methods

		/// <summary>
		/// A handler owning a fresh native one.
		/// </summary>
		public unsafe FbxEventHandler() : this( (fbxsdk_200901.kfbxevents.KFbxEventHandler*)Module1.@new( sizeof( fbxsdk_200901.kfbxevents.KFbxEventHandler ) ) )
		{
			// The chained internal constructor runs first and sets _Free to false, so this line
			// must come after it for the handler to own the block sized by sizeof and destroy it
			// on disposal.
			_Free = true;
		}

		/// <summary>
		/// Wraps a pointer held elsewhere; disposal will only clear it, not destroy it, unless
		/// _SetPointer later passes true.
		/// </summary>
		internal unsafe FbxEventHandler( fbxsdk_200901.kfbxevents.KFbxEventHandler* instance )
		{
			_FbxEventHandler = instance;
			_Free = false;
			
		}

		/// <summary>
		/// Rebinds the wrapper in place without destroying or checking the previous pointer, even
		/// if that one was owned; free decides ownership of the new one.
		/// </summary>
		internal unsafe void _SetPointer( fbxsdk_200901.kfbxevents.KFbxEventHandler* instance,[MarshalAs(UnmanagedType.U1)] bool free )
		{
			_FbxEventHandler = instance;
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

		internal unsafe fbxsdk_200901.kfbxevents.KFbxEventHandler* _Ref()
		{
			var result = _FbxEventHandler;
			return result;;
		}

		/// <summary>
		/// Subclass cleanup in CollectManagedMemory runs while the native pointer is still set; the
		/// native teardown that follows is what clears it.
		/// </summary>
		private void fbxsdkmanaged_typeinitdispose()
		{
			CollectManagedMemory();
			fbxsdkmanaged_typeinitdispose_native();
		}

		private unsafe void fbxsdkmanaged_typeinitdispose_native()
		{
			// Only an owned, non-null pointer is destroyed; clearing the fields afterwards makes
			// repeated Dispose calls harmless.
			if (_Free && _FbxEventHandler != null )  Module1.fbxsdkmanaged_FbxEventHandler_Destroy(_Ref());
			_Free = false;
			_FbxEventHandler = null;
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				var result = new IntPtr(_FbxEventHandler);
				return result;;
			}
			set
			{
				_FbxEventHandler= (fbxsdk_200901.kfbxevents.KFbxEventHandler*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = _FbxEventHandler != null;
				return result;;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs( IFbxNativePointer other )
		{
			bool result = NativePointer.ToPointer() == other.NativePointer.ToPointer();
			return result;;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing false, CollectManagedMemory is skipped and only the native side is
			// released.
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
			// Suppressing finalization after a full Dispose leaves no later finalizer pass for
			// this instance.
			GC.SuppressFinalize(this);
		}

		#endregion Constructors/Destructors/Methods
	}
} // namespace Skill.FbxSDK.Events

namespace Skill.FbxSDK.Events
{
	public partial class FbxEventBase : global::System.IDisposable, IFbxNativePointer
	{
		#region Declarations

		private bool _disposed;

		internal bool _Free;

		internal unsafe fbxsdk_200901.kfbxevents.KFbxEventBase* _FbxEventBase;

		#endregion Declarations

		#region Constructors/Destructors/Methods

		/// <summary>
		/// Like the handler, but with no public constructor here, so an instance owns its native
		/// object only if _SetPointer is called with true.
		/// </summary>
		internal unsafe FbxEventBase( fbxsdk_200901.kfbxevents.KFbxEventBase* instance )
		{
			_FbxEventBase = instance;
			_Free = false;
			
		}

		internal unsafe void _SetPointer( fbxsdk_200901.kfbxevents.KFbxEventBase* instance,[MarshalAs(UnmanagedType.U1)] bool free )
		{
			_FbxEventBase = instance;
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

		internal unsafe fbxsdk_200901.kfbxevents.KFbxEventBase* _Ref()
		{
			var result = _FbxEventBase;
			return result;;
		}

		private void fbxsdkmanaged_typeinitdispose()
		{
			CollectManagedMemory();
			fbxsdkmanaged_typeinitdispose_native();
		}

		private unsafe void fbxsdkmanaged_typeinitdispose_native()
		{
			// Only an owned, non-null pointer is destroyed; clearing the fields afterwards makes
			// repeated Dispose calls harmless.
			if (_Free && _FbxEventBase != null )  Module1.fbxsdkmanaged_FbxEventBase_Destroy(_Ref());
			_Free = false;
			_FbxEventBase = null;
			_disposed = true;
		}
			
		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				var result = new IntPtr(_FbxEventBase);
				return result;;
			}
			set
			{
				// Assigning IntPtr.Zero makes IsValid false without marking the wrapper disposed,
				// and _Free is left as it was.
				_FbxEventBase= (fbxsdk_200901.kfbxevents.KFbxEventBase*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = _FbxEventBase != null;
				return result;;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs( IFbxNativePointer other )
		{
			// A null other throws NullReferenceException before any comparison is made.
			bool result = NativePointer.ToPointer() == other.NativePointer.ToPointer();
			return result;;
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
} // namespace Skill.FbxSDK.Events

namespace Skill.FbxSDK.Events
{
	public class FbxListener : global::System.IDisposable, IFbxNativePointer
	{
		#region Declarations

		private bool _disposed;

		internal bool _Free;

		internal unsafe fbxsdk_200901.kfbxevents.KFbxListener* _FbxListener;

		#endregion Declarations

		#region Constructors/Destructors/Methods

		internal unsafe FbxListener( fbxsdk_200901.kfbxevents.KFbxListener* instance )
		{
			_FbxListener = instance;
			_Free = false;
			
		}

		internal unsafe void _SetPointer( fbxsdk_200901.kfbxevents.KFbxListener* instance,[MarshalAs(UnmanagedType.U1)] bool free )
		{
			_FbxListener = instance;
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

		internal unsafe fbxsdk_200901.kfbxevents.KFbxListener* _Ref()
		{
			var result = _FbxListener;
			return result;;
		}

		private void fbxsdkmanaged_typeinitdispose()
		{
			CollectManagedMemory();
			fbxsdkmanaged_typeinitdispose_native();
		}

		private unsafe void fbxsdkmanaged_typeinitdispose_native()
		{
			// The destroy routine is specific to the listener type; the same two-flag guard as the
			// other classes decides whether it runs.
			if (_Free && _FbxListener != null )  Module1.fbxsdkmanaged_FbxListener_Destroy(_Ref());
			_Free = false;
			_FbxListener = null;
			// Set last, after the pointer is nulled, so at the moment Disposed turns true the
			// wrapper no longer holds a native address.
			_disposed = true;
		}

		public virtual unsafe IntPtr NativePointer
		{
			get
			{
				var result = new IntPtr(_FbxListener);
				return result;;
			}
			set
			{
				_FbxListener= (fbxsdk_200901.kfbxevents.KFbxListener*)value.ToPointer();
			}
		}

		public virtual unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = _FbxListener != null;
				return result;;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs( IFbxNativePointer other )
		{
			bool result = NativePointer.ToPointer() == other.NativePointer.ToPointer();
			return result;;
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
} // namespace Skill.FbxSDK.Events
