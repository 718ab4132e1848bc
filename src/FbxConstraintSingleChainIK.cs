/*
 * Wraps a native single-chain IK constraint. Static factories marshal the name to an ANSI buffer,
 * call native creation and wrap a non-null result. Instance members pass reads and writes,
 * including enum-typed settings, straight to the native object via _Ref(). The first joint, end
 * joint and effector are each cached in their own managed wrapper field, which the getters reuse
 * and repoint. Pole-vector objects are wrapped fresh on each lookup, and CollectManagedMemory
 * clears all cached wrappers.
 */
using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;
using KFbxObjectP = fbxsdk_200901.KFbxObject;
using KFbxConstraintSingleChainIKP = fbxsdk_200901.KFbxConstraintSingleChainIK;
namespace Skill.FbxSDK
{
	public class FbxConstraintSingleChainIK : FbxConstraint
	{
		private static FbxClassId _FbxConstraintSingleChainIKclassID;
		FbxVector4 _PoleVector;
		FbxObject _FirstJointObject;
		FbxObject _EndJointObject;
		FbxObject _EffectorObject;
		/// <summary>
		/// Subtracts 4 bytes from the stored emitter pointer to get the native constraint (0x3004
		/// becomes 0x3000); a null emitter gives a null result.
		/// </summary>
		internal unsafe KFbxConstraintSingleChainIK* _Ref()
		{
KFbxConstraintSingleChainIK* _ret_ = (KFbxConstraintSingleChainIK*)(null==_FbxEmitter?null:(byte*)_FbxEmitter-4);
		return _ret_;
		} 
		/// <summary>
		/// Marks _Free false; the finally block calls Dispose(true) when the try body did not
		/// finish.
		/// </summary>
		internal unsafe FbxConstraintSingleChainIK(KFbxConstraintSingleChainIK* instance) : base ((KFbxConstraint*)instance) 
		
{             
bool ___success = false;
            try 
            { 
                _Free = false; 
                ___success = true; 
            } 
            finally 
            { 
                if (___success == false) 
                { 
                    Dispose(true); 
                } 
            }}
			        /// <summary>
			        /// Releases the three cached joint/effector wrappers and the pole-vector field
			        /// before the base cleanup.
			        /// </summary>
			        protected override void CollectManagedMemory() 
        {         
            _EffectorObject = null;
_EndJointObject = null;
_FirstJointObject = null;
_PoleVector = null;
base.CollectManagedMemory();
        } 
		/// <summary>
		/// Frees the ANSI name buffer after the native create call. A null result passes through as
		/// null, and sdkManager is not set here.
		/// </summary>
		public static unsafe FbxConstraintSingleChainIK Create(FbxObject container,string name)
		{
FbxConstraintSingleChainIK _ret_ = null; 
KFbxConstraintSingleChainIK* __ret__;
		sbyte* local_name;
		IntPtr local_name_ptr;
		local_name_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
		local_name = (sbyte*)local_name_ptr.ToPointer();
{ 
	__ret__=Module1.KFbxConstraintSingleChainIK_Create(container._Ref(),local_name); 
	if (null!=__ret__) _ret_ = new FbxConstraintSingleChainIK(__ret__); else _ret_ = null; 
}IntPtr local_name_hglobal_ptr = new IntPtr((void*)local_name);
System.Runtime.InteropServices.Marshal.FreeHGlobal(local_name_hglobal_ptr);return( _ret_);
		} 
		/// <summary>
		/// Uses the same name marshalling as the container overload.
		/// </summary>
		public static unsafe FbxConstraintSingleChainIK Create(FbxSdkManager manager,string name)
		{
FbxConstraintSingleChainIK _ret_ = null; 
KFbxConstraintSingleChainIK* __ret__;
		sbyte* local_name;
		IntPtr local_name_ptr;
		local_name_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
		local_name = (sbyte*)local_name_ptr.ToPointer();
{ 
	__ret__=Module1.KFbxConstraintSingleChainIK_Create(manager._Ref(),local_name); 
	if (null!=__ret__) _ret_ = new FbxConstraintSingleChainIK(__ret__); else _ret_ = null; 
}IntPtr local_name_hglobal_ptr = new IntPtr((void*)local_name);
// A null result from native creation is returned as it is.
System.Runtime.InteropServices.Marshal.FreeHGlobal(local_name_hglobal_ptr);if (null!=_ret_) _ret_.sdkManager=manager;return( _ret_);
		} 
		/// <summary>
		/// Native cloning from from; from._Ref() is called, so from must not be null. The result
		/// gets no sdkManager.
		/// </summary>
		public static unsafe FbxConstraintSingleChainIK CreateForClone(FbxSdkManager manager,string name,FbxConstraintSingleChainIK from)
		{
FbxConstraintSingleChainIK _ret_ = null; 
KFbxConstraintSingleChainIK* __ret__;
		sbyte* local_name;
		IntPtr local_name_ptr;
		local_name_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
		local_name = (sbyte*)local_name_ptr.ToPointer();
{ 
	__ret__=Module1.KFbxConstraintSingleChainIK_CreateForClone(manager._Ref(),local_name,from._Ref()); 
	if (null!=__ret__) _ret_ = new FbxConstraintSingleChainIK(__ret__); else _ret_ = null; 
}IntPtr local_name_hglobal_ptr = new IntPtr((void*)local_name);
System.Runtime.InteropServices.Marshal.FreeHGlobal(local_name_hglobal_ptr);return( _ret_);
		} 
		/// <summary>
		/// Deep clone by default.
		/// </summary>
		public  FbxConstraintSingleChainIK TypedClone(FbxObject container) 
		{ FbxConstraintSingleChainIK _ret_; _ret_ = TypedClone(container,FbxObject.CloneType.Deep);return( _ret_);}
		public unsafe FbxConstraintSingleChainIK TypedClone(FbxObject container,FbxObject.CloneType cloneType)
		{
FbxConstraintSingleChainIK _ret_ = null; 
KFbxConstraintSingleChainIK* __ret__;
// Avoids dereferencing a null container by passing a null pointer instead; the clone type converts
// to the native enum numerically.
if (container!=null)
			__ret__=Module1.KFbxConstraintSingleChainIK_TypedClone(_Ref(),container._Ref(),(KFbxObjectP.ECloneType)cloneType);
		else
			__ret__=Module1.KFbxConstraintSingleChainIK_TypedClone(_Ref(),null,(KFbxObjectP.ECloneType)cloneType);
{ 
	if (null!=__ret__) _ret_ = new FbxConstraintSingleChainIK(__ret__); else _ret_ = null; 
}return( _ret_);
		} 
		public unsafe
Boolean Lock
			{ 
				// Bools marshal as a single byte, and these values are always read from and
				// written to the native object.
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintSingleChainIK_GetLock(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintSingleChainIK_SetLock(_Ref(),value);
				}
			}

		public unsafe
Boolean Active
			{ 
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintSingleChainIK_GetActive(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintSingleChainIK_SetActive(_Ref(),value);
				}
			}

		/// <summary>
		/// Converts between the managed and native enums by numeric value in both directions, so
		/// the values of PoleVectorType below must match the native ones.
		/// </summary>
		public unsafe
PoleVectorType PoleVector_Type
			{ 
get{
				PoleVectorType _ret_ = (PoleVectorType)Module1.KFbxConstraintSingleChainIK_GetPoleVector_Type(_Ref());
return _ret_;
				}
set{
Module1.KFbxConstraintSingleChainIK_SetPoleVector_Type(_Ref(),(KFbxConstraintSingleChainIKP.EPoleVectorType)value);
				}
			}

		public unsafe
SolverType Solver_Type
			{ 
get{
				SolverType _ret_ = (SolverType)Module1.KFbxConstraintSingleChainIK_GetSolver_Type(_Ref());
return _ret_;
				}
set{
Module1.KFbxConstraintSingleChainIK_SetSolver_Type(_Ref(),(KFbxConstraintSingleChainIKP.ESolverType)value);
				}
			}

		public unsafe
EvalTS Eval_TS
			{ 
get{
				EvalTS _ret_ = (EvalTS)Module1.KFbxConstraintSingleChainIK_GetEval_TS(_Ref());
return _ret_;
				}
set{
Module1.KFbxConstraintSingleChainIK_SetEval_TS(_Ref(),(KFbxConstraintSingleChainIKP.EEvalTS)value);
				}
			}

		/// <summary>
		/// Unlike the rotation and scale wrappers, weight here is a readable and writable property
		/// backed by native get/set calls.
		/// </summary>
		public unsafe
double Weight
			{ 
get{
				double _ret_ = Module1.KFbxConstraintSingleChainIK_GetWeight(_Ref());
return _ret_;
				}
set{
Module1.KFbxConstraintSingleChainIK_SetWeight(_Ref(),value);
				}
			}

		/// <summary>
		/// obj is dereferenced through _Ref(), so null is not accepted.
		/// </summary>
		public unsafe double GetPoleVectorObjectWeight(FbxObject obj)
		{
double _ret_ = Module1.KFbxConstraintSingleChainIK_GetPoleVectorObjectWeight(_Ref(),obj._Ref());
return _ret_;
		} 
		public unsafe  void AddPoleVectorObject(FbxObject obj,double weight)
		 {
Module1.KFbxConstraintSingleChainIK_AddPoleVectorObject(_Ref(),obj._Ref(),weight); 
		} 
		public unsafe
int ConstraintPoleVectorCount
			{ 
get{
				int _ret_ = Module1.KFbxConstraintSingleChainIK_GetConstraintPoleVectorCount(_Ref());
return _ret_;
				}
			}

		/// <summary>
		/// Each lookup wraps the native pointer through FbxCreator again; these wrappers are not
		/// cached.
		/// </summary>
		public unsafe FbxObject GetPoleVectorObject(int index)
		{
FbxObject _ret_;
KFbxObject* val_ = Module1.KFbxConstraintSingleChainIK_GetPoleVectorObject(_Ref(),index);_ret_ = FbxCreator.CreateFbxObject(val_);
return _ret_;
		} 
		public unsafe
double Twist
			{ 
get{
				double _ret_ = Module1.KFbxConstraintSingleChainIK_GetTwist(_Ref());
return _ret_;
				}
set{
Module1.KFbxConstraintSingleChainIK_SetTwist(_Ref(),value);
				}
			}

		public unsafe
FbxObject FirstJointObject
	{ 
	// When native code returns an object, a cached wrapper is reused and repointed, with +4
	// converting the object pointer into the emitter pointer the wrapper stores; without a cached
	// wrapper a new one is created and stored. A null native result returns null, but the cached
	// field is left untouched.
	get{
			KFbxObject* __ret__ = Module1.KFbxConstraintSingleChainIK_GetFirstJointObject(_Ref()); 
			FbxObject _ret_; 
			if (null!=__ret__) 
			{ 
			if (null != _FirstJointObject) 
			{ 
			KFbxObject* local__ret__;local__ret__=null==__ret__?null:(KFbxObject*)((byte*)__ret__+4);_FirstJointObject._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)local__ret__,false);}
			else 
			{ 
			_FirstJointObject =  FbxCreator.CreateFbxObject( __ret__);
			} 
			_ret_ = _FirstJointObject; 
			} 
			else 
			{ 
			_ret_ = null; 
			}return( _ret_); 
			} 
		// Sets the native link and caches the given wrapper, so the getter hands back that same
		// instance.
		set {if (value!=null) {
			Module1.KFbxConstraintSingleChainIK_SetFirstJointObject(_Ref(),value._Ref());
			_FirstJointObject = value;
			} else
			{			Module1.KFbxConstraintSingleChainIK_SetFirstJointObject(_Ref(),null);
			_FirstJointObject = null;
			}
		}
		}

		public unsafe
FbxObject EndJointObject
	{ 
	// Uses the same cache-and-repoint scheme as FirstJointObject, with its own field.
	get{
			KFbxObject* __ret__ = Module1.KFbxConstraintSingleChainIK_GetEndJointObject(_Ref()); 
			FbxObject _ret_; 
			if (null!=__ret__) 
			{ 
			if (null != _EndJointObject) 
			{ 
			KFbxObject* local__ret__;local__ret__=null==__ret__?null:(KFbxObject*)((byte*)__ret__+4);_EndJointObject._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)local__ret__,false);}
			else 
			{ 
			_EndJointObject =  FbxCreator.CreateFbxObject( __ret__);
			} 
			_ret_ = _EndJointObject; 
			} 
			else 
			{ 
			_ret_ = null; 
			}return( _ret_); 
			} 
		set {if (value!=null) {
			Module1.KFbxConstraintSingleChainIK_SetEndJointObject(_Ref(),value._Ref());
			_EndJointObject = value;
			} else
			{			Module1.KFbxConstraintSingleChainIK_SetEndJointObject(_Ref(),null);
			_EndJointObject = null;
			}
		}
		}

		public unsafe
FbxObject EffectorObject
	{ 
	// Uses the same cache-and-repoint scheme as the joint getters, backed by _EffectorObject.
	get{
			KFbxObject* __ret__ = Module1.KFbxConstraintSingleChainIK_GetEffectorObject(_Ref()); 
			FbxObject _ret_; 
			if (null!=__ret__) 
			{ 
			if (null != _EffectorObject) 
			{ 
			KFbxObject* local__ret__;local__ret__=null==__ret__?null:(KFbxObject*)((byte*)__ret__+4);_EffectorObject._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)local__ret__,false);}
			else 
			{ 
			_EffectorObject =  FbxCreator.CreateFbxObject( __ret__);
			} 
			_ret_ = _EffectorObject; 
			} 
			else 
			{ 
			_ret_ = null; 
			}return( _ret_); 
			} 
		set {if (value!=null) {
			Module1.KFbxConstraintSingleChainIK_SetEffectorObject(_Ref(),value._Ref());
			_EffectorObject = value;
			} else
			{			Module1.KFbxConstraintSingleChainIK_SetEffectorObject(_Ref(),null);
			_EffectorObject = null;
			}
		}
		}

		
		/// <summary>
		/// These enums are cast to and from native enums by number, so each member value must stay
		/// as listed.
		/// </summary>
		public enum EvalTS
		{
		    Never = 0,
		    AutoDetect = 1,
		    Always = 2,
		}
		public enum PoleVectorType
		{
		    Vector = 0,
		    Object = 1,
		}
		public enum SolverType
		{
		    RP = 0,
		    SC = 1,
		}
	}
}
