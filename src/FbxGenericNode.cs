using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#pragma warning disable 1591

namespace Skill.FbxSDK
{
	/// <summary>
	/// Managed wrapper over a native generic node. Calls resolve the native object through _Ref()
	/// on every access.
	/// </summary>
	public class FbxGenericNode : FbxTakeNodeContainer
	{
		
		private static FbxClassId _FbxGenericNodeclassID;
		
		private FbxError _KError;
		
		/// <summary>
		/// The emitter lies 4 bytes into the native object, so subtracting that gives
		/// the object start. A null emitter yields null.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxGenericNode *_Ref()
		{
			return ((fbxsdk_200901.KFbxGenericNode *) (_FbxEmitter != null ? (((sbyte *) _FbxEmitter) - (4)) : null));
		}
		
		/// <summary>
		/// If setting _Free throws, the wrapper is disposed and the exception is rethrown, because
		/// no finalizer runs after a failed constructor.
		/// </summary>
		internal unsafe FbxGenericNode(fbxsdk_200901.KFbxGenericNode *instance) : base(((fbxsdk_200901.KFbxTakeNodeContainer *) instance))
		{
			try
			{
				_Free = false;
			}
			catch
			{
				Dispose(true);
				// The object was not successfully created, so the finalizer will never run.
				throw ;
			}
		}
		
		/// <summary>
		/// The ANSI name buffer is freed as soon as the native create returns. A null native result
		/// gives null.
		/// </summary>
		public static unsafe FbxGenericNode Create(FbxObject container, string name)
		{
			FbxGenericNode instance = null;
			fbxsdk_200901.KFbxGenericNode *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxGenericNode_Create(container._Ref(), _name);
			instance = null;
			if (ptr != null)
			{
				instance = new FbxGenericNode(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			return instance;
		}
		
		/// <summary>
		/// Same as the container overload, plus recording the manager on the new wrapper.
		/// </summary>
		public static unsafe FbxGenericNode Create(FbxSdkManager manager, string name)
		{
			FbxGenericNode instance = null;
			fbxsdk_200901.KFbxGenericNode *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxGenericNode_Create(manager._Ref(), _name);
			instance = null;
			if (ptr != null)
			{
				instance = new FbxGenericNode(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			if (instance != null) instance.sdkManager = manager;
			
			return instance;
		}
		
		/// <summary>
		/// The name buffer lives only for the native call.
		/// </summary>
		public static unsafe FbxGenericNode CreateForClone(FbxSdkManager manager, string name, FbxGenericNode from)
		{
			FbxGenericNode instance = null;
			fbxsdk_200901.KFbxGenericNode *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxGenericNode_CreateForClone(manager._Ref(), _name, from._Ref());
			instance = null;
			if (ptr != null)
			{
				instance = new FbxGenericNode(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			return instance;
		}
		
		public FbxGenericNode TypedClone(FbxObject container)
		{
			FbxGenericNode newobj = (TypedClone(container, FbxObject.CloneType.Deep));
			return  (newobj);
		}
		
		/// <summary>
		/// A null container becomes a null native pointer. The clone type is cast numerically to
		/// the native enum.
		/// </summary>
		public unsafe FbxGenericNode TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			fbxsdk_200901.KFbxGenericNode *ptr;
			if (container != null)
			{
				ptr = Module1.KFbxGenericNode_TypedClone(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
			}
			else
			{
				ptr = Module1.KFbxGenericNode_TypedClone(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
			}
			FbxGenericNode newobj;
			newobj = null;
			if (ptr != null)
			{
				newobj = new FbxGenericNode(ptr);
			}
			return  (newobj);
		}
		
		protected override void CollectManagedMemory()
		{
			_KError = null;
			base.CollectManagedMemory();
		}

		#pragma warning restore 1591
		/// <summary>
		/// Keeps a single FbxError wrapper and re-points it at the native error object on each
		/// read, so callers holding it see the current pointer.
		/// </summary>
		public unsafe FbxError KError
		{
			get
			{
				if (_KError != null)
				{
					_KError._SetPointer(Module1.KFbxGenericNode_GetKError(_Ref()), false);
				}
				else
				{
					_KError = new FbxError(Module1.KFbxGenericNode_GetKError(_Ref()));
				}
				return  (_KError);
			}
		}

		#pragma warning restore 1591
		/// <summary>
		/// Retrieve error object returned by member functions.
		/// 
		/// With this function, client can retrieve error code
		/// and error message returned after executing a SDK member function.
		/// 
		/// \return the last error ID.
		/// \see ErrorIdentity
		/// </summary>
		public unsafe FbxGenericNode.Error LastErrorID
		{
			get
			{
				FbxGenericNode.Error ret_val = (FbxGenericNode.Error) Module1.KFbxGenericNode_GetLastErrorID(_Ref());
				return  (ret_val);
			}
		}

		#pragma warning restore 1591
		/// <summary>
		/// Retrieve error string returned by member functions.
		/// 
		/// With this function, client can retrieve error code
		/// and error message returned after executing a SDK member function.
		/// 
		/// \return error message corresponding to last error.
		/// \see LastErrorID
		/// </summary>
		public unsafe string LastErrorString
		{
			// The native text is read as a null-terminated ANSI string and copied into a new
			// managed string.
			get
			{
				string ret_val = new string(Module1.KFbxGenericNode_GetLastErrorString(_Ref()));
				return  (ret_val);
			}
		}


		#pragma warning restore 1591
		/// <summary>
		/// Error identifiers.
		/// \nosubgrouping
		/// </summary>
		public enum Error
		{ ErrorCount = 1, Error = 0 }

	}
}
