/*
 * Forwards reader and writer format queries to a native registry object through Module1 functions
 * on the stored pointer. String lookups copy the managed text into a temporary ANSI buffer on the
 * unmanaged heap and pass it for the duration of one call. That buffer is freed right after the
 * call, while string results are copied out into new managed strings. CreateReader and
 * CreateWriter wrap the returned native objects in non-owning FbxReader and FbxWriter wrappers.
 * The registry deletes its own native object on Dispose only after _SetPointer has given it
 * ownership.
 */
using System;
using System.Runtime.InteropServices;


namespace Skill.FbxSDK
{
    public partial class FbxIOPluginRegistry : IFbxNativePointer, IDisposable
    {
        #region Constructors
        bool _disposed = false;
        internal bool _Free;
        /// <summary>
        /// Raw native pointer: set by the constructor, _SetPointer or NativePointer, and null after
        /// dispose.
        /// </summary>
        internal unsafe fbxsdk_200901.KFbxIOPluginRegistry* _FbxIOPluginRegistry;
        /// <summary>
        /// Non-owning by default, so a registry built here is never deleted by Dispose.
        /// </summary>
        internal unsafe FbxIOPluginRegistry(fbxsdk_200901.KFbxIOPluginRegistry* instance)
        {
            this._FbxIOPluginRegistry = instance;
            this._Free = false;
        }
        /// <summary>
        /// free defaults to false, so only an explicit true hands deletion of the native registry
        /// to this wrapper.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KFbxIOPluginRegistry* instance, [MarshalAs(UnmanagedType.U1)] bool free = false)
        {
            this._FbxIOPluginRegistry = instance;
            this._Free = free;
        }

        public bool Disposed { [return: MarshalAs(UnmanagedType.U1)]get { return this._disposed; } }
        /// <summary>
        /// Empty because the registry caches no child wrappers; an override adds its own cleanup
        /// here.
        /// </summary>
        protected virtual void CollectManagedMemory() 
        {
        }
        internal unsafe fbxsdk_200901.KFbxIOPluginRegistry* _Ref()
        {
            return _FbxIOPluginRegistry;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Same order as the other wrappers: managed caches first, then the native pointer.
        /// </summary>
        void DisposeCalled()
        {
            CollectManagedMemory();
            DisposeNative();
        }

        /// <summary>
        /// Releases the native object only when this wrapper owns it; the pointer is cleared
        /// either way, so a second dispose releases nothing.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (_Free && _FbxIOPluginRegistry != null)
            {
                Module1.DeleteIOPluginRegistry(_FbxIOPluginRegistry, 1u);
            }
            _Free = false;
            _FbxIOPluginRegistry = null;
            _disposed = true;
        }
        #endregion

        #region IFbxNativePointer Members

        /// <summary>
        /// The setter replaces the address without changing _Free, so an existing ownership flag
        /// would then apply to the new pointer.
        /// </summary>
        public virtual unsafe IntPtr NativePointer
        {
            get
            {
                return new IntPtr(_FbxIOPluginRegistry);
            }
            set
            {
                _FbxIOPluginRegistry = (fbxsdk_200901.KFbxIOPluginRegistry*)value.ToPointer();
            }
        }

        public virtual unsafe bool IsValid
        {
            get
            {
                return _FbxIOPluginRegistry != null;
            }
        }

        /// <summary>
        /// Compares native addresses widened to long, so separate wrappers over one object are
        /// equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return ((long)this.NativePointer.ToPointer()) == ((long)other.NativePointer.ToPointer());
        }
        #endregion

        #region public unsafe FbxReader CreateReader(FbxSdkManager manager, FbxImporter importer, int pluginID)

        /// <summary>
        /// The native reader is wrapped with _Free false, so disposing the FbxReader does not
        /// delete it. A null native result still yields a wrapper, whose IsValid is false. manager
        /// and importer are dereferenced through _Ref, so neither may be null.
        /// </summary>
        public unsafe Skill.FbxSDK.IO.FbxReader CreateReader(FbxSdkManager manager, Skill.FbxSDK.IO.FbxImporter importer, int pluginID)
        {
            Skill.FbxSDK.IO.FbxReader __result;
            __result = new Skill.FbxSDK.IO.FbxReader(Module1.KFbxIOPluginRegistry_CreateReader(this._Ref(), manager._Ref(), importer._Ref(), pluginID));
            return __result;
        }
        #endregion

        #region public unsafe FbxWriter CreateWriter(FbxSdkManager manager, FbxExporter exporter, int pluginID)

        /// <summary>
        /// Works like CreateReader for writers: the wrapper is non-owning, and a null result gives
        /// an invalid wrapper rather than null.
        /// </summary>
        public unsafe Skill.FbxSDK.IO.FbxWriter CreateWriter(FbxSdkManager manager, Skill.FbxSDK.IO.FbxExporter exporter, int pluginID)
        {
            Skill.FbxSDK.IO.FbxWriter __result;
            __result = new Skill.FbxSDK.IO.FbxWriter(Module1.KFbxIOPluginRegistry_CreateWriter(this._Ref(), manager._Ref(), exporter._Ref(), pluginID));
            return __result;
        }
        #endregion

        #region public unsafe int FindReaderIDByExtension(string ext)

        public unsafe int FindReaderIDByExtension(string ext)
        {
            sbyte* __marshal0 = null;
            int __result;
            int __result0;
            // The extension is copied into an ANSI buffer on the unmanaged heap that lives only
            // until FreeHGlobal below, so native code must not keep this pointer past the call.
            IntPtr __ptr0 = Marshal.StringToHGlobalAnsi(ext);
            __marshal0 = (sbyte*)__ptr0.ToPointer();
            __result0 = Module1.KFbxIOPluginRegistry_FindReaderIDByExtension(this._Ref(), __marshal0);
            // The buffer is freed after the call whatever the result, and the returned int is only
            // copied through.
            IntPtr __ptr_cleanup0 = new IntPtr(__marshal0);
            Marshal.FreeHGlobal(__ptr_cleanup0);
            __result = __result0;
            return __result;
        }
        #endregion

        #region public unsafe int FindWriterIDByExtension(string ext)

        /// <summary>
        /// Same marshal, call and free sequence as FindReaderIDByExtension, run against the writer
        /// list.
        /// </summary>
        public unsafe int FindWriterIDByExtension(string ext)
        {
            sbyte* __marshal0 = null;
            int __result;
            int __result0;
            IntPtr __ptr0 = Marshal.StringToHGlobalAnsi(ext);
            __marshal0 = (sbyte*)__ptr0.ToPointer();
            __result0 = Module1.KFbxIOPluginRegistry_FindWriterIDByExtension(this._Ref(), __marshal0);
            IntPtr __ptr_cleanup0 = new IntPtr(__marshal0);
            Marshal.FreeHGlobal(__ptr_cleanup0);
            __result = __result0;
            return __result;
        }
        #endregion

        #region public unsafe int FindReaderIDByDescription(string desc)

        /// <summary>
        /// Same sequence again, keyed by description text instead of extension.
        /// </summary>
        public unsafe int FindReaderIDByDescription(string desc)
        {
            sbyte* __marshal0 = null;
            int __result;
            int __result0;
            IntPtr __ptr0 = Marshal.StringToHGlobalAnsi(desc);
            __marshal0 = (sbyte*)__ptr0.ToPointer();
            __result0 = Module1.KFbxIOPluginRegistry_FindReaderIDByDescription(this._Ref(), __marshal0);
            IntPtr __ptr_cleanup0 = new IntPtr(__marshal0);
            Marshal.FreeHGlobal(__ptr_cleanup0);
            __result = __result0;
            return __result;
        }
        #endregion

        #region public unsafe int FindWriterIDByDescription(string desc)

        /// <summary>
        /// Writer counterpart of FindReaderIDByDescription; the temporary buffer is freed before
        /// returning.
        /// </summary>
        public unsafe int FindWriterIDByDescription(string desc)
        {
            sbyte* __marshal0 = null;
            int __result;
            int __result0;
            IntPtr __ptr0 = Marshal.StringToHGlobalAnsi(desc);
            __marshal0 = (sbyte*)__ptr0.ToPointer();
            __result0 = Module1.KFbxIOPluginRegistry_FindWriterIDByDescription(this._Ref(), __marshal0);
            IntPtr __ptr_cleanup0 = new IntPtr(__marshal0);
            Marshal.FreeHGlobal(__ptr_cleanup0);
            __result = __result0;
            return __result;
        }
        #endregion

        #region public unsafe bool ReaderIsFBX(int fileFormat)

        /// <summary>
        /// The native boolean result is marshalled as one byte; fileFormat is passed unchecked.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ReaderIsFBX(int fileFormat)
        {
            return Module1.KFbxIOPluginRegistry_ReaderIsFBX(this._Ref(), fileFormat);
        }
        #endregion

        #region public unsafe bool WriterIsFBX(int fileFormat)

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WriterIsFBX(int fileFormat)
        {
            return Module1.KFbxIOPluginRegistry_WriterIsFBX(this._Ref(), fileFormat);
        }
        #endregion

        #region public unsafe int ReaderFormatCount

        /// <summary>
        /// Not cached: each access queries native code.
        /// </summary>
        public unsafe int ReaderFormatCount
        {
            get
            {
                return Module1.KFbxIOPluginRegistry_GetReaderFormatCount(this._Ref());
            }
        }
        #endregion

        #region public unsafe int WriterFormatCount

        public unsafe int WriterFormatCount
        {
            get
            {
                return Module1.KFbxIOPluginRegistry_GetWriterFormatCount(this._Ref());
            }
        }
        #endregion

        #region public unsafe string GetReaderFormatDescription(int fileFormat)

        /// <summary>
        /// Copies the native description text for fileFormat into a new managed string; the index
        /// is not checked on the managed side.
        /// </summary>
        public unsafe string GetReaderFormatDescription(int fileFormat)
        {
            return new string(Module1.KFbxIOPluginRegistry_GetReaderFormatDescription(this._Ref(), fileFormat));
        }
        #endregion

        #region public unsafe string GetWriterFormatDescription(int fileFormat)

        public unsafe string GetWriterFormatDescription(int fileFormat)
        {
            return new string(Module1.KFbxIOPluginRegistry_GetWriterFormatDescription(this._Ref(), fileFormat));
        }
        #endregion

        #region public unsafe string GetReaderFormatExtension(int fileFormat)

        /// <summary>
        /// Same copy-out as GetReaderFormatDescription, returning the extension text instead.
        /// </summary>
        public unsafe string GetReaderFormatExtension(int fileFormat)
        {
            return new string(Module1.KFbxIOPluginRegistry_GetReaderFormatExtension(this._Ref(), fileFormat));
        }
        #endregion

        #region public unsafe string GetWriterFormatExtension(int fileFormat)

        public unsafe string GetWriterFormatExtension(int fileFormat)
        {
            return new string(Module1.KFbxIOPluginRegistry_GetWriterFormatExtension(this._Ref(), fileFormat));
        }
        #endregion

        #region public unsafe int NativeReaderFormat

        /// <summary>
        /// Returned as a plain int format id, the same integer type that ReaderIsFBX and the
        /// description and extension getters take.
        /// </summary>
        public unsafe int NativeReaderFormat
        {
            get
            {
                return Module1.KFbxIOPluginRegistry_GetNativeReaderFormat(this._Ref());
            }
        }
        #endregion

        #region public unsafe int NativeWriterFormat

        public unsafe int NativeWriterFormat
        {
            get
            {
                return Module1.KFbxIOPluginRegistry_GetNativeWriterFormat(this._Ref());
            }
        }
        #endregion

        #region public unsafe void RegisterInternalIOPlugins()

        /// <summary>
        /// Forwards to native registration; no managed state changes here.
        /// </summary>
        public unsafe void RegisterInternalIOPlugins()
        {
            Module1.KFbxIOPluginRegistry_RegisterInternalIOPlugins(this._Ref());
        }
        #endregion

        #region IDispose Members

        /// <summary>
        /// With disposing false, CollectManagedMemory is skipped and DisposeNative runs directly.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeCalled();
            }
            else
            {
                DisposeNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
