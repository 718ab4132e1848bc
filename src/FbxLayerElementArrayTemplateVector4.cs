using System.Linq;

namespace Skill.FbxSDK
{
	/// <summary>
	/// A array (vector) of FBX SDK type <strong>FbxVector4&lt;double&gt;</strong>, derived from FbxLayerElementArray.
	/// </summary>
	public partial class FbxLayerElementArrayTemplateVector4 : FbxLayerElementArray
	{
		/// <summary>
		/// Reinterprets the base class's native pointer as the typed vector array; this is valid
		/// only because the constructor received that same pointer as an KFbxLayerElementArrayTemplate_KFbxVector4*.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxLayerElementArrayTemplate_KFbxVector4* _Ref()
		{
			return (fbxsdk_200901.KFbxLayerElementArrayTemplate_KFbxVector4*)_FbxLayerElementArray;
		}
		/// <summary>
		/// The wrapper does not own the native array, since the layer element that exposes it keeps
		/// ownership.
		/// </summary>
		internal unsafe FbxLayerElementArrayTemplateVector4(fbxsdk_200901.KFbxLayerElementArrayTemplate_KFbxVector4* instance) : 
                base((fbxsdk_200901.KFbxLayerElementArray*)instance)
		{
			bool a = false;
			try {
				// Clearing _Free stops disposal from deleting native memory that another object
				// still owns.
				_Free = false;
				a = true;
			} finally {
				// Dispose runs only when the try block fails partway, so a half-built wrapper
				// releases what the base constructor set up without touching the borrowed array.
				if (!a) {
					this.Dispose(true);
				}
			}
		}

        /// <summary>
        /// Add an element at the end of the array. An alias for InsertAt(GetCount(), item)
        /// </summary>
		public unsafe int Add(FbxVector4 item)
		{
			// The returned int is passed straight through from the native call, and no bounds or
			// null checks are made on the managed side.
			int a = Module1.TemplateAdd(this._Ref(), item._Ref());
			return a;
		}

        /// <summary>
        /// Insert an element into the array at a specific index location, if the index is >= the array size
        /// the element will be added at the end. If 0 add it to the front. If -1 add it at the very end.
        /// </summary>
		public unsafe int InsertAt(int index, FbxVector4 item)
		{
			// Index handling is left entirely to the native side, as the summary above describes.
			int a = Module1.TemplateInsertAt(this._Ref(), index, item._Ref());
			return a;
		}

        /// <summary>
        /// Set an item in an array at a specific index location.
        /// </summary>
		public unsafe void SetAt(int index, FbxVector4 item)
		{
            Module1.TemplateSetAt(this._Ref(), index, item._Ref());
        }

        /// <summary>
        /// Set the value of the last element in the array.
        /// </summary>
		public unsafe void SetLast(FbxVector4 item)
		{
            Module1.TemplateSetLast(this._Ref(), item._Ref());
        }

        /// <summary>
        /// Remove the first item from the array having the given value.
        /// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool RemoveIt(FbxVector4 item)
		{
			// The native bool is marshalled as a single byte, matching the U1 attribute on the
			// return value.
			bool a = Module1.TemplateRemoveIt(this._Ref(), item._Ref());
			return a;
		}

        /// <summary>
        /// Searches the array for a matching item, will return the element index or -1 if not found.
        /// </summary>
		public unsafe int Find(FbxVector4 item)
		{
			int a = Module1.TemplateFind(this._Ref(), item._Ref());
			return a;
		}

        /// <summary>
        /// Retrieves the index of the first item instance in the array that follows a specified position, or -1 
        /// if not item is found
        /// </summary>
		public unsafe int FindAfter(int afterIndex, FbxVector4 item)
		{
            int a = Module1.TemplateFindAfter(this._Ref(), afterIndex, item._Ref());
			return a;
		}

        /// <summary>
        /// Retrieves the index of the first item instance in the array that begins before a specified position, or -1
        /// if no item is found
        /// </summary>
		public unsafe int FindBefore(int beforeIndex, FbxVector4 item)
		{
			int a = Module1.TemplateFindBefore(this._Ref(), beforeIndex, item._Ref());
			return a;
		}

        /// <summary>
        /// Return an item contained in the array with an indexer.
        /// </summary>
		public FbxVector4 this[int index]
		{
			get
			{
                // GetAt is not declared in this file, so the returned vector comes from wherever
                // that member is defined.
                FbxVector4 tmp = GetAt(index);
                return tmp;
			}
		}

        /// <summary>
        /// Wraps the item in place, without owning it; no bounds check is made.
        /// </summary>
		public unsafe FbxVector4 GetAt(int index)
		{
			return new FbxVector4(Module1.FbxLayerElementArrayVector4_GetAt(this._Ref(), index));
		}
	}
}
