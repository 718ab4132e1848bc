namespace Skill.FbxSDK.Events
{
	using System;
	using System.Runtime.InteropServices;

			


	/// <summary>
	/// Non-owning by default. The native emitter is released on dispose only when _Free was set
	/// through _SetPointer.
	/// </summary>
	public class FbxEmitter : IFbxNativePointer, IDisposable
	{
		private bool _disposed = false;
		internal unsafe fbxsdk_200901.kfbxevents.KFbxEmitter* _FbxEmitter;
		internal bool _Free = false;


		#region Region Construction and Disposal

		/// <summary>
		/// A constructed wrapper never owns its pointer.
		/// </summary>
		internal unsafe FbxEmitter(fbxsdk_200901.kfbxevents.KFbxEmitter* instance)
		{
			this._FbxEmitter = instance;
			this._Free = false;
		}

		/// <summary>
		/// An empty wrapper, pointed at its native object later through _SetPointer.
		/// </summary>
		internal FbxEmitter()
		{
		}

		/// <summary>
		/// Re-pointing doesn't release the previous pointer; ownership follows free, which defaults
		/// to false.
		/// </summary>
		internal unsafe void _SetPointer(fbxsdk_200901.kfbxevents.KFbxEmitter* instance, bool free = false)
		{
			this._FbxEmitter = instance;
			this._Free = free;
		}
		#endregion



		#region Region Dispose
		public bool Disposed { get { return this._disposed; } }



				
		
		/// <summary>
		/// Method to manually collect managed references and let them get collected by the garabage collector.
		/// Call this to reduce managed memory consumption if you know that you doesn't need this object anymore.
		/// This method won't dispose the native class !
		/// </summary>
		protected virtual void CollectManagedMemory()
		{
		}



		/// <summary>
		/// Internal method to get the native pointer
		/// </summary>
		internal unsafe fbxsdk_200901.kfbxevents.KFbxEmitter* _Ref()
		{
			return this._FbxEmitter;
		}



		/// <summary>
		/// disposing call
		/// </summary>
		private void _Dispose()
		{
			// The finalizer path skips CollectManagedMemory and goes straight to the native
			// release.
			this.CollectManagedMemory();
			this._InternalDispose();
		}




		/// <summary>
		/// The native pointer as an IntPtr.
		/// </summary>
		public virtual unsafe IntPtr NativePointer
		{
			get 
			{
				return new IntPtr(this._FbxEmitter);
			}
			set 
			{
				// Swaps the pointer but keeps _Free, so an owning wrapper would later release the
				// new address.
				this._FbxEmitter = (fbxsdk_200901.kfbxevents.KFbxEmitter*)value.ToPointer(); 
			}
		}



		/// <summary>
		/// Check if the native pointer is valid
		/// </summary>
		public virtual unsafe bool IsValid
		{
			get { return (this._FbxEmitter != null) ? true : false; }
		}



		/// <summary>
		/// Check if the object is the same as another native pointer object instance.
		/// </summary>
		/// <param name="other">other object</param>
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			return (this.NativePointer.ToPointer() == other.NativePointer.ToPointer()) ? true : false;
		}
		#endregion




		#region Region public methods
		/// <summary>
		/// (AddListener)
		/// Function to register a hook, the handler would be called when the event is emitted.
		/// Handler receives an event class pointer when being called, you need to convert it to desired class type.
		/// </summary>
		public unsafe void AddListener(FbxEventHandler Handler)
		{
			// Only the handler's native pointer is passed. This wrapper keeps no reference to
			// Handler, so keeping it alive until RemoveListener is up to the caller.
			Module1.KFbxEmitter_AddListener(this._Ref(), Handler._Ref());
		}

		/// <summary>
		/// (RemoveListener)
		/// Function to unregister a hook.
		/// </summary>
		public unsafe void RemoveListener(FbxEventHandler Handler)
		{
			Module1.KFbxEmitter_RemoveListener(this._Ref(), Handler._Ref());
		}
		#endregion


		#region Region IDisposable Member

		/// <summary>
		/// Internal dispose method that set all pointers to null; 
		/// This method should only be called through the Dispose(bool) method
		/// </summary>
		private unsafe void _InternalDispose()
		{
			// Only an owned, non-null pointer is released.
			if (this._Free && this._FbxEmitter != null)
			{
				fbxsdk_200901.kfbxevents.KFbxEmitter* instance = this._FbxEmitter;

				if (instance != null)
				{
					Module1.KFbxEmitter_Delete(instance, 1u);
				}
			}

			// Fields are reset even when nothing was released, so a second dispose does nothing
			// and IsValid reads false afterwards.
			this._Free					= false;
			this._FbxEmitter			= null;

			// dispose completed
			this._disposed = true;
		}

		/// <summary>
		/// Dispose pattern of the native/object hybrid pattern :
		/// Calling the finalizer by using the destructor in c# :
		/// 
		/// <code>
		/// ~ClassName()
		/// {
		///		this.Dispose(false);
		/// }
		/// </code>
		/// 
		///	will call the destructor of the native part ( either by automatically deleting native type pointers or 
		///	calling a zoneC method in the native class to destroy itself )
		///	
		///	If this dispose method gets called with the disposing parameter false( in the finalizer call only ),
		///	reference deletion occure :
		///	
		///	<code>
		///	Dispose(false)
		///	{
		///		FbxTransform.Dispose(false); // will only delete the reference to the native class
		///	}
		///	</code>
		///	
		/// The finalizer gets called when at least one direct of indirect base object has been disposed ( for example in-scope )
		/// 
		/// Implement the IDisposable interface as below !
		/// 
		/// Source : http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx
		/// 
		/// </summary>
		/// <param name="disposing">
		/// true => gets called by c# destructor
		/// false => called by finalizer, release references only, destroy native objects if IsAllocator is true
		/// </param>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		 
			// if disposing equals true, dispose all managed 
			// and unmanaged resources.
			if (disposing)
			{
				// dispose managed and unmanaged ressources
				this._Dispose();

			}
			// if disposing equals false, only dispose unmanaged resources
			else
			{	
				// release references only !
				// destroy object if IsAllocator
				this._InternalDispose();
			}
		}

		/// <summary>
		/// Dispose Method to compleatly Dispose the native and managed references and 
		/// delete the native instance if IsAllocator. This instance gets invalid.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code. 
			// Put cleanup code in Dispose(bool disposing) above.
			Dispose(true);
			// Keeps a finalizer from repeating the release already done by Dispose(true).
			GC.SuppressFinalize(this);
		}
		#endregion
    }
}
