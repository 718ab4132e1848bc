/*
 * Wraps a native data-type pointer and exposes its name, its FbxType value and comparisons, each
 * forwarded to Module1 through _Ref(). Equals and Is let the native side decide by passing two
 * pointers, while IsSameAs only compares addresses. Ownership follows the _Free flag, which
 * _SetPointer sets. Disposal clears that flag, nulls the pointer and marks the wrapper disposed.
 */
namespace Skill.FbxSDK {
    using System;
    using System.Data.SqlTypes;
    using System.Runtime.InteropServices;
    using System.Runtime;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Wraps a native KFbxDataType. On disposal it is released through Module1.DeletingDestructor, but only when
    /// this wrapper owns it.
    /// </summary>
    public class FbxDataType : IFbxNativePointer, System.IDisposable {
        
        private bool _disposed;
        
        /// <summary>
        /// True when disposal must release the native object.
        /// </summary>
        internal bool _Free;
        
        internal unsafe fbxsdk_200901.KFbxDataType* _FbxDataType;
        
        /// <summary>
        /// Non-owning until _SetPointer grants ownership.
        /// </summary>
        internal unsafe FbxDataType(fbxsdk_200901.KFbxDataType* instance) {
            this._FbxDataType = instance;
            this._Free = false;
        }
        
        /// <summary>
        /// The previously held object is not released when the pointer is replaced.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KFbxDataType* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool free) {
            this._FbxDataType = instance;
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
        /// An empty hook for subclasses, run before the native release on the Dispose(true) path.
        /// </summary>
        protected virtual void CollectManagedMemory() {
        }
        
        internal unsafe fbxsdk_200901.KFbxDataType* _Ref() {
            fbxsdk_200901.KFbxDataType* reference = this._FbxDataType;
            return reference;
        }
        
        private void DisposeManaged() {
            this.CollectManagedMemory();
            this.DisposeNative();
        }
        
        /// <summary>
        /// Clearing the flag and pointer afterwards makes a second call release nothing.
        /// </summary>
        private unsafe void DisposeNative() {
            if ((this._Free && (this._FbxDataType != null))) {
                void* unusedPtr;
                fbxsdk_200901.KFbxDataType* dataType = this._FbxDataType;
                if ((dataType != null)) {
                    unusedPtr = Module1.DeletingDestructor(dataType, 1);
                }
                else {
                    unusedPtr = null;
                }
            }
            this._Free = false;
            this._FbxDataType = null;
            this._disposed = true;
        }
        
        /// <summary>
        /// The setter keeps _Free, so an owning wrapper will release the new address instead.
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer {
            get {
                System.IntPtr pointer = new System.IntPtr(((void*)(this._FbxDataType)));
                return pointer;
            }
            set {
                this._FbxDataType = ((fbxsdk_200901.KFbxDataType*)(value.ToPointer()));
            }
        }
        
        /// <summary>
        /// Compares addresses only. Two wrappers of distinct native objects can be Equals yet not
        /// IsSameAs.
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
        /// Only forwards to the native destroy. The wrapper's pointer, flag and Disposed state are
        /// unchanged.
        /// </summary>
        public unsafe void Destroy() {
            Module1.KFbxDataType_Destroy(this._Ref());
        }
        
        /// <summary>
        /// A null source throws at dataType._Ref().
        /// </summary>
        public unsafe void CopyFrom(FbxDataType dataType) {
            Module1.KFbxDataType_CopyFrom(this._Ref(), dataType._Ref());
        }
        
        /// <summary>
        /// Any obj that is not an FbxDataType, including null, gives false. Otherwise the native
        /// comparison decides, with the other object's pointer passed first.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            FbxDataType other = default(FbxDataType);
            other = obj as FbxDataType;
            if ((other != null)) {
                return Module1.KFbxDataType_Equals(other._Ref(), this._Ref());
            }
            else {
                return false;
            }
        }
        
        /// <summary>
        /// Validity comes from Module1.KFbxDataType_IsValid rather than a null test, so the pointer is handed to the
        /// native side even when it is null.
        /// </summary>
        public virtual unsafe bool IsValid {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool valid = Module1.KFbxDataType_IsValid(this._Ref());
                return valid;
            }
        }
        
        /// <summary>
        /// The native call decides, and a null dataType throws.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Is(FbxDataType dataType) {
            bool result = Module1.KFbxDataType_Is(this._Ref(), dataType._Ref());
            return result;
        }
        
        /// <summary>
        /// The native integer is cast to FbxType with no range check, so an unlisted value becomes
        /// an unnamed enum value.
        /// </summary>
        public unsafe FbxType Type {
            get {
                FbxType type = ((FbxType)(Module1.KFbxDataType_GetType(this._Ref())));
                return type;
            }
        }
        
        /// <summary>
        /// Builds a new string from the native ANSI text on each read.
        /// </summary>
        public unsafe string Name {
            get {
                string name = new string(Module1.KFbxDataType_GetName(this._Ref()));
                return name;
            }
        }
        
        /// <summary>
        /// With disposing false, only DisposeNative runs.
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
