/*
 * Wraps a native character effector. In the native structure a node pointer comes first, followed
 * by one-byte flags that the properties read and write directly through pointer offsets; Module1
 * calls handle copy and reset. An effector made with the public constructor allocates its own
 * native memory and owns it, so Dispose or the finalizer deletes it. One built from an existing
 * pointer does not own it. The Node property keeps a cached FbxNode wrapper, so repeated reads
 * return the same managed object.
 */
using System;
using System.Security.Permissions;
using fbxsdk_200901;

namespace Skill.FbxSDK
{
    public class FbxEffector : IFbxNativePointer, IDisposable
    {
        internal bool _Free;
        internal unsafe KFbxEffector* _FbxEffector;

        /// <summary>
        /// Cached wrapper for the effector's node; the Node getter reuses it and
        /// CollectManagedMemory releases it.
        /// </summary>
        private FbxNode _Node;

        internal unsafe FbxEffector(KFbxEffector* instance)
        {
            _FbxEffector = instance;
            _Free = false;
        }

        /// <summary>
        /// A fresh effector owned by this wrapper, for FbxControlSet.GetEffector to fill.
        /// </summary>
        public unsafe FbxEffector() : this((KFbxEffector*)Module1.@new(sizeof(KFbxEffector)))
        {
            // Set after the chained constructor, which leaves _Free false, so that DisposeMembers
            // knows to delete this allocation.
            _Free = true;
        }

        internal unsafe void _SetPointer(KFbxEffector* instance, bool free)
        {
            _FbxEffector = instance;
            _Free = free;
        }

        private bool _disposed;
        public bool Disposed { get { return _disposed; } }

        protected virtual void CollectManagedMemory()
        {

            _Node = null;

        }

        internal unsafe KFbxEffector* _Ref()
        {
            return _FbxEffector;
        }

        /// <summary>
        /// To delete element, call Dispose method
        /// </summary>
        ~FbxEffector()
        {
            // Takes the Dispose(false) path, which deletes owned native memory but leaves the
            // cached _Node untouched.
            this.Dispose(false);
        }

        private void DisposeNative()
        {

            CollectManagedMemory();
            DisposeMembers();

        }

        private unsafe void DisposeMembers()
        {

            // Deletes only memory this wrapper owns; the flag and pointer are then cleared, so a
            // second dispose deletes nothing.
            if (_Free && _FbxEffector != null)
            {
                Module1.Delete(_FbxEffector);
            }
            _Free = false;
            _FbxEffector = null;

            _disposed = true;

        }

        public virtual unsafe System.IntPtr NativePointer
        {
            get
            {
                return new System.IntPtr(_FbxEffector);
            }
            set
            {
                // Leaves _Free as it was: an owning wrapper will delete whatever pointer was
                // assigned here when it is disposed.
                _FbxEffector = (KFbxEffector*)value.ToPointer();

            }
        }

        public virtual unsafe bool IsValid
        {
            get
            {
                if (_FbxEffector != null)
                {
                    return true;
                }
                return false;
            }
        }

        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return (_FbxEffector) == (other.NativePointer.ToPointer());
        }

        public unsafe void CopyFrom(FbxEffector e)
        {
            Module1.Effector_CopyFrom(_Ref(), e._Ref());
        }

        public unsafe void Reset()
        {
            Module1.Effector_Reset(_Ref());
        }

        public unsafe FbxNode Node
        {
            get
            {
                // The node pointer is stored at offset 0 of the native effector.
                KFbxNode* node = *(KFbxNode**)_Ref();
                // A null node returns null but keeps the cached wrapper for a later non-null read.
                if (node == null)
                    return null;
                // Re-pointing the cached wrapper keeps the same managed object across reads
                // instead of allocating a new one each time.
                if (_Node != null)
                    _Node._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)node + 4), false);
                else
                    _Node = new FbxNode(node);
                return _Node;
            }
            set
            {
                // Caching the assigned wrapper keeps it referenced for as long as this effector
                // wrapper lives.
                _Node = value;
                if (value != null)
                    *(KFbxNode**)_Ref() = _Node._Ref();
                else
                    *(KFbxNode**)_Ref() = null;
            }
        }

        /// <summary>
        /// One byte per flag from offset 8: Show 8, TActive 9, RActive 10, CandidateTActive 11,
        /// CandidateRActive 12. Any nonzero byte reads as true.
        /// </summary>
        public unsafe bool Show
        {
            get { return *((byte*)_Ref() + 8) != 0; }
            // Writes a C# bool, so the byte becomes 1 or 0.
            set { *(bool*)((byte*)_Ref() + 8) = value; }
        }

        public unsafe bool TActive
        {
            get { return *((byte*)_Ref() + 9) != 0; }
            set { *(bool*)((byte*)_Ref() + 9) = value; }
        }

        public unsafe bool RActive
        {
            get { return *((byte*)_Ref() + 10) != 0; }
            set { *(bool*)((byte*)_Ref() + 10) = value; }
        }

        public unsafe bool CandidateTActive
        {
            get { return *((byte*)_Ref() + 11) != 0; }
            set { *(bool*)((byte*)_Ref() + 11) = value; }
        }

        public unsafe bool CandidateRActive
        {
            get { return *((byte*)_Ref() + 12) != 0; }
            set { *(bool*)((byte*)_Ref() + 12) = value; }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                DisposeNative();
            else
                DisposeMembers();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
