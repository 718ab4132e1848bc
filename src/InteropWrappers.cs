/*
 * Wraps two kinds of native FBX SDK objects, a node finder and an object filter, in managed
 * classes that each hold a raw pointer and an ownership flag. A wrapper built from a pointer
 * starts as a non-owner, and only _SetPointer with free set to true makes it delete the native
 * object on dispose. Dispose(true) first runs the overridable CollectManagedMemory hook and then
 * releases, while Dispose(false) releases without the hook. After release the pointer is null, so
 * IsValid turns false and NativePointer returns zero.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591
#pragma warning disable 1572

namespace Skill
{
    namespace FbxSDK
    {
        public partial class FbxNodeFinder : Skill.FbxSDK.IFbxNativePointer, System.IDisposable
        {
            private bool _disposed;
            /// <summary>
            /// True only when this wrapper must delete the native object; it is cleared on release
            /// so the delete cannot run a second time.
            /// </summary>
            internal bool _Free;
            internal unsafe fbxsdk_200901.KFbxNodeFinder* _FbxNodeFinder;
            
            /// <summary>
            /// Leaves _Free false, so disposing this wrapper never deletes the instance it was
            /// given.
            /// </summary>
            internal unsafe FbxNodeFinder(fbxsdk_200901.KFbxNodeFinder* instance)
            {
                _FbxNodeFinder = instance;
                _Free = false;
            }
            /// <summary>
            /// Replaces the pointer without deleting the previous one; passing free as true hands
            /// ownership of the new instance to this wrapper.
            /// </summary>
            internal unsafe void _SetPointer(fbxsdk_200901.KFbxNodeFinder* instance, bool free)
            {
                _FbxNodeFinder = instance;
                _Free = free;
            }
            public bool Disposed
            { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get { return _disposed; } }
            
            /// <summary>
            /// Hook for subclasses to drop managed state; it runs only on the Dispose(true) path,
            /// before the native release.
            /// </summary>
            protected virtual void CollectManagedMemory(){}
            internal unsafe fbxsdk_200901.KFbxNodeFinder* _Ref()
            {
                return _FbxNodeFinder;
            }
            
            private void DisposeInternalUnsafe()
            {
                CollectManagedMemory();
                DisposeInternalUnsafe2();
            }

            /// <summary>
            /// Releases the native object only when this wrapper owns it; the pointer is cleared
            /// either way, so a second dispose releases nothing.
            /// </summary>
            private unsafe void DisposeInternalUnsafe2()
            {
                if (_Free && _FbxNodeFinder != null)
                {
                    Module1.delete(_FbxNodeFinder);
                }
                _Free = false;
                _FbxNodeFinder = null;
                _disposed = true;
            }

            /// <summary>
            /// The setter swaps the pointer but keeps _Free, so an owning wrapper will later delete
            /// whatever address was assigned here.
            /// </summary>
            public virtual unsafe IntPtr NativePointer
            {
                get
                {
                    return (System.IntPtr)_FbxNodeFinder;
                }
                set
                {
                    _FbxNodeFinder = (fbxsdk_200901.KFbxNodeFinder*)value.ToPointer();
                }
            }
            public virtual unsafe bool IsValid
            {
                [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get
                {
                    return ((_FbxNodeFinder != null) ? true : false);
                }
            }
            /// <summary>
            /// Compares raw addresses, so two distinct wrappers around the same native object count
            /// as the same, and two invalid wrappers both yield zero and also compare equal.
            /// </summary>
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public virtual unsafe bool IsSameAs(IFbxNativePointer other)
            {
                return ((long)NativePointer.ToPointer() == (long)other.NativePointer.ToPointer());
            }
                    
            /// <summary>
            /// The disposing branch adds the managed hook; both branches end in the same release,
            /// which marks the wrapper disposed.
            /// </summary>
            protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    DisposeInternalUnsafe();
                }
                else
                {
                    DisposeInternalUnsafe2();
                }
            }
            public void Dispose() 
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
            
        }
        
    }
    
}
namespace Skill
{
    namespace FbxSDK
    {
        public class FbxObjectFilter : Skill.FbxSDK.IFbxNativePointer, System.IDisposable
        {
            private bool _disposed;
            /// <summary>
            /// Follows the same ownership rule as the node finder: it becomes true only through
            /// _SetPointer and is reset to false once released.
            /// </summary>
            internal bool _Free;
            internal unsafe fbxsdk_200901.KFbxObjectFilter* _FbxObjectFilter;
            
            /// <summary>
            /// Non-owning by default, as with the node finder wrapper.
            /// </summary>
            internal unsafe FbxObjectFilter(fbxsdk_200901.KFbxObjectFilter* instance)
            {
                _FbxObjectFilter = instance;
                _Free = false;
            }
            internal unsafe void _SetPointer(fbxsdk_200901.KFbxObjectFilter* instance, bool free)
            {
                _FbxObjectFilter = instance;
                _Free = free;
            }
            public bool Disposed
            { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get { return _disposed; } }
            
            protected virtual void CollectManagedMemory(){}
            internal unsafe fbxsdk_200901.KFbxObjectFilter* _Ref()
            {
                return _FbxObjectFilter;
            }
            
            private void DisposeInternalUnsafe()
            {
                CollectManagedMemory();
                DisposeInternalUnsafe2();
            }
            /// <summary>
            /// Deletes only when owning and the pointer is non-null, then nulls the pointer and
            /// sets the disposed flag, so repeated calls delete nothing.
            /// </summary>
            private unsafe void DisposeInternalUnsafe2()
            {
                if( _Free && (_FbxObjectFilter) != null)
                {
                    Module1.delete(_FbxObjectFilter);;
                }
                _Free = false;
                _FbxObjectFilter = null;
                _disposed = true;
            }

            /// <summary>
            /// Assigning a new address here does not reset Disposed, so a disposed wrapper can
            /// report IsValid as true again after assignment.
            /// </summary>
            public virtual unsafe IntPtr NativePointer
            {
                get
                {
                    return (System.IntPtr)_FbxObjectFilter;
                }
                set
                {
                    _FbxObjectFilter = (fbxsdk_200901.KFbxObjectFilter*)value.ToPointer();
                }
            }
            public virtual unsafe bool IsValid
            {
                [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get
                {
                    return ((_FbxObjectFilter != null) ? true : false);
                }
            }
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public virtual unsafe bool IsSameAs(IFbxNativePointer other)
            {
                return ((long)NativePointer.ToPointer() == (long)other.NativePointer.ToPointer());
            }
                    
            /// <summary>
            /// With disposing false only the native release runs and CollectManagedMemory is
            /// skipped.
            /// </summary>
            protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    DisposeInternalUnsafe();
                }
                else
                {
                    DisposeInternalUnsafe2();
                }
            }
            public void Dispose() 
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
            
        }
        
    }
    
}
#pragma warning restore 1591
#pragma warning restore 1572
