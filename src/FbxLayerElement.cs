using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
    /// <summary>
    /// A layer element corresponds to a set of values associated to a layer.
    /// </summary>
    public class FbxLayerElement : IFbxNativePointer, IDisposable
    {
        private bool _disposed;

        internal Boolean _Free;
        internal unsafe fbxsdk_200901.KFbxLayerElement*	_FbxLayerElement;

        internal unsafe FbxLayerElement(fbxsdk_200901.KFbxLayerElement* instance)
        {
            _FbxLayerElement = instance;
            // A wrapper built this way does not own the native element.
            _Free			 = false;
        }

        /// <summary>
        /// free records whether this wrapper owns the native element.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KFbxLayerElement* instance, Boolean free)
	    {
		    _FbxLayerElement = instance;
		    _Free			 = free;
	    }

        public enum LayerElementType
        {
            Visibility          = 9,
            /// <summary>
            /// This is one past the highest real type, 23.
            /// </summary>
            LastElementType     = 24,

            ReflectionFactorTextures	= 23,
            ReflectionTextures			= 22,
            TransparencyFactorTextures	= 21,
            TransparentTextures			= 20,
            BumpTextures				= 19,
            ShininessTextures			= 18,
            SpecularFactorTextures		= 17,
            NormalmapTextures			= 16,
            SpecularTextures			= 15,
            DiffuseFactorTextures		= 14,
            AmbientFactorTextures		= 13,
            AmbientTextures				= 12,
            EmissiveFactorTextures		= 11,
            EmissiveTextures			= 10,

           UserData                     = 8,
           Smoothing                    = 7,
           VertexColor                  = 6,

           UV							= 5,
           PolygonGroup					= 4,
           DiffuseTextures              = 3,
           Material                     = 2,
           Normal                       = 1,
           Undefined                    = 0
        }

        public enum MappingMode
        {
            AllSame             = 5,
            ByEdge              = 4,
            ByPolygon           = 3,
            ByPolygonVertex     = 2,
            ByControlPoint      = 1,
            None                = 0
        };

        public enum ReferenceMode
        {
            Direct				= 0,
            IndexToDirect		= 2,
            Index				= 1
        };

        #region [  IDisposable  ]

        /// <summary>
        ///  Get whether this instance has been disposed
        /// </summary>
        public bool Disposed
        {
            get
            {
                return _disposed;
            }
        }

        /// <summary>
        /// Override this method so the child class can dispose it properly
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
        }

        internal unsafe fbxsdk_200901.KFbxLayerElement* _Ref()
        {
            return _FbxLayerElement;
        }

        /// <summary>
        /// Dispose managed and unmanaged resources
        /// </summary>
        private void Dispose_Managed()
        {
            // Subclass cleanup runs first, while the native pointer is still set.
            CollectManagedMemory();
            Dispose_Unmanaged();
        }

        /// <summary>
        /// Dispose unmanaged resources
        /// </summary>
        private unsafe void Dispose_Unmanaged()
        {
            // The native element is released here only if this wrapper owns it.
            if (_Free && _FbxLayerElement != null)
                Module1.FbxLayerElement_Destroy(_FbxLayerElement);
            _Free                = false;
            _FbxLayerElement     = null;
            _disposed			 = true;
        }

        #endregion

        #region [  IFbxNativePointer  ]

        /// <summary>
        /// Get and set the native pointer
        /// </summary>
        public virtual unsafe IntPtr NativePointer
        {
            get
            {
                return (IntPtr)_FbxLayerElement;
            }
            set
            {
                // Replacing the pointer leaves _Free and _disposed unchanged.
                _FbxLayerElement = (fbxsdk_200901.KFbxLayerElement*)value.ToPointer();
            }
        }

        /// <summary>
        /// Check if the native pointer is invalid i.e. if it is equal to NULL
        /// </summary>
        public virtual unsafe Boolean IsValid
        {
            get
            {
                if (_FbxLayerElement == null)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Check if the pointer of this class is the same than the given in parameters
        /// </summary>
        public virtual unsafe Boolean IsSameAs(IFbxNativePointer other)
        {
            // Throws if other is null.
            return (NativePointer.ToPointer() == other.NativePointer.ToPointer());
        }

        #endregion

        /// <summary>
        /// The layer element mapping mode determines which controlpoint or polygons
        /// or edges the MappingData is defined for.
        /// </summary>
        public unsafe MappingMode Mapping_Mode
        {
            get
            {
                // The cast relies on MappingMode using the same numbers as the native
                // EMappingMode.
                return (MappingMode)Module1.FbxLayerElement_GetMappingMode(_Ref());
            }
            set
            {
                Module1.FbxLayerElement_SetMappingMode(_Ref(), (fbxsdk_200901.KFbxLayerElement.EMappingMode)value);
            }
        }

        /// <summary>
        /// The reference mode determines the quantity and order of elements defined in 
        /// the array field. 
        /// In direct mode, each controlpoint or polygon or edge of the mesh has one 
        /// element associated to it. The number of elements in controlpoint or polygon 
        /// or edge of the mesh has one layer element associated.
        /// In index mode, the array defines the controlpoint or polygon or edgesign of 
        /// the layer element.
        /// In eIndexToDirect mode, the index array lists all the controlpoint or polygon 
        /// or edges of the layer element to which layer element is associated.
        /// </summary>
        public unsafe ReferenceMode Reference_Mode
        {
            get
            {
                // The cast relies on ReferenceMode matching the native EReferenceMode, which is
                // why Index is 1 and IndexToDirect is 2.
                return (ReferenceMode)Module1.FbxLayerElement_GetReferenceMode(_Ref());
            }
            set
            {
                Module1.FbxLayerElement_SetReferenceMode(_Ref(), (fbxsdk_200901.KFbxLayerElement.EReferenceMode)value);
            }
        }

        /// <summary>
        /// Get/Set name.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                // The native name is read as a null-terminated ANSI string and copied into a new
                // managed string.
                return new string(Module1.FbxLayerElement_GetName(_Ref()));
            }
            set
            {
                // StringToHGlobalAnsi makes an unmanaged ANSI copy of the value, so characters
                // outside the system code page are not kept exactly. The copy is only needed
                // during the native call.
                sbyte* str_ptr = (sbyte*)Marshal.StringToHGlobalAnsi(value).ToPointer();
                Module1.FbxLayerElement_SetName(_Ref(), str_ptr);
                // The buffer is freed right after SetName, so the native side must copy the name
                // if it needs it later.
                Marshal.FreeHGlobal(new IntPtr(str_ptr));
            }
        }

        /// <summary>
        /// Compare this instance with a specified object for equality.
        /// Two layer elements are considered equal of they point to the
        /// same internal object.
        /// </summary>
        public override unsafe Boolean Equals(Object obj)
        {
            FbxLayerElement other = obj as FbxLayerElement;
            if (other != null)
                return Module1.FbxLayerElement_Equals(_Ref(), other._Ref());
            else
                return false;
        }

        /// <summary>
        /// Destroy this layer element.
        /// </summary>
        public unsafe void Destroy()
        {
            Module1.FbxLayerElement_Destroy(_Ref());
            // After Destroy the wrapper no longer owns the element and the pointer is cleared, so
            // IsValid returns false.
            _Free = false;
            _FbxLayerElement = null;
        }

        /// <summary>
        /// Copy another layer element.
        /// </summary>
        /// <param name="other">Another layer element</param>
        public unsafe void CopyFrom(FbxLayerElement other)
        {
            // Both pointers are passed as they are. A null other throws before any native call.
            Module1.FbxLayerElement_CopyFrom(_FbxLayerElement, other._FbxLayerElement);
        }

        /// <summary>
        /// Set the data type of a FbxLayerElement: normal, material, etc in the core sdk.
        /// </summary>
        public unsafe void SetType(FbxDataType type)
        {
            Module1.FbxLayerElement_SetType(_Ref(), type._Ref());
        }

        protected virtual void Dispose( Boolean disposing )
        {
            if (disposing)
            {
                Dispose_Managed();
            }
            else
            {
                // On the finalizer path, subclass managed cleanup is skipped.
                Dispose_Unmanaged();
            }
        }

        //Dispose and suppress finalization
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        } 

    } //End of class
}
