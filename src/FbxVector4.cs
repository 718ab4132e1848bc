using System;

namespace Skill.FbxSDK
{
    /// <summary>
    /// This is a managed wrapper class for pointer fbxsdk_200901.KFbxVector4.
    ///</summary>
    public unsafe partial class FbxVector4 : global::Skill.FbxSDK.IFbxNativePointer, System.IDisposable
    {
        internal bool _Free;
        internal unsafe fbxsdk_200901.KFbxVector4* _FbxVector4;

        // Constructors
        internal unsafe FbxVector4(fbxsdk_200901.KFbxVector4* instance)
        {
            // Wrapping an existing pointer never takes ownership, so disposal leaves the native
            // object alone.
            _FbxVector4 = instance;
            _Free = false;
        }

        /// <summary>
        /// Makes a fresh native vector that this wrapper owns and releases on disposal.
        /// </summary>
        public unsafe FbxVector4()
        {
            _FbxVector4 = Module1.KFbxVector4Create();
            _Free = true;
        }

        /// <summary>
        /// Replaces the wrapped pointer without releasing the previous one; free decides whether
        /// disposal later makes the native release call.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.KFbxVector4* instance, bool free)
        {
            _FbxVector4 = instance;
            _Free = free;
        }

        private bool _disposed;
        /// <summary>
        /// Return true if the instance is already disposed. This method is provided
        /// as a way to check for cascading disposal if you need to know that the whole
        /// instance chain is being disposed.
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

        internal unsafe fbxsdk_200901.KFbxVector4* _Ref()
        {
            return _FbxVector4;
        }

        private unsafe void _HandleDispose()
        {
            // Managed cleanup runs first, while the native pointer is still set, so overrides can
            // still reach it.
            CollectManagedMemory();
            _HandleDispose_Unmanaged();
        }

        private unsafe void _HandleDispose_Unmanaged()
        {
            // Only an owned, non-null pointer reaches the native call; borrowed pointers are left
            // to their owner.
            if (_Free)
            {
                if (_FbxVector4 != null)
                {
                    Module1.KFbxVector4_Delete(_FbxVector4, 1u);
                }
            }

            // Clearing both fields makes a repeated dispose skip the native call, so a pointer is
            // never released twice.
            _Free = false;
            _FbxVector4 = null;

            _disposed = true;
        }
        /// The native pointer
        public virtual nint NativePointer
        {
            get
            {
                return (nint)_FbxVector4;
            }
            set
            {
                // _Free is kept as it is, so any ownership now applies to the new pointer.
                _FbxVector4 = (fbxsdk_200901.KFbxVector4*)((IntPtr)value).ToPointer();
            }
        }
        /// Return true if the native pointer is not null
        public virtual bool IsValid
        {
            get
            {
                bool _value = _FbxVector4 != null;
                return _value;
            }
        }
        /// Return true if the instance wrap the same native pointer
        /// <param name="other">Another instance</param>
        public virtual bool IsSameAs(global::Skill.FbxSDK.IFbxNativePointer other)
        {
            // Compares addresses, not component values; other must not be null.
            bool _value = ((IntPtr)NativePointer).ToPointer() == ((IntPtr)other.NativePointer).ToPointer();
            return _value;
        }
    }
}
