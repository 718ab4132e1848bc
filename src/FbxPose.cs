/*
 * Wraps a native pose, which holds nodes each paired with a matrix, and keeps a managed copy of
 * the nodes added through this wrapper in _List. Add checks _List for duplicates before calling
 * the native Add, and it appends the node only when the native index is non-negative. Remove
 * deletes the same index from both sides, while GetNode answers from _List alone without any
 * native call. The bind and rest flags, Count, the Find lookups, validation and error reports all
 * go straight to the native object through _Ref.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using FbxPoseRef = System.IntPtr;
using fbxsdk_200901;

namespace Skill.FbxSDK
{
    public class FbxPose : FbxObject
    {
        /// <summary>
        /// eERROR has no explicit value and so takes 0. The failure codes run from 1 to 6, and
        /// Count is 7, one past the highest. LastErrorID casts the native id directly to this enum.
        /// </summary>
        public enum Error :int
        {
            eERROR,
            Validbindpose_Failure_RelativeMatrix    = 6,
            validbindpose_Failure_NotAllAncestors_Defnodes = 5,
            validbindpose_Failure_NotAllDeforming_Nodes  = 4,
            validbindpose_Failure_NotAllAncestors_Nodes  = 3,
            validbindpose_Failure_InvalidRoot     = 2,
            validbindpose_Failure_InvalidObject     = 1,
            Count = 7
        }

        /// <summary>
        /// These values are cast directly to the native name-component enum. Find(FbxName) uses
        /// All_Name, which is 3.
        /// </summary>
        public enum NameComponent :sbyte
        {
            All_Name           = 3,
            Currentname        = 2,
            Initialname        = 1,
        }

        #region Private / Internal

        static FbxClassId _FbxPoseclassID;

        /// <summary>
        /// Nodes accepted by Add, in the order they were added. GetNode reads from this list and
        /// Remove indexes into it.
        /// </summary>
        protected List<FbxNode> _List;


        internal unsafe KFbxPose* _Ref()
        {
            KFbxPose *obj;
            unsafe
            {
                fbxsdk_200901.kfbxevents.KFbxEmitter* fbxEmitter = _FbxEmitter;
                obj = fbxEmitter == null ? (KFbxPose*)0 : (KFbxPose*)((byte*)fbxEmitter - 4);
            }
            return obj;
        }
        #endregion        
        internal unsafe FbxPose(KFbxPose* instance) : base((fbxsdk_200901.KFbxObject*)instance)
        {
            try
            {            
                _Free                           = false;
                // The list always starts empty, whatever the native pose already holds, so Count,
                // which reads the native side, can differ from _List.Count.
                _List                           = new List<FbxNode>();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public static unsafe FbxPose Create(FbxObject container, string name)
        {
            FbxPose obj = null;

            sbyte *name_;
            IntPtr name_p = Marshal.StringToHGlobalAnsi(name);
            KFbxPose *fbxObjectPointer;
            
            unsafe
            {
                name_           = (sbyte*)name_p.ToPointer();
                fbxObjectPointer = KFbxPose.Create((KFbxObject*)container._Ref(), name_);
            }
            obj = null;
            if ((IntPtr)fbxObjectPointer != IntPtr.Zero)
            {
                obj = new FbxPose(fbxObjectPointer);
            }

            IntPtr p = new IntPtr(name_);
            Marshal.FreeHGlobal(p);
            return obj;
        }

        public static unsafe FbxPose Create(FbxSdkManager manager, string name)
        {
            FbxPose obj = null;

            sbyte* name_;
            IntPtr name_p = Marshal.StringToHGlobalAnsi(name);
            KFbxPose* fbxObjectPointer;

            unsafe
            {
                name_ = (sbyte*)name_p.ToPointer();
                fbxObjectPointer = KFbxPose.Create((KFbxSdkManager*)manager._Ref(), name_);
            }
            obj = null;
            if ((IntPtr)fbxObjectPointer != IntPtr.Zero)
            {
                obj = new FbxPose(fbxObjectPointer);
            }

            if (obj != null)
                obj.sdkManager        = manager;

            IntPtr p = new IntPtr(name_);
            Marshal.FreeHGlobal(p);
            return obj;
        }
        public static unsafe FbxPose CreateForClone(FbxSdkManager manager, string name, FbxPose from)
        {
            FbxPose obj = null;

            sbyte *name_;
            IntPtr name_p       = Marshal.StringToHGlobalAnsi(name);
            KFbxPose *fbxObjectPointer;

            unsafe
            {
                name_            = (sbyte*)name_p.ToPointer();
                fbxObjectPointer = KFbxPose.Create((KFbxSdkManager*)manager._Ref(), name_, from._Ref());
            }
            obj = null;
            if ((IntPtr)fbxObjectPointer != IntPtr.Zero)
            {
                obj = new FbxPose(fbxObjectPointer);
            } 
            
            IntPtr p = new IntPtr(name_);
            Marshal.FreeHGlobal(p);
            return obj;
        }

        public FbxPose TypedClone(FbxObject container)
        {
            FbxPose obj = TypedClone(container, FbxObject.CloneType.Deep);
            return obj;
        }
        public unsafe FbxPose TypedClone(FbxObject container, FbxObject.CloneType cloneType)
        {
            KFbxPose *ptr;
            FbxPose obj = null;

            if (container != null)
            {
                ptr = KFbxPose.Clone( _Ref(), (KFbxObject*)container._Ref(), (KFbxObject.ECloneType) cloneType );
            }
            else
            {
                ptr = KFbxPose.Clone( _Ref(), (KFbxObject*) 0, (KFbxObject.ECloneType) cloneType );
            }
            obj = null;
            if ((IntPtr)ptr != IntPtr.Zero)
            {
                obj = new FbxPose(ptr);
            } 
            return obj;
        }


        /// <summary>
        /// Empties the list and drops the reference before the base cleanup runs.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            if (_List != null)
            {
                _List.Clear();
            }
            _List  = null;
            base.CollectManagedMemory();
        }
        /// <summary>
        /// Both the getter and the setter call native IsBindPose overloads. MarshalAs U1 marshals
        /// the bool as a single byte.
        /// </summary>
        public unsafe bool IsBindPose
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    return _Ref()->IsBindPose();
                }
            }            
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                    _Ref()->IsBindPose( value );
            }
        }        
        public unsafe bool IsRestPose
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    return _Ref()->IsRestPose();
                }
            }            
        }        
        /// <summary>
        /// Reads the native entry count, not _List.Count.
        /// </summary>
        public unsafe int Count
        {
            get
            {
                    return _Ref()->GetCount();
            }            
        }        
        public unsafe int Add(FbxNode node,FbxMatrix matrix)
        {
            int result;
            // Duplicates are detected only against the managed list. A repeated node returns -1
            // with no native call.
            if (_List.Contains(node)) 
            {
                result = -1; //already in list
            }
            else
            {
                // localMatrix defaults to false and multipleBindPose defaults to true.
                int index = _Ref()->Add(node._Ref(), matrix._Ref(), false, true );
                // A negative native index leaves _List unchanged, and that negative value is
                // returned to the caller.
                if (index >= 0)
                    _List.Add(node);
                result = index;
            }
            return result;
        }       
        public unsafe int Add(FbxNode node,FbxMatrix matrix,[MarshalAs(UnmanagedType.U1)] bool localMatrix,[MarshalAs(UnmanagedType.U1)] bool multipleBindPose)
        {
            int result;
            if (_List.Contains(node))
            {
                result = -1; //already in list
            }
            else
            {
                int index = _Ref()->Add(node._Ref(), matrix._Ref(), localMatrix, multipleBindPose);
                if (index >= 0)
                    _List.Add(node);
                result = index;
            }
            return result;
        }
        public unsafe void Remove(int index)
        {
            // Bounds are checked against _List. For example, with 3 tracked nodes the valid
            // indices are 0 to 2, so Remove(3) or Remove(-1) returns with neither side changed.
            if (index < 0 || index > _List.Count - 1) return;

            // The same index is removed from the managed list first and then from the native pose.
            _List.RemoveAt(index);
                     _Ref()->Remove(index);
        }
        public FbxNode GetNode(int index)
        {
            FbxNode ret;
          
                // An out-of-range index returns null instead of throwing.
                if (index < 0 || index > _List.Count - 1)
                {
                    ret = null;
                }
                else
                {
                    ret = _List[index];
                }   
            return ret;
        }          
        [return : MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsLocalMatrix(int index)
        {
                return _Ref()->IsLocalMatrix(index);
        }           
        public unsafe int Find(FbxNode node)
        {
            unsafe
            {
                return _Ref()->Find(node._Ref());
            }
        }
        public unsafe int Find(FbxName nodeName)
        {
                // Matches on every name component (All_Name, 3).
                return _Ref()->Find(nodeName._Ref(), (KFbxPose.ENameComponent)NameComponent.All_Name);
        }

        public unsafe int Find(FbxName nodeName, sbyte compareWhat)
        {
                // compareWhat is cast unchecked to the native enum; NameComponent holds the values
                // 1 to 3.
                return _Ref()->Find(nodeName._Ref(), (KFbxPose.ENameComponent) compareWhat );
        }
        
        [return : MarshalAs(UnmanagedType.U1)]
        public bool IsValidBindPose(FbxNode root)
        {
            // Uses a matrix comparison tolerance of 0.0001.
            bool ret = IsValidBindPose(root,0.0001);
            return ret;
        }           
        [return : MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsValidBindPose(FbxNode root,double matrixCmpTolerance)
        {
                return _Ref()->IsValidBindPose(root._Ref(), matrixCmpTolerance);
        }           
        public unsafe FbxError KError
        {
            get
            {
                // The first read wraps the native error object. Later reads repoint the same
                // wrapper through _SetPointer, so an instance a caller already holds sees the
                // update.
                if (_KError != null)
                {
                    _KError._SetPointer(_Ref()->GetError(), false);
                }
                else
                {
                    _KError = new FbxError(_Ref()->GetError());
                }
                return _KError;
            }
        }        
        public unsafe Error LastErrorID
        {
            get
            {
                return (Error)_Ref()->GetLastErrorID();
            }
        }        
      public unsafe string LastErrorString
        {
            get
            {
                // Copies the native null-terminated text into a new managed string on each read.
                return new string((sbyte*)(_Ref()->GetLastErrorString()));
            }
        }    
        /// <summary>
        /// Cached error wrapper reused by KError.
        /// </summary>
        FbxError _KError;        
    }
}
