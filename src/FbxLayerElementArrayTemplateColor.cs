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
    public partial class FbxLayerElementArrayTemplateColor : FbxLayerElementArray
	{
		/// <summary>
		/// Reinterprets the base native array pointer as the color array type; valid only for
		/// instances built from a KFbxLayerElementArrayTemplate_KFbxColor pointer.
		/// </summary>
		unsafe internal KFbxLayerElementArrayTemplate_KFbxColor* _Ref()
		{
		    KFbxLayerElementArrayTemplate_KFbxColor* r = (KFbxLayerElementArrayTemplate_KFbxColor*)(this._FbxLayerElementArray);
		    return r;
		}

		/// <summary>
		/// Wraps a native array owned elsewhere; the wrapper never frees it.
		/// </summary>
		unsafe internal FbxLayerElementArrayTemplateColor(KFbxLayerElementArrayTemplate_KFbxColor* instance) :
			base((KFbxLayerElementArray*)instance)
		{
            bool iscom = false;
            try
            {
                // Clearing _Free keeps disposal from deleting the shared native array; the finally
                // block disposes the base only if this assignment did not complete.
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
        unsafe public Int32 Add(FbxColor item)
        {
            // item is passed by its native reference, so a null item fails at item._Ref() before
            // the native call.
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
        unsafe public Int32 InsertAt(Int32 index, FbxColor item)
        {
            // Items from index onward shift up by one, so indices held earlier for those items
            // become stale.
            Int32 r = Module1.TemplateInsertAt(_Ref(),index,item._Ref());
            return r;
        }

        /// <summary>
        /// Set the value of one item at the index'th position.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        unsafe public void SetAt(Int32 index, FbxColor item)
        {
            // No bounds check is made here; the index must already lie within the array.
            Module1.TemplateSetAt(_Ref(),index,item._Ref());
        }

        /// <summary>
        /// Set one item at the last position.
        /// </summary>
        /// <param name="item"></param>
        unsafe public void SetLast(FbxColor item)
        {
            // On an empty array there is no last item to overwrite.
            Module1.TemplateSetLast(_Ref(),item._Ref());
        }
        /// <summary>
        /// Remove one item from the array.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>True on success.</returns>
        unsafe public Boolean RemoveIt(FbxColor item)
        {
            // Matches by value through the native comparison and reports false when the item is
            // absent.
            Boolean r = Module1.TemplateRemoveIt(_Ref(),item._Ref());
            return r;
        }
        /// <summary>
        /// Search one item into the array.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The index of the item on success, otherwise -1.</returns>
        unsafe public Int32 Find(FbxColor item)
        {
            // Returns -1 when no item matches.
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
        unsafe public Int32 FindAfter(Int32 afterIndex, FbxColor item)
        {
            // Correct only if the array is sorted in ascending order; pass the index from an
            // earlier search to continue past it.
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
        unsafe public Int32 FindBefore(Int32 beforeIndex, FbxColor item)
        {
            // Same sorted-order precondition as FindAfter, searching backward from beforeIndex.
            Int32 r = Module1.TemplateFindBefore(_Ref(),beforeIndex,item._Ref());
            return r;
        }

        /// <summary>
        /// Get the reference of the item at the index'th position.
        /// </summary>
        /// <param name="index"></param> 
        /// <returns>The item at the requested position, otherwise undefined.</returns>
        /// <remarks>No index out of bounds check is performed.</remarks>
        public FbxColor this[int index] { get { return GetAt(index); } }

        /// <summary>
        /// Wraps the item in place, without owning it; no bounds check is made.
        /// </summary>
        unsafe public FbxColor GetAt(Int32 index)
        {
            return new FbxColor(Module1.FbxLayerElementArrayColor_GetAt(_Ref(), index));
        }
    }
}
