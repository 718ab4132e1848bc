/*
 * Wraps a pointer to a native KError and tracks whether this wrapper owns it. The pointer comes
 * from the internal constructor, which borrows it, or from _SetPointer, which can also take
 * ownership. Dispose runs the CollectManagedMemory hook and then ReleaseNative. ReleaseNative
 * deletes the native object only when it is owned, then clears the pointer and marks the wrapper
 * disposed.
 */
using System;
using fbxsdk_200901;
namespace Skill.FbxSDK
{
    public unsafe class FbxError : IFbxNativePointer, IDisposable
    {
        private bool _disposed;
        /// <summary>
        /// When true, ReleaseNative deletes the native error. The internal constructor sets it
        /// false, so a borrowed pointer is left alone.
        /// </summary>
        internal bool _Free;
        internal KError* _FbxError;

        internal FbxError(KError* instance)
        {
            _FbxError = instance;
            _Free = false;
        }

        /// <summary>
        /// The previous pointer is replaced without being released.
        /// </summary>
        internal void _SetPointer(KError* instance, bool free = false)
        {
            _FbxError = instance;
            _Free = free;
        }

        public bool Disposed
        {
            get { return _disposed; }
        }

        protected virtual void CollectManagedMemory()
        {
        }

        internal KError* _Ref()
        {
            return _FbxError;
        }

        private void DisposeAll()
        {
            CollectManagedMemory();
            ReleaseNative();
        }

        private void ReleaseNative()
        {
            if (_Free && _FbxError != null)
            {
                // Released through Module1.KError_Delete with argument 1u, not through Module1.delete as in
                // the time wrappers.
                Module1.KError_Delete(_FbxError, 1u);
            }
            // Clearing the fields means a repeated Dispose finds a null pointer and deletes
            // nothing.
            _Free = false;
            _FbxError = null;
            _disposed = true;
        }

        public virtual IntPtr NativePointer
        {
            get { return new IntPtr((void*)_FbxError); }
            // Only the pointer changes, and _Free keeps its old value.
            set { _FbxError = (KError*)value.ToPointer(); }
        }

        public virtual bool IsValid
        {
            get { return _FbxError != null; }
        }

        public virtual bool IsSameAs(IFbxNativePointer other)
        {
            IntPtr mine = NativePointer;
            IntPtr theirs = other.NativePointer;
            // This compares addresses, not contents, so two wrappers holding null count as the
            // same.
            return mine.ToPointer() == theirs.ToPointer();
        }

        protected virtual void Dispose(bool disposing)
        {
            // When disposing is false, the CollectManagedMemory hook is skipped and only the
            // native side is released.
            if (disposing)
                DisposeAll();
            else
                ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
