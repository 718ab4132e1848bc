/*
 * Wraps a pointer to a native fbxDouble3 so managed code can read and write its three doubles,
 * compare wrappers by address and release the native object. The pointer comes from the
 * constructor, which never takes ownership, or from _SetPointer, which sets ownership explicitly.
 * X, Y and Z go through Module1.VectorElementAt at indexes 0, 1 and 2. Dispose(true) runs the
 * CollectManagedMemory hook and then frees the native memory, which deletes the object only if
 * owned, clears the pointer and marks the wrapper disposed.
 */
namespace Skill.FbxSDK
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class FbxDouble3 : IFbxNativePointer, IDisposable
    {
        private bool _disposed;
        internal unsafe fbxsdk_200901.fbxDouble3* _FbxDouble3;
        /// <summary>
        /// True when this wrapper owns the native object and must delete it on disposal.
        /// </summary>
        internal bool _Free;

        /// <summary>
        /// Wraps an existing object without ownership, so disposing this wrapper only clears the
        /// pointer.
        /// </summary>
        internal unsafe FbxDouble3(fbxsdk_200901.fbxDouble3* instance)
        {
            this._FbxDouble3 = instance;
            this._Free = false;
        }

        /// <summary>
        /// Replaces both pointer and ownership; a previously owned pointer is not deleted here.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe void _SetPointer(fbxsdk_200901.fbxDouble3* instance, [MarshalAs(UnmanagedType.U1)] bool free)
        {
            this._FbxDouble3 = instance;
            this._Free = free;
        }

        public bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool disposed = this._disposed;
                return disposed;
            }
        }

        /// <summary>
        /// Subclass hook; it runs only on the Dispose(true) path, before the native memory is
        /// released.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
        }

        [SecuritySafeCritical]
        internal unsafe fbxsdk_200901.fbxDouble3* _Ref()
        {
            fbxsdk_200901.fbxDouble3* fePtr = this._FbxDouble3;
            return fePtr;
        }

        private void FreeAndUpdateState()
        {
            this.CollectManagedMemory();
            this.FreeNativeUnmanagedMemory();
        }

        [SecuritySafeCritical]
        private unsafe void FreeNativeUnmanagedMemory()
        {
            // Deletion happens only for an owned, non-null pointer.
            if (this._Free && (this._FbxDouble3 != null))
            {
                fbxsdk_200901.fbxDouble3* feRef0;
                void* voidRef1;
                feRef0 = this._FbxDouble3;
                if (feRef0 != null)
                {
                    voidRef1 = Module1.DeletingDestructor(feRef0, 1u);
                }
                else
                {
                    voidRef1 = null;
                }
            }
            // This reset runs whether or not anything was deleted, so a second call finds _Free
            // false and deletes nothing.
            this._FbxDouble3 = null;
            this._Free = false;
            this._disposed = true;
        }

        public virtual unsafe IntPtr NativePointer
        {
            get
            {
                IntPtr ptr;
                IntPtr ptr2 = new IntPtr((void*) this._FbxDouble3);
                ptr = ptr2;
                return ptr;
            }
            set
            {
                // Only the address changes; _Free keeps its value, so an owning wrapper will later
                // delete whatever address it holds.
                this._FbxDouble3 = (fbxsdk_200901.fbxDouble3*) value.ToPointer();
            }
        }

        public virtual unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag;
                // Disposal nulls the pointer, so a disposed wrapper reports false here.
                if (this._FbxDouble3 != null)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                return flag;
            }
        }

        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            bool flag;
            IntPtr nativePointer = this.NativePointer;
            IntPtr ptr2 = other.NativePointer;
            // Raw addresses are compared, so two wrappers of one native object match even if only
            // one owns it; other must not be null.
            if (nativePointer.ToPointer() == ptr2.ToPointer())
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public unsafe double X
        {
            get
            {
                // The pointer is used without a null check, so the wrapper must be valid before
                // reading or writing a component.
                double num = *Module1.VectorElementAt(this._FbxDouble3, 0);
                return num;
            }
            set
            {
                *Module1.VectorElementAt(this._FbxDouble3, 0) = value;
            }
        }

        public unsafe double Y
        {
            get
            {
                double num = *Module1.VectorElementAt(this._FbxDouble3, 1);
                return num;
            }
            set
            {
                *Module1.VectorElementAt(this._FbxDouble3, 1) = value;
            }
        }

        public unsafe double Z
        {
            get
            {
                double num = *Module1.VectorElementAt(this._FbxDouble3, 2);
                return num;
            }
            set
            {
                *Module1.VectorElementAt(this._FbxDouble3, 2) = value;
            }
        }

        public override string ToString()
        {
            object[] args = new object[] { this.X, this.Y, this.Z };
            // For components 1, 2.5 and 0 this yields "X: 1, Y: 2.5, Z: 0", formatted with the
            // current culture.
            return string.Format("X: {0}, Y: {1}, Z: {2}", args);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // True also runs the managed cleanup hook; false releases native memory only.
            if (disposing)
            {
                this.FreeAndUpdateState();
            }
            else
            {
                this.FreeNativeUnmanagedMemory();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Called after freeing so the finalization queue no longer holds this object.
            GC.SuppressFinalize(this);
        }
    }
}
