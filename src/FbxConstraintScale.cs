/*
 * Wraps a native scale-constraint object. Factories and clones go through native functions and
 * wrap any non-null pointer they return. Properties and methods read and write native state
 * directly through _Ref(), which maps the stored emitter pointer back to the object start. Only
 * the constrained object is kept as a cached managed wrapper, which the getter reuses and repoints
 * and which CollectManagedMemory clears.
 */
using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;
using KFbxObjectP = fbxsdk_200901.KFbxObject;
namespace Skill.FbxSDK
{
	public class FbxConstraintScale : FbxConstraint
	{
		private static FbxClassId _FbxConstraintScaleclassID;
		FbxVector4 _Offset;
		FbxObject _ConstrainedObject;
		/// <summary>
		/// The wrapper keeps the emitter pointer, which sits 4 bytes past the native object start,
		/// so this subtracts 4; for example 0x2004 becomes 0x2000, and null stays null.
		/// </summary>
		internal unsafe KFbxConstraintScale* _Ref()
		{
KFbxConstraintScale* _ret_ = (KFbxConstraintScale*)(null==_FbxEmitter?null:(byte*)_FbxEmitter-4);
		return _ret_;
		} 
		/// <summary>
		/// _Free is set to false here. If the try body fails, the finally block disposes the object
		/// before the exception leaves the constructor.
		/// </summary>
		internal unsafe FbxConstraintScale(KFbxConstraintScale* instance) : base ((KFbxConstraint*)instance) 
		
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
			        /// Drops the cached wrappers before the base cleanup runs.
			        /// </summary>
			        protected override void CollectManagedMemory() 
        {         
            _ConstrainedObject = null;
_Offset = null;
base.CollectManagedMemory();
        } 
		/// <summary>
		/// The ANSI copy of name is freed right after the native create returns, and a null pointer
		/// result yields null. sdkManager is not assigned on this path.
		/// </summary>
		public static unsafe FbxConstraintScale Create(FbxObject container,string name)
		{
FbxConstraintScale _ret_ = null; 
KFbxConstraintScale* __ret__;
		sbyte* local_name;
		IntPtr local_name_ptr;
		local_name_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
		local_name = (sbyte*)local_name_ptr.ToPointer();
{ 
	__ret__=Module1.KFbxConstraintScale_Create(container._Ref(),local_name); 
	if (null!=__ret__) _ret_ = new FbxConstraintScale(__ret__); else _ret_ = null; 
}IntPtr local_name_hglobal_ptr = new IntPtr((void*)local_name);
System.Runtime.InteropServices.Marshal.FreeHGlobal(local_name_hglobal_ptr);return( _ret_);
		} 
		/// <summary>
		/// Follows the same steps as the container overload; the comment below covers the extra
		/// manager assignment.
		/// </summary>
		public static unsafe FbxConstraintScale Create(FbxSdkManager manager,string name)
		{
FbxConstraintScale _ret_ = null; 
KFbxConstraintScale* __ret__;
		sbyte* local_name;
		IntPtr local_name_ptr;
		local_name_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
		local_name = (sbyte*)local_name_ptr.ToPointer();
{ 
	__ret__=Module1.KFbxConstraintScale_Create(manager._Ref(),local_name); 
	if (null!=__ret__) _ret_ = new FbxConstraintScale(__ret__); else _ret_ = null; 
}IntPtr local_name_hglobal_ptr = new IntPtr((void*)local_name);
// sdkManager is set on a created result; a failed native create returns null.
System.Runtime.InteropServices.Marshal.FreeHGlobal(local_name_hglobal_ptr);if (null!=_ret_) _ret_.sdkManager=manager;return( _ret_);
		} 
		/// <summary>
		/// Clones from the given constraint natively. from is dereferenced through _Ref(), so it
		/// cannot be null, and sdkManager stays unset.
		/// </summary>
		public static unsafe FbxConstraintScale CreateForClone(FbxSdkManager manager,string name,FbxConstraintScale from)
		{
FbxConstraintScale _ret_ = null; 
KFbxConstraintScale* __ret__;
		sbyte* local_name;
		IntPtr local_name_ptr;
		local_name_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
		local_name = (sbyte*)local_name_ptr.ToPointer();
{ 
	__ret__=Module1.KFbxConstraintScale_CreateForClone(manager._Ref(),local_name,from._Ref()); 
	if (null!=__ret__) _ret_ = new FbxConstraintScale(__ret__); else _ret_ = null; 
}IntPtr local_name_hglobal_ptr = new IntPtr((void*)local_name);
System.Runtime.InteropServices.Marshal.FreeHGlobal(local_name_hglobal_ptr);return( _ret_);
		} 
		/// <summary>
		/// Uses CloneType.Deep when no clone type is given.
		/// </summary>
		public  FbxConstraintScale TypedClone(FbxObject container) 
		{ FbxConstraintScale _ret_; _ret_ = TypedClone(container,FbxObject.CloneType.Deep);return( _ret_);}
		public unsafe FbxConstraintScale TypedClone(FbxObject container,FbxObject.CloneType cloneType)
		{
FbxConstraintScale _ret_ = null; 
KFbxConstraintScale* __ret__;
// Branches so a null container is sent to native code as a null pointer. cloneType maps to the
// native enum by its numeric value.
if (container!=null)
			__ret__=Module1.KFbxConstraintScale_TypedClone(_Ref(),container._Ref(),(KFbxObjectP.ECloneType)cloneType);
		else
			__ret__=Module1.KFbxConstraintScale_TypedClone(_Ref(),null,(KFbxObjectP.ECloneType)cloneType);
{ 
	if (null!=__ret__) _ret_ = new FbxConstraintScale(__ret__); else _ret_ = null; 
}return( _ret_);
		} 
		public unsafe
Boolean Lock
			{ 
				// One-byte boolean marshalling; the value is never held on the managed side.
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintScale_GetLock(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintScale_SetLock(_Ref(),value);
				}
			}

		public unsafe
Boolean Active
			{ 
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintScale_GetActive(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintScale_SetActive(_Ref(),value);
				}
			}

		public unsafe
Boolean AffectX
			{ 
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintScale_GetAffectX(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintScale_SetAffectX(_Ref(),value);
				}
			}

		public unsafe
Boolean AffectY
			{ 
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintScale_GetAffectY(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintScale_SetAffectY(_Ref(),value);
				}
			}

		public unsafe
Boolean AffectZ
			{ 
				[return: MarshalAs( UnmanagedType.U1 )]
get{
				Boolean _ret_ = Module1.KFbxConstraintScale_GetAffectZ(_Ref());
return _ret_;
				}
				[param: MarshalAs( UnmanagedType.U1 )]
set{
Module1.KFbxConstraintScale_SetAffectZ(_Ref(),value);
				}
			}

		/// <summary>
		/// Write-only here; the only weight readback in this wrapper is per source through
		/// GetSourceWeight.
		/// </summary>
		public unsafe  void SetWeight(double weight)
		 {
Module1.KFbxConstraintScale_SetWeight(_Ref(),weight); 
		} 
		/// <summary>
		/// Calls obj._Ref(), so a null obj throws before reaching native code.
		/// </summary>
		public unsafe double GetSourceWeight(FbxObject obj)
		{
double _ret_ = Module1.KFbxConstraintScale_GetSourceWeight(_Ref(),obj._Ref());
return _ret_;
		} 
		public unsafe  void AddConstraintSource(FbxObject obj,double weight)
		 {
Module1.KFbxConstraintScale_AddConstraintSource(_Ref(),obj._Ref(),weight); 
		} 
		public unsafe
int ConstraintSourceCount
			{ 
get{
				int _ret_ = Module1.KFbxConstraintScale_GetConstraintSourceCount(_Ref());
return _ret_;
				}
			}

		/// <summary>
		/// Each call builds its wrapper through FbxCreator; nothing is cached.
		/// </summary>
		public unsafe FbxObject GetConstraintSource(int index)
		{
FbxObject _ret_;
KFbxObject* val_ = Module1.KFbxConstraintScale_GetConstraintSource(_Ref(),index);_ret_ = FbxCreator.CreateFbxObject(val_);
return _ret_;
		} 
		public unsafe
FbxObject ConstrainedObject
	{ 
	// If the native pointer is non-null, an existing cached wrapper is repointed (pointer +4 gives
	// the emitter address it holds); if there is none, one is created and cached. A null native
	// pointer returns null without clearing the cache.
	get{
			KFbxObject* __ret__ = Module1.KFbxConstraintScale_GetConstrainedObject(_Ref()); 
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
		// Sends the pointer, or null, to native code and mirrors it in the cache that the getter
		// reuses.
		set {if (value!=null) {
			Module1.KFbxConstraintScale_SetConstrainedObject(_Ref(),value._Ref());
			_ConstrainedObject = value;
			} else
			{			Module1.KFbxConstraintScale_SetConstrainedObject(_Ref(),null);
			_ConstrainedObject = null;
			}
		}
		}

	}
}
