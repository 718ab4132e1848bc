using System;
using System.Reflection.Emit;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Skill.FbxSDK
{
    /// <summary>
    /// Wraps a native colour. The channel properties read and write four doubles directly at byte
    /// offsets 0, 8, 16 and 24, with no native call.
    /// </summary>
    public unsafe class FbxColor
        : IFbxNativePointer
        , IDisposable
    {
        private bool _disposed;

        internal bool _Free;
        
        internal fbxsdk_200901.KFbxColor* _FbxColor;
        
        internal FbxColor(fbxsdk_200901.KFbxColor* instance)
        {
            _FbxColor = instance;
            _Free = false;
        }

        /// <summary>
        /// Makes a fresh opaque black colour that this wrapper owns.
        /// </summary>
        public FbxColor()
        {
            _FbxColor = Module1.KFbxColorCreate();
            _Free = true;
        }
        
        internal void _SetPointer(fbxsdk_200901.KFbxColor* instance, [MarshalAs(UnmanagedType.U1)]bool free)
        {
            _FbxColor = instance;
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
        
        internal fbxsdk_200901.KFbxColor* _Ref()
        {
            return _FbxColor;
        }
        
        private void ReleaseAll()
        {
            CollectManagedMemory();
            ReleaseNative();
        }
        
        private void ReleaseNative()
        {
            if (_Free && _FbxColor != null)
            {
                // As with the binding table entry, the flag 1 frees the memory too.
                Module1.DeletingDestructor(_FbxColor, 1u);
            }
            
            _Free = false;
            _FbxColor = null;
            _disposed = true;
        }

        public virtual IntPtr NativePointer
        {
            get { return (IntPtr)_FbxColor; }
            set { _FbxColor = (fbxsdk_200901.KFbxColor*)value.ToPointer(); }
        }
        
        [return: MarshalAs( UnmanagedType.U1 )]
        public virtual bool IsSameAs(IFbxNativePointer other)
        {
            return ((IntPtr)NativePointer.ToPointer() == (IntPtr)other.NativePointer.ToPointer());
        }

        #region Functions wrapper

        public void Set(FbxColor color)
        {
            // color must be non-null. Its field is read directly rather than through _Ref().
            Module1.KFbxColor_Set(_FbxColor, color._FbxColor);
        }

        /// <summary>
        /// Alpha is set to 1, so this overload always makes the colour fully opaque.
        /// </summary>
        public void Set(double red, double green, double blue)
        {
            Module1.KFbxColor_Set(_Ref(), red, green, blue, 1d);
        }

        public void Set(double red, double green, double blue, double alpha)
        {
            Module1.KFbxColor_Set(_Ref(), red, green, blue, alpha);
        }

        public virtual bool IsValid
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return (_Ref() != null) ? Module1.KFbxColor_IsValid(_Ref()) : false; }
        }
        
        /// <summary>
        /// Color comparison.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        public override bool Equals(object obj)
        {
            FbxColor other = obj as FbxColor;
            return (other != null) ? Module1.KFbxColor_Equals(_Ref(), other._Ref()) : false;
        }

        #endregion

        #region Properties indexer


        public double Red
        {
            // A pointer must be held here. After Dispose, _Ref() is null and these accessors read
            // address zero.
            get { return *((double*)(_Ref() + 0)); }
            set { *((double*)(_Ref() + 0)) = value; }
        }


        public double Green
        {
            // The byte* cast makes +8 a byte offset. Without it the pointer would step by whole
            // KFbxColor objects. Blue and Alpha follow at 16 and 24.
            get { return *((double*)((byte*)_Ref() + 8)); }
            set { *((double*)((byte*)_Ref() + 8)) = value; }
        }


        public double Blue
        {
            get { return *((double*)((byte*)_Ref() + 16)); }
            set { *((double*)((byte*)_Ref() + 16)) = value; }
        }


        public double Alpha
        {
            get { return *((double*)((byte*)_Ref() + 24)); }
            set { *((double*)((byte*)_Ref() + 24)) = value; }
        }

        #endregion

        public override string ToString()
        {
            // F uses the current culture's default decimal count, which is two in the invariant
            // culture, so 0.5 prints as 0.50 there.
            return string.Format(
	            "Red: {0:F}, Green: {1:F}, Blue:{2:F}, Alpha:{3:F}",
	            this.Red,this.Green,this.Blue,this.Alpha);
        }

        #region IDisposable Members

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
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
