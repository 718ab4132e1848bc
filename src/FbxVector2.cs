using System;

namespace Skill.FbxSDK
{
    /// <summary>
    /// This is a managed wrapper class for pointer fbxsdk_200901.KFbxVector2.
    ///</summary>
    public unsafe partial class FbxVector2 : global::Skill.FbxSDK.IFbxNativePointer, System.IDisposable
    {
        internal bool _Free;
        internal unsafe fbxsdk_200901.KFbxVector2* _FbxVector2;

        // Constructors
        internal unsafe FbxVector2(fbxsdk_200901.KFbxVector2* instance)
        {
            // Wrapping an existing pointer never takes ownership, so disposal leaves the native
            // object alone.
            _FbxVector2 = instance;
            _Free = false;
        }

        /// <summary>
        /// Makes a fresh native vector that this wrapper owns and deletes on disposal.
        /// </summary>
        public unsafe FbxVector2()
        {
            _FbxVector2 = Module1.KFbxVector2Create();
            _Free = true;
        }

        /// <summary>
        /// Replaces the wrapped pointer without releasing the previous one; free decides whether
        /// disposal later makes the native release call.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KFbxVector2* instance, bool free)
        {
            _FbxVector2 = instance;
            _Free = free;
        }

        private bool _disposed;
        /// <summary>
        /// Return true if the instance is already disposed.
        ///</summary>
        public bool Disposed
        {
            get
            {
                return _disposed;
            }
        }

        protected virtual void CollectManagedMemory()
        {
        }

        internal unsafe fbxsdk_200901.KFbxVector2* _Ref()
        {
            return _FbxVector2;
        }

        private unsafe void _HandleDispose()
        {
            CollectManagedMemory();
            _HandleDispose_Unmanaged();
        }

        private unsafe void _HandleDispose_Unmanaged()
        {
            // Only an owned, non-null pointer is deleted; clearing both fields makes a repeated
            // dispose a no-op.
            if (_Free && _FbxVector2 != null)
            {
                Module1.DeleteVector2(_FbxVector2, 1u);
            }
            _Free = false;
            _FbxVector2 = null;
            _disposed = true;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Managed cleanup runs only on explicit Dispose.
            if (disposing)
            {
                _HandleDispose();
            }
            else
            {
                _HandleDispose_Unmanaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// The native pointer
        public virtual nint NativePointer
        {
            get
            {
                return (nint)_FbxVector2;
            }
            set
            {
                _FbxVector2 = (fbxsdk_200901.KFbxVector2*)((IntPtr)value).ToPointer();
            }
        }
        /// Return true if the native pointer is not null
        public virtual bool IsValid
        {
            get
            {
                return _FbxVector2 != null;
            }
        }
        /// Return true if the instance wrap the same native pointer
        public virtual bool IsSameAs(global::Skill.FbxSDK.IFbxNativePointer other)
        {
            return ((IntPtr)NativePointer).ToPointer() == ((IntPtr)other.NativePointer).ToPointer();
        }
    }
}
