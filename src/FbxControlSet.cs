/*
 * Wraps a native character control set in a managed object. The wrapper holds a raw KFbxControlSet
 * pointer, and each operation forwards that pointer, taken from _Ref, to a Module1 call. Managed
 * enums are cast to their native counterparts by numeric value. Instances come from GetControlSet,
 * which wraps a character's control set, and they do not own the native memory: disposal only
 * clears the pointer and marks the wrapper disposed. Link, effector and plug wrappers are passed
 * in by their own native pointers.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using fbxsdk_200901;

namespace Skill.FbxSDK
{
    public class FbxControlSet : IFbxNativePointer, IDisposable
    {
        /// <summary>
        /// The constructor sets _Free to false and disposal clears it again; nothing in this class
        /// deletes the native object because of it.
        /// </summary>
        internal bool _Free;
        internal unsafe KFbxControlSet* _FbxControlSet;

        internal unsafe FbxControlSet(KFbxControlSet* instance)
        {
            _FbxControlSet = instance;
            _Free = false;
        }

        /// <summary>
        /// Re-points an existing wrapper at another native control set without disposing or
        /// deleting the one it held before.
        /// </summary>
        internal unsafe void _SetPointer(KFbxControlSet* instance, bool free)
        {
            _FbxControlSet = instance;
            _Free = free;
        }

        private bool _disposed;
        public bool Disposed { get { return _disposed; } }

        /// <summary>
        /// Hook for subclasses to drop managed references; it runs only on the Dispose(true) path,
        /// before the pointer is cleared.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
        }

        internal unsafe KFbxControlSet* _Ref()
        {
            return _FbxControlSet;
        }

        
        private void DisposeNative()
        {

            CollectManagedMemory();
            DisposeMembers();

        }

        /// <summary>
        /// Clears the pointer and ownership flag and marks the wrapper disposed; after this IsValid
        /// is false and every forwarding member passes a null pointer to Module1.
        /// </summary>
        private unsafe void DisposeMembers()
        {

            _Free = false;
            _FbxControlSet = null;

            _disposed = true;

        }

        public virtual unsafe System.IntPtr NativePointer
        {
            get
            {
                return new System.IntPtr(_FbxControlSet);
            }
            set
            {
                _FbxControlSet = (KFbxControlSet*)value.ToPointer();

            }
        }

        public virtual unsafe bool IsValid
        {
            get
            {
                if (_FbxControlSet != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Compares raw native addresses only, so wrappers of different types over the same native
        /// object compare equal.
        /// </summary>
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            return (_FbxControlSet) == (other.NativePointer.ToPointer());
        }

        public unsafe void Reset()
        {
            Module1.ControlSet_Reset(_Ref());
        }

        /// <summary>
        /// Converted by numeric value in both directions, so ControlSetType must keep the native
        /// EType numbering: FkIk, for example, is 1 on both sides.
        /// </summary>
        public unsafe ControlSetType Type
        {
            get { return (ControlSetType)Module1.ControlSet_GetType(_Ref()); }
            set { Module1.ControlSet_SetType(_Ref(), (KFbxControlSet.EType)value); }
        }

        public unsafe bool UseAxis
        {
            get { return Module1.ControlSet_GetUseAxis(_Ref()); }
            set { Module1.ControlSet_SetUseAxis(_Ref(), value); }
        }

        public unsafe bool LockTransform
        {
            get { return Module1.ControlSet_GetLockTransform(_Ref()); }
            set { Module1.ControlSet_SetLockTransform(_Ref(), value); }
        }

        public unsafe bool Lock3DPick
        {
            get { return Module1.ControlSet_GetLock3DPick(_Ref()); }
            set { Module1.ControlSet_SetLock3DPick(_Ref(), value); }
        }

        /// <summary>
        /// Each call creates a new non-owning wrapper around the character's control set, so two
        /// results are distinct managed objects; use IsSameAs to compare them.
        /// </summary>
        public static unsafe FbxControlSet GetControlSet(FbxCharacter ch)
        {
            return new FbxControlSet(Module1.ControlSet_GetControlSet(ch._Ref()));
        }

        public unsafe bool SetControlSetLink(FbxCharacterNodeId characterNodeId, FbxControlSetLink controlSetLink)
        {
            return Module1.ControlSet_SetControlSetLink(_Ref(), (ECharacterNodeId)characterNodeId, controlSetLink._Ref());
        }

        public unsafe bool GetControlSetLink(FbxCharacterNodeId characterNodeId, FbxControlSetLink controlSetLink)
        {
            return Module1.ControlSet_GetControlSetLink(_Ref(), (ECharacterNodeId)characterNodeId, controlSetLink._Ref());
        }

        /// <summary>
        /// GetEffector passes the effector's pointer, but this method dereferences it and hands the
        /// native effector value itself to the call.
        /// </summary>
        public unsafe bool SetEffector(FbxEffectorNodeId effectorNodeId, FbxEffector effector)
        {
            return Module1.ControlSet_SetEffector(_Ref(), (EEffectorNodeId)effectorNodeId, *effector._Ref());
        }

        public unsafe bool GetEffector(FbxEffectorNodeId effectorNodeId, FbxEffector effector)
        {
            return Module1.ControlSet_GetEffector(_Ref(), (EEffectorNodeId)effectorNodeId, effector._Ref());
        }

        public unsafe bool SetEffectorAux(FbxEffectorNodeId effectorNodeId, FbxNode node, FbxEffectorSetId effectorSetId)
        {
            return Module1.ControlSet_SetEffectorAux(_Ref(), (EEffectorNodeId)effectorNodeId, node._Ref(), (EEffectorSetId)effectorSetId);
        }

        /// <summary>
        /// Builds a managed string from the null-terminated ANSI text the native call returns,
        /// using the string(sbyte*) constructor.
        /// </summary>
        public static unsafe string GetEffectorNodeName(FbxEffectorNodeId effectorNodeId)
        {
            return new string(Module1.ControlSet_GetEffectorNodeName((EEffectorNodeId)effectorNodeId));
        }

        public static unsafe FbxEffectorNodeId GetEffectorNodeId(string effectorNodeName)
        {
            // The name is copied into unmanaged ANSI memory for the native lookup and freed right
            // after the call, before the result is returned.
            IntPtr name = Marshal.StringToHGlobalAnsi(effectorNodeName);
            FbxEffectorNodeId id = (FbxEffectorNodeId)Module1.ControlSet_GetEffectorNodeId((sbyte*)name.ToPointer());
            Marshal.FreeHGlobal(name);
            return id;
        }

        public unsafe void FromPlug(FbxControlSetPlug plug)
        {
            Module1.ControlSet_FromPlug(_Ref(), plug._Ref());
        }

        public unsafe void ToPlug(FbxControlSetPlug plug)
        {
            Module1.ControlSet_ToPlug(_Ref(), plug._Ref());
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

        public enum ControlSetType
        {
            None = 0,
            FkIk = 1,
            IkOnl = 2
        }
    }
}
