using System;
using System.Reflection.Emit;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Skill.FbxSDK
{
    public unsafe class FbxCriteria
        : IFbxNativePointer
        , IDisposable
    {
        private bool _disposed;

        internal bool _Free;
        
        internal fbxsdk_200901.KFbxCriteria* _FbxCriteria;
        
        private FbxQuery _Query;
        
        internal FbxCriteria(fbxsdk_200901.KFbxCriteria* instance)
        {
            _FbxCriteria = instance;
            _Free = false;
        }
        
        /// <summary>
        /// A criteria owning a fresh native value that holds a reference to the query (released
        /// when the criteria is freed).
        /// </summary>
        public FbxCriteria(FbxQuery query)
        {
            // Calling _Ref on a null query throws here, before any native memory is allocated.
            Module1.KFbxQuery_Ref(query._Ref());
            _FbxCriteria = Module1.ConstructCriteria((fbxsdk_200901.KFbxCriteria*)Module1.@new(sizeof(fbxsdk_200901.KFbxCriteria)), query._Ref());
            _Free = true;
        }
        
        internal void _SetPointer(fbxsdk_200901.KFbxCriteria* instance, [MarshalAs(UnmanagedType.U1)]bool free)
        {
            _FbxCriteria = instance;
            _Free = free;
        }
        
        public bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _disposed; }
        }
        
        protected virtual void CollectManagedMemory()
        {
                // Only the cached query wrapper is dropped. The native query is not touched here.
                _Query = null;
        }
        
        internal fbxsdk_200901.KFbxCriteria* _Ref()
        {
            return _FbxCriteria;
        }
        
        private void ReleaseAll()
        {
            CollectManagedMemory();
            ReleaseNative();
        }
        
        private void ReleaseNative()
        {
            // Deletes only an owned pointer, but clears the fields either way, so a repeated
            // Dispose releases nothing.
            if (_Free && _FbxCriteria != null)
            {
                Module1.DeletingDestructor(_FbxCriteria, 1u);
            }
            
            _Free = false;
            _FbxCriteria = null;
            _disposed = true;
        }

        public virtual IntPtr NativePointer
        {
            get { return (IntPtr)_FbxCriteria; }
            set { _FbxCriteria = (fbxsdk_200901.KFbxCriteria*)value.ToPointer(); }
        }
        
        public virtual bool IsValid
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get { return (_FbxCriteria != null); }
        }
        
        [return: MarshalAs( UnmanagedType.U1 )]
        public virtual bool IsSameAs(IFbxNativePointer other)
        {
            // Compares raw pointers, so two wrappers holding null compare equal. A null other
            // throws.
            return ((IntPtr)NativePointer.ToPointer() == (IntPtr)other.NativePointer.ToPointer());
        }

        #region Functions wrapper

        public void CopyFrom(FbxCriteria other)
        {
            Module1.AssignCriteria(_FbxCriteria, other._Ref());
        }

        #endregion

        #region Properties indexer


        public FbxQuery Query
        {
            get
            {
                fbxsdk_200901.KFbxQuery* native = Module1.GetCriteriaQuery(_Ref());
                if (native != null)
                {
                    // The cached wrapper is reused and repointed with free false, so repeated
                    // reads return the same FbxQuery, and that wrapper does not own the native
                    // query.
                    if (_Query != null)
                        _Query._SetPointer(native, false);
                    else
                        _Query = new FbxQuery(native);
                    return _Query;
                }
                else
                    return null;
            }
        }

        #endregion
        
        #region IDisposable Members

        /// <summary>
        /// When disposing is false, the cached query wrapper is left alone and only the native
        /// release runs.
        /// </summary>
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
