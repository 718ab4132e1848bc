namespace Skill.FbxSDK
{
#pragma warning disable 1591
	
	using System;

	using size_t = System.IntPtr;
	
	/// <summary>
	/// Weighted relations between two index sets, Source and Destination. Reset sizes both sets,
	/// and Add records one relation with its weight. The queries and Normalize work per element of
	/// the chosen set.
	/// </summary>
	public class FbxWeightedMapping : IFbxNativePointer, IDisposable
	{
#pragma warning restore 1591
      private bool _disposed = false;
      /// <summary>
      /// Ownership flag: the internal constructor starts it false, and only _SetPointer changes it.
      /// </summary>
      internal bool _Free	= false;
#pragma warning disable 1591
      internal unsafe fbxsdk_200901.KFbxWeightedMapping* _FbxWeightedMapping;

      internal unsafe FbxWeightedMapping(fbxsdk_200901.KFbxWeightedMapping* instance) 
      { 
        _FbxWeightedMapping = instance;
        _Free = false;
      }
      
      internal unsafe void _SetPointer(fbxsdk_200901.KFbxWeightedMapping* instance, bool free)
      {
        _FbxWeightedMapping = instance;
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
      
      /// <summary>Gets the internal KFbxWeightedMapping instance.</summary>
      /// <returns>The internal pointer to the KFbxWeightedMapping instance.</returns>
      // FILE KFbxWeightedMapping
      internal unsafe fbxsdk_200901.KFbxWeightedMapping* _Ref() 
      { 
        return _FbxWeightedMapping;
      }

		
	/// <summary>
	/// Finalizer. Frees the unmanaged memory.
	/// Note: Call Dispose prior to be sure
	/// the memory is freed in a timing fashion.
	/// </summary>
	~FbxWeightedMapping()
	{ 
		Dispose(false);
	}
		
	/// <summary>
	/// Disposes this instance freeing memory as unmanaged memory.
	/// </summary>
      private void _Dispose()
      {
        CollectManagedMemory();
        _Free_Unmanaged();
      }
      private unsafe void _Free_Unmanaged()
      {
        // Release only when owned and a pointer is still held. A non-owning wrapper just drops its
        // reference.
        if (_Free)
        {
          if (null != _FbxWeightedMapping) Module1.DeletingDestructor(_FbxWeightedMapping, 1u);
        }
        // Clearing the flag and the pointer makes repeated disposal a no-op, so the native mapping
        // is released at most once.
        _Free				= false;
        _FbxWeightedMapping	= null;
        _disposed			= true;
      }
      /// <summary>
      /// The pointer within the memory
      /// </summary>
      public virtual unsafe IntPtr NativePointer
      {
        get
        {
          return new IntPtr(_FbxWeightedMapping);
        }
        set
        {
          _FbxWeightedMapping = (fbxsdk_200901.KFbxWeightedMapping*)value.ToPointer();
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
          return _FbxWeightedMapping == null ? false : true;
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
      
	// FILE KFbxWeightedMapping.h
		/// <summary>
		/// <para>Clears the weighted mapping. Previous mapping data is wiped out.</para>
		/// <para></para>
		/// <para>\param pSourceSize New number of source elements.</para>
		/// <para>\param pDestinationSize New number of destination elements.</para>
		/// </summary>
		public unsafe void Reset(int sourceSize, int destinationSize)
		{
			// Every existing relation is wiped. Call this before the Add calls for a new mapping;
			// the two sizes bound the indices Add may use.
			Module1.KFbxWeightedMapping_Reset(_Ref(), sourceSize, destinationSize);
		}

		/// <summary>
		/// <para>Adds a relation between two elements.</para>
		/// <para></para>
		/// <para>\param pSourceIndex Index of the source element.</para>
		/// <para>\param pDestinationIndex Index of the destination element.</para>
		/// <para>\param pWeight Weight of the mapping. -1.0 indicates the strongest association.</para>
		/// </summary>
		public unsafe void Add(int sourceIndex, int destinationIndex, double weight)
		{
			// A weight of -1.0 marks the strongest association, so signs matter for GetRelationSum
			// and Normalize.
			Module1.KFbxWeightedMapping_Add(_Ref(), sourceIndex, destinationIndex, weight);
		}

		/// <summary>
		/// <para>Returns the number of elements in the set.</para>
		/// <para></para>
		/// <para>\return Number of elements in the set.</para>
		/// </summary>
		public unsafe int GetElementCount(FbxWeightedMapping.Set @set)
		{
			// The Set value is cast without a range check, so any integer reaches the native call.
			return Module1.KFbxWeightedMapping_GetElementCount(_Ref(), (fbxsdk_200901.KFbxWeightedMapping.ESet)@set);
		}

		/// <summary>
		/// <para>Returns the number of relations an element has with elements from the other set.</para>
		/// <para>Examples:</para>
		/// <para>- a) A point of the source has how many relations with the destination set.</para>
		/// <para>- b) A point of the destination has how many relations with the source set.</para>
		/// <para></para>
		/// <para>\param pSet Set</para>
		/// <para>\param pIndex</para>
		/// <para>\return</para>
		/// <para>\e -1 if failed to find related elements</para>
		/// </summary>
		public unsafe int GetRelationCount(FbxWeightedMapping.Set @set, int element)
		{
			// -1 means the lookup failed, which is distinct from an element with 0 relations.
			return Module1.KFbxWeightedMapping_GetRelationCount(_Ref(), (fbxsdk_200901.KFbxWeightedMapping.ESet)@set, element);
		}

		/// <summary>
		/// <para>Returns the index of element in the weighted mapping array.</para>
		/// <para>Examples:</para>
		/// <para>- a) What is the index of the ith point of the destination to the jth point of the source.</para>
		/// <para>The element index relative to the queried set (<\c lSet> parameter) is retrieved.</para>
		/// <para>The element index relative to the other set is known (<\c pElementInOtherSet> parameter).</para>
		/// <para>The i argument is given by the BaseElement parameter. The j argument is</para>
		/// <para>given by the RelatedElement parameter.</para>
		/// <para></para>
		/// <para>\param pSet Set to be queried.</para>
		/// <para>\param pElementInSet Index of element in the queried set.</para>
		/// <para>\param pElementInOtherSet Index of element in the other set. Combined with the set parameter,</para>
		/// <para>	the correct pair of element indices <\c (element in set, element in other set)> is built.</para>
		/// <para></para>
		/// <para>\return</para>
		/// <para>\e -1 if element in the other set isn't found</para>
		/// </summary>
		public unsafe int GetRelationIndex(FbxWeightedMapping.Set @set, int elementInSet, int elementInOtherSet)
		{
			// -1 means the two elements are not related.
			return Module1.KFbxWeightedMapping_GetRelationIndex(_Ref(), (fbxsdk_200901.KFbxWeightedMapping.ESet)@set, elementInSet, elementInOtherSet);
		}

		/// <summary>
		/// <para>Returns the sum of the weight (probability) of the association of an element against</para>
		/// <para>the elements of another set.</para>
		/// <para>- 1.0 indicates a perfect weigthing of all associations</para>
		/// <para>- 0.0 indicates no weigthing</para>
		/// <para>Examples:</para>
		/// <para>- a) What is the probability that the ith point of the destination is associated</para>
		/// <para>with the jth point of the source.</para>
		/// <para></para>
		/// <para>\param pSet Element set</para>
		/// <para>\param pElement Index of an element of <\c pSet>.</para>
		/// <para>\param pAbsoluteValue Relation takes into account the signed value of the weight.</para>
		/// <para></para>
		/// <para>\return Sum of the weight associated with a particular element of <\c pSet>.</para>
		/// </summary>
		public unsafe double GetRelationSum(FbxWeightedMapping.Set @set, int element, bool absoluteValue)
		{
			// absoluteValue chooses whether weights such as -1.0 are summed with their sign or by
			// magnitude.
			return Module1.KFbxWeightedMapping_GetRelationSum(_Ref(), (fbxsdk_200901.KFbxWeightedMapping.ESet)@set, element, absoluteValue);
		}

		/// <summary>
		/// <para>Normalizes the relation weigth between the source and the destination.</para>
		/// <para>After this call, the sum of all weight of associations of an element</para>
		/// <para>with another set will total to 1.</para>
		/// <para>For example a sum of all weights of associations of ith point of a destination</para>
		/// <para>with all points of the source will be equal to 1.</para>
		/// <para></para>
		/// <para>\param pSet Element set</para>
		/// <para>\param pAbsoluteValue Take into account the signed value of the weight.</para>
		/// </summary>
		public unsafe void Normalize(FbxWeightedMapping.Set @set, bool absoluteValue)
		{
			// Example: relations weighted 0.2 and 0.6 sum to 0.8. After normalizing they become
			// 0.25 and 0.75, totalling 1.0.
			Module1.KFbxWeightedMapping_Normalize(_Ref(), (fbxsdk_200901.KFbxWeightedMapping.ESet)@set, absoluteValue);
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
		if (disposing)
		{
			_Dispose();
		}
		else
		{
			// Free unmanaged memory
			_Free_Unmanaged();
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

	// FILE: kfbxweightedmapping.h
	public struct Element
	{
		/// <summary>
		/// An index into the other set, paired with the weight of that one relation.
		/// </summary>
		public int Index;
		public double Weight;
	}

	public enum Set
	{
		/// <summary>
		/// The values are cast straight to the native ESet, so Source must stay 0 and Destination
		/// 1.
		/// </summary>
		Source = 0,
		Destination = 1
	}
	}
}
