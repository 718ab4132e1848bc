/*
 * Wraps a native reader object; error state, messages and read options are read through Module1
 * calls on the stored pointer. The error wrapper is cached and repointed on each KError read.
 * CollectManagedMemory drops it, along with readOptions, during Dispose. A reader made by the
 * constructor does not own its pointer, and only _SetPointer with free true makes Dispose delete
 * it. The nested enums hold numeric codes that are cast directly from native results.
 */
using System;
using System.Runtime.InteropServices;


namespace Skill.FbxSDK.IO
{
    public partial class FbxReader : IFbxNativePointer, IDisposable
    {
        #region Constructors
        bool _disposed = false;
        internal bool _Free;
        internal unsafe fbxsdk_200901.KFbxReader* _FbxReader;
        /// <summary>
        /// Starts non-owning, so disposing a reader obtained from FbxIOPluginRegistry.CreateReader
        /// leaves the native reader alive.
        /// </summary>
        internal unsafe FbxReader(fbxsdk_200901.KFbxReader* instance)
        {
            this._FbxReader = instance;
            this._Free = false;
        }
        internal unsafe void _SetPointer(fbxsdk_200901.KFbxReader* instance, [MarshalAs(UnmanagedType.U1)] bool free)
        {
            this._FbxReader = instance;
            this._Free = free;
        }
        /// <summary>
        /// Protected so derived readers can keep options here; it is cleared during dispose.
        /// </summary>
        protected FbxStreamOptions readOptions = null;
        public bool Disposed { [return: MarshalAs(UnmanagedType.U1)]get { return this._disposed; } }
        protected virtual void CollectManagedMemory() 
        {
            readOptions = null;
            this._KError = null;
        }
        internal unsafe fbxsdk_200901.KFbxReader* _Ref()
        {
            return _FbxReader;
        }
        #endregion

        #region Dispose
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
            if (_Free && _FbxReader != null)
            {
                Module1.DeleteReader(_FbxReader, 1u);
            }
            _Free = false;
            _FbxReader = null;
            _disposed = true;
        }
        #endregion

        #region IFbxNativePointer Members

        public virtual unsafe IntPtr NativePointer
        {
            get
            {
                return new IntPtr(_FbxReader);
            }
            set
            {
                _FbxReader = (fbxsdk_200901.KFbxReader*)value.ToPointer();
            }
        }

        public virtual unsafe bool IsValid
        {
            get
            {
                return _FbxReader != null;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return ((long)this.NativePointer.ToPointer()) == ((long)other.NativePointer.ToPointer());
        }
        #endregion

        #region public virtual FbxStreamOptions GetReadOptions()

        public virtual FbxStreamOptions GetReadOptions()
        {
            return GetReadOptions(false);
        }

        /// <summary>
        /// A null native result comes back as null.
        /// </summary>
        public virtual unsafe FbxStreamOptions GetReadOptions(bool parseFileAsNeeded)
        {
            return FbxCreator.CreateFbxStreamOptions(Module1.KFbxReader_GetReadOptions(this._Ref(), parseFileAsNeeded));
        }
        #endregion

        #region public unsafe FbxError KError

        FbxError _KError = null;
        public unsafe FbxError KError
        {
            get
            {
                // The first read creates the wrapper; later reads repoint that same instance with
                // free set to false, so it never owns the error object.
                if (this._KError != null)
                    this._KError._SetPointer(Module1.KFbxReader_GetKError(this._Ref()), false);
                else
                    this._KError = new FbxError(Module1.KFbxReader_GetKError(this._Ref()));
                return _KError;
            }
        }

        #endregion

        #region public unsafe Error LastErrorID

        public unsafe FbxReader.Error LastErrorID
        {
            get
            {
                // The native id is cast by number into Error; codes 0 through 10 are named below.
                return (FbxReader.Error)Module1.KFbxReader_GetLastErrorID(this._Ref()); ;
            }
        }

        #endregion

        #region public unsafe String LastErrorString

        public unsafe string LastErrorString
        {
            get
            {
                return new string(Module1.KFbxReader_GetLastErrorString(this._Ref()));
            }
        }

        #endregion

        #region public unsafe void GetMessage(FbxString message)

        /// <summary>
        /// Fills the caller's FbxString through its native pointer; nothing is returned.
        /// </summary>
        public unsafe void GetMessage(FbxString message)
        {
            Module1.KFbxReader_GetMessage(this._Ref(), message._Ref());
        }
        #endregion

        #region public unsafe void ClearMessage()

        public unsafe void ClearMessage()
        {
            Module1.KFbxReader_ClearMessage(this._Ref());
        }
        #endregion

        #region IDispose Members

        /// <summary>
        /// With disposing true, readOptions and the error cache are cleared before the pointer;
        /// with false, only the pointer and flags change.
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
        #region public enum Error
        public enum Error : int
        {
            /// <summary>
            /// ErrorCount (11) equals the number of codes before it, 0 through 10.
            /// </summary>
            ErrorCount = 11,
            UnidentifiedError = 10,
            UnresolvedExternalReferences = 9,
            DocumentNotSupported = 8,
            InvalidDocumentHandle = 7,
            StreamOptionsNotSet = 6,
            WrongPassword = 5,
            FileNotCreated = 4,
            FileNotOpened = 3,
            FileVersionNotSupportedAnymore = 2,
            FileVersionNotSupportedYet = 1,
            FileCorrupted = 0,
        }
        #endregion

        #region public enum FileOpenSpecialFlags
        public enum FileOpenSpecialFlags : int
        {
            ParseForStatistics = 2,
            ParseForGlobalSettings = 1,
        }
        #endregion

        #region public enum InfoRequest
        public enum InfoRequest : int
        {
            Reserved1 = 64507,
            InfoDescriptions = 1,
            InfoExtension = 0,
        }
        #endregion

    }
}
