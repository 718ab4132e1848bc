/*
 * Wraps a native candidate-state pointer whose only operation, Dump, is forwarded to Module1 with
 * the address from _Ref(). The constructor makes a non-owning wrapper, and only _SetPointer with
 * free set to true grants ownership. Dispose(true) runs the CollectManagedMemory hook, then
 * DisposeNative releases an owned object, nulls the pointer and marks the wrapper disposed.
 */
namespace Skill.FbxSDK {
    using System;
    using System.Data.SqlTypes;
    using System.Runtime.InteropServices;
    using System.Runtime;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    
    
    public class FbxCurveNodeCandidateState : IFbxNativePointer, System.IDisposable {
        
        private bool _disposed;
        
        /// <summary>
        /// True when disposal must hand the native object to Module1.DeletingDestructor.
        /// </summary>
        internal bool _Free;
        
        internal unsafe fbxsdk_200901.KFCurveNodeCandidateState* _FbxCurveNodeCandidateState;
        
        /// <summary>
        /// Non-owning, so disposal leaves the native object alive.
        /// </summary>
        internal unsafe FbxCurveNodeCandidateState(fbxsdk_200901.KFCurveNodeCandidateState* instance) {
            this._FbxCurveNodeCandidateState = instance;
            this._Free = false;
        }
        
        /// <summary>
        /// Sets pointer and ownership together. The object held before is not released here.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KFCurveNodeCandidateState* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool free) {
            this._FbxCurveNodeCandidateState = instance;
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
        /// An empty hook for subclasses. It runs only on the Dispose(true) path, before the native
        /// release.
        /// </summary>
        protected virtual void CollectManagedMemory() {
        }
        
        internal unsafe fbxsdk_200901.KFCurveNodeCandidateState* _Ref() {
            fbxsdk_200901.KFCurveNodeCandidateState* reference = this._FbxCurveNodeCandidateState;
            return reference;
        }
        
        private void DisposeManaged() {
            this.CollectManagedMemory();
            this.DisposeNative();
        }
        
        /// <summary>
        /// Only an owned, non-null pointer is passed to Module1.DeletingDestructor. Clearing _Free and the pointer
        /// afterwards makes repeated disposal a no-op, and Disposed is set either way.
        /// </summary>
        private unsafe void DisposeNative() {
            if ((this._Free && (this._FbxCurveNodeCandidateState != null))) {
                void* unusedPtr;
                fbxsdk_200901.KFCurveNodeCandidateState* state = this._FbxCurveNodeCandidateState;
                if ((state != null)) {
                    unusedPtr = Module1.DeletingDestructor(state, 1);
                }
                else {
                    unusedPtr = null;
                }
            }
            this._Free = false;
            this._FbxCurveNodeCandidateState = null;
            this._disposed = true;
        }
        
        /// <summary>
        /// The setter keeps _Free, so ownership carries over to the new address.
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer {
            get {
                System.IntPtr pointer = new System.IntPtr(((void*)(this._FbxCurveNodeCandidateState)));
                return pointer;
            }
            set {
                this._FbxCurveNodeCandidateState = ((fbxsdk_200901.KFCurveNodeCandidateState*)(value.ToPointer()));
            }
        }
        
        public virtual unsafe bool IsValid {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                if ((this._FbxCurveNodeCandidateState != null)) {
                    return true;
                }
                else {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Matches on raw address, so wrappers that share a native object are equal. A null other
        /// throws.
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
        /// Dumps at level 0.
        /// </summary>
        public void Dump() {
            this.Dump(0);
        }
        
        /// <summary>
        /// level is passed straight through to the native dump.
        /// </summary>
        public unsafe void Dump(int level) {
            Module1.KFCurveNodeCandidateState_Dump(this._Ref(), level);
        }
        
        /// <summary>
        /// With disposing false, the managed hook is skipped and only DisposeNative runs.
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
        /// Suppresses finalization once both release steps have run.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
