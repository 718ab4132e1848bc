using System;
using System.Reflection.Emit;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Skill.FbxSDK
{
    /// <summary>
    /// Generic query class
    /// </summary>
    public unsafe class FbxQuery
        : IFbxNativePointer
        , IDisposable
    {
        /// <summary>
        /// Set only by ReleaseNative; once true, the wrapped pointer has been cleared.
        /// </summary>
        private bool _disposed;

        internal bool _Free;
        
        internal fbxsdk_200901.KFbxQuery* _FbxQuery;
        
        /// <summary>
        /// Wraps an existing native query without taking ownership; _Free stays false until
        /// _SetPointer says otherwise.
        /// </summary>
        internal FbxQuery(fbxsdk_200901.KFbxQuery* instance)
        {
            _FbxQuery = instance;
            _Free = false;
        }
        
        /// <summary>
        /// Replaces both the pointer and the ownership flag in one step, so callers must pass the
        /// flag that matches the new pointer.
        /// </summary>
        internal void _SetPointer(fbxsdk_200901.KFbxQuery* instance, [MarshalAs(UnmanagedType.U1)]bool free)
        {
            _FbxQuery = instance;
            _Free = free;
        }
        
        public bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _disposed; }
        }
        
        protected virtual void CollectManagedMemory()
        {
        }
        
        internal fbxsdk_200901.KFbxQuery* _Ref()
        {
            return _FbxQuery;
        }
        
        private void ReleaseAll()
        {
            CollectManagedMemory();
            ReleaseNative();
        }
        
        /// <summary>
        /// Clears the pointer and ownership flag and marks the wrapper disposed, so IsValid reports
        /// false afterwards.
        /// </summary>
        private void ReleaseNative()
        {
            _Free = false;
            _FbxQuery = null;
            _disposed = true;
        }

        public virtual IntPtr NativePointer
        {
            get { return (IntPtr)_FbxQuery; }
            set { _FbxQuery = (fbxsdk_200901.KFbxQuery*)value.ToPointer(); }
        }
        
        public virtual bool IsValid
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return (_FbxQuery != null); }
        }
        
        [return: MarshalAs( UnmanagedType.U1 )]
        public virtual bool IsSameAs(IFbxNativePointer other)
        {
            // Compares raw addresses only, so other must be non-null; two wrappers over one native
            // query compare equal whatever their _Free flags.
            return ((IntPtr)NativePointer.ToPointer() == (IntPtr)other.NativePointer.ToPointer());
        }

        #region Functions wrapper

        public void Ref()
        {
            // Passes the current pointer as is, which is null once the wrapper has been disposed.
            Module1.KFbxQuery_Ref(_Ref());
        }

        public void Unref()
        {
            Module1.KFbxQuery_Unref(_Ref());
        }

        #endregion

        #region IDisposable Members

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Only an explicit Dispose runs CollectManagedMemory; the false path touches native
            // state alone.
            if (disposing)
            {
                ReleaseAll();
            }
            else
            {
                ReleaseNative();
            }
        }
        
        /// <summary>
        /// call Dispose(true) and then GC.SupressFinalize() on this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
