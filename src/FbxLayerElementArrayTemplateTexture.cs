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
    public class FbxLayerElementArrayTemplateTexture : FbxLayerElementArray
    {
        unsafe internal KFbxLayerElementArrayTemplate_KFbxTextureRef* _Ref()
        {
            KFbxLayerElementArrayTemplate_KFbxTextureRef* r = (KFbxLayerElementArrayTemplate_KFbxTextureRef*)(this._FbxLayerElementArray);
            return r;
        }

        /// <summary>
        /// Wraps a native array owned elsewhere; the wrapper never frees it.
        /// </summary>
        unsafe internal FbxLayerElementArrayTemplateTexture(KFbxLayerElementArrayTemplate_KFbxTextureRef* instance)
            : base((KFbxLayerElementArray*)instance)
        {
            bool iscom = false;
            try
            {
                // Clearing _Free keeps disposal from deleting the shared native array.
                _Free = false;
                iscom = true;
            }
            finally { if (!iscom) { base.Dispose(true); } }
        } 

        /// <summary>
        /// The native pointer goes straight to the factory with no null check here, unlike the
        /// material array; null handling depends on FbxCreator.
        /// </summary>
        unsafe public FbxTexture RemoveAt(Int32 index)
        {
            FbxTexture r;
            KFbxTexture* _result617;
            _result617 = Module1.FbxLayerElementArrayTexture_RemoveAt(_Ref(),index);
            r = FbxCreator.CreateFbxTexture(_result617);
            return r;
        }

        unsafe public FbxTexture RemoveLast()
        {
            FbxTexture r;
            KFbxTexture* _result619;
            _result619 = Module1.FbxLayerElementArrayTexture_RemoveLast(_Ref());
            r = FbxCreator.CreateFbxTexture(_result619);
            return r;
        }

        /// <summary>
        /// Every call creates a new wrapper, so identity comparison between results is not
        /// meaningful.
        /// </summary>
        unsafe public FbxTexture GetAt(Int32 index)
        {
            FbxTexture r;
            KFbxTexture* _result621;
            _result621 = Module1.FbxLayerElementArrayTexture_GetAt(_Ref(),index);
            r = FbxCreator.CreateFbxTexture(_result621);
            return r;
        }

        /// <summary>
        /// The result on an empty array depends on what the native call and the factory return for
        /// it.
        /// </summary>
        unsafe public FbxTexture GetFirst()
        {
            FbxTexture r;
            KFbxTexture* _result623;
            _result623 = Module1.FbxLayerElementArrayTexture_GetFirst(_Ref());
            r = FbxCreator.CreateFbxTexture(_result623);
            return r;
        }

        unsafe public FbxTexture GetLast()
        {
            FbxTexture r;
            KFbxTexture* _result625;
            _result625 = Module1.FbxLayerElementArrayTexture_GetLast(_Ref());
            r = FbxCreator.CreateFbxTexture(_result625);
            return r;
        }

        /// <summary>
        /// Subscript accessor.
        /// </summary> 
        /// <returns>A reference to the item at the supplied index</returns>
        public FbxTexture this[int index] { get { return GetAt(index); } }
    }
}
