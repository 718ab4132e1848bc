/*
 * Wraps a native image converter buffer pointer so managed code can read its width, height, color
 * space, pixel size, data address and format flag, and can initialize it. Each property and method
 * fetches the pointer through _Ref and passes it to a Module1 function, so every call acts on
 * whatever address the wrapper holds at that moment. The _Free flag decides whether disposal
 * deletes the native object. The constructor leaves it false, and only _SetPointer can make the
 * wrapper an owner. Disposing always clears the pointer and marks the wrapper disposed.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;

#pragma warning disable 1591

namespace Skill.FbxSDK
{
    public class FbxImageConverterBuffer : IFbxNativePointer, IDisposable
    {
        /// <summary>
        /// Set by ReleaseNative and never reset, so it stays true after the first disposal.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// True only when this wrapper owns the native object and must delete it on release.
        /// </summary>
        internal bool _Free;

        internal unsafe fbxsdk_200901.ImageConverterBuffer* _FbxImageConverterBuffer;

        /// <summary>
        /// Wraps an existing native buffer without taking ownership, so disposing this wrapper
        /// leaves the native object alive.
        /// </summary>
        internal unsafe FbxImageConverterBuffer(fbxsdk_200901.ImageConverterBuffer* instance)
        {
            this._FbxImageConverterBuffer = instance;
            this._Free = false;
        }

        /// <summary>
        /// Re-points the wrapper and sets ownership in one step. Passing true means a later Dispose
        /// deletes the new target. The previous pointer is overwritten without being released.
        /// </summary>
        internal unsafe void _SetPointer(fbxsdk_200901.ImageConverterBuffer* instance, [MarshalAs(UnmanagedType.U1)] bool free)
        {
            this._FbxImageConverterBuffer = instance;
            this._Free = free;
        }

        public bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._disposed; }
        }

        /// <summary>
        /// Hook for subclasses to drop managed references. It runs only on explicit disposal,
        /// before the native release.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
        }

        internal unsafe fbxsdk_200901.ImageConverterBuffer* _Ref()
        {
            fbxsdk_200901.ImageConverterBuffer* _fbxImageConverterBuffer;
            _fbxImageConverterBuffer = this._FbxImageConverterBuffer;
            return _fbxImageConverterBuffer;
        }

        private void ReleaseAll()
        {
            this.CollectManagedMemory();
            this.ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            // Deletes only an owned, non-null object. A second Dispose finds _Free false and a
            // null pointer, so it deletes nothing and just marks the wrapper disposed again.
            if (this._Free && this._FbxImageConverterBuffer != null)
            {
                fbxsdk_200901.ImageConverterBuffer* _fbxImageConverterBuffer = this._FbxImageConverterBuffer;
                Module1.DeletingDestructor(_fbxImageConverterBuffer, 1u);
            }
            // Reset unconditionally, so later calls through _Ref see a null pointer rather than
            // the old address.
            this._Free = false;
            this._FbxImageConverterBuffer = (fbxsdk_200901.ImageConverterBuffer*)0;
            this._disposed = true;
        }

        public virtual unsafe IntPtr NativePointer
        {
            get
            {
                IntPtr intPtr;
                IntPtr intPtr1 = new IntPtr((void*)this._FbxImageConverterBuffer);
                intPtr = intPtr1;
                return intPtr;
            }
            // The setter swaps the raw address but leaves _Free unchanged, so an owning wrapper
            // would delete the new target on disposal.
            set { this._FbxImageConverterBuffer = (fbxsdk_200901.ImageConverterBuffer*)value.ToPointer(); }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            bool flag;
            var intPtr = this.NativePointer;
            IntPtr intPtr1 = other.NativePointer;
            // Identity is address equality: two wrappers match when they hold the same native
            // pointer, whatever their ownership. Reading other.NativePointer throws if other is
            // null.
            flag = intPtr.ToPointer() != intPtr1.ToPointer() ? false : true;
            return flag;
        }

        public virtual unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag;
                // A null pointer short-circuits to false, so the native validity check never
                // receives a null address.
                if (this._FbxImageConverterBuffer == null)
                {
                    flag = false;
                }
                else
                {
                    flag = Module1.ImageConverterBuffer_IsValid(this._Ref());
                }
                return flag;
            }
        }

        public unsafe bool UseDataBuffer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag = Module1.ImageConverterBuffer_GetUseDataBuffer(this._Ref());
                return flag;
            }
        }

        public unsafe int Width
        {
            get
            {
                int num = Module1.ImageConverterBuffer_GetWidth(this._Ref());
                return num;
            }
        }

        public unsafe int Height
        {
            get
            {
                int num = Module1.ImageConverterBuffer_GetHeight(this._Ref());
                return num;
            }
        }

        public unsafe int ColorSpace
        {
            get
            {
                int num = Module1.ImageConverterBuffer_GetColorSpace(this._Ref());
                return num;
            }
        }

        public unsafe sbyte PixelSize
        {
            get
            {
                sbyte num = Module1.ImageConverterBuffer_GetPixelSize(this._Ref());
                return num;
            }
        }

        public unsafe IntPtr Data
        {
            get
            {
                IntPtr intPtr;
                IntPtr intPtr1 = new IntPtr((void*)Module1.ImageConverterBuffer_GetData(this._Ref()));
                intPtr = intPtr1;
                return intPtr;
            }
        }

        public unsafe bool OriginalFormat
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag = Module1.ImageConverterBuffer_GetOriginalFormat(this._Ref());
                return flag;
            }
        }

        /// <summary>
        /// Forwards all arguments unchanged. Width, height, color space and pixel size are not
        /// range-checked on the managed side.
        /// </summary>
        public unsafe void Initialize(int width, int height, [MarshalAs(UnmanagedType.U1)] bool useDataBuffer, int colorSpace, sbyte pixelSize)
        {
            Module1.ImageConverterBuffer_Initialize(this._Ref(), width, height, useDataBuffer, colorSpace, pixelSize);
        }

        public unsafe void SetOriginalFormat([MarshalAs(UnmanagedType.U1)] bool state)
        {
            Module1.ImageConverterBuffer_SetOriginalFormat(this._Ref(), state);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing is false, managed cleanup is skipped and only the native side is
            // released.
            if (!disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseAll();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Tells the runtime not to finalize this object, since release has already run.
            GC.SuppressFinalize(this);
        }
    }
}
