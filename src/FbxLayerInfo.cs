/*
 * Wraps a native layer record and exposes two fields read straight from its memory: Name, a
 * KString at the start of the object, and ID, an int 12 bytes in. Name returns one cached
 * FbxString wrapper that is repointed on each read, and its setter copies text in through
 * Module1.KString_Assign. ID reads and writes the int directly with no native call. Dispose(true)
 * drops the cached string wrapper, then DisposeNative releases an owned object and nulls the
 * pointer.
 */
namespace Skill.FbxSDK {
    using System;
    using System.Data.SqlTypes;
    using System.Runtime.InteropServices;
    using System.Runtime;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Wraps a native KLayerInfo. Owned objects are released through Module1.DeletingDestructor on disposal.
    /// </summary>
    public class FbxLayerInfo : IFbxNativePointer, System.IDisposable {
        
        private bool _disposed;
        
        /// <summary>
        /// True when disposal must release the native record.
        /// </summary>
        internal bool _Free;
        
        internal unsafe fbxsdk_200901.KLayerInfo* _FbxLayerInfo;
        
        protected FbxString name;
        
        /// <summary>
        /// Cached wrapper returned by Name. It points at offset 0 of the native record and does not
        /// own it.
        /// </summary>
        private FbxString _Name;
        
        /// <summary>
        /// Non-owning until _SetPointer grants ownership.
        /// </summary>
        internal unsafe FbxLayerInfo(fbxsdk_200901.KLayerInfo* instance) {
            this._FbxLayerInfo = instance;
            this._Free = false;
        }
        
        /// <summary>
        /// The record held before is not released when the pointer is replaced.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KLayerInfo* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool free) {
            this._FbxLayerInfo = instance;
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
        /// The cached string points into the native record, so it is dropped, not disposed, before
        /// the record may be released.
        /// </summary>
        protected virtual void CollectManagedMemory() {
            this._Name = null;
        }
        
        internal unsafe fbxsdk_200901.KLayerInfo* _Ref() {
            fbxsdk_200901.KLayerInfo* reference = this._FbxLayerInfo;
            return reference;
        }
        
        private void DisposeManaged() {
            this.CollectManagedMemory();
            this.DisposeNative();
        }
        
        /// <summary>
        /// The flag and pointer are cleared even when nothing was owned, so a second call releases
        /// nothing.
        /// </summary>
        private unsafe void DisposeNative() {
            if ((this._Free && (this._FbxLayerInfo != null))) {
                void* unusedPtr;
                fbxsdk_200901.KLayerInfo* layerInfo = this._FbxLayerInfo;
                if ((layerInfo != null)) {
                    unusedPtr = Module1.DeletingDestructor(layerInfo, 1);
                }
                else {
                    unusedPtr = null;
                }
            }
            this._Free = false;
            this._FbxLayerInfo = null;
            this._disposed = true;
        }
        
        /// <summary>
        /// The setter keeps _Free. Name follows the new address on its next read.
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer {
            get {
                System.IntPtr pointer = new System.IntPtr(((void*)(this._FbxLayerInfo)));
                return pointer;
            }
            set {
                this._FbxLayerInfo = ((fbxsdk_200901.KLayerInfo*)(value.ToPointer()));
            }
        }
        
        public virtual unsafe bool IsValid {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                if ((this._FbxLayerInfo != null)) {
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
        /// Repoints the same wrapper at the record on each read, so every caller shares one
        /// FbxString object.
        /// </summary>
        public unsafe FbxString Name {
            get {
                if ((this._Name != null)) {
                    this._Name._SetPointer(((fbxsdk_200901.KString*)(this._Ref())), false);
                }
                else {
                    this._Name = new FbxString(((fbxsdk_200901.KString*)(this._Ref())));
                }
                FbxString layerName = this._Name;
                return layerName;
            }
            set {
                // A null value throws before Module1.KString_Assign is reached. The cached wrapper is kept.
                Module1.KString_Assign(((fbxsdk_200901.KString*)(this._Ref())), value._Ref());
            }
        }
        
        /// <summary>
        /// Example: with the record at 0x2000, ID reads the int at 0x200C. The setter writes that
        /// int in place without calling Module1.
        /// </summary>
        public unsafe int ID {
            get {
                int id = ((int)(*((int*)(((long)(this._Ref())) 
                                + 12))));
                return id;
            }
            set {
                *((int*)(((long)(this._Ref())) + 12)) = value;
            }
        }
        
        /// <summary>
        /// With disposing false, _Name is left set and only DisposeNative runs.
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
