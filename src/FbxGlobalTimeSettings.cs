/*
 * Wraps a native global time settings object and its time markers behind managed properties; each
 * read or write is forwarded to a Module1 function on the stored pointer. Neither wrapper owns its
 * native object when first created. FbxGlobalTimeSettings never deletes its pointer, and an
 * FbxTimeMarker deletes its own only after _SetPointer was called with free set to true. Child
 * wrappers for the error object and for a marker's time are cached in fields and repointed on each
 * property read, so callers get the same managed instance every time. CollectManagedMemory drops
 * these caches during Dispose, and Dispose also sets the pointer to null, so native-calling
 * members must not be used after Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
    /// <summary>
    /// A non-owning view over a native settings object: no path in this class deletes the object it
    /// points to, so that object's lifetime is managed elsewhere.
    /// </summary>
    public class FbxGlobalTimeSettings : IFbxNativePointer, IDisposable
    {
        #region Constructors
        /// <summary>
        /// Set only by DisposeNative and exposed through Disposed; nothing here checks it before
        /// calling native code.
        /// </summary>
        bool _disposed = false;
        /// <summary>
        /// Ownership flag, changed only by _SetPointer and reset on dispose; this class's own
        /// dispose path never reads it.
        /// </summary>
        internal bool _Free;
        internal unsafe fbxsdk_200901.KFbxGlobalTimeSettings* _FbxGlobalTimeSettings;
        /// <summary>
        /// Wraps an existing pointer without taking ownership; a null pointer is accepted and
        /// simply makes IsValid false.
        /// </summary>
        internal unsafe FbxGlobalTimeSettings(fbxsdk_200901.KFbxGlobalTimeSettings* instance)
        {
            this._FbxGlobalTimeSettings = instance;
            this._Free = false;
        }
        /// <summary>
        /// Replaces the pointer and the ownership flag together, so the two can never describe
        /// different objects.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KFbxGlobalTimeSettings* instance, [MarshalAs(UnmanagedType.U1)] bool free)
        {
            this._FbxGlobalTimeSettings = instance;
            this._Free = free;
        }

        public bool Disposed { [return: MarshalAs(UnmanagedType.U1)]get { return this._disposed; } }
        /// <summary>
        /// Drops the cached FbxError wrapper so it is not kept alive after dispose; an override
        /// must call this base method or the error cache stays referenced.
        /// </summary>
        protected virtual void CollectManagedMemory() 
        {
            this._KError = null; 
        }
        internal unsafe fbxsdk_200901.KFbxGlobalTimeSettings* _Ref()
        {
            return _FbxGlobalTimeSettings;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Managed caches are cleared before the native pointer, so no cached child is left holding
        /// a wrapper that is already half torn down.
        /// </summary>
        void DisposeCalled()
        {
            CollectManagedMemory();
            DisposeNative();
        }
        /// <summary>
        /// Only clears the pointer and flags; unlike FbxTimeMarker.DisposeNative, no native delete
        /// is issued here even when _Free is true.
        /// </summary>
        unsafe void DisposeNative()
        {
            this._Free = false;
            this._FbxGlobalTimeSettings = null;
            _disposed = true; 
        }
        #endregion

        #region IFbxNativePointer Members

        /// <summary>
        /// The setter swaps the raw address but leaves _Free and the cached KError wrapper as they
        /// were.
        /// </summary>
        public virtual unsafe IntPtr NativePointer
        {
            get
            {
                return new IntPtr(_FbxGlobalTimeSettings);
            }
            set
            {
                _FbxGlobalTimeSettings = (fbxsdk_200901.KFbxGlobalTimeSettings*)value.ToPointer();
            }
        }

        /// <summary>
        /// Checks only for null, so it says nothing about whether a non-null address still points
        /// to a live object.
        /// </summary>
        public virtual unsafe bool IsValid
        {
            get
            {
                return _FbxGlobalTimeSettings != null;
            }
        }

        /// <summary>
        /// Equality is by native address, so two separate wrappers over one object compare equal;
        /// each address is widened to long before the comparison.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return ((long)this.NativePointer.ToPointer()) == ((long)other.NativePointer.ToPointer());
        }
        #endregion

        #region public unsafe void RestoreDefaultSettings()

        /// <summary>
        /// Resets the settings in native code; no managed field changes here.
        /// </summary>
        public unsafe void RestoreDefaultSettings()
        {
            Module1.KFbxGlobalTimeSettings_RestoreDefaultSettings(_Ref());
        }

        #endregion

        #region public unsafe TimeMode Mode

        /// <summary>
        /// Casts by numeric value between FbxTime.TimeMode and the native ETimeMode, so the two
        /// enums must keep identical numbering.
        /// </summary>
        public unsafe FbxTime.TimeMode Mode
        {
            get
            {
                return (FbxTime.TimeMode)Module1.KFbxGlobalTimeSettings_GetMode(this._Ref());
            }
            set
            {
                Module1.KFbxGlobalTimeSettings_SetMode(this._Ref(), (fbxsdk_200901.KTime.ETimeMode)value);
            }
        }
        #endregion

        #region public unsafe TimeProtocol Protocol

        /// <summary>
        /// Same numeric cast rule as Mode, here between TimeProtocol and the native ETimeProtocol.
        /// </summary>
        public unsafe FbxTime.TimeProtocol Protocol
        {
            get
            {
                return (FbxTime.TimeProtocol)Module1.KFbxGlobalTimeSettings_GetProtocol(this._Ref());
            }
            set
            {
                Module1.KFbxGlobalTimeSettings_SetProtocol(this._Ref(), (fbxsdk_200901.KTime.ETimeProtocol)value);
            }
        }
        #endregion

        #region public unsafe SnapOnFrameMode TimeSnapOnFrameMode

        /// <summary>
        /// Values map by number onto the native ESnapOnFrameMode; the managed numbering is in
        /// SnapOnFrameMode below.
        /// </summary>
        public unsafe FbxGlobalTimeSettings.SnapOnFrameMode TimeSnapOnFrameMode
        {
            get
            {
                return (FbxGlobalTimeSettings.SnapOnFrameMode)Module1.KFbxGlobalTimeSettings_GetTimeSnapOnFrameMode(this._Ref());
            }
            set
            {
                Module1.KFbxGlobalTimeSettings_SetTimeSnapOnFrameMode(this._Ref(), (fbxsdk_200901.KFbxGlobalTimeSettings.ESnapOnFrameMode)value);
            }
        }
        #endregion

        #region public unsafe void SetTimelineDefautTimeSpan(FbxTimeSpan timeSpan)

        /// <summary>
        /// Passes the span's native pointer, so the native call reads straight from the caller's
        /// span object.
        /// </summary>
        public unsafe void SetTimelineDefautTimeSpan(FbxTimeSpan timeSpan)
        {
            Module1.KFbxGlobalTimeSettings_SetTimelineDefautTimeSpan(this._Ref(), timeSpan._Ref());
        }
        #endregion

        #region public unsafe void GetTimelineDefautTimeSpan(FbxTimeSpan timeSpan)

        /// <summary>
        /// Returns nothing: the result goes through the given span's pointer, so the caller
        /// supplies an existing span to receive it.
        /// </summary>
        public unsafe void GetTimelineDefautTimeSpan(FbxTimeSpan timeSpan)
        {
            Module1.KFbxGlobalTimeSettings_GetTimelineDefautTimeSpan(this._Ref(), timeSpan._Ref());
        }
        #endregion

        #region public unsafe int TimeMarkerCount

        /// <summary>
        /// Not cached: each read queries native code.
        /// </summary>
        public unsafe int TimeMarkerCount
        {
            get
            {
                return Module1.KFbxGlobalTimeSettings_GetTimeMarkerCount(this._Ref());
            }
        }
        #endregion

        #region public unsafe bool SetCurrentTimeMarker(int index)

        /// <summary>
        /// The index is not range-checked on the managed side; the native boolean result is
        /// returned as-is.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetCurrentTimeMarker(int index)
        {
            return Module1.KFbxGlobalTimeSettings_SetCurrentTimeMarker(this._Ref(), index);
        }
        #endregion

        #region public unsafe int CurrentTimeMarker

        public unsafe int CurrentTimeMarker
        {
            get
            {
                return Module1.KFbxGlobalTimeSettings_GetCurrentTimeMarker(this._Ref());
            }
        }
        #endregion

        #region public unsafe FbxTimeMarker GetTimeMarker(int index)

        /// <summary>
        /// A null native marker yields null. Otherwise each call builds a new non-owning
        /// FbxTimeMarker, so two calls with the same index give distinct wrappers that IsSameAs
        /// reports as equal.
        /// </summary>
        public unsafe FbxGlobalTimeSettings.FbxTimeMarker GetTimeMarker(int index)
        {
            fbxsdk_200901.KFbxGlobalTimeSettings.KFbxTimeMarker* __result0;
            FbxGlobalTimeSettings.FbxTimeMarker __result;
            __result0 = Module1.KFbxGlobalTimeSettings_GetTimeMarker(this._Ref(), index);
            if (__result0 != null)
                __result = new FbxGlobalTimeSettings.FbxTimeMarker(__result0);
            else
                __result = null;
            return __result;
        }
        #endregion

        #region public unsafe void RemoveAllTimeMarkers()

        /// <summary>
        /// Wrappers already returned by GetTimeMarker keep their raw pointers; nothing here clears
        /// them.
        /// </summary>
        public unsafe void RemoveAllTimeMarkers()
        {
            Module1.KFbxGlobalTimeSettings_RemoveAllTimeMarkers(this._Ref());
        }
        #endregion

        #region public unsafe void CopyFrom(FbxGlobalTimeSettings settings)

        /// <summary>
        /// Copies into this object from settings; the argument is read through its _Ref, so
        /// settings must not be null.
        /// </summary>
        public unsafe void CopyFrom(FbxGlobalTimeSettings settings)
        {
            Module1.KFbxGlobalTimeSettings_CopyFrom(this._Ref(), settings._Ref());
        }
        #endregion

        #region public unsafe FbxError KError

        /// <summary>
        /// Cached error wrapper, created on first KError read and cleared by CollectManagedMemory.
        /// </summary>
        FbxError _KError = null;
        public unsafe FbxError KError
        {
            get
            {
                // Repoints the existing wrapper with free set to false, so it never owns the error
                // object. The first read creates the wrapper, and later reads return that same
                // instance at the current native address.
                if (this._KError != null)
                    this._KError._SetPointer(Module1.KFbxGlobalTimeSettings_GetKError(this._Ref()), false);
                else
                    this._KError = new FbxError(Module1.KFbxGlobalTimeSettings_GetKError(this._Ref()));
                return _KError;
            }
        }

        #endregion

        #region public unsafe Error LastErrorID

        /// <summary>
        /// The native id is cast by number into Error; IndexOutOfRange is 0.
        /// </summary>
        public unsafe FbxGlobalTimeSettings.Error LastErrorID
        {
            get
            {
                return (FbxGlobalTimeSettings.Error)Module1.KFbxGlobalTimeSettings_GetLastErrorID(this._Ref()); ;
            }
        }

        #endregion

        #region public unsafe String LastErrorString

        /// <summary>
        /// Copies the native null-terminated text into a new managed string on each read.
        /// </summary>
        public unsafe string LastErrorString
        {
            get
            {
                return new string(Module1.KFbxGlobalTimeSettings_GetLastErrorString(this._Ref()));
            }
        }

        #endregion

        #region public unsafe bool SnapOnFrame

        /// <summary>
        /// The U1 attributes declare a one-byte boolean on both accessors.
        /// </summary>
        public unsafe bool SnapOnFrame
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.KFbxGlobalTimeSettings_GetSnapOnFrame(this._Ref());
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.KFbxGlobalTimeSettings_SetSnapOnFrame(this._Ref(), value);
            }
        }
        #endregion

        #region IDispose Members

        /// <summary>
        /// With disposing true, the cached managed wrappers are cleared before the pointer. With
        /// false, only the pointer and flags are touched, and no other managed object is reached.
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

        /// <summary>
        /// SuppressFinalize tells the runtime not to run a finalizer for this object after explicit
        /// disposal.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region public class FbxTimeMarker : IFbxNativePointer, IDisposable
        /// <summary>
        /// Wraps one marker. Its name, time and loop flag are read at fixed byte offsets from the
        /// marker pointer; only CopyFrom goes through a native function.
        /// </summary>
        public class FbxTimeMarker : IFbxNativePointer, IDisposable
        {
            #region Constructors
            bool _disposed = false;
            internal bool _Free;
            internal unsafe fbxsdk_200901.KFbxGlobalTimeSettings.KFbxTimeMarker* _FbxTimeMarker;
            /// <summary>
            /// Starts with _Free false, which is how GetTimeMarker creates it, so the settings
            /// object keeps owning the marker memory.
            /// </summary>
            internal unsafe FbxTimeMarker(fbxsdk_200901.KFbxGlobalTimeSettings.KFbxTimeMarker* instance)
            {
                this._FbxTimeMarker = instance;
                this._Free = false;
            }
            internal unsafe void _SetPointer(fbxsdk_200901.KFbxGlobalTimeSettings.KFbxTimeMarker* instance, [MarshalAs(UnmanagedType.U1)] bool free)
            {
                this._FbxTimeMarker = instance;
                this._Free = free;
            }

            public bool Disposed { [return: MarshalAs(UnmanagedType.U1)]get { return this._disposed; } }
            /// <summary>
            /// Drops the cached FbxTime that points into this marker's memory.
            /// </summary>
            protected virtual void CollectManagedMemory() 
            {
                this._Time = null;
            }
            internal unsafe fbxsdk_200901.KFbxGlobalTimeSettings.KFbxTimeMarker* _Ref()
            {
                return _FbxTimeMarker;
            }
            #endregion

            #region Dispose
            void DisposeCalled()
            {
                CollectManagedMemory();
                DisposeNative();
            }
            /// <summary>
            /// Deletes the marker only when this wrapper owns it and the pointer is non-null, then
            /// clears the pointer so a second call deletes nothing.
            /// </summary>
            unsafe void DisposeNative()
            {
                if (this._Free && this._FbxTimeMarker != null)
                {
                    fbxsdk_200901.KFbxGlobalTimeSettings.KFbxTimeMarker* __ptr0 = this._FbxTimeMarker;
                    void* __result0__ref0;
                    if (__ptr0 != null)
                        __result0__ref0 = Module1.DeleteTimeMarker(__ptr0, 1);
                    else
                        __result0__ref0 = null;
                }
                this._Free = false;
                this._FbxTimeMarker = null;
                _disposed = true; 
            }
            #endregion

            #region IFbxNativePointer Members

            public virtual unsafe IntPtr NativePointer
            {
                get
                {
                    return new IntPtr(_FbxTimeMarker);
                }
                set
                {
                    _FbxTimeMarker = (fbxsdk_200901.KFbxGlobalTimeSettings.KFbxTimeMarker*)value.ToPointer();
                }
            }

            public virtual unsafe bool IsValid
            {
                get
                {
                    return _FbxTimeMarker != null;
                }
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public virtual unsafe bool IsSameAs(IFbxNativePointer other)
            {
                return ((long)this.NativePointer.ToPointer()) == ((long)other.NativePointer.ToPointer());
            }
            #endregion

        #region public unsafe void CopyFrom(FbxTimeMarker timeMarker)

        /// <summary>
        /// Copies another marker's contents into this one in native code; both wrappers must hold
        /// live pointers.
        /// </summary>
        public unsafe void CopyFrom(FbxGlobalTimeSettings.FbxTimeMarker timeMarker)
        {
            Module1.KFbxTimeMarker_CopyFrom(this._Ref(), timeMarker._Ref());
        }
        #endregion

        #region public unsafe String Name

        /// <summary>
        /// Treats the marker pointer itself as a KString, so the name is read from offset 0; its
        /// buffer is copied into a new managed string on each read.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                string result0 = null;
                result0 = new string(Module1.KString_Buffer(((fbxsdk_200901.KString*)(this._Ref()))));
                return result0;
            }
        }
        #endregion

        #region public unsafe FbxTime Time

        /// <summary>
        /// Cached wrapper that aliases the time field 16 bytes into the marker.
        /// </summary>
        FbxTime _Time = null;
        public unsafe FbxTime Time
        {
            get
            {
                // Repointed to the marker address plus 16 on every read, with free set to false,
                // so it never deletes that memory and edits made through it change the marker
                // directly. For example, a marker at 0x1000 gives a time pointer of 0x1010.
                if (this._Time != null)
                    this._Time._SetPointer((fbxsdk_200901.KTime*)(((byte*)this._Ref()) + 16), false);
                else
                    this._Time = new FbxTime((fbxsdk_200901.KTime*)(((byte*)this._Ref()) + 16));
                return _Time;
            }
            set
            {
                // Assigns the value into the marker's time field instead of replacing the cached
                // wrapper, so a Time object returned earlier sees the new value.
                Module1.KTime_Assign((fbxsdk_200901.KTime*)(((byte*)this._Ref()) + 16), value._Ref());
            }
        }

        #endregion

        #region public unsafe bool Loop

        /// <summary>
        /// Reads and writes the byte 24 bytes into the marker directly, with no native call; this
        /// offset and the 16 used by Time must match the native marker layout.
        /// </summary>
        public unsafe bool Loop
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return *((bool*)(((byte*)this._Ref()) + 24));
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *((bool*)(((byte*)this._Ref()) + 24)) = value;
            }
        }
        #endregion

            #region IDispose Members

            /// <summary>
            /// Same split as the outer class: only the disposing path clears the cached Time
            /// wrapper.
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
        #endregion
        #region public enum Error
        /// <summary>
        /// ErrorCount equals the number of codes before it: only IndexOutOfRange, value 0.
        /// </summary>
        public enum Error : int
        {
            ErrorCount = 1,
            IndexOutOfRange = 0,
        }
        #endregion

        #region public enum SnapOnFrameMode
        /// <summary>
        /// SnapPlayOnFrame (3) has the bits of SnapOnFrame (1) and PlayOnFrame (2) together; NoSnap
        /// is 0.
        /// </summary>
        public enum SnapOnFrameMode : int
        {
            SnapPlayOnFrame = 3,
            PlayOnFrame = 2,
            SnapOnFrame = 1,
            NoSnap = 0,
        }
        #endregion

    }
}
