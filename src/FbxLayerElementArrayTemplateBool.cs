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
    public class FbxLayerElementArrayTemplateBool : FbxLayerElementArray
    {
        /// <summary>
        /// Reinterprets the base native array pointer as the bool array type; valid only for
        /// instances built from a KFbxLayerElementArrayTemplate_bool pointer.
        /// </summary>
        unsafe internal KFbxLayerElementArrayTemplate_bool* _Ref()
        {
            KFbxLayerElementArrayTemplate_bool* r = (KFbxLayerElementArrayTemplate_bool*)(this._FbxLayerElementArray);
            return r;
        }

        /// <summary>
        /// Wraps a native array owned by its layer element, so the wrapper never frees it.
        /// </summary>
        unsafe internal FbxLayerElementArrayTemplateBool(KFbxLayerElementArrayTemplate_bool* instance)
            : base((KFbxLayerElementArray*)instance)
        {
            bool iscom = false;
            try
            {
                // Clearing _Free stops disposal from deleting the shared native array; if this
                // step fails, the base wrapper is disposed in finally.
                _Free = false;
                iscom = true;
            }
            finally { if (!iscom) { base.Dispose(true); } }
        } 

        /// <summary>
        /// Remove at the supplied index
        /// </summary>
        /// <param name="index"></param>
        /// <returns>True on success.</returns>
        unsafe public bool RemoveAt(int index)
        {
            // Range handling is left to the native call; the boolean result reports whether
            // removal happened.
            bool r = Module1.FbxLayerElementArrayBool_RemoveAt(_Ref(), index);
            return r;
        }
        
        /// <summary>
        /// Remove the last item of the array
        /// </summary>
        /// <returns>True on success.</returns>
        unsafe public bool RemoveLast()
        {
            bool r = Module1.FbxLayerElementArrayBool_RemoveLast(_Ref());
            return r;
        }

        /// <summary>
        /// Get the reference of the item at the index'th position.
        /// </summary>
        /// <param name="index"></param>
        /// <returns>The item at the requested position, otherwise undefined.</returns>
        /// <remarks>No index out of bounds check is performed.</remarks>
        unsafe public bool GetAt(int index)
        {
            // No bounds check is done on either side of the call, so an index outside the array
            // gives an undefined value.
            bool r = Module1.FbxLayerElementArrayBool_GetAt(_Ref(), index);
            return r;
        }

        /// <summary>
        /// Get the reference of the first item.
        /// </summary>
        /// <returns>The first item, otherwise undefined.</returns>
        unsafe public bool GetFirst()
        {
            // On an empty array the result is undefined, not an exception.
            bool r = Module1.FbxLayerElementArrayBool_GetFirst(_Ref());
            return r;
        }

        /// <summary>
        /// Get the reference of the last item.
        /// </summary>
        /// <returns>The last item, otherwise undefined.</returns>
        unsafe public bool GetLast()
        {
            bool r = Module1.FbxLayerElementArrayBool_GetLast(_Ref());
            return r;
        }
        
        /// <summary>
        /// Subscript accessor.
        /// </summary>
        /// <param name="index"></param>
        /// <returns>The item at the supplied index</returns>
        public bool this[int index] { get { return GetAt(index); } }
    }
}
