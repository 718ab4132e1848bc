using System;
using fbxsdk_200901;

namespace Skill.FbxSDK
{
    /// <summary>
    /// Implementation of a FBX array, encapsulating memory management.
    /// </summary>
    /// <remarks>
    /// It can be used with any kind of data structure, but we recommend using it
    /// with POD structures only.
    /// The array minimizes the number of new/delete calls by using exponential
    /// memory block allocation but will never shrink.
    /// </remarks>
    public partial class FbxLayerElementArrayTemplateVector2 : FbxLayerElementArray
	{
		/// <summary>
		/// Reinterprets the base native array pointer as the 2D vector array type; valid only for
		/// instances built from a KFbxLayerElementArrayTemplate_KFbxVector2 pointer.
		/// </summary>
		unsafe internal KFbxLayerElementArrayTemplate_KFbxVector2* _Ref()
		{
		    KFbxLayerElementArrayTemplate_KFbxVector2* r = (KFbxLayerElementArrayTemplate_KFbxVector2*)(this._FbxLayerElementArray);
		    return r;
		}

		/// <summary>
		/// Wraps a native array owned elsewhere; the wrapper never frees it.
		/// </summary>
		unsafe internal FbxLayerElementArrayTemplateVector2(KFbxLayerElementArrayTemplate_KFbxVector2* instance) :
			base((KFbxLayerElementArray*)instance)
		{
            bool iscom = false;
            try
            {
                // Clearing _Free keeps disposal from deleting the shared native array; the finally
                // block disposes the base only on failure.
                _Free = false;
                iscom = true;
            }
            finally { if (!iscom) { base.Dispose(true); } }
        } 

        /// <summary>
        /// Add one item at the end of the array.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>
        /// The index of the item after insertion on success.
        /// </returns>
        unsafe public Int32 Add(FbxVector2 item)
        {
            // A null item fails at item._Ref() before reaching native code.
            Int32 r = Module1.TemplateAdd(_Ref(),item._Ref());
            return r;
        }

        /// <summary>
        /// Insert one item at the index'th position
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        /// <remarks>
        /// With exponential memory block allocation, InsertAt might cause
        /// expensive memory shifts for structures not declared POD.
        /// </remarks>
        unsafe public Int32 InsertAt(Int32 index, FbxVector2 item)
        {
            // Later items shift up by one, so indices held for them become stale.
            Int32 r = Module1.TemplateInsertAt(_Ref(),index,item._Ref());
            return r;
        }

        /// <summary>
        /// Set the value of one item at the index'th position.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        unsafe public void SetAt(Int32 index, FbxVector2 item)
        {
            // No bounds check is made here; index must already be valid.
            Module1.TemplateSetAt(_Ref(),index,item._Ref());
        }

        /// <summary>
        /// Set one item at the last position.
        /// </summary>
        /// <param name="item"></param>
        unsafe public void SetLast(FbxVector2 item)
        {
            // Requires a non-empty array, since it overwrites the existing last item.
            Module1.TemplateSetLast(_Ref(),item._Ref());
        }
        /// <summary>
        /// Remove one item from the array.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>True on success.</returns>
        unsafe public Boolean RemoveIt(FbxVector2 item)
        {
            // Matches by value and reports false when nothing is removed.
            Boolean r = Module1.TemplateRemoveIt(_Ref(),item._Ref());
            return r;
        }
        /// <summary>
        /// Search one item into the array.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The index of the item on success, otherwise -1.</returns>
        unsafe public Int32 Find(FbxVector2 item)
        {
            // Returns -1 when the vector is not present.
            Int32 r = Module1.TemplateFind(_Ref(),item._Ref());
            return r;
        }

        /// <summary>
        /// Find the index at where an value should be inserted.
        /// </summary>
        /// <param name="afterIndex">The previously found index.  The search for the appropriate index will start after this.</param>
        /// <param name="item">The item that should be inserted.</param>
        /// <returns>The index where the item should be inserted into the list.</returns>
        /// <remarks>The list must be populated with items sorted in ascending order prior to making this call.</remarks>
        unsafe public Int32 FindAfter(Int32 afterIndex, FbxVector2 item)
        {
            // Requires ascending order; chaining the previous result lets the search continue past
            // it.
            Int32 r = Module1.TemplateFindAfter(_Ref(),afterIndex,item._Ref());
            return r;
        }

        /// <summary>
        /// Find the index at where an value should be inserted.
        /// </summary>
        /// <param name="beforeIndex">The previously found index.  The search for the appropriate index will start before this.</param>
        /// <param name="item">The item that should be inserted.</param>
        /// <returns>The index where the item should be inserted into the list.</returns>
        /// <remarks>The list must be populated with items sorted in ascending order prior to making this call.</remarks>
        unsafe public Int32 FindBefore(Int32 beforeIndex, FbxVector2 item)
        {
            // Same sorted-order precondition, searching backward from beforeIndex.
            Int32 r = Module1.TemplateFindBefore(_Ref(),beforeIndex,item._Ref());
            return r;
        }

        /// <summary>
        /// Get the reference of the item at the index'th position.
        /// </summary> 
        /// <returns>The item at the requested position, otherwise undefined.</returns>
        /// <remarks>No index out of bounds check is performed.</remarks>
        public FbxVector2 this[int index] { get { return GetAt(index); } }

        /// <summary>
        /// Wraps the item in place, without owning it; no bounds check is made.
        /// </summary>
        unsafe public FbxVector2 GetAt(Int32 index)
        {
            return new FbxVector2(Module1.FbxLayerElementArrayVector2_GetAt(_Ref(), index));
        }
    }
}
