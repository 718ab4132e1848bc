/*
 * Wraps a native rotation-constraint object for managed code. The static factories copy the name
 * into an unmanaged ANSI buffer, call the native create function and wrap a non-null result.
 * Instance members send each read and write straight to the native object through _Ref(). The
 * wrapper stores a pointer 4 bytes into the native object, and _Ref() and the ConstrainedObject
 * getter convert between that pointer and the object start. Only the constrained object is cached
 * as a managed wrapper, and CollectManagedMemory drops that cache.
 */
using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;
using KFbxObjectP = fbxsdk_200901.KFbxObject;
namespace Skill.FbxSDK
{
	public class FbxConstraintRotation : FbxConstraint
	{
		private static FbxClassId _FbxConstraintRotationclassID;
		FbxVector4 _Offset;
		FbxObject _ConstrainedObject;
		/// <summary>
		/// Steps back 4 bytes from the stored emitter pointer to reach the native constraint, so an
		/// emitter pointer of 0x1004 gives 0x1000. A null emitter stays null, and every native call
		/// below then receives a null object.
		/// </summary>
		internal unsafe KFbxConstraintRotation* _Ref()
		{
KFbxConstraintRotation* _ret_ = (KFbxConstraintRotation*)(null==_FbxEmitter?null:(byte*)_FbxEmitter-4);
		return _ret_;
		} 
		/// <summary>
		/// Sets _Free to false for the wrapped pointer. The try/finally disposes the partly built
		/// wrapper if the body throws before ___success is set.
		/// </summary>
		internal unsafe FbxConstraintRotation(KFbxConstraintRotation* instance) : base ((KFbxConstraint*)instance) 
		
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
			        /// Clears the cached managed references first, then lets the base class release
			        /// its own state.
			        /// </summary>
			        protected override void CollectManagedMemory() 
        {         
            _ConstrainedObject = null;
_Offset = null;
base.CollectManagedMemory();
        } 
		/// <summary>
		/// The name lives in an unmanaged ANSI buffer only for the native call and is freed
		/// afterwards; a null name becomes a null pointer. Unlike the manager overload, this one
		/// leaves sdkManager unset on the result.
		/// </summary>
		public static unsafe FbxConstraintRotation Create(FbxObject container,string name)
		{
FbxConstraintRotation _ret_ = null; 
KFbxConstraintRotation* __ret__;
		sbyte* local_name;
		IntPtr local_name_ptr;
		local_name_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
		local_name = (sbyte*)local_name_ptr.ToPointer();
{ 
	__ret__=Module1.KFbxConstraintRotation_Create(container._Ref(),local_name); 
	if (null!=__ret__) _ret_ = new FbxConstraintRotation(__ret__); else _ret_ = null; 
}IntPtr local_name_hglobal_ptr = new IntPtr((void*)local_name);
System.Runtime.InteropServices.Marshal.FreeHGlobal(local_name_hglobal_ptr);return( _ret_);
		} 
		/// <summary>
		/// Marshals the name the same way as the container overload, but also records the manager
		/// on a non-null result.
		/// </summary>
		public static unsafe FbxConstraintRotation Create(FbxSdkManager manager,string name)
		{
FbxConstraintRotation _ret_ = null; 
KFbxConstraintRotation* __ret__;
		sbyte* local_name;
		IntPtr local_name_ptr;
		local_name_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
		local_name = (sbyte*)local_name_ptr.ToPointer();
{ 
	__ret__=Module1.KFbxConstraintRotation_Create(manager._Ref(),local_name); 
	if (null!=__ret__) _ret_ = new FbxConstraintRotation(__ret__); else _ret_ = null; 
}IntPtr local_name_hglobal_ptr = new IntPtr((void*)local_name);
// If native creation fails, _ret_ is null and is returned as it is.
System.Runtime.InteropServices.Marshal.FreeHGlobal(local_name_hglobal_ptr);if (null!=_ret_) _ret_.sdkManager=manager;return( _ret_);
		} 
		/// <summary>
		/// Asks native code for an object cloned from from under the given name. from must be
		/// non-null because its _Ref() is called, and sdkManager is not set on the result.
		/// </summary>
		public static unsafe FbxConstraintRotation CreateForClone(FbxSdkManager manager,string name,FbxConstraintRotation from)
		{
FbxConstraintRotation _ret_ = null; 
KFbxConstraintRotation* __ret__;
		sbyte* local_name;
		IntPtr local_name_ptr;
		local_name_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
		local_name = (sbyte*)local_name_ptr.ToPointer();
{ 
	__ret__=Module1.KFbxConstraintRotation_CreateForClone(manager._Ref(),local_name,from._Ref()); 
	if (null!=__ret__) _ret_ = new FbxConstraintRotation(__ret__); else _ret_ = null; 
}IntPtr local_name_hglobal_ptr = new IntPtr((void*)local_name);
System.Runtime.InteropServices.Marshal.FreeHGlobal(local_name_hglobal_ptr);return( _ret_);
		} 
		/// <summary>
		/// Defaults to a deep clone.
		/// </summary>
		public  FbxConstraintRotation TypedClone(FbxObject container) 
		{ FbxConstraintRotation _ret_; _ret_ = TypedClone(container,FbxObject.CloneType.Deep);return( _ret_);}
		public unsafe FbxConstraintRotation TypedClone(FbxObject container,FbxObject.CloneType cloneType)
		{
FbxConstraintRotation _ret_ = null; 
KFbxConstraintRotation* __ret__;
// A null container reaches native code as a null pointer rather than being dereferenced. The clone
// type is cast to the native enum by numeric value.
if (container!=null)
			__ret__=Module1.KFbxConstraintRotation_TypedClone(_Ref(),container._Ref(),(KFbxObjectP.ECloneType)cloneType);
		else
			__ret__=Module1.KFbxConstraintRotation_TypedClone(_Ref(),null,(KFbxObjectP.ECloneType)cloneType);
{ 
	if (null!=__ret__) _ret_ = new FbxConstraintRotation(__ret__); else _ret_ = null; 
}return( _ret_);
		} 
		public unsafe
Boolean Lock
			{ 
				// The boolean crosses the native boundary as a single byte. This flag and the ones
				// below keep no managed copy; every get and set goes to the native object.
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintRotation_GetLock(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintRotation_SetLock(_Ref(),value);
				}
			}

		public unsafe
Boolean Active
			{ 
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintRotation_GetActive(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintRotation_SetActive(_Ref(),value);
				}
			}

		public unsafe
Boolean AffectX
			{ 
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintRotation_GetAffectX(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintRotation_SetAffectX(_Ref(),value);
				}
			}

		public unsafe
Boolean AffectY
			{ 
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintRotation_GetAffectY(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintRotation_SetAffectY(_Ref(),value);
				}
			}

		public unsafe
Boolean AffectZ
			{ 
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintRotation_GetAffectZ(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintRotation_SetAffectZ(_Ref(),value);
				}
			}

		public unsafe  void SetWeight(double weight)
		 {
Module1.KFbxConstraintRotation_SetWeight(_Ref(),weight); 
		} 
		/// <summary>
		/// obj must be non-null, since its _Ref() is called.
		/// </summary>
		public unsafe double GetSourceWeight(FbxObject obj)
		{
double _ret_ = Module1.KFbxConstraintRotation_GetSourceWeight(_Ref(),obj._Ref());
return _ret_;
		} 
		public unsafe  void AddConstraintSource(FbxObject obj,double weight)
		 {
Module1.KFbxConstraintRotation_AddConstraintSource(_Ref(),obj._Ref(),weight); 
		} 
		public unsafe
int ConstraintSourceCount
			{ 
get{
				int _ret_ = Module1.KFbxConstraintRotation_GetConstraintSourceCount(_Ref());
return _ret_;
				}
			}

		/// <summary>
		/// Wraps the returned pointer through FbxCreator on every call, with no caching as
		/// ConstrainedObject has.
		/// </summary>
		public unsafe FbxObject GetConstraintSource(int index)
		{
FbxObject _ret_;
KFbxObject* val_ = Module1.KFbxConstraintRotation_GetConstraintSource(_Ref(),index);_ret_ = FbxCreator.CreateFbxObject(val_);
return _ret_;
		} 
		public unsafe
FbxObject ConstrainedObject
	{ 
	// Returns one cached wrapper where possible. If a wrapper exists it is repointed at the
	// current native object, with the +4 turning the object pointer into the emitter pointer the
	// wrapper stores; otherwise a new wrapper is built and cached. A null native result returns
	// null but leaves the cache as it is.
	get{
			KFbxObject* __ret__ = Module1.KFbxConstraintRotation_GetConstrainedObject(_Ref()); 
			FbxObject _ret_; 
			if (null!=__ret__) 
			{ 
			if (null != _ConstrainedObject) 
			{ 
			KFbxObject* local__ret__;local__ret__=null==__ret__?null:(KFbxObject*)((byte*)__ret__+4);_ConstrainedObject._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)local__ret__,false);}
			else 
			{ 
			_ConstrainedObject =  FbxCreator.CreateFbxObject( __ret__);
			} 
			_ret_ = _ConstrainedObject; 
			} 
			else 
			{ 
			_ret_ = null; 
			}return( _ret_); 
			} 
		// Sets the pointer natively and caches the given wrapper, so later gets return that same
		// instance rather than a new one.
		set {if (value!=null) {
			Module1.KFbxConstraintRotation_SetConstrainedObject(_Ref(),value._Ref());
			_ConstrainedObject = value;
			} else
			{			Module1.KFbxConstraintRotation_SetConstrainedObject(_Ref(),null);
			_ConstrainedObject = null;
			}
		}
		}

	}
}
