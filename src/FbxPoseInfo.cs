/*
 * Wraps a native pose-info record that holds a matrix, a node pointer and a byte flag exposed as
 * MatrixIsLocal. Matrix, MatrixIsLocal and Node read and write that native memory directly at
 * fixed pointer offsets. Matrix and Node each cache one managed wrapper, which is re-pointed on
 * each get instead of being recreated. Ownership uses a _Free scheme: only an owning wrapper
 * deletes the native record on disposal, and explicit disposal also drops the cached wrappers.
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
    public class FbxPoseInfo : IFbxNativePointer, IDisposable
    {
        private bool _disposed;

        internal bool _Free;

        internal unsafe fbxsdk_200901.KFbxPoseInfo* _FbxPoseInfo;

        /// <summary>
        /// Cached wrapper returned by Matrix. It is always created or re-pointed with free false,
        /// so it never deletes the memory it views.
        /// </summary>
        private FbxMatrix _Matrix;

        /// <summary>
        /// Cached wrapper returned by Node. The Node setter replaces it with whatever value it
        /// receives.
        /// </summary>
        private FbxNode _Node;

        /// <summary>
        /// Non-owning: disposing this wrapper leaves the native record alive unless _SetPointer
        /// later passes true.
        /// </summary>
        internal unsafe FbxPoseInfo(fbxsdk_200901.KFbxPoseInfo* instance)
        {
            this._FbxPoseInfo = instance;
            this._Free = false;
        }

        internal unsafe void _SetPointer(fbxsdk_200901.KFbxPoseInfo* instance, [MarshalAs(UnmanagedType.U1)] bool free)
        {
            this._FbxPoseInfo = instance;
            this._Free = free;
        }

        public bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._disposed; }
        }

        /// <summary>
        /// Drops both cached wrappers, so no managed view remains onto memory that ReleaseNative
        /// may delete next.
        /// </summary>
        protected virtual void CollectManagedMemory()
        {
            this._Matrix = null;
            this._Node = null;
        }

        internal unsafe fbxsdk_200901.KFbxPoseInfo* _Ref()
        {
            fbxsdk_200901.KFbxPoseInfo* _fbxPoseInfo;
            _fbxPoseInfo = this._FbxPoseInfo;
            return _fbxPoseInfo;
        }

        private void ReleaseAll()
        {
            this.CollectManagedMemory();
            this.ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            if (this._Free && this._FbxPoseInfo != null)
            {
                fbxsdk_200901.KFbxPoseInfo* _fbxPoseInfo = this._FbxPoseInfo;
                Module1.DeletingDestructor(_fbxPoseInfo, 1u);
            }
            this._Free = false;
            this._FbxPoseInfo = (fbxsdk_200901.KFbxPoseInfo*)0;
            this._disposed = true;
        }

        public virtual unsafe IntPtr NativePointer
        {
            get
            {
                IntPtr intPtr;
                IntPtr intPtr1 = new IntPtr((void*)this._FbxPoseInfo);
                intPtr = intPtr1;
                return intPtr;
            }
            set { this._FbxPoseInfo = (fbxsdk_200901.KFbxPoseInfo*)value.ToPointer(); }
        }

        /// <summary>
        /// Only a null check with no native validity call, so any nonzero address reports true.
        /// </summary>
        public virtual unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag;
                if (this._FbxPoseInfo == null)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
                return flag;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsSameAs(IFbxNativePointer other)
        {
            bool flag;
            var intPtr = this.NativePointer;
            IntPtr intPtr1 = other.NativePointer;
            flag = intPtr.ToPointer() != intPtr1.ToPointer() ? false : true;
            return flag;
        }

        /// <summary>
        /// The pose-info address itself is cast to a matrix pointer, so the matrix occupies the
        /// start of the record rather than being a separate allocation.
        /// </summary>
        public unsafe FbxMatrix Matrix
        {
            get
            {
                if (this._Matrix != null)
                {
                    this._Matrix._SetPointer((fbxsdk_200901.KFbxMatrix*)this._Ref(), false);
                }
                else
                {
                    this._Matrix = new FbxMatrix((fbxsdk_200901.KFbxMatrix*)this._Ref());
                }
                FbxMatrix fbxMatrix = this._Matrix;
                return fbxMatrix;
            }
            set
            {
                // Assignment copies the value's matrix contents into the record instead of storing
                // the wrapper. value must not be null.
                fbxsdk_200901.KFbxMatrix* _fbxMatrix = (fbxsdk_200901.KFbxMatrix*)this._Ref();
                fbxsdk_200901.KFbxMatrix* objPtr = value._Ref();
                Module1.KFbxMatrix_CopyFrom(_fbxMatrix, objPtr);
            }
        }

        public unsafe bool MatrixIsLocal
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag;
                // The flag is the single byte at offset 128. Any nonzero byte reads as true, and
                // the setter writes only 0 or 1.
                flag = (*((sbyte*)this._Ref() + 128) == 0 ? false : true);
                return flag;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set { *((sbyte*)this._Ref() + 128) = (value ? (sbyte)1 : (sbyte)0); }
        }

        public unsafe FbxNode Node
        {
            get
            {
                // The node pointer is stored at byte offset 132. A null there returns null and
                // leaves the cached wrapper untouched.
                fbxsdk_200901.KFbxNode* _fbxNode = *(fbxsdk_200901.KFbxNode**)((byte*)this._Ref() + 132);
                FbxNode fbxNode;
                if (_fbxNode != null)
                {
                    if (this._Node != null)
                    {
                        // An existing cached wrapper is re-pointed at the address 4 bytes past the
                        // stored node pointer, passed as an emitter pointer. A first read builds
                        // the wrapper from the node pointer itself.
                        fbxsdk_200901.KFbxNode* _fbxNode1 = (fbxsdk_200901.KFbxNode*)((byte*)_fbxNode + 4);
                        this._Node._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)_fbxNode1, false);
                    }
                    else
                    {
                        this._Node = new FbxNode(_fbxNode);
                    }
                    fbxNode = this._Node;
                }
                else
                {
                    fbxNode = null;
                }
                return fbxNode;
            }
            set
            {
                // The cache takes the assigned wrapper directly, so a later get re-points this
                // same object. Assigning null writes a null node pointer into the record.
                this._Node = value;
                if (this._Node != null)
                {
                    *(fbxsdk_200901.KFbxNode**)((byte*)this._Ref() + 132) = this._Node._Ref();
                }
                else
                {
                    *(fbxsdk_200901.KFbxNode**)((byte*)this._Ref() + 132) = null;
                }
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing is false, the cached wrappers are kept and only the native record is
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
            // Full disposal clears the cached wrappers and then releases the native record, after
            // which finalization is suppressed.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
