/*
 * Wraps a native writer object; renaming mode, resampling rate, error state and message calls go
 * to Module1 functions on the stored pointer. The error wrapper is cached and repointed on each
 * KError read. CollectManagedMemory clears it and the write-options field during Dispose. Wrappers
 * made by the constructor do not own their pointer, so Dispose deletes the native writer only
 * after _SetPointer with free true.
 */
using System;
using System.Runtime.InteropServices;


namespace Skill.FbxSDK.IO
{
    public partial class FbxWriter : IFbxNativePointer, IDisposable
    {
        #region Constructors
        bool _disposed = false;
        internal bool _Free;
        internal unsafe fbxsdk_200901.KFbxWriter* _FbxWriter;
        /// <summary>
        /// Starts non-owning, so disposing a writer obtained from FbxIOPluginRegistry.CreateWriter
        /// leaves the native writer alive.
        /// </summary>
        internal unsafe FbxWriter(fbxsdk_200901.KFbxWriter* instance)
        {
            this._FbxWriter = instance;
            this._Free = false;
        }
        internal unsafe void _SetPointer(fbxsdk_200901.KFbxWriter* instance, [MarshalAs(UnmanagedType.U1)] bool free)
        {
            this._FbxWriter = instance;
            this._Free = free;
        }
        /// <summary>
        /// Cleared during dispose together with the error cache.
        /// </summary>
        FbxStreamOptions _WriteOptions = null;
        public bool Disposed { [return: MarshalAs(UnmanagedType.U1)]get { return this._disposed; } }
        protected virtual void CollectManagedMemory() 
        {
            _WriteOptions = null;
            this._KError = null;
        }
        internal unsafe fbxsdk_200901.KFbxWriter* _Ref()
        {
            return _FbxWriter;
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
            if (_Free && _FbxWriter != null)
            {
                Module1.DeleteWriter(_FbxWriter, 1u);
            }
            _Free = false;
            _FbxWriter = null;
            _disposed = true;
        }
        #endregion

        #region IFbxNativePointer Members

        public virtual unsafe IntPtr NativePointer
        {
            get
            {
                return new IntPtr(_FbxWriter);
            }
            set
            {
                _FbxWriter = (fbxsdk_200901.KFbxWriter*)value.ToPointer();
            }
        }

        public virtual unsafe bool IsValid
        {
            get
            {
                return _FbxWriter != null;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return ((long)this.NativePointer.ToPointer()) == ((long)other.NativePointer.ToPointer());
        }
        #endregion

        #region public unsafe void SetRenamingMode(FbxSceneRenamer.RenamingMode renamingMode)

        /// <summary>
        /// Converts by numeric value to the native ERenamingMode, so both enums must keep the same
        /// numbering.
        /// </summary>
        public unsafe void SetRenamingMode(Skill.FbxSDK.FbxSceneRenamer.RenamingMode renamingMode)
        {
            Module1.KFbxWriter_SetRenamingMode(this._Ref(), (fbxsdk_200901.KFbxSceneRenamer.ERenamingMode)renamingMode);
        }
        #endregion

        #region public unsafe void SetResamplingRate(double resamplingRate)

        /// <summary>
        /// The rate goes to native code unchecked; no managed range check applies.
        /// </summary>
        public unsafe void SetResamplingRate(double resamplingRate)
        {
            Module1.KFbxWriter_SetResamplingRate(this._Ref(), resamplingRate);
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
                    this._KError._SetPointer(Module1.KFbxWriter_GetKError(this._Ref()), false);
                else
                    this._KError = new FbxError(Module1.KFbxWriter_GetKError(this._Ref()));
                return _KError;
            }
        }

        #endregion

        #region public unsafe Error LastErrorID

        public unsafe FbxWriter.Error LastErrorID
        {
            get
            {
                // The native id is cast by number into Error; codes 0 through 8 are named below.
                return (FbxWriter.Error)Module1.KFbxWriter_GetLastErrorID(this._Ref()); ;
            }
        }

        #endregion

        #region public unsafe String LastErrorString

        public unsafe string LastErrorString
        {
            get
            {
                return new string(Module1.KFbxWriter_GetLastErrorString(this._Ref()));
            }
        }

        #endregion

        #region public unsafe void GetMessage(FbxString message)

        /// <summary>
        /// Fills the caller's FbxString through its native pointer; nothing is returned.
        /// </summary>
        public unsafe void GetMessage(FbxString message)
        {
            Module1.KFbxWriter_GetMessage(this._Ref(), message._Ref());
        }
        #endregion

        #region public unsafe void ClearMessage()

        public unsafe void ClearMessage()
        {
            Module1.KFbxWriter_ClearMessage(this._Ref());
        }
        #endregion

        #region IDispose Members

        /// <summary>
        /// With disposing true, the write options and error cache are cleared before the pointer;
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
            /// ErrorCount (9) equals the number of codes before it, 0 through 8.
            /// </summary>
            ErrorCount = 9,
            EmbeddedOutOfSpace = 8,
            UnidentifiedError = 7,
            DocumentNotSupported = 6,
            InvalidDocumentHandle = 5,
            StreamOptionsNotSet = 4,
            OutOfDiskSpace = 3,
            FileNotCreated = 2,
            FileNotOpened = 1,
            FileCorrupted = 0,
        }
        #endregion

        #region public enum InfoRequest
        public enum InfoRequest : int
        {
            Reserved1 = 64507,
            InfoVersions = 2,
            InfoDescriptions = 1,
            InfoExtension = 0,
        }
        #endregion

    }
}
