/*
 * Wraps a native timing record and exposes two FbxTime fields inside it: LclOffset at the start of
 * the object and Duration 8 bytes in. Each getter caches one FbxTime wrapper and points it at the
 * field on every read. Each setter copies a value in through Module1.KTime_Assign, so callers edit
 * the native memory in place. Dispose(true) drops both cached wrappers, then an owned object is
 * freed with Module1.delete and the pointer is nulled.
 */
namespace Skill.FbxSDK {
    using System;
    using System.Data.SqlTypes;
    using System.Runtime.InteropServices;
    using System.Runtime;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    
    
    public class FbxExternalTimingInformation : IFbxNativePointer, System.IDisposable {
        
        private bool _disposed;
        
        /// <summary>
        /// True when disposal must free the native object with Module1.delete.
        /// </summary>
        internal bool _Free;
        
        internal unsafe fbxsdk_200901.KExternalTimingInformation* _FbxExternalTimingInformation;
        
        /// <summary>
        /// Cached wrapper for the time at byte offset 0 of the native object. It is repointed on
        /// each read and does not own that memory.
        /// </summary>
        private FbxTime _LclOffset;
        
        /// <summary>
        /// Cached wrapper for the time at byte offset 8, handled like _LclOffset.
        /// </summary>
        private FbxTime _Duration;
        
        /// <summary>
        /// Non-owning, so disposal frees nothing unless _SetPointer later grants ownership.
        /// </summary>
        internal unsafe FbxExternalTimingInformation(fbxsdk_200901.KExternalTimingInformation* instance) {
            this._FbxExternalTimingInformation = instance;
            this._Free = false;
        }
        
        /// <summary>
        /// The previously held record is not freed when the pointer is replaced.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KExternalTimingInformation* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool free) {
            this._FbxExternalTimingInformation = instance;
            this._Free = free;
        }
        
        public bool Disposed {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool disposed = this._disposed;
                return disposed;
            }
        }
        
        /// <summary>
        /// Both wrappers point into the native record, so they are dropped, not disposed, before
        /// the record may be freed. Callers that kept them still hold those addresses.
        /// </summary>
        protected virtual void CollectManagedMemory() {
            this._Duration = null;
            this._LclOffset = null;
        }
        
        internal unsafe fbxsdk_200901.KExternalTimingInformation* _Ref() {
            fbxsdk_200901.KExternalTimingInformation* reference = this._FbxExternalTimingInformation;
            return reference;
        }
        
        private void DisposeManaged() {
            this.CollectManagedMemory();
            this.DisposeNative();
        }
        
        /// <summary>
        /// The pointer is cleared whether or not anything was freed, so repeat disposal frees
        /// nothing.
        /// </summary>
        private unsafe void DisposeNative() {
            if ((this._Free && (this._FbxExternalTimingInformation != null))) {
                Module1.delete(((void*)(this._FbxExternalTimingInformation)));
            }
            this._Free = false;
            this._FbxExternalTimingInformation = null;
            this._disposed = true;
        }
        
        /// <summary>
        /// The setter keeps _Free. The time wrappers pick up the new address on their next read.
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer {
            get {
                System.IntPtr pointer = new System.IntPtr(((void*)(this._FbxExternalTimingInformation)));
                return pointer;
            }
            set {
                this._FbxExternalTimingInformation = ((fbxsdk_200901.KExternalTimingInformation*)(value.ToPointer()));
            }
        }
        
        public virtual unsafe bool IsValid {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                if ((this._FbxExternalTimingInformation != null)) {
                    return true;
                }
                else {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Compares addresses only, and a null other throws.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other) {
            System.IntPtr otherPointer;
            System.IntPtr thisPointer = this.NativePointer;
            otherPointer = other.NativePointer;
            int same;
            if (((long)(thisPointer.ToPointer()) == (long)(otherPointer.ToPointer()))) {
                same = 1;
            }
            else {
                same = 0;
            }
            return (same != 0);
        }
        
        /// <summary>
        /// Repointing on every read keeps the cached wrapper in step with the current record
        /// address, for example after NativePointer is set.
        /// </summary>
        public unsafe FbxTime LclOffset {
            get {
                if ((this._LclOffset != null)) {
                    this._LclOffset._SetPointer(((fbxsdk_200901.KTime*)(this._Ref())), false);
                }
                else {
                    this._LclOffset = new FbxTime(((fbxsdk_200901.KTime*)(this._Ref())));
                }
                FbxTime lclOffset = this._LclOffset;
                return lclOffset;
            }
            set {
                // A null value throws before Module1.KTime_Assign is reached. The cached wrapper is left in
                // place.
                Module1.KTime_Assign(((fbxsdk_200901.KTime*)(this._Ref())), value._Ref());
            }
        }
        
        /// <summary>
        /// Example: with the native record at 0x1000, Duration wraps the KTime at 0x1008. The same
        /// cached wrapper is returned each time.
        /// </summary>
        public unsafe FbxTime Duration {
            get {
                if ((this._Duration != null)) {
                    this._Duration._SetPointer(((fbxsdk_200901.KTime*)((((long)(this._Ref())) 
                                    + 8))), false);
                }
                else {
                    this._Duration = new FbxTime(((fbxsdk_200901.KTime*)((((long)(this._Ref())) 
                                        + 8))));
                }
                FbxTime duration = this._Duration;
                return duration;
            }
            // Copies value into the field at offset 8. A null value throws at value._Ref(), and
            // the cached wrapper is kept.
            set {
                Module1.KTime_Assign(((fbxsdk_200901.KTime*)((((long)(this._Ref())) 
                                + 8))), value._Ref());
            }
        }
        
        /// <summary>
        /// With disposing false, the cached wrappers stay and only DisposeNative runs.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                this.DisposeManaged();
            }
            else {
                this.DisposeNative();
            }
        }
        
        /// <summary>
        /// Finalization is suppressed after the full release.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
