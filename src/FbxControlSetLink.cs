using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;
using fbxsdk_200901.kfbxevents;

namespace Skill.FbxSDK
{
	public class FbxControlSetLink : IFbxNativePointer, IDisposable
	{
        bool _disposed = false;

        // ---------------------------------------------------------------- //
        // core
        // ---------------------------------------------------------------- //
        
        /// <summary>
        /// Releases the native allocation owned by this instance.
        /// </summary>
        public void Dispose() {
			Dispose( true );
			GC.SuppressFinalize( this );
        }
		internal bool _Free;
		internal unsafe KFbxControlSetLink* _FbxControlSetLink;
        FbxNode _Node; 
        FbxString _TemplateName; 
		
        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value><c>true</c> if this instance is disposed; otherwise, <c>false</c>.</value>
        public bool Disposed { get { return _disposed; } }
		/// <summary>
        /// Clears the cached managed references.
        /// </summary>
        protected virtual void CollectManagedMemory() {
            _Node = null;
        }
		/// <summary>
        /// Creates a new FbxControlSetLink instance around an existing native object.
        /// </summary>
		internal unsafe FbxControlSetLink( KFbxControlSetLink* instance ) {
			_FbxControlSetLink = instance;
            // Wrappers built here never own the native object, so Dispose leaves it alive; only
            // _SetPointer with free set to true, or the public constructor, grants ownership.
            _Free = false;
		}
		/// <summary>
        /// A fresh link owned by this wrapper, for FbxControlSet.GetControlSetLink to fill.
        /// </summary>
		public unsafe FbxControlSetLink() : this((KFbxControlSetLink*)Module1.@new(sizeof(KFbxControlSetLink))) {
			_Free = true;
		}
		internal unsafe void _SetPointer( KFbxControlSetLink* instance, [MarshalAs( UnmanagedType.U1 )] bool free) {
			_FbxControlSetLink = instance;
            _Free = free;
		}
        /// <summary>
        /// Used internally
        /// </summary>
        internal unsafe KFbxControlSetLink* _Ref() {
			return _FbxControlSetLink;
		}
		/// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// called within FbxControlSetLink.Dispose()
        /// </summary>
        protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing ) {
            // Cached managed references are only cleared when disposing is true.
            if ( disposing )
                ReleaseDispose();
            else {
                UnsafeReleaseDispose();
            }
        }
        void ReleaseDispose() {
            CollectManagedMemory();
            UnsafeReleaseDispose();
        }
        unsafe void UnsafeReleaseDispose() {
            // Only an owning wrapper destroys the native object. Clearing the flag and pointer
            // afterwards makes a second Dispose do nothing.
            if ( _Free && _FbxControlSetLink  != null ){
                Module1.DeletingDestructor( _FbxControlSetLink, 1u ); // release
            }
            _Free = false;
            _FbxControlSetLink = null;
			_disposed = true;   
        }
        /// <summary>
        /// Gets or sets the native object pointer managed by this instance.
        /// </summary>
        public virtual unsafe IntPtr NativePointer {
            get {
                IntPtr ptr = new IntPtr( _FbxControlSetLink );
                return ptr;
            }
            set {
				// Replaces the pointer without freeing the old one or changing ownership.
				_FbxControlSetLink = ( KFbxControlSetLink* )value.ToPointer();
            }
        }
        /// <summary>
        /// Gets a value indicating whether the native object pointer managed by this instance is a null reference.
        /// </summary>
        public virtual unsafe bool IsValid {
            [return: MarshalAs( UnmanagedType.U1 )]
            get {
                if ( _FbxControlSetLink == null )
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Determines whether the native object reference of this instance is equal to the other reference
        /// </summary>
        /// <param name="other">The other.</param>
        [return: MarshalAs( UnmanagedType.U1 )]
        public virtual unsafe bool IsSameAs( IFbxNativePointer other ) {
            IntPtr currentPtr = NativePointer;
            IntPtr ptr = ( IntPtr )other.NativePointer;
            // Compares addresses only, so two links with equal content but separate native objects
            // are not the same.
            return ( ( KFbxControlSetLink* )currentPtr.ToPointer() ) == ( ( KFbxControlSetLink* )ptr.ToPointer() );
        }
        // ---------------------------------------------------------------- //
        // public
        // ---------------------------------------------------------------- //

        /// <summary>
        /// Copies the content of another FbxControlSetLink into this one.
        /// </summary>
        public unsafe void CopyFrom( FbxControlSetLink controlSetLink ) {
            Module1.FbxControlSetLink_CopyFrom( _Ref(), controlSetLink._Ref() );
        }

        /// <summary>
        /// Resets this link.
        /// </summary>
        public unsafe void Reset() {
            Module1.FbxControlSetLink_Reset( _Ref() );
        }
        /// <summary>
        /// Node
        /// </summary> 
        public unsafe FbxNode Node { 
            get { 
                // The first four bytes of the native link hold the node pointer, read as a 32-bit
                // value; zero means no node is linked and the getter returns null.
                KFbxNode* ptr = (KFbxNode*)*(nint*)_Ref();
                FbxNode _property;
                if( ptr == null ) {
                    _property = null;
                } else {
                    // The cached wrapper is repointed rather than replaced, so repeated reads
                    // return the same FbxNode instance; it is never marked as owner, so disposing
                    // it leaves the node alive.
                    if( _Node != null ) {
                        _Node._SetPointer((KFbxEmitter*)(((byte*)ptr) + 4), false);
                    }else{
                        _Node = new FbxNode( ptr );
                    }
                    _property = _Node;
                }
                return _property;
            }
            set { 
                // The managed reference is cached and its native address is written into the
                // link's first four bytes; null stores zero.
                _Node = value; 
                if(value != null){
                    *(nint*)_Ref() = (nint)_Node._Ref();
                }else{
                    *(nint*)_Ref() = 0;
                } 
            }
        }
        /// <summary>
        /// TemplateName
        /// </summary> 
        public unsafe FbxString TemplateName { 
            get { 
                // The template name lives inside the link's own memory at byte offset 8, so the
                // wrapper never owns it and must not outlive this link.
                if( _TemplateName != null ) {
                    _TemplateName._SetPointer( (KString*)(((byte*)_Ref()) + 8), false );
                }else{
                    _TemplateName = new FbxString( (KString*)(((byte*)_Ref()) + 8) );
                }
                return _TemplateName;
            }
        }
	}
}
