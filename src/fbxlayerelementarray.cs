namespace Skill.FbxSDK
{
#pragma warning disable 1591
	
	using System;

	using size_t = System.IntPtr;
	
	public partial class FbxLayerElementArray : IFbxNativePointer, IDisposable
	{
#pragma warning restore 1591
      private bool _disposed = false;
      /// <summary>
      /// The same ownership rule applies: the internal constructor starts it false, and only
      /// _SetPointer changes it.
      /// </summary>
      internal bool _Free	= false;
#pragma warning disable 1591
      internal unsafe fbxsdk_200901.KFbxLayerElementArray* _FbxLayerElementArray;

      internal unsafe FbxLayerElementArray(fbxsdk_200901.KFbxLayerElementArray* instance) 
      { 
        _FbxLayerElementArray = instance;
        _Free = false;
      }
      
      internal unsafe void _SetPointer(fbxsdk_200901.KFbxLayerElementArray* instance, bool free)
      {
        _FbxLayerElementArray = instance;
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
      
      /// <summary>Gets the internal KFbxLayerElementArray instance.</summary>
      /// <returns>The internal pointer to the KFbxLayerElementArray instance.</returns>
      // FILE KFbxLayerElementArray const
      internal unsafe fbxsdk_200901.KFbxLayerElementArray* _Ref() 
      { 
        return _FbxLayerElementArray;
      }

		
	/// <summary>
	/// Finalizer. Frees the unmanaged memory.
	/// Note: Call Dispose prior to be sure
	/// the memory is freed in a timing fashion.
	/// </summary>
	~FbxLayerElementArray()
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
        if (_Free && _FbxLayerElementArray != null)
        {
          Module1.DeleteLayerElementArray(_FbxLayerElementArray, 1u);
        }
        _Free = false;
        _FbxLayerElementArray = null;
        _disposed = true;
      }
      
      /// <summary>
      /// The pointer within the memory
      /// </summary>
      public virtual unsafe IntPtr NativePointer
      {
        get
        {
          return new IntPtr(_FbxLayerElementArray);
        }
        set
        {
          _FbxLayerElementArray = (fbxsdk_200901.KFbxLayerElementArray*)value.ToPointer();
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
          return _FbxLayerElementArray == null ? false : true;
        }
      }

      /// <summary>
      /// Determines whether the specified ApiHandle instance is the same as this instance.
      /// </summary>
      /// <param name="other">the other IFbxNativePointer instance</param>
      /// <returns>true his instance is the also same instance as the specified ApiHandle instance, otherwise false.</returns>
      public virtual unsafe bool IsSameAs(IFbxNativePointer other)
      {
        return (NativePointer.ToPointer() == other.NativePointer.ToPointer()) ? true : false;   
      }
      
	// FILE: kfbxlayerelementarray.h
      
		/// <summary>
		/// <para>Enumeration of source of protection. This is used only for internal data protection bu the SDK,</para>
		/// <para>developers can ignore it.</para>
		/// <para>#define FBXSDK_ACCESS_PROTECTED(mode,requested) do { FBX_ASSERT((mode & requested) == requested); } while(0)</para>
		/// </summary>
		public enum LockMode
		{
			/// <summary>
			/// Modes are bit flags: ReadWriteLock 3 is ReadLock 1 | WriteLock 2. A held mode
			/// satisfies a request when (mode &amp; requested) == requested. So 3 &amp; 1 == 1 and
			/// 3 &amp; 2 == 2 both pass, while 1 &amp; 2 == 0 fails.
			/// </summary>
			ReadWriteLock	= 3,
			WriteLock		= 2,
			ReadLock		= 1,
		}


		/// <summary>
		/// <para>Four different mode of locking are available.</para>
		/// <para>- NOT_LOCKED: The array is currently not lock and no access to write operation is safe.</para>
		/// <para>- WRITE_LOCKED: Only one write lock should occure at a time. Other kind of locking request are denied during</para>
		/// <para>				this stage.</para>
		/// <para>- READ_LOCKED: Multiple read lock can apear at the same time but not write lock.</para>
		/// <para>- READ_WRITE_LOCKED: This is a special lock used by internal process.</para>
		/// <para>	Use it only if you know exactly what you're doing.</para>
		/// </summary>
		public unsafe FbxLockAccessStatus.LockAccessStatus Status
		{
			// The native result is cast straight to the enum, so the enum's numeric values must
			// match the native lock states one for one.
			get { return (FbxLockAccessStatus.LockAccessStatus)Module1.KFbxLayerElementArray_GetStatus(_Ref()); }
		}

		/// <summary>
		/// <para>Check for a lock in Write mode.</para>
		/// <para></para>
		/// <para>\return \c true if the array is currently Write Locked, \c false otherwise.</para>
		/// </summary>
		/// <returns>Is the array is currently Write Locked</returns>
		public unsafe bool IsWriteLocked
		{
			get { return Module1.KFbxLayerElementArray_IsWriteLocked(_Ref()); }
		}

		
		
		/// <summary>
		/// <para>Get the number of read lock pending on this array.</para>
		/// <para></para>
		/// <para>\return the number of read lock pending on the element array.</para>
		/// </summary>
		/// <returns>The number of read lock pending on the element array.</returns>
		public unsafe int ReadLockCount
		{
			get { return Module1.KFbxLayerElementArray_GetReadLockCount(_Ref()); }
		}

		/// <summary>
		/// <para>Check if some access are currently made on the array.</para>
		/// <para></para>
		/// <para>\return \c true if the array is currently use, \c false otherwise.</para>
		/// </summary>
		/// <returns>Is the array is currently in use.</returns>
		// FILE KFbxLayerElementArray inline
		public unsafe bool IsInUse
		{
			get { return Module1.KFbxLayerElementArray_IsInUse(_Ref()); }
		}

		/// <summary>
		/// <para>Lock the array in Read mode.</para>
		/// <para></para>
		/// <para>\return the number of read lock currently pending on this array.</para>
		/// </summary>
		/// <returns>Read lock currently pending on this array.</returns>
		public unsafe int ReadLock()
		{
			// Read locks stack. Each call adds one pending read lock and returns the new count.
			// Every ReadLock needs its own ReadUnlock, or the array keeps counting a reader.
			return Module1.KFbxLayerElementArray_ReadLock(_Ref());
		}

		/// <summary>
		/// <para>Unlock the array from Read mode.</para>
		/// <para></para>
		/// <para>\return the number of read lock currently pending on this array.</para>
		/// </summary>
		/// <returns>Read lock currently pending on this array.</returns>
		public unsafe int ReadUnlock()
		{
			// Returns the count left after one read lock is removed; 0 means no reader remains.
			return Module1.KFbxLayerElementArray_ReadUnlock(_Ref());
		}

		/// <summary>
		/// <para>Lock the array in Write Mode.</para>
		/// <para></para>
		/// <para>\return \c true if locking succeed, \c false otherwise.</para>
		/// </summary>
		/// <returns>Was locking succes.</returns>
		public unsafe bool WriteLock()
		{
			// Locking can be refused while other locks are held. Call WriteUnlock only after this
			// returned true.
			return Module1.KFbxLayerElementArray_WriteLock(_Ref());
		}

		/// <summary>
		/// <para>Unlock the array from Write Mode.</para>
		/// </summary>
		public unsafe void WriteUnlock()
		{
			Module1.KFbxLayerElementArray_WriteUnlock(_Ref());
		}

		/// <summary>
		/// <para>Lock the array in Write Read Mode.</para>
		/// <para></para>
		/// <para>\return \c true if locking succeed, \c false otherwise.</para>
		/// </summary>
		/// <returns>Was locking succes.</returns>
		public unsafe bool ReadWriteLock()
		{
			// This mode is meant for internal processing. As with WriteLock, unlock only after a
			// true return.
			return Module1.KFbxLayerElementArray_ReadWriteLock(_Ref());
		}

		/// <summary>
		/// <para>Unlock the array from Write Read Mode.</para>
		/// </summary>
		public unsafe void ReadWriteUnlock()
		{
			Module1.KFbxLayerElementArray_ReadWriteUnlock(_Ref());
		}

		/// <summary>
		/// <para>Get the number of elements  of this array.</para>
		/// </summary>
		/// <value>number of elements  of this array.</value>
		/// <returns>number of elements  of this array.</returns>
		public unsafe int Count
		{
			get { return Module1.KFbxLayerElementArray_GetCount(_Ref()); }
			// Setting Count goes straight to the native array. No lock is taken here, so callers
			// hold the matching lock themselves.
			set {Module1.KFbxLayerElementArray_SetCount(_Ref(), value);}
		}
		/// <summary>
		/// <para>Release the memory of the array.</para>
		/// <para>This allow to easily remove all the IndexArray, WeightArray and EdgeArray or the MaterialsArray if}</para>
		/// </summary>
		public unsafe void Clear()
		{
			Module1.KFbxLayerElementArray_Clear(_Ref());
		}

		/// <summary>
		/// <para>Change the array size and release or reserve memory.</para>
		/// <para></para>
		/// <para>\param pItemCount New size of the internal array.</para>
		/// </summary>
		public unsafe void Resize(int itemCount)
		{
			// itemCount is the final size of the array, and memory may be released when it
			// shrinks.
			Module1.KFbxLayerElementArray_Resize(_Ref(), itemCount);
		}

		/// <summary>
		/// <para>Reserve (multiple times) the array to allow faster array usage.</para>
		/// <para></para>
		/// <para>\param pItemCount number of item to add into the array.</para>
		/// </summary>
		public unsafe void AddMultiple(int itemCount)
		{
			// itemCount counts items to add on top of the current contents, not a final size as in
			// Resize.
			Module1.KFbxLayerElementArray_AddMultiple(_Ref(), itemCount);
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
		// The finalizer path skips CollectManagedMemory; only native memory is released there.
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
