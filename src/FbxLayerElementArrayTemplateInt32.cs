using System.Linq;

namespace Skill.FbxSDK
{
	/// <summary>
	/// A array (vector) of FBX SDK type <strong>int</strong>, derived from FbxLayerElementArray.
	/// </summary>
	public class FbxLayerElementArrayTemplateInt32 : FbxLayerElementArray
	{
		/// <summary>
		/// Same cast as the vector array, but to the int-typed native array KFbxLayerElementArrayTemplate_int*.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxLayerElementArrayTemplate_int* _Ref()
		{
			return (fbxsdk_200901.KFbxLayerElementArrayTemplate_int*)_FbxLayerElementArray;
		}
		internal unsafe FbxLayerElementArrayTemplateInt32(fbxsdk_200901.KFbxLayerElementArrayTemplate_int* instance) : 
                base((fbxsdk_200901.KFbxLayerElementArray*)instance)
		{
			bool a = false;
			try {
				// The native int array is borrowed as well, so the wrapper must never free it.
				_Free = false;
				a = true;
			} finally {
				if (!a) {
					this.Dispose(true);
				}
			}
		}

        /// <summary>
        /// Remove an item from an known arbitrary position within the array.
        /// </summary>
		public unsafe int RemoveAt(int index)
		{
			// The int returned is whatever the native RemoveAt call produces, and the index is
			// passed through unchecked.
			int a = Module1.fuMarshal_RemoveAt(this._Ref(), index);
			return a;
		}

        /// <summary>
        /// Remove an item from the very end of the array.
        /// </summary>
		public unsafe int RemoveLast()
		{
			int a = Module1.fuMarshal_RemoveLast(this._Ref());
			return a;
		}

        /// <summary>
        /// Returns an item from a known arbitrary position within the array.
        /// </summary>
		public unsafe int GetAt(int index)
		{
			int a = Module1.fuMarshal_GetAt(this._Ref(), index);
			return a;
		}

        /// <summary>
        /// Retrieves the first item in the array.
        /// </summary>
		public unsafe int GetFirst()
		{
			int a = Module1.fuMarshal_GetFirst(this._Ref());
			return a;
		}

        /// <summary>
        /// Returns the last item contained in the array.
        /// </summary>
		public unsafe int GetLast()
		{
			int a = Module1.fuMarshal_GetLast(this._Ref());
			return a;
		}

        /// <summary>
        /// Retrieves an item from a known arbitrary position in the array.
        /// </summary>
		public int this[int index]
		{
			get
			{
                // The indexer is read-only, so writes have to go through the native array's
                // setters.
                int tmp = GetAt(index);
                return tmp;
			}
		}
	}
}
