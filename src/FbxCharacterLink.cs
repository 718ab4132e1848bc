/*
 * Wraps a native character link for managed callers. Each property reads or writes a field at a
 * fixed byte offset from the native pointer. Fields that are native objects in their own right are
 * exposed through child wrappers, which are cached in private fields and re-pointed into the
 * link's memory on every read. Ownership is tracked by _Free: a link is deleted on disposal only
 * if it was built by the public constructor or handed over through _SetPointer with free set.
 * Disposal drops the cached child wrappers, deletes the native object when owned, and then nulls
 * the pointer so IsValid turns false.
 */
namespace Skill.FbxSDK
{
    using System;
    using System.Runtime.InteropServices;
    using fbxsdk_200901;

    /// <summary>
    /// Implements IFbxNativePointer so that IsSameAs can compare this link with any other wrapper
    /// type by raw address.
    /// </summary>
    public class FbxCharacterLink : IFbxNativePointer, IDisposable
    {
        /// <summary>
        /// Wraps a link whose memory belongs elsewhere: _Free stays false, so disposing this
        /// wrapper only forgets the pointer and never deletes the native object.
        /// </summary>
        internal unsafe FbxCharacterLink(KFbxCharacterLink* instance)
        {
            this._FbxCharacterLink = instance;
            this._Free = false;
        }

        /// <summary>
        /// A fresh link owned by this wrapper, in its reset state.
        /// </summary>
        public unsafe FbxCharacterLink() : this((KFbxCharacterLink*)Module1.@new(sizeof(KFbxCharacterLink)))
        {
            // This runs after the chained constructor has stored the new block with _Free false,
            // so the wrapper takes ownership of the memory it just allocated. Reset then sets the
            // fresh block's fields through ResetCharacterLink before any property is read.
            this._Free = true;
            this.Reset();
        }

        /// <summary>
        /// This is the teardown used by Dispose(true). Cached child wrappers are released before
        /// the native block is deleted, because all but Node point into that block.
        /// </summary>
        private void __dtor()
        {
            this.CollectManagedMemory();
            this.m_dtor();
        }
        /// <summary>
        /// This only drops references and does not dispose the child wrappers. It is virtual so a
        /// derived wrapper can release its own cached objects as well.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
            this._Node = null;
            this._TemplateName = null;
            this._OffsetT = null;
            this._OffsetR = null;
            this._OffsetS = null;
            this._ParentROffset = null;
            this._RLimits = null;
            this._PostRotation = null;
            this._PreRotation = null;
            this._PropertyLink = null;
            this._PropertyOffsetT = null;
            this._PropertyOffsetR = null;
            this._PropertyOffsetS = null;
            this._PropertyParentOffsetR = null;
            this._PropertyTemplateName = null;
        }

        /// <summary>
        /// Re-targets this wrapper without touching the previous native object, even if it was
        /// owned. The new free flag decides whether m_dtor will delete the new pointer.
        /// </summary>
        internal unsafe void _SetPointer(KFbxCharacterLink* instance, [MarshalAs(UnmanagedType.U1)] bool free)
        {
            this._FbxCharacterLink = instance;
            this._Free = free;
        }

        /// <summary>
        /// Returns the raw pointer used as the base for every field offset below; it is null after
        /// disposal.
        /// </summary>
        internal unsafe KFbxCharacterLink* _Ref()
        {
            KFbxCharacterLink* linkPtr1 = this._FbxCharacterLink;
            return linkPtr1;
        }

        private unsafe void m_dtor()
        {
            // Deletes only when this wrapper owns the block and actually has one; a pointer
            // borrowed through the internal constructor is left alone.
            if (this._Free && (this._FbxCharacterLink != null))
            {
                KFbxCharacterLink* linkPtr1 = this._FbxCharacterLink;
                void* voidPtr1 = (linkPtr1 != null) ? Module1.DeletingDestructor(linkPtr1, 1u) : null;
            }
            // These are cleared unconditionally, so a second Dispose finds _Free false and a null
            // pointer and deletes nothing again.
            this._Free = false;
            this._FbxCharacterLink = null;
            this._disposed = true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            // Compares native addresses, so two distinct managed wrappers around the same link
            // count as the same. Two disposed wrappers, both zero, also compare equal.
            IntPtr ptrPtr1 = this.NativePointer;
            IntPtr ptrPtr2 = other.NativePointer;
            return ptrPtr1 == ptrPtr2;
        }

        public void Dispose()
        {
            // Runs the full teardown, then tells the garbage collector not to finalize an object
            // that is already released.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing is false, only the native part is freed; the cached wrappers are
            // other managed objects and are not touched on that path.
            if (disposing)
            {
                this.__dtor();
            }
            else
            {
                this.m_dtor();
            }
        }

        public virtual unsafe nint NativePointer
        {
            get
            {
                // Zero when the wrapper is disposed or was built around a null link.
                nint num2 = new IntPtr(this._FbxCharacterLink);
                return num2;
            }
            set
            {
                // Swaps the address but leaves _Free as it is, so the ownership flag applies to
                // the new address at disposal.
                this._FbxCharacterLink = (KFbxCharacterLink*) ((void*) value);
            }
        }

        public virtual unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // False after disposal, since m_dtor nulls the pointer.
                return (this._FbxCharacterLink != null);
            }
        }

        public unsafe void Reset()
        {
            // Resets the native fields in place. Cached child wrappers still point at offsets
            // inside the same block, so they see the reset values.
            Module1.ResetCharacterLink(this._Ref());
        }

        public unsafe FbxNode Node
        {
            get
            {
                // The node pointer is the first field of the native link, at offset 0.
                KFbxNode* nodePtr1 = *((KFbxNode**) this._Ref());
                FbxNode node1;
                // A null native node yields null rather than a wrapper; the cached wrapper is kept
                // for later reads.
                if (nodePtr1 != null)
                {
                    // Re-pointing the cached wrapper keeps one FbxNode instance per link, and
                    // passing false means that wrapper never owns the node.
                    if (this._Node != null)
                    {
                        this._Node._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*) (((sbyte*) nodePtr1) + 4), false);
                    }
                    else
                    {
                        this._Node = new FbxNode(nodePtr1);
                    }
                    node1 = this._Node;
                }
                else
                {
                    node1 = null;
                }
                return node1;
            }
            set
            {
                // Caches the caller's wrapper and stores its native pointer in the link; assigning
                // null clears both.
                this._Node = value;
                *((KFbxNode**) this._Ref()) = (this._Node != null) ? this._Node._Ref() : null;
            }
        }

        /// <summary>
        /// The string starts at offset 8, right after the node pointer.
        /// </summary>
        public unsafe FbxString TemplateName
        {
            // The vector, limits and property fields below follow the same pattern. The wrapper is
            // re-pointed at the link's current address on each read, so it keeps tracking the link
            // after NativePointer or _SetPointer changes it.
            get
            {
                if (this._TemplateName != null)
                {
                    this._TemplateName._SetPointer((KString*) (((sbyte*) this._Ref()) + 8), false);
                }
                else
                {
                    this._TemplateName = new FbxString((KString*) (((sbyte*) this._Ref()) + 8));
                }
                FbxString str1 = this._TemplateName;
                return str1;
            }
            set
            {
                // Copies the caller's string into the embedded one through AssignString; later
                // changes to the caller's object do not reach the link.
                Module1.AssignString((KString*) (((sbyte*) this._Ref()) + 8), value._Ref());
            }
        }

        public unsafe FbxVector4 OffsetT
        {
            get
            {
                // Edits made through the returned vector land directly in the link's memory, since
                // the wrapper points into it.
                if (this._OffsetT != null)
                {
                    this._OffsetT._SetPointer((KFbxVector4*) (((sbyte*) this._Ref()) + 0x10), false);
                }
                else
                {
                    this._OffsetT = new FbxVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 0x10));
                }
                FbxVector4 vector3 = this._OffsetT;
                return vector3;
            }
            set
            {
                // Copies the value into the slot. The four offset vectors from 0x10 to 0x70 are
                // spaced 0x20 apart; for example, 0x10 + 0x20 = 0x30 for OffsetR.
                Module1.AssignVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 0x10), value._Ref());
            }
        }

        public unsafe FbxVector4 OffsetR
        {
            get
            {
                if (this._OffsetR != null)
                {
                    this._OffsetR._SetPointer((KFbxVector4*) (((sbyte*) this._Ref()) + 0x30), false);
                }
                else
                {
                    this._OffsetR = new FbxVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 0x30));
                }
                FbxVector4 vector3 = this._OffsetR;
                return vector3;
            }
            set
            {
                Module1.AssignVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 0x30), value._Ref());
            }
        }

        public unsafe FbxVector4 OffsetS
        {
            get
            {
                if (this._OffsetS != null)
                {
                    this._OffsetS._SetPointer((KFbxVector4*) (((sbyte*) this._Ref()) + 80), false);
                }
                else
                {
                    this._OffsetS = new FbxVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 80));
                }
                FbxVector4 vector4 = this._OffsetS;
                return vector4;
            }
            set
            {
                Module1.AssignVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 80), value._Ref());
            }
        }

        public unsafe FbxVector4 ParentROffset
        {
            get
            {
                if (this._ParentROffset != null)
                {
                    this._ParentROffset._SetPointer((KFbxVector4*) (((sbyte*) this._Ref()) + 0x70), false);
                }
                else
                {
                    this._ParentROffset = new FbxVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 0x70));
                }
                FbxVector4 vector4 = this._ParentROffset;
                return vector4;
            }
            set
            {
                Module1.AssignVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 0x70), value._Ref());
            }
        }

        public unsafe bool HasRotSpace
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Read as a raw byte, so any nonzero value counts as true.
                byte num1 = *(((byte*) this._Ref()) + 0x90);
                return (num1 != 0);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *((bool*) (((byte*) this._Ref()) + 0x90)) = value;
            }
        }

        public unsafe FbxLimits RLimits
        {
            get
            {
                if (this._RLimits != null)
                {
                    // The limits block sits at 0x94, between the flag at 0x90 and PreRotation at
                    // 0xa8.
                    this._RLimits._SetPointer((KFbxLimits*) (((sbyte*) this._Ref()) + 0x94), false);
                }
                else
                {
                    this._RLimits = new FbxLimits((KFbxLimits*) (((sbyte*) this._Ref()) + 0x94));
                }
                FbxLimits limits1 = this._RLimits;
                return limits1;
            }
            set
            {
                Module1.AssignLimits((KFbxLimits*) (((sbyte*) this._Ref()) + 0x94), value._Ref());
            }
        }

        public unsafe FbxVector4 PreRotation
        {
            get
            {
                if (this._PreRotation != null)
                {
                    this._PreRotation._SetPointer((KFbxVector4*) (((sbyte*) this._Ref()) + 0xa8), false);
                }
                else
                {
                    this._PreRotation = new FbxVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 0xa8));
                }
                FbxVector4 vector5 = this._PreRotation;
                return vector5;
            }
            set
            {
                Module1.AssignVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 0xa8), value._Ref());
            }
        }

        public unsafe FbxVector4 PostRotation
        {
            get
            {
                if (this._PostRotation != null)
                {
                    // 200 is 0xc8, one 0x20 step after PreRotation at 0xa8.
                    this._PostRotation._SetPointer((KFbxVector4*) (((sbyte*) this._Ref()) + 200), false);
                }
                else
                {
                    this._PostRotation = new FbxVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 200));
                }
                FbxVector4 vector5 = this._PostRotation;
                return vector5;
            }
            set
            {
                Module1.AssignVector4((KFbxVector4*) (((sbyte*) this._Ref()) + 200), value._Ref());
            }
        }

        public unsafe int RotOrder
        {
            get
            {
                // Read and written as a plain int with no range check, so any value written
                // reaches the native field unchanged.
                int num1 = *((int*) (((sbyte*) this._Ref()) + 0xe8));
                return num1;
            }
            set
            {
                *((int*) (((sbyte*) this._Ref()) + 0xe8)) = value;
            }
        }

        public unsafe double AxisLen
        {
            get
            {
                // A double at byte 240 (0xf0), the last plain field before the property slots.
                double num1 = *((double*) (((sbyte*) this._Ref()) + 240));
                return num1;
            }
            set
            {
                *((double*) (((sbyte*) this._Ref()) + 240)) = value;
            }
        }

        public unsafe FbxProperty PropertyLink
        {
            get
            {
                if (this._PropertyLink != null)
                {
                    // The six property slots start at 0xf8 and step by 8 bytes: 0x100, 0x108,
                    // 0x110, 280 (0x118) and 0x120.
                    this._PropertyLink._SetPointer((KFbxProperty*) (((sbyte*) this._Ref()) + 0xf8), false);
                }
                else
                {
                    this._PropertyLink = new FbxProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0xf8));
                }
                FbxProperty property1 = this._PropertyLink;
                return property1;
            }
            set
            {
                // AssignProperty copies the caller's property into the slot; the cached wrapper is
                // not replaced and still points at the slot.
                Module1.AssignProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0xf8), value._Ref());
            }
        }

        public unsafe FbxProperty PropertyOffsetT
        {
            get
            {
                if (this._PropertyOffsetT != null)
                {
                    this._PropertyOffsetT._SetPointer((KFbxProperty*) (((sbyte*) this._Ref()) + 0x100), false);
                }
                else
                {
                    this._PropertyOffsetT = new FbxProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0x100));
                }
                FbxProperty property2 = this._PropertyOffsetT;
                return property2;
            }
            set
            {
                Module1.AssignProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0x100), value._Ref());
            }
        }

        public unsafe FbxProperty PropertyOffsetR
        {
            get
            {
                if (this._PropertyOffsetR != null)
                {
                    this._PropertyOffsetR._SetPointer((KFbxProperty*) (((sbyte*) this._Ref()) + 0x108), false);
                }
                else
                {
                    this._PropertyOffsetR = new FbxProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0x108));
                }
                FbxProperty property2 = this._PropertyOffsetR;
                return property2;
            }
            set
            {
                Module1.AssignProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0x108), value._Ref());
            }
        }

        public unsafe FbxProperty PropertyOffsetS
        {
            get
            {
                if (this._PropertyOffsetS != null)
                {
                    this._PropertyOffsetS._SetPointer((KFbxProperty*) (((sbyte*) this._Ref()) + 0x110), false);
                }
                else
                {
                    this._PropertyOffsetS = new FbxProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0x110));
                }
                FbxProperty property2 = this._PropertyOffsetS;
                return property2;
            }
            set
            {
                Module1.AssignProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0x110), value._Ref());
            }
        }

        public unsafe FbxProperty PropertyParentOffsetR
        {
            get
            {
                if (this._PropertyParentOffsetR != null)
                {
                    // 280 is written in decimal but equals 0x118, the slot between PropertyOffsetS
                    // at 0x110 and PropertyTemplateName at 0x120.
                    this._PropertyParentOffsetR._SetPointer((KFbxProperty*) (((sbyte*) this._Ref()) + 280), false);
                }
                else
                {
                    this._PropertyParentOffsetR = new FbxProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 280));
                }
                FbxProperty property2 = this._PropertyParentOffsetR;
                return property2;
            }
            set
            {
                Module1.AssignProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 280), value._Ref());
            }
        }

        public unsafe FbxProperty PropertyTemplateName
        {
            get
            {
                if (this._PropertyTemplateName != null)
                {
                    this._PropertyTemplateName._SetPointer((KFbxProperty*) (((sbyte*) this._Ref()) + 0x120), false);
                }
                else
                {
                    this._PropertyTemplateName = new FbxProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0x120));
                }
                FbxProperty property2 = this._PropertyTemplateName;
                return property2;
            }
            set
            {
                Module1.AssignProperty((KFbxProperty*) (((sbyte*) this._Ref()) + 0x120), value._Ref());
            }
        }

        public bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Set only by m_dtor, so it stays false for a wrapper that was never disposed,
                // even if its pointer is null.
                return this._disposed;
            }
        }

        /// <summary>
        /// True when this wrapper must delete the native link on disposal.
        /// </summary>
        internal bool _Free;
        /// <summary>
        /// Base address for all field offsets; null after disposal.
        /// </summary>
        internal unsafe KFbxCharacterLink* _FbxCharacterLink;
        private bool _disposed;
        /// <summary>
        /// Cached child wrappers, one per native object the link holds or references, reused across
        /// reads so each property keeps returning the same managed instance.
        /// </summary>
        private FbxNode _Node;
        private FbxString _TemplateName;
        private FbxVector4 _OffsetT;
        private FbxVector4 _OffsetR;
        private FbxVector4 _OffsetS;
        private FbxVector4 _ParentROffset;
        private FbxLimits _RLimits;
        private FbxVector4 _PreRotation;
        private FbxVector4 _PostRotation;
        private FbxProperty _PropertyLink;
        private FbxProperty _PropertyOffsetT;
        private FbxProperty _PropertyOffsetR;
        private FbxProperty _PropertyOffsetS;
        private FbxProperty _PropertyParentOffsetR;
        private FbxProperty _PropertyTemplateName;
    }
}
