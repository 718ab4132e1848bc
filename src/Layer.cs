/*
 * Managed wrappers over native FBX SDK layer-container, geometry-base, deformer and geometry
 * objects, each reaching its native object through a pointer recovered from the inherited
 * _FbxEmitter pointer. Static Create and CreateForClone methods marshal a name into an unmanaged
 * ANSI buffer, call the matching Module1 export, wrap a non-null result and then free the buffer.
 * Instance members convert the wrapper with _Ref() and forward to Module1, translating managed
 * enums to native ones by numeric value. Sub-object wrappers are cached per instance and repointed
 * on every read, and CollectManagedMemory drops those caches before calling the base
 * implementation.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
    /// <summary>
    /// Wraps a native KFbxLayerContainer and exposes its layer creation, counting, lookup and index
    /// translation; FbxGeometryBase and, through it, FbxGeometry inherit all of this.
    /// </summary>
    unsafe public class FbxLayerContainer : FbxNodeAttribute
    {
        private static FbxClassId _FbxLayerContainerclassID;
        /// <summary>
        /// Recovers the native object address by stepping 4 bytes back from the emitter pointer, so
        /// an emitter at 0x1004 yields an object at 0x1000; a null emitter gives null, which every
        /// forwarding call below then passes to native code.
        /// </summary>
        internal fbxsdk_200901.KFbxLayerContainer* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
            return emitter != null ? (fbxsdk_200901.KFbxLayerContainer*)((byte*)emitter - 4) : null;
        }
        /// <summary>
        /// The native pointer is passed up the constructor chain as a KFbxNodeAttribute pointer;
        /// this body only clears _Free, and it does so for every wrapper built here, including ones
        /// around objects the Create methods just made.
        /// </summary>
        internal FbxLayerContainer(fbxsdk_200901.KFbxLayerContainer* instance)
            : base((fbxsdk_200901.KFbxNodeAttribute*)instance)
        {
            // The flag stays false only if the try body throws, and in that case the finally block
            // disposes the base part so a half-built wrapper does not keep its native link.
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Creates the native object inside an existing container object. A null container throws
        /// NullReferenceException at container._Ref() before any buffer is allocated.
        /// </summary>
        public static FbxLayerContainer Create(FbxObject container, string name)
        {
            FbxLayerContainer instance = null;
            // A null name gives IntPtr.Zero here, so native code receives a null char pointer and
            // the later FreeHGlobal of zero does nothing.
            System.IntPtr ip_name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* psb_name = (sbyte*)ip_name.ToPointer();
            fbxsdk_200901.KFbxLayerContainer* __ret;
            __ret = Module1.KFbxLayerContainer_Create_Override(container._Ref(), psb_name);
            instance = null;
            // A null native result leaves instance null, so callers must check the return value
            // rather than expect an exception.
            if (__ret != null) { instance = new FbxLayerContainer(__ret); }
            // The ANSI copy is freed only after the native call has returned, so the name must not
            // be read by native code after this point unless it made its own copy.
            System.IntPtr to_free_ip_name = new System.IntPtr(psb_name);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_name);
            return instance;
        }
        /// <summary>
        /// Same marshal, call, wrap and free sequence as the container overload, but bound to an
        /// SDK manager.
        /// </summary>
        public static FbxLayerContainer Create(FbxSdkManager manager, string name)
        {
            FbxLayerContainer instance = null;
            System.IntPtr ip_name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* psb_name = (sbyte*)ip_name.ToPointer();
            fbxsdk_200901.KFbxLayerContainer* __ret;
            __ret = Module1.KFbxLayerContainer_Create_Override(manager._Ref(), psb_name);
            instance = null;
            if (__ret != null) { instance = new FbxLayerContainer(__ret); }
            System.IntPtr to_free_ip_name = new System.IntPtr(psb_name);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_name);
            // Of the three creation methods in this class, only this one records the manager on
            // the new wrapper, and only when creation succeeded.
            if (instance != null) instance.sdkManager = manager;
            return instance;
        }
        /// <summary>
        /// Creates a new native object intended as the clone target of from; from._Ref() throws
        /// NullReferenceException if from is null, and the manager is not stored on the result.
        /// </summary>
        public static FbxLayerContainer CreateForClone(FbxSdkManager manager, string name, FbxLayerContainer from)
        {
            FbxLayerContainer instance = null;
            System.IntPtr ip_name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* psb_name = (sbyte*)ip_name.ToPointer();
            fbxsdk_200901.KFbxLayerContainer* __ret;
            __ret = Module1.KFbxLayerContainer_CreateForClone_Override(manager._Ref(), psb_name, from._Ref());
            instance = null;
            if (__ret != null) { instance = new FbxLayerContainer(__ret); }
            System.IntPtr to_free_ip_name = new System.IntPtr(psb_name);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_name);
            return instance;
        }
        /// <summary>
        /// Defaults to CloneType.Deep.
        /// </summary>
        public FbxLayerContainer TypedClone(FbxObject container)
        {
            return TypedClone(container, CloneType.Deep);
        }
        public FbxLayerContainer TypedClone(FbxObject container, CloneType cloneType)
        {
            fbxsdk_200901.KFbxLayerContainer* __ret;
            FbxLayerContainer returnInstance = null;
            // The null check exists because container._Ref() would throw on null; a null container
            // is instead sent to native code as a null pointer.
            if (container != null)
            {
                __ret = Module1.KFbxLayerContainer_TypedClone(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)(cloneType));
            }
            else
            {
                __ret = Module1.KFbxLayerContainer_TypedClone(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)(cloneType));
            }
            returnInstance = null;
            if (__ret != null) { returnInstance = new FbxLayerContainer(__ret); }
            return returnInstance;
        }
        /// <summary>
        /// Forwards to native code and returns its integer result unchanged.
        /// </summary>
        public int CreateLayer()
        {
            int __ret = Module1.KFbxLayerContainer_CreateLayer(_Ref());
            return __ret;
        }
        public void ClearLayers()
        {
            Module1.KFbxLayerContainer_ClearLayers(_Ref());
        }
        /// <summary>
        /// Layers indexing is linked to a UV counter to let differents UVs spread on differents layers
        /// </summary>
        public int LayerCount
        {
            get
            {
                int __ret = Module1.KFbxLayerContainer_GetLayerCount(_Ref());
                return __ret;
            }
        }
        /// <summary>
        /// Passes false as UVCount, so this overload equals GetLayerCount(type, false); the
        /// parameterless LayerCount property uses a different native overload with no type filter.
        /// </summary>
        public int GetLayerCount(FbxLayerElement.LayerElementType type)
        {
            int __ret = Module1.KFbxLayerContainer_GetLayerCount(_Ref(), (fbxsdk_200901.KFbxLayerElement.ELayerElementType)(type), false);
            return __ret;
        }
        public int GetLayerCount(FbxLayerElement.LayerElementType type, bool UVCount)
        {
            int __ret = Module1.KFbxLayerContainer_GetLayerCount(_Ref(), (fbxsdk_200901.KFbxLayerElement.ELayerElementType)(type), UVCount);
            return __ret;
        }
        public FbxLayer GetLayer(int index, FbxLayerElement.LayerElementType type)
        {
            return GetLayer(index, type, false);
        }
        /// <summary>
        /// Looks up a layer by the index-th layer of the given element type (IsUV selecting the UV
        /// variant) and wraps it in a new FbxLayer on each call, returning null when the native
        /// lookup fails.
        /// </summary>
        public FbxLayer GetLayer(int index, FbxLayerElement.LayerElementType type, bool IsUV)
        {
            fbxsdk_200901.KFbxLayer* __ret = Module1.KFbxLayerContainer_GetLayer(_Ref(), index, (fbxsdk_200901.KFbxLayerElement.ELayerElementType)(type), IsUV);
            FbxLayer returnInstance;
            if (__ret != null) { returnInstance = new FbxLayer(__ret); }
            else { returnInstance = null; }
            return returnInstance;
        }
        /// <summary>
        /// Plain positional lookup with no type filter; a new FbxLayer wrapper is made on every
        /// call, so two calls give distinct managed objects for the same native layer.
        /// </summary>
        public FbxLayer GetLayer(int index)
        {
            fbxsdk_200901.KFbxLayer* __ret = Module1.KFbxLayerContainer_GetLayer(_Ref(), index);
            FbxLayer returnInstance;
            if (__ret != null) { returnInstance = new FbxLayer(__ret); }
            else { returnInstance = null; }
            return returnInstance;
        }
        /// <summary>
        /// Returns the layer index corresponding to the global channel index.
        /// If type is, for example, eDIFFUSE, then the index corresponds to
        /// the N-th diffuse layer.
        /// </summary>
        public int GetLayerIndex(int index, FbxLayerElement.LayerElementType type)
        {
            return GetLayerIndex(index, type, false);
        }
        /// <summary>
        /// Same translation as the two-argument overload, with IsUV made explicit.
        /// </summary>
        public int GetLayerIndex(int index, FbxLayerElement.LayerElementType type, bool IsUV)
        {
            int __ret = Module1.KFbxLayerContainer_GetLayerIndex(_Ref(), index, (fbxsdk_200901.KFbxLayerElement.ELayerElementType)(type), IsUV);
            return __ret;
        }
        public int GetLayerTypedIndex(int globalIndex, FbxLayerElement.LayerElementType type)
        {
            return GetLayerTypedIndex(globalIndex, type, false);
        }
        /// <summary>
        /// Converts a global layer index into the per-type position for the given element type,
        /// defaulting IsUV to false in the two-argument overload.
        /// </summary>
        public int GetLayerTypedIndex(int globalIndex, FbxLayerElement.LayerElementType type, bool IsUV)
        {
            int __ret = Module1.KFbxLayerContainer_GetLayerTypedIndex(_Ref(), globalIndex, (fbxsdk_200901.KFbxLayerElement.ELayerElementType)(type), IsUV);
            return __ret;
        }
        /// <summary>
        /// Go through all elements of the layer and transform those into eINDEX_TO_DIRECT.
        /// </summary>
        /// <param name="layer">The id of the layer to transform</param>
        /// <returns>True on success, False otherwise</returns>
        public bool ConvertDirectToIndexToDirect(int layer)
        {
            bool __ret = Module1.KFbxLayerContainer_ConvertDirectToIndexToDirect(_Ref(), layer);
            return __ret;
        }
        public int GTC(uint i, int j)
        {
            int __ret = Module1.KFbxLayerContainer_GTC(_Ref(), i, j);
            return __ret;
        }
        /// <summary>
        /// Marshals n to a temporary ANSI buffer for the duration of the native call and frees it
        /// before returning the native integer.
        /// </summary>
        public int GTI(string n, uint l, int j)
        {
            System.IntPtr ip_n = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(n);
            sbyte* psb_n = (sbyte*)ip_n.ToPointer();
            int __ret;
            __ret = Module1.KFbxLayerContainer_GTI(_Ref(), psb_n, l, j);
            // Rebuilds the IntPtr from the sbyte pointer only to pass it back to FreeHGlobal; it
            // is the same address that StringToHGlobalAnsi returned.
            System.IntPtr to_free_ip_n = new System.IntPtr(psb_n);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_n);
            return __ret;
        }
        /// <summary>
        /// Registers the layer element with the container and returns the native result; a null LEl
        /// throws NullReferenceException at LEl._Ref().
        /// </summary>
        public int AddToLayerElementsList(FbxLayerElement LEl)
        {
            int __ret = Module1.KFbxLayerContainer_AddToLayerElementsList(_Ref(), LEl._Ref());
            return __ret;
        }
        /// <summary>
        /// Counterpart of AddToLayerElementsList, with the same null behaviour for LEl.
        /// </summary>
        public void RemoveFromLayerElementsList(FbxLayerElement LEl)
        {
            Module1.KFbxLayerContainer_RemoveFromLayerElementsList(_Ref(), LEl._Ref());
        }
    }
    /// <summary>
    /// Adds bounding-box properties and normal initialisation on top of the layer container,
    /// holding cached wrappers that CollectManagedMemory releases.
    /// </summary>
    unsafe public class FbxGeometryBase : FbxLayerContainer
    {
        private static FbxClassId _FbxGeometryBaseclassID;
        /// <summary>
        /// Hides the base _Ref with a KFbxGeometryBase pointer built by the same 4-byte offset from
        /// the emitter.
        /// </summary>
        internal fbxsdk_200901.KFbxGeometryBase* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
            return emitter != null ? (fbxsdk_200901.KFbxGeometryBase*)((byte*)emitter - 4) : null;
        }
        internal FbxGeometryBase(fbxsdk_200901.KFbxGeometryBase* instance)
            : base((fbxsdk_200901.KFbxLayerContainer*)instance)
        {
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Clears the four cached wrappers so they can be collected, then lets the base class
        /// release its own state; the base call comes last so derived caches are dropped first.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            _BBoxMin = null;
            _BBoxMax = null;
            _Normals = null;
            _NormalsIndices = null;
            base.CollectManagedMemory();
        }

        /// <summary>
        /// Same creation pattern as FbxLayerContainer.Create, returning an FbxGeometryBase wrapper
        /// or null.
        /// </summary>
        public static FbxGeometryBase Create(FbxObject container, string name)
        {
            FbxGeometryBase instance = null;
            System.IntPtr ip_name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* psb_name = (sbyte*)ip_name.ToPointer();
            fbxsdk_200901.KFbxGeometryBase* __ret;
            __ret = Module1.KFbxGeometryBase_Create_Override(container._Ref(), psb_name);
            instance = null;
            if (__ret != null) { instance = new FbxGeometryBase(__ret); }
            System.IntPtr to_free_ip_name = new System.IntPtr(psb_name);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_name);
            return instance;
        }
        public static FbxGeometryBase Create(FbxSdkManager manager, string name)
        {
            FbxGeometryBase instance = null;
            System.IntPtr ip_name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* psb_name = (sbyte*)ip_name.ToPointer();
            fbxsdk_200901.KFbxGeometryBase* __ret;
            __ret = Module1.KFbxGeometryBase_Create_Override(manager._Ref(), psb_name);
            instance = null;
            if (__ret != null) { instance = new FbxGeometryBase(__ret); }
            System.IntPtr to_free_ip_name = new System.IntPtr(psb_name);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_name);
            // As in the base class, only the manager overload stores sdkManager on the new
            // wrapper.
            if (instance != null) instance.sdkManager = manager;
            return instance;
        }
        public static FbxGeometryBase CreateForClone(FbxSdkManager manager, string name, FbxGeometryBase from)
        {
            FbxGeometryBase instance = null;
            System.IntPtr ip_name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* psb_name = (sbyte*)ip_name.ToPointer();
            fbxsdk_200901.KFbxGeometryBase* __ret;
            __ret = Module1.KFbxGeometryBase_CreateForClone_Override(manager._Ref(), psb_name, from._Ref());
            instance = null;
            if (__ret != null) { instance = new FbxGeometryBase(__ret); }
            System.IntPtr to_free_ip_name = new System.IntPtr(psb_name);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_name);
            return instance;
        }
        public FbxGeometryBase TypedClone(FbxObject container)
        {
            return TypedClone(container, CloneType.Deep);
        }
        /// <summary>
        /// A null container is forwarded as a null native pointer instead of dereferencing it; the
        /// result is wrapped as FbxGeometryBase.
        /// </summary>
        public FbxGeometryBase TypedClone(FbxObject container, CloneType cloneType)
        {
            fbxsdk_200901.KFbxGeometryBase* __ret;
            FbxGeometryBase returnInstance = null;
            if (container != null)
            {
                __ret = Module1.KFbxGeometryBase_TypedClone_1(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)(cloneType));
            }
            else
            {
                __ret = Module1.KFbxGeometryBase_TypedClone_1(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)(cloneType));
            }
            returnInstance = null;
            if (__ret != null) { returnInstance = new FbxGeometryBase(__ret); }
            return returnInstance;
        }

        /// <summary>
        /// Initialises this geometry's normals from src; src._Ref() throws NullReferenceException
        /// when src is null.
        /// </summary>
        public void InitNormals(FbxGeometryBase src)
        {
            Module1.KFbxGeometryBase_InitNormals_from(_Ref(), src._Ref());
        }
        /// <summary>
        /// Initialises the normals from a count passed straight to native code.
        /// </summary>
        public void InitNormals(int count)
        {
            Module1.KFbxGeometryBase_InitNormals_count(_Ref(), count);
        }

        /// <summary>
        /// Cached wrappers reused across property reads; the two normal fields are only cleared in
        /// CollectManagedMemory.
        /// </summary>
        private FbxDouble3TypedProperty _BBoxMin;
        private FbxDouble3TypedProperty _BBoxMax;
        private FbxLayerElementArrayTemplateVector4 _Normals;
        private FbxLayerElementArrayTemplateInt32 _NormalsIndices;
        /// <summary>
        /// Returns the same managed wrapper on every read, rebinding it to the address of the
        /// native BBoxMin field each time so it follows the native object that _Ref() currently
        /// resolves to.
        /// </summary>
        public FbxDouble3TypedProperty BBoxMin
        {
            get
            {
                if (_BBoxMin != null)
                {
                    // Rebinds the cached wrapper instead of allocating, passing false for the
                    // second argument of _SetPointer.
                    _BBoxMin._SetPointer((fbxsdk_200901.KFbxProperty*)&(_Ref()->BBoxMin), false);
                }
                else
                {
                    // First read: builds the wrapper directly on the field address inside the
                    // native object.
                    _BBoxMin = new FbxDouble3TypedProperty(&(_Ref()->BBoxMin));
                }
                return _BBoxMin;
            }
        }
        /// <summary>
        /// Same cache-and-rebind scheme as BBoxMin, applied to the native BBoxMax field.
        /// </summary>
        public FbxDouble3TypedProperty BBoxMax
        {
            get
            {
                if (_BBoxMax != null) { _BBoxMax._SetPointer((fbxsdk_200901.KFbxProperty*)&(_Ref()->BBoxMax), false); }
                else
                {
                    _BBoxMax = new FbxDouble3TypedProperty(&(_Ref()->BBoxMax));
                }
                return _BBoxMax;
            }
        }
        /// <summary>
        /// Asks native code to recompute the box; BBoxMin and BBoxMax read through to the native
        /// fields, so later reads reflect the result.
        /// </summary>
        public void ComputeBBox()
        {
            Module1.KFbxGeometryBase_ComputeBBox(_Ref());
        }
    }

    /// <summary>
    /// Base wrapper for native deformers, exposing the multi-layer flag and the native error
    /// object; FbxGeometry.GetDeformer returns instances of it or FbxSkin.
    /// </summary>
    unsafe public class FbxDeformer : FbxTakeNodeContainer
    {
        public enum Error
        {
            ERROR,
            ERRORCOUNT
        }
        /// <summary>
        /// Converted to and from the native deformer type by numeric value, so the member order
        /// here must match the native enum.
        /// </summary>
        public enum DeformerType
        {
            Unidentified,
            Skin,
            VertexCache,
            DeformerCount
        }

        /// <summary>
        /// Cached wrapper for the native error object, rebound on each KError read and cleared by
        /// CollectManagedMemory.
        /// </summary>
        private FbxError _KError;
        internal fbxsdk_200901.KFbxDeformer* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
            return emitter != null ? (fbxsdk_200901.KFbxDeformer*)((byte*)emitter - 4) : null;
        }
        internal FbxDeformer(fbxsdk_200901.KFbxDeformer* instance)
            : base((fbxsdk_200901.KFbxTakeNodeContainer*)instance)
        {
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Drops the error wrapper before the base class collects its own state.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            _KError = null;
            base.CollectManagedMemory();
        }
        /// <summary>
        /// Both accessors forward directly to native code, so nothing is cached on the managed
        /// side.
        /// </summary>
        public bool MultiLayer
        {
            get
            {
                bool __ret = Module1.KFbxDeformer_GetMultiLayer(_Ref());
                return __ret;
            }
            set
            {
                Module1.KFbxDeformer_SetMultiLayer(_Ref(), value);
            }
        }
        /// <summary>
        /// Keeps one FbxError wrapper and points it at whatever error object native code returns on
        /// each read.
        /// </summary>
        public FbxError KError
        {
            get
            {
                if (_KError != null) { _KError._SetPointer(Module1.KFbxDeformer_GetError(_Ref()), false); }
                else
                {
                    _KError = new FbxError(Module1.KFbxDeformer_GetError(_Ref()));
                }
                return _KError;
            }
        }
        /// <summary>
        /// Casts the native error number to FbxDeformer.Error by value; only 0 and 1 have names
        /// here.
        /// </summary>
        public FbxDeformer.Error LastErrorID
        {
            get
            {
                FbxDeformer.Error __ret = (FbxDeformer.Error)(Module1.KFbxDeformer_GetLastErrorID(_Ref()));
                return __ret;
            }
        }
        /// <summary>
        /// Builds a new managed string from the native null-terminated char pointer on every read.
        /// </summary>
        public string LastErrorString
        {
            get
            {
                string __ret = new string(Module1.KFbxDeformer_GetLastErrorString(_Ref()));
                return __ret;
            }
        }
    }

    /// <summary>
    /// Full geometry wrapper: deformers, weighted maps, pivot, default shape weights and error
    /// reporting, layered over FbxGeometryBase.
    /// </summary>
    unsafe public class FbxGeometry : FbxGeometryBase
    {
        /// <summary>
        /// Declared here for callers; no member in this class reads or returns it.
        /// </summary>
        public enum SurfaceMode
        {
            Raw,
            LowNoNormals,
            Low,
            HighNoNormals,
            High
        }
        /// <summary>
        /// Values are taken from native error numbers by cast, so their order must match the native
        /// list.
        /// </summary>
        public enum Error
        {
            IndexOutOfRange,
            NullParameter,
            MaterialNotFound,
            MaterialAlreadyAdded,
            TextureNotFound,
            TextureAlreadyAdded,
            ShapeAlreadyAdded,
            ShapeInvalidName,
            ShapeNameClash,
            ShapeNoCurveFound,
            UnknownError,
            ErrorCount
        }

        private static FbxClassId _FbxGeometryclassID;
        /// <summary>
        /// Cached wrappers rebound on each property read and released in CollectManagedMemory.
        /// </summary>
        private FbxGeometryWeightedMap _SourceGeometryWeightedMap;
        private FbxError _KError;
        internal fbxsdk_200901.KFbxGeometry* _Ref()
        {
            fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = _FbxEmitter;
            return emitter != null ? (fbxsdk_200901.KFbxGeometry*)((byte*)emitter - 4) : null;
        }
        internal FbxGeometry(fbxsdk_200901.KFbxGeometry* instance)
            : base((fbxsdk_200901.KFbxGeometryBase*)instance)
        {
            bool initialized = false;
            try
            {
                _Free = false;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Clears this class's two caches, then lets FbxGeometryBase clear the bounding-box and
        /// normal caches.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            _KError = null;
            _SourceGeometryWeightedMap = null;
            base.CollectManagedMemory();
        }

        public static FbxGeometry Create(FbxObject container, string name)
        {
            FbxGeometry instance = null;
            System.IntPtr ip_name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* psb_name = (sbyte*)ip_name.ToPointer();
            fbxsdk_200901.KFbxGeometry* __ret;
            __ret = Module1.KFbxGeometry_Create_Override(container._Ref(), psb_name);
            instance = null;
            if (__ret != null) { instance = new FbxGeometry(__ret); }
            System.IntPtr to_free_ip_name = new System.IntPtr(psb_name);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_name);
            return instance;
        }
        /// <summary>
        /// Manager-bound creation; as in the other classes, this overload alone stores sdkManager
        /// on a non-null result.
        /// </summary>
        public static FbxGeometry Create(FbxSdkManager manager, string name)
        {
            FbxGeometry instance = null;
            System.IntPtr ip_name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* psb_name = (sbyte*)ip_name.ToPointer();
            fbxsdk_200901.KFbxGeometry* __ret;
            __ret = Module1.KFbxGeometry_Create_Override(manager._Ref(), psb_name);
            instance = null;
            if (__ret != null) { instance = new FbxGeometry(__ret); }
            System.IntPtr to_free_ip_name = new System.IntPtr(psb_name);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_name);
            // Skipped when native creation returned null, so no NullReferenceException comes from
            // a failed create.
            if (instance != null) instance.sdkManager = manager;
            return instance;
        }
        public static FbxGeometry CreateForClone(FbxSdkManager manager, string name, FbxGeometry from)
        {
            FbxGeometry instance = null;
            System.IntPtr ip_name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
            sbyte* psb_name = (sbyte*)ip_name.ToPointer();
            fbxsdk_200901.KFbxGeometry* __ret;
            __ret = Module1.KFbxGeometry_CreateForClone_Override(manager._Ref(), psb_name, from._Ref());
            instance = null;
            if (__ret != null) { instance = new FbxGeometry(__ret); }
            System.IntPtr to_free_ip_name = new System.IntPtr(psb_name);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_name);
            return instance;
        }
        public FbxGeometry TypedClone(FbxObject container)
        {
            return TypedClone(container, CloneType.Deep);
        }
        public FbxGeometry TypedClone(FbxObject container, CloneType cloneType)
        {
            fbxsdk_200901.KFbxGeometry* __ret;
            FbxGeometry returnInstance = null;
            if (container != null)
            {
                __ret = Module1.KFbxGeometry_TypedClone_1(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)(cloneType));
            }
            else
            {
                __ret = Module1.KFbxGeometry_TypedClone_1(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)(cloneType));
            }
            returnInstance = null;
            if (__ret != null) { returnInstance = new FbxGeometry(__ret); }
            return returnInstance;
        }

        /// <summary>
        /// Attaches the deformer and returns the native integer result; a null deformer throws
        /// NullReferenceException at deformer._Ref().
        /// </summary>
        public int AddDeformer(FbxDeformer deformer)
        {
            int __ret = Module1.KFbxGeometry_AddDeformer(_Ref(), deformer._Ref());
            return __ret;
        }
        public int DeformerCount
        {
            get
            {
                int __ret = Module1.KFbxGeometry_GetDeformerCount(_Ref());
                return __ret;
            }
        }
        /// <summary>
        /// Skin requests are wrapped as FbxSkin directly; other types, and a skin lookup that
        /// returns null, go through FbxCreator.CreateFbxDeformer.
        /// </summary>
        public FbxDeformer GetDeformer(int index, FbxDeformer.DeformerType type)
        {
            FbxDeformer deformer;
            // Casting the native result to KFbxSkin is done only for the Skin type, where the
            // object returned for that type is treated as a skin.
            if (type == FbxDeformer.DeformerType.Skin)
            {
                fbxsdk_200901.KFbxSkin* Skin = (fbxsdk_200901.KFbxSkin*)Module1.KFbxGeometry_GetDeformer_1(
                    _Ref(), index, (fbxsdk_200901.KFbxDeformer.EDeformerType)(type));
                if (Skin != null) { return new FbxSkin(Skin); }
            }
            // When the skin branch found nothing, this repeats the same native query with the same
            // index and type, and hands the result, null included, to FbxCreator.
            fbxsdk_200901.KFbxDeformer* ret = Module1.KFbxGeometry_GetDeformer_1(
                _Ref(), index, (fbxsdk_200901.KFbxDeformer.EDeformerType)(type));
            deformer = FbxCreator.CreateFbxDeformer(ret);
            return deformer;
        }
        /// <summary>
        /// Untyped lookup; unlike the typed overload it checks for null itself and only calls
        /// FbxCreator with a non-null pointer.
        /// </summary>
        public FbxDeformer GetDeformer(int index)
        {
            fbxsdk_200901.KFbxDeformer* ret = Module1.KFbxGeometry_GetDeformer(
                _Ref(), index);
            if (ret != null) { return FbxCreator.CreateFbxDeformer(ret); }
            else { return null; }
        }
        /// <summary>
        /// Counts only deformers of the given type, while the DeformerCount property counts all of
        /// them.
        /// </summary>
        public int GetDeformerCount(FbxDeformer.DeformerType type)
        {
            int __ret = Module1.KFbxGeometry_GetDeformerCount(_Ref(),
                (fbxsdk_200901.KFbxDeformer.EDeformerType)(type));
            return __ret;
        }

        /// <summary>
        /// Returns null when the geometry has no source map, leaving any earlier cached wrapper in
        /// place; otherwise reuses one cached wrapper across reads.
        /// </summary>
        public FbxGeometryWeightedMap SourceGeometryWeightedMap
        {
            get
            {
                fbxsdk_200901.KFbxGeometryWeightedMap* map = Module1.KFbxGeometry_GetSourceGeometryWeightedMap(_Ref());
                FbxGeometryWeightedMap __ret;
                if (map != null)
                {
                    if (_SourceGeometryWeightedMap != null)
                    {
                        // Rebinding takes the emitter pointer, so 4 bytes are added to the map
                        // address, the inverse of the offset _Ref() subtracts; for a map at 0x2000
                        // the emitter pointer is 0x2004.
                        _SourceGeometryWeightedMap._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)map + 4), false);
                    }
                    else
                    {
                        _SourceGeometryWeightedMap = new FbxGeometryWeightedMap(map);
                    }
                    __ret = _SourceGeometryWeightedMap;
                }
                else
                {
                    // A missing source map is reported as null, not as an exception.
                    __ret = null;
                }
                return __ret;
            }
        }
        public int DestinationGeometryWeightedMapCount
        {
            get
            {
                int __ret = Module1.KFbxGeometry_GetDestinationGeometryWeightedMapCount(_Ref());
                return __ret;
            }
        }
        /// <summary>
        /// Unlike the source map, each call builds a new wrapper, so results for the same index are
        /// distinct managed objects.
        /// </summary>
        public FbxGeometryWeightedMap GetDestinationGeometryWeightedMap(int index)
        {
            FbxGeometryWeightedMap __ret;
            fbxsdk_200901.KFbxGeometryWeightedMap* __ret_;
            __ret_ = Module1.KFbxGeometry_GetDestinationGeometryWeightedMap(_Ref(), index);
            if (__ret_ != null) { __ret = new FbxGeometryWeightedMap(__ret_); }
            else { __ret = null; }
            return __ret;
        }
        /// <summary>
        /// Passes the caller's matrix to native code and wraps the returned native pointer in a new
        /// FbxXMatrix; a null matrix throws NullReferenceException at matrix._Ref().
        /// </summary>
        public FbxXMatrix GetPivot(FbxXMatrix matrix)
        {
            FbxXMatrix __ret = new FbxXMatrix(Module1.KFbxGeometry_GetPivot(_Ref(), matrix._Ref()));
            return __ret;
        }
        public void SetPivot(FbxXMatrix matrix)
        {
            Module1.KFbxGeometry_SetPivot(_Ref(), matrix._Ref());
        }
        public void ApplyPivot()
        {
            Module1.KFbxGeometry_ApplyPivot(_Ref());
        }
        /// <summary>
        /// The shape name is copied to an ANSI buffer that is freed as soon as the native setter
        /// returns.
        /// </summary>
        public void SetDefaultShape(string shapeName, double percent)
        {
            System.IntPtr ip_shapeName = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(shapeName);
            sbyte* psb_shapeName = (sbyte*)ip_shapeName.ToPointer();
            Module1.KFbxGeometry_SetDefaultShape_0(_Ref(), psb_shapeName, percent);
            System.IntPtr to_free_ip_shapeName = new System.IntPtr(psb_shapeName);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_shapeName);
        }
        /// <summary>
        /// Index-based variant that needs no string marshalling.
        /// </summary>
        public void SetDefaultShape(int index, double percent)
        {
            Module1.KFbxGeometry_SetDefaultShape_1(_Ref(), index, percent);
        }
        /// <summary>
        /// Marshals the name the same way as SetDefaultShape and returns the native percentage
        /// after freeing the buffer.
        /// </summary>
        public double GetDefaultShape(string shapeName)
        {
            System.IntPtr ip_shapeName = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(shapeName);
            sbyte* psb_shapeName = (sbyte*)ip_shapeName.ToPointer();
            double __ret;
            __ret = Module1.KFbxGeometry_GetDefaultShape_0(_Ref(), psb_shapeName);
            System.IntPtr to_free_ip_shapeName = new System.IntPtr(psb_shapeName);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(to_free_ip_shapeName);
            return __ret;
        }
        public double GetDefaultShape(int index)
        {
            double __ret = Module1.KFbxGeometry_GetDefaultShape_1(_Ref(), index);
            return __ret;
        }
        /// <summary>
        /// Same caching as FbxDeformer.KError, but reading this geometry's native error object.
        /// </summary>
        public FbxError KError
        {
            get
            //Get error object handle
            {
                if (_KError != null) { _KError._SetPointer(Module1.KFbxGeometry_GetError(_Ref()), false); }
                else
                {
                    _KError = new FbxError(Module1.KFbxGeometry_GetError(_Ref()));
                }
                return _KError;
            }
        }
        public FbxGeometry.Error LastErrorID
        {
            get
            //Query the last error ID.
            {
                // Casts the native number into FbxGeometry.Error by value, so ErrorCount and any
                // higher value pass through unchecked.
                FbxGeometry.Error __ret = (FbxGeometry.Error)(Module1.KFbxGeometry_GetLastErrorID(_Ref()));
                return __ret;
            }
        }
        public string LastErrorString
        {
            get
            //Query the last error string.
            {
                // A new managed string is built from the native char pointer on every read, so
                // repeated reads allocate each time.
                string __ret = new string(Module1.KFbxGeometry_GetLastErrorString(_Ref()));
                return __ret;
            }
        }

    }
}
