/*
 * Wraps a native KFbxMutexHelper pointer and tracks whether this wrapper must release it. The
 * constructor stores a pointer the wrapper does not own, while _SetPointer lets the caller say
 * whether it does. Disposal ends in CollectNativeMemory, which hands an owned pointer to
 * Module1.DeleteMutexHelper, then nulls the pointer and marks the object disposed. After that,
 * IsValid is false and NativePointer is zero.
 */
using System;

namespace Skill.FbxSDK.MP
{
    public class FbxMutexHelper : IFbxNativePointer, IDisposable
    {
        bool _disposed;
        /// <summary>
        /// When true, disposal passes the pointer to Module1.DeleteMutexHelper; a wrapper built by
        /// the constructor starts with false.
        /// </summary>
        internal bool _Free;
        internal unsafe fbxsdk_200901.kfbxmp.KFbxMutexHelper* _FbxMutexHelper;

        internal unsafe FbxMutexHelper(fbxsdk_200901.kfbxmp.KFbxMutexHelper* instance)
        {
            _FbxMutexHelper = instance;
            _Free = false;
        }

        /// <summary>
        /// Replaces the pointer without releasing any previous one; free decides whether disposal
        /// later releases the new one.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.kfbxmp.KFbxMutexHelper* instance, bool free)
        {
            _FbxMutexHelper = instance;
            _Free = free;
        }

        /// <summary>
        /// Check if the object has been disposed.
        /// </summary>
        public bool Disposed
        {
            get { return _disposed; }
        }

        protected virtual void CollectManagedMemory()
        {
        }

        internal unsafe fbxsdk_200901.kfbxmp.KFbxMutexHelper* _Ref()
        {
            return _FbxMutexHelper;
        }

        void CollectMemory()
        {
            CollectManagedMemory();
            CollectNativeMemory();
        }

        unsafe void CollectNativeMemory()
        {
            // A null or unowned pointer skips the release, but the state below is still cleared,
            // so a second call releases nothing.
            if (_Free && _FbxMutexHelper != null)
            {
                fbxsdk_200901.kfbxmp.KFbxMutexHelper* d_0 = _FbxMutexHelper;
                Module1.DeleteMutexHelper(d_0, ((byte)(1)));
            }
            _Free = false;
            _FbxMutexHelper = null;
            _disposed = true;
        }

        #region IFbxNativePointer members

        /// <summary>
        /// The underlying native pointer.
        /// </summary>
        public virtual unsafe System.IntPtr NativePointer
        {
            get { return ((System.IntPtr)(_FbxMutexHelper)); }
            // The setter leaves _Free unchanged, so an earlier ownership flag applies to whatever
            // pointer is set here.
            set { _FbxMutexHelper = ((fbxsdk_200901.kfbxmp.KFbxMutexHelper*)(value.ToPointer())); }
        }

        /// <summary>
        /// Check if the underlying native pointer is non-null.
        /// </summary>
        public virtual unsafe bool IsValid
        {
            get
            {
                if ((_FbxMutexHelper != null))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Check if the underlying native pointer is equal to that of another object
        /// </summary>
        /// <param name="other">The other object</param>
        /// <returns>True if equal, False otherwise.</returns>
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            // Compares addresses only, so two wrappers around one pointer count as the same; a
            // null other throws.
            if ((((long)(NativePointer.ToPointer())) == ((long)(other.NativePointer.ToPointer()))))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// CollectManagedMemory runs only when disposing is true; native cleanup runs on both
        /// paths.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CollectMemory();
            }
            else
            {
                CollectNativeMemory();
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
