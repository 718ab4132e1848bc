/*
 * Wraps a native peripheral pointer and offers only identity and lifetime members: address
 * comparison, a validity check and disposal. The constructor makes a non-owning wrapper, and
 * _SetPointer can grant ownership. When etu runs, an owned pointer is released through
 * Module1.DeletePeripheral and the pointer is nulled. Dispose(true) calls the empty
 * CollectManagedMemory hook before etu.
 */
namespace Skill.FbxSDK {
    using System;
    using System.Data.SqlTypes;
    using System.Runtime.InteropServices;
    using System.Runtime;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    
    
    public partial class FbxPeripheral : IFbxNativePointer, System.IDisposable {
        
        private bool _disposed;
        
        /// <summary>
        /// True when etu must pass the pointer to Module1.DeletePeripheral.
        /// </summary>
        internal bool _Free;
        
        internal unsafe fbxsdk_200901.KFbxPeripheral* _FbxPeripheral;
        
        /// <summary>
        /// Non-owning, so disposal leaves the native peripheral alive.
        /// </summary>
        internal unsafe FbxPeripheral(fbxsdk_200901.KFbxPeripheral* instance) {
            this._FbxPeripheral = instance;
            this._Free = false;
        }
        
        /// <summary>
        /// Sets pointer and ownership together without releasing the previous pointer.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KFbxPeripheral* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool free) {
            this._FbxPeripheral = instance;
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
        /// An empty hook for subclasses, called before etu on the Dispose(true) path.
        /// </summary>
        protected virtual void CollectManagedMemory() {
        }
        
        internal unsafe fbxsdk_200901.KFbxPeripheral* _Ref() {
            fbxsdk_200901.KFbxPeripheral* reference = this._FbxPeripheral;
            return reference;
        }
        
        private void DisposeManaged() {
            this.CollectManagedMemory();
            this.etu();
        }

        /// <summary>
        /// Releases the native object only when this wrapper owns it; the pointer is cleared
        /// either way, so a second dispose releases nothing.
        /// </summary>
        private unsafe void etu()
        {
            if (this._Free && this._FbxPeripheral != null)
            {
                Module1.DeletePeripheral(this._FbxPeripheral, 1u);
            }
            this._Free = false;
            this._FbxPeripheral = null;
            this._disposed = true;
        }
        
        /// <summary>
        /// The setter keeps _Free, so ownership transfers to whatever address is assigned.
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer {
            get {
                System.IntPtr pointer = new System.IntPtr(((void*)(this._FbxPeripheral)));
                return pointer;
            }
            set {
                this._FbxPeripheral = ((fbxsdk_200901.KFbxPeripheral*)(value.ToPointer()));
            }
        }
        
        /// <summary>
        /// Reports only whether an address is held. It is false after etu.
        /// </summary>
        public virtual unsafe bool IsValid {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                if ((this._FbxPeripheral != null)) {
                    return true;
                }
                else {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Compares addresses only. Two disposed wrappers match, and a null other throws.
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
        /// With disposing false, the hook is skipped and only etu runs.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                this.DisposeManaged();
            }
            else {
                this.etu();
            }
        }
        
        /// <summary>
        /// Finalization is suppressed after etu has cleared the pointer.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
