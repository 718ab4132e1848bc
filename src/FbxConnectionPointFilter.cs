namespace Skill.FbxSDK
{
	using System;
	using System.Runtime.InteropServices;

			


	/// <summary>
	/// Class used for filtering connection points in providers.
	/// </summary>
	public partial class FbxConnectionPointFilter : IFbxNativePointer, IDisposable
	{
		private bool _disposed = false;
		/// <summary>
		/// Non-owning unless _SetPointer is called with free set to true.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxConnectionPointFilter* _FbxConnectionPointFilter;
		internal bool _Free = false;


		#region Region Construction and Disposal

		/// <summary>
		/// A constructed wrapper never owns its pointer.
		/// </summary>
		internal unsafe FbxConnectionPointFilter(fbxsdk_200901.KFbxConnectionPointFilter* instance)
		{
			this._FbxConnectionPointFilter = instance;
			this._Free = false;
		}

		/// <summary>
		/// Replaces the pointer without releasing the old one; free defaults to false.
		/// </summary>
		internal unsafe void _SetPointer(fbxsdk_200901.KFbxConnectionPointFilter* instance, bool free = false)
		{
			this._FbxConnectionPointFilter = instance;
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
			// Clears only the cached managed wrapper; the native filter is left as it is.
			this._Reference = null;
		}



		/// <summary>
		/// Internal method to get the native pointer
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxConnectionPointFilter* _Ref()
		{
			return this._FbxConnectionPointFilter;
		}



		/// <summary>
		/// disposing call
		/// </summary>
		private void _Dispose()
		{
			// Managed references go first; the finalizer path calls only _InternalDispose.
			this.CollectManagedMemory();
			this._InternalDispose();
		}

		/// <summary>
		/// Releases the native object only when this wrapper owns it; the pointer is cleared
		/// either way, so a second dispose releases nothing.
		/// </summary>
		private unsafe void _InternalDispose()
		{
			if (this._Free && this._FbxConnectionPointFilter != null)
			{
				Module1.DeleteConnectionPointFilter(this._FbxConnectionPointFilter, 1u);
			}
			this._Free = false;
			this._FbxConnectionPointFilter = null;
			this._disposed = true;
		}




		/// <summary>
		/// The native pointer as an IntPtr.
		/// </summary>
		public virtual unsafe IntPtr NativePointer
		{
			get 
			{
				return new IntPtr(this._FbxConnectionPointFilter);
			}
			set 
			{
				// Swaps the pointer without touching _Free.
				this._FbxConnectionPointFilter = (fbxsdk_200901.KFbxConnectionPointFilter*)value.ToPointer(); 
			}
		}



		/// <summary>
		/// Check if the native pointer is valid
		/// </summary>
		public virtual unsafe bool IsValid
		{
			get { return (this._FbxConnectionPointFilter != null) ? true : false; }
		}



		/// <summary>
		/// Check if the object is the same as another native pointer object instance.
		/// </summary>
		/// <param name="other">other object</param>
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			// Compares addresses only; a null other throws NullReferenceException.
			return (this.NativePointer.ToPointer() == other.NativePointer.ToPointer()) ? true : false;
		}
		#endregion



		FbxConnectionPointFilter _Reference;
		#region Region IDisposable Member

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
