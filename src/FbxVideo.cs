/*
 * Wraps a native video clip, covering its source and playback settings: file names, frame range,
 * play speed, offset, looping, interlace and access modes, plus read-only frame rate, size and
 * last frame. Creation and cloning copy the name into a temporary ANSI buffer and wrap only
 * non-null native results. Each property goes straight to a native getter or setter through _Ref,
 * and nothing is cached except the KError wrapper, which CollectManagedMemory clears before the
 * base cleanup. File names and the offset are write-only.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#pragma warning disable 1591

namespace Skill.FbxSDK
{
	public class FbxVideo : FbxTakeNodeContainer
	{
		
		private static FbxClassId _FbxVideoclassID;
		
		/// <summary>
		/// Reused error wrapper. It is created on the first KError read, re-pointed on later reads,
		/// and cleared by CollectManagedMemory.
		/// </summary>
		private FbxError _KError;
		
		/// <summary>
		/// The emitter is stored 4 bytes past the native object start; for example,
		/// 0x2004 maps back to 0x2000 on 64-bit.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxVideo *_Ref()
		{
			return ((fbxsdk_200901.KFbxVideo *) (_FbxEmitter != null ? (((sbyte *) _FbxEmitter) - (4)) : null));
		}
		
		internal unsafe FbxVideo(fbxsdk_200901.KFbxVideo *instance) : base(((fbxsdk_200901.KFbxTakeNodeContainer *) instance))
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
		/// The container must be non-null; the name buffer is freed whether or not a video was
		/// created.
		/// </summary>
		public static unsafe FbxVideo Create(FbxObject container, string name)
		{
			FbxVideo instance = null;
			fbxsdk_200901.KFbxVideo *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxVideo_Create(container._Ref(), _name);
			instance = null;
			if (ptr != null)
			{
				instance = new FbxVideo(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			return instance;
		}
		
		public static unsafe FbxVideo Create(FbxSdkManager manager, string name)
		{
			FbxVideo instance = null;
			fbxsdk_200901.KFbxVideo *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			ptr = Module1.KFbxVideo_Create(manager._Ref(), _name);
			instance = null;
			if (ptr != null)
			{
				instance = new FbxVideo(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			// Only the manager overload stores the manager on the new wrapper, and only when
			// creation succeeded.
			if (instance != null)
			{
				instance.sdkManager = manager;
			}
			
			return instance;
		}
		
		public static unsafe FbxVideo CreateForClone(FbxSdkManager manager, string name, FbxVideo from)
		{
			FbxVideo instance = null;
			fbxsdk_200901.KFbxVideo *ptr;
			sbyte *_name;
			sbyte *_name__alloc = null;
			_name__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(name).ToPointer();
			_name = _name__alloc;
			// from must be non-null because its native pointer is passed.
			ptr = Module1.KFbxVideo_CreateForClone(manager._Ref(), _name, from._Ref());
			instance = null;
			if (ptr != null)
			{
				instance = new FbxVideo(ptr);
			}
			IntPtr _name__alloc_ = new IntPtr(((void *) _name__alloc));
			Marshal.FreeHGlobal(_name__alloc_);
			
			return instance;
		}
		
		public FbxVideo TypedClone(FbxObject container)
		{
			// Defaults to a deep clone.
			FbxVideo newobj = (TypedClone(container, FbxObject.CloneType.Deep));
			return  (newobj);
		}
		
		public unsafe FbxVideo TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			fbxsdk_200901.KFbxVideo *ptr;
			if (container != null)
			{
				// A non-null container passes its native pointer; a null one passes a null
				// pointer. Each clone gets a new wrapper.
				ptr = Module1.KFbxVideo_TypedClone(_Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
			}
			else
			{
				ptr = Module1.KFbxVideo_TypedClone(_Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType) cloneType);
			}
			FbxVideo newobj;
			newobj = null;
			if (ptr != null)
			{
				newobj = new FbxVideo(ptr);
			}
			return  (newobj);
		}
		
		protected override void CollectManagedMemory()
		{
			_KError = null;
			base.CollectManagedMemory();
		}
		
		public unsafe void Reset()
		{
			// Only the native object is reset. The cached KError wrapper and other managed state
			// are left as they are.
			Module1.KFbxVideo_Reset(_Ref());
		}
		#pragma warning restore 1591
		public unsafe bool ImageTextureMipMap
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool ret_val = Module1.KFbxVideo_GetImageTextureMipMap(_Ref());
				return  (ret_val);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.KFbxVideo_SetImageTextureMipMap(_Ref(), value);
			}
		}

		#pragma warning restore 1591
		/// <summary>
		/// Write-only. The path goes to native code as an ANSI copy that is freed right after the
		/// call.
		/// </summary>
		public unsafe string FileName
		{
			set
			{
				sbyte *_this;
				sbyte *_this__alloc = null;
				_this__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(value).ToPointer();
				_this = _this__alloc;
				Module1.KFbxVideo_SetFileName(_Ref(), _this);
				IntPtr _this__alloc_ = new IntPtr(((void *) _this__alloc));
				Marshal.FreeHGlobal(_this__alloc_);
			}
		}

		#pragma warning restore 1591
		/// <summary>
		/// Set through its own native setter, separate from FileName, with the same
		/// temporary-buffer pattern.
		/// </summary>
		public unsafe string RelativeFileName
		{
			set
			{
				sbyte *_this;
				sbyte *_this__alloc = null;
				_this__alloc = (sbyte *) Marshal.StringToHGlobalAnsi(value).ToPointer();
				_this = _this__alloc;
				Module1.KFbxVideo_SetRelativeFileName(_Ref(), _this);
				IntPtr _this__alloc_ = new IntPtr(((void *) _this__alloc));
				Marshal.FreeHGlobal(_this__alloc_);
			}
		}
		/// <summary>
		/// Read-only values computed natively; nothing here is cached, so every read makes a native
		/// call.
		/// </summary>
		public unsafe double FrameRate
		{
			get
			{
				double ret_val = Module1.KFbxVideo_GetFrameRate(_Ref());
				return  (ret_val);
			}
		}

		#pragma warning restore 1591
		public unsafe int LastFrame
		{
			get
			{
				int ret_val = Module1.KFbxVideo_GetLastFrame(_Ref());
				return  (ret_val);
			}
		}

		#pragma warning restore 1591
		public unsafe int Width
		{
			get
			{
				int ret_val = Module1.KFbxVideo_GetWidth(_Ref());
				return  (ret_val);
			}
		}

		#pragma warning restore 1591
		public unsafe int Height
		{
			get
			{
				int ret_val = Module1.KFbxVideo_GetHeight(_Ref());
				return  (ret_val);
			}
		}

		#pragma warning restore 1591
		/// <summary>
		/// Passed to native code unchanged. The wrapper does not relate StartFrame to StopFrame or
		/// LastFrame.
		/// </summary>
		public unsafe int StartFrame
		{
			get
			{
				int ret_val = Module1.KFbxVideo_GetStartFrame(_Ref());
				return  (ret_val);
			}
			set
			{
				Module1.KFbxVideo_SetStartFrame(_Ref(), value);
			}
		}

		#pragma warning restore 1591
		public unsafe int StopFrame
		{
			get
			{
				int ret_val = Module1.KFbxVideo_GetStopFrame(_Ref());
				return  (ret_val);
			}
			set
			{
				Module1.KFbxVideo_SetStopFrame(_Ref(), value);
			}
		}

		#pragma warning restore 1591
		/// <summary>
		/// Sent and read as a double with no managed range check.
		/// </summary>
		public unsafe double PlaySpeed
		{
			get
			{
				double ret_val = Module1.KFbxVideo_GetPlaySpeed(_Ref());
				return  (ret_val);
			}
			set
			{
				Module1.KFbxVideo_SetPlaySpeed(_Ref(), value);
			}
		}

		#pragma warning restore 1591
		public unsafe FbxTime Offset
		{
			set
			{
				// value must be non-null, because its native time pointer is dereferenced for the
				// call.
				Module1.KFbxVideo_SetOffset(_Ref(), *value._Ref());
			}
		}

		#pragma warning restore 1591
		public unsafe bool FreeRunning
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool ret_val = Module1.KFbxVideo_GetFreeRunning(_Ref());
				return  (ret_val);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.KFbxVideo_SetFreeRunning(_Ref(), value);
			}
		}

		#pragma warning restore 1591
		public unsafe bool Loop
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool ret_val = Module1.KFbxVideo_GetLoop(_Ref());
				return  (ret_val);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.KFbxVideo_SetLoop(_Ref(), value);
			}
		}

		#pragma warning restore 1591
		public unsafe FbxVideo.InterlaceMode Interlace_Mode
		{
			get
			{
				// The cast keeps the number, so a native 3 reads as HalfOdd and setting FullOdd
				// sends 5.
				FbxVideo.InterlaceMode ret_val = (FbxVideo.InterlaceMode) Module1.KFbxVideo_GetInterlace_Mode(_Ref());
				return  (ret_val);
			}
			set
			{
				Module1.KFbxVideo_SetInterlace_Mode(_Ref(), (fbxsdk_200901.KFbxVideo.EInterlaceMode) value);
			}
		}

		#pragma warning restore 1591
		public unsafe FbxVideo.AccessMode Access_Mode
		{
			get
			{
				// Numeric cast both ways; a native 2 reads as DiskAsync.
				FbxVideo.AccessMode ret_val = (FbxVideo.AccessMode) Module1.KFbxVideo_GetAccess_Mode(_Ref());
				return  (ret_val);
			}
			set
			{
				Module1.KFbxVideo_SetAccess_Mode(_Ref(), (fbxsdk_200901.KFbxVideo.EAccessMode) value);
			}
		}

		#pragma warning restore 1591
		public unsafe FbxError KError
		{
			get
			{
				// The first read creates the wrapper. Later reads re-point that same object at the
				// current native error, so a caller holding an earlier FbxError sees it change.
				if (_KError != null)
				{
					_KError._SetPointer(Module1.KFbxVideo_GetKError(_Ref()), false);
				}
				else
				{
					_KError = new FbxError(Module1.KFbxVideo_GetKError(_Ref()));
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
		public unsafe FbxVideo.Error LastErrorID
		{
			get
			{
				// C# enum casts do not check the value, so a native number outside Error still
				// comes back as an Error value.
				FbxVideo.Error ret_val = (FbxVideo.Error) Module1.KFbxVideo_GetLastErrorID(_Ref());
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
			get
			{
				// new string(sbyte*) copies the native null-terminated text, so the returned
				// string does not follow later errors.
				string ret_val = new string(Module1.KFbxVideo_GetLastErrorString(_Ref()));
				return  (ret_val);
			}
		}


		#pragma warning restore 1591
		
		public enum AccessMode
		{ DiskAsync = 2, Memory = 1, Disk = 0 }


		#pragma warning restore 1591
		/// <summary>
		/// Error identifiers.
		/// \nosubgrouping
		/// </summary>
		public enum Error
		{ ErrorCount = 1, TakeNodeError = 0 }

		#pragma warning restore 1591
		
		/// <summary>
		/// These numbers are what Interlace_Mode exchanges with native code through plain casts, so
		/// renumbering them would change which mode is read or written.
		/// </summary>
		public enum InterlaceMode
		{ FullOddEven = 7, FullEvenOdd = 6, FullOdd = 5, FullEven = 4, HalfOdd = 3, HalfEven = 2, Fields = 1, None = 0 }


	}
}
