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
    public class FbxLayerElementArrayTemplateSurfaceMaterial : FbxLayerElementArray
	{
		/// <summary>
		/// Reinterprets the base native array pointer as the material array type; valid only for
		/// instances built from a KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef pointer.
		/// </summary>
		unsafe internal KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* _Ref()
		{
		    KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* r = (KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef*)(this._FbxLayerElementArray);
		    return r;
		}

		/// <summary>
		/// Wraps a native array owned elsewhere; clearing _Free below prevents a double free.
		/// </summary>
		unsafe internal FbxLayerElementArrayTemplateSurfaceMaterial(KFbxLayerElementArrayTemplate_KFbxSurfaceMaterialRef* instance) :
			base((KFbxLayerElementArray*)instance)
		{
            bool iscom = false;
            try
            {
                _Free = false;
                iscom = true;
            }
            finally { if (!iscom) { base.Dispose(true); } }
        } 

        /// <summary>
        /// The removed native material is wrapped in a new managed object; a null native result
        /// gives null instead of a wrapper.
        /// </summary>
        unsafe public FbxSurfaceMaterial RemoveAt(Int32 index)
        {
            FbxSurfaceMaterial r;
            KFbxSurfaceMaterial* _result598;
            _result598 = Module1.FbxLayerElementArraySurfaceMaterial_RemoveAt(_Ref(),index);
            // The factory is called only for non-null pointers, so callers must check the result
            // for null.
            if (_result598 != null) { r = FbxCreator.CreateFbxSurfaceMaterial(_result598); } else { r = null; }
            return r;
        }

        /// <summary>
        /// Same null mapping as RemoveAt, which covers removing from an empty array.
        /// </summary>
        unsafe public FbxSurfaceMaterial RemoveLast()
        {
            FbxSurfaceMaterial r;
            KFbxSurfaceMaterial* _result600;
            _result600 = Module1.FbxLayerElementArraySurfaceMaterial_RemoveLast(_Ref());
            if (_result600 != null) { r = FbxCreator.CreateFbxSurfaceMaterial(_result600); } else { r = null; }
            return r;
        }

        /// <summary>
        /// Every call creates a new wrapper, so two reads of one slot may not return the same
        /// managed reference.
        /// </summary>
        unsafe public FbxSurfaceMaterial GetAt(Int32 index)
        {
            FbxSurfaceMaterial r;
            KFbxSurfaceMaterial* _result602;
            _result602 = Module1.FbxLayerElementArraySurfaceMaterial_GetAt(_Ref(),index);
            if (_result602 != null) { r = FbxCreator.CreateFbxSurfaceMaterial(_result602); } else { r = null; }
            return r;
        }

        /// <summary>
        /// Returns null when the native side yields no first material.
        /// </summary>
        unsafe public FbxSurfaceMaterial GetFirst()
        {
            FbxSurfaceMaterial r;
            KFbxSurfaceMaterial* _result604;
            _result604 = Module1.FbxLayerElementArraySurfaceMaterial_GetFirst(_Ref());
            if (_result604 != null) { r = FbxCreator.CreateFbxSurfaceMaterial(_result604); } else { r = null; }
            return r;
        }

        unsafe public FbxSurfaceMaterial GetLast()
        {
            FbxSurfaceMaterial r;
            KFbxSurfaceMaterial* _result606;
            _result606 = Module1.FbxLayerElementArraySurfaceMaterial_GetLast(_Ref());
            if (_result606 != null) { r = FbxCreator.CreateFbxSurfaceMaterial(_result606); } else { r = null; }
            return r;
        }

        /// <summary>
        /// Subscript accessor.
        /// </summary> 
        /// <returns>A reference to the item at the supplied index</returns>
        public FbxSurfaceMaterial this[int index] { get { return GetAt(index); } }
    }
}
