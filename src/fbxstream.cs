namespace Skill.FbxSDK
{
#pragma warning disable 1591
	
	using System;

	using size_t = System.IntPtr;
	
	/// <summary>
	/// \brief The base class for classes that implements file access interface.
	///  You must implement your own reader and you can also implement your own writer.
	/// </summary>
	public partial class FbxStream : IFbxNativePointer, IDisposable
	{
#pragma warning restore 1591
      /// <summary>
      /// Set only when disposal runs; this class never clears it again.
      /// </summary>
      private bool _disposed = false;
      /// <summary>
      /// Ownership flag: true means this wrapper must release the native stream. The internal
      /// constructor always starts it false, and only _SetPointer hands ownership over.
      /// </summary>
      internal bool _Free	= false;
#pragma warning disable 1591
      internal unsafe fbxsdk_200901.KFbxStream* _FbxStream;

      internal unsafe FbxStream(fbxsdk_200901.KFbxStream* instance) 
      { 
        _FbxStream = instance;
        _Free = false;
      }
      
      /// <summary>
      /// Pointer and ownership are replaced together, so they always describe the same native
      /// object.
      /// </summary>
      internal unsafe void _SetPointer(fbxsdk_200901.KFbxStream* instance, bool free)
      {
        _FbxStream = instance;
        _Free     = free;
      }
      
      /// <summary>Determines whether this instance is disposed.</summary>
      /// <returns>true if disposed otherwise false.</returns>
      public bool Disposed
      {
        get { return _disposed; }
      }  

      /// <summary>
      /// Called by IDisposable to give
      /// derivied classes the opportunity to force a GC.Collect
      /// if a lot of memory is managed.
      /// </summary>
      protected virtual void CollectManagedMemory()
      {
      }
#pragma warning restore 1591      
      
      /// <summary>Gets the internal KFbxStream instance.</summary>
      /// <returns>The internal pointer to the KFbxStream instance.</returns>
      // FILE KFbxStream const
      internal unsafe fbxsdk_200901.KFbxStream* _Ref() 
      { 
        return _FbxStream;
      }

		
	/// <summary>
	/// Finalizer. Frees the unmanaged memory.
	/// Note: Call Dispose prior to be sure
	/// the memory is freed in a timing fashion.
	/// </summary>
	~FbxStream()
	{ 
		Dispose(false);
	}
		
	/// <summary>
	/// Disposes this instance freeing memory as unmanaged memory.
	/// </summary>
      private void _Dispose()
      {
        CollectManagedMemory();
        _Dispose_Unmanaged();
      }

      /// <summary>
      /// Releases the native object only when this wrapper owns it; the pointer is cleared
      /// either way, so a second dispose releases nothing.
      /// </summary>
      private unsafe void _Dispose_Unmanaged()
      {
        if (_Free && _FbxStream != null)
        {
          Module1.DeleteStream(_FbxStream, 1u);
        }
        _Free = false;
        _FbxStream = null;
        _disposed = true;
      }
      
      /// <summary>
      /// The pointer within the memory
      /// </summary>
      public virtual unsafe IntPtr NativePointer
      {
        get
        {
          return new IntPtr(_FbxStream);
        }
        set
        {
          // Assigning here leaves _Free as it was, so an owning wrapper treats the newly set
          // pointer as the one it owns.
          _FbxStream = (fbxsdk_200901.KFbxStream*)value.ToPointer();
        }
      }
      
      /// <summary>
      /// Determines if it has a pointer. 
      /// </summary>
      /// <returns>true if it has a pointer</returns>
      public virtual unsafe bool IsValid
      {
        get 
        {
          // This only tests for null. A non-null pointer says nothing about whether the native
          // object is still alive.
          return _FbxStream == null ? false : true;
        }
      }

      /// <summary>
      /// Determines whether the specified ApiHandle instance is the same as this instance.
      /// </summary>
      /// <param name="other">the other IFbxNativePointer instance</param>
      /// <returns>true his instance is the also same instance as the specified ApiHandle instance, otherwise false.</returns>
      public virtual unsafe bool IsSameAs(IFbxNativePointer other)
      {
        // Raw addresses are compared, so two distinct wrappers around one native stream count as
        // the same. A null other throws NullReferenceException.
        return (NativePointer.ToPointer() == other.NativePointer.ToPointer()) ? true : false;   
      }
	 
#pragma warning restore 1591


#region IDisposable Members

	// CA1063: Implement IDisposable Correctly
	/// <summary>
	/// Disposes this instance freeing memory as unmanaged memory.
	/// </summary>
	/// <param name="disposing">true if the instance is disposing, otherwise false.</param>
	protected virtual void Dispose(bool disposing)
	{
		// The finalizer path skips CollectManagedMemory because other managed objects may already
		// be finalized by then. Only native memory is released on that path.
		if (disposing)
		{
			_Dispose();
		}
		else
		{
			// Free unmanaged memory
			_Dispose_Unmanaged();
		}
	}
	
	
	/// <summary>
	/// Disposes this instance freeing memory.
	/// </summary>
	public void Dispose() 
	{
		// Call Dispose with disposing = true.
		Dispose(true);
		// take this object off the finalization queue
		// and prevent finalization code for this object
		// from executing a second time.
		GC.SuppressFinalize(this);
	}
#endregion
	}
}
