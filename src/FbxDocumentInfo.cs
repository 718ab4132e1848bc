/*
 * Wraps a native document-info object so managed code can read and write the metadata it holds.
 * Each wrapper reaches its native object through _Ref(), and every property, clone and copy call
 * goes through that pointer to Module1 functions. Static Create and CreateForClone make the native
 * object and then wrap the pointer they get back; TypedClone wraps the pointer the native clone
 * returns. Property getters keep one cached wrapper per member and re-point it on every read, and
 * CollectManagedMemory drops those caches.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public unsafe class FbxDocumentInfo : FbxObject
	{
		internal fbxsdk_200901.KFbxDocumentInfo* _Ref()
		{
			// The native object starts 4 bytes before the stored emitter pointer, so subtracting 4
			// gets it back. With no emitter the result is null, and every offset added below is
			// then taken from that null base.
			return (fbxsdk_200901.KFbxDocumentInfo*)((_FbxEmitter != null)? (byte*)_FbxEmitter - 4 : null);
		}

		internal FbxDocumentInfo(fbxsdk_200901.KFbxDocumentInfo* instance) : base((fbxsdk_200901.KFbxObject*)instance)
		{
			// The flag is set only after the body finishes. If anything before it throws, the
			// finally block disposes the half-built wrapper before the exception leaves the
			// constructor.
			bool __CTOR_CALLED=false;

			try {
				_Free = false;
				__CTOR_CALLED=true;
			} finally {
				if (!__CTOR_CALLED) Dispose(true);
			}
		}

		private static FbxClassId _FbxDocumentInfoclassID;

		/// <summary>
		/// One cached wrapper per embedded property, so repeated reads return the same managed
		/// object; CollectManagedMemory resets them all.
		/// </summary>
		private FbxProperty _Original;
		private FbxStringTypedProperty _Original_ApplicationVendor;
		private FbxStringTypedProperty _Original_ApplicationName;
		private FbxStringTypedProperty _Original_ApplicationVersion;
		private FbxStringTypedProperty _Original_FileName;
		private FbxProperty _LastSaved;
		private FbxStringTypedProperty _LastSaved_ApplicationVendor;
		private FbxStringTypedProperty _LastSaved_ApplicationName;
		private FbxStringTypedProperty _LastSaved_ApplicationVersion;
		private FbxStringTypedProperty _EmbeddedUrl;
		private FbxThumbnail _SceneThumbnail;
		
		public static FbxDocumentInfo Create(FbxObject container, string name)
		{
			FbxDocumentInfo result = null;

			// The name is copied into unmanaged ANSI memory because the native call takes an
			// sbyte* string. The buffer is freed only after the call returns, so it stays valid
			// for the whole native call.
			IntPtr NamePtrAsPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* Name = (sbyte*)NamePtrAsPtr.ToPointer();
			var InstancePtr = 
			Module1.KFbxDocumentInfo_Create(
				container._Ref()
				,
				Name
				);

			result = null;
			// A null native pointer leaves result null, so callers must check the return value.
			if(InstancePtr != null)
			{
				result = new FbxDocumentInfo(InstancePtr);
			}

			IntPtr NamePtrAsPtrPtr = new System.IntPtr((void*)Name);
			Marshal.FreeHGlobal(NamePtrAsPtrPtr);
			return result;
		}

		public static FbxDocumentInfo Create(FbxSdkManager manager, string name)
		{
			FbxDocumentInfo result = null;

			IntPtr NamePtrAsPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* Name = (sbyte*)NamePtrAsPtr.ToPointer();
			var InstancePtr = 
			Module1.KFbxDocumentInfo_Create(
				manager._Ref()
				,
				Name
				);

			result = null;
			if(InstancePtr != null)
			{
				result = new FbxDocumentInfo(InstancePtr);
			}

			IntPtr NamePtrAsPtrPtr = new System.IntPtr((void*)Name);
			Marshal.FreeHGlobal(NamePtrAsPtrPtr);
			// A failed native creation returns null after the name buffer is freed.
			if (result != null) result.sdkManager = manager; return result;
		}

		public static FbxDocumentInfo CreateForClone(FbxSdkManager manager, string name, FbxDocumentInfo from)
		{
			FbxDocumentInfo result = null;

			IntPtr NamePtrAsPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* Name = (sbyte*)NamePtrAsPtr.ToPointer();
			// from must be non-null, because _Ref() is called on it directly.
			var InstancePtr = 
			Module1.KFbxDocumentInfo_CreateForClone(
				manager._Ref()
				,
				Name
				,
				from._Ref()
				);

			result = null;
			if(InstancePtr != null)
			{
				result = new FbxDocumentInfo(InstancePtr);
			}

			IntPtr NamePtrAsPtrPtr = new System.IntPtr((void*)Name);
			Marshal.FreeHGlobal(NamePtrAsPtrPtr);
			return result;		
		}

		public FbxDocumentInfo TypedClone(FbxObject container)
		{
			// Defaults to a deep clone.
			var _result = TypedClone(container, FbxObject.CloneType.Deep);
			return _result;
		}

		public FbxDocumentInfo TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			var InstancePtr = 
			Module1.KFbxDocumentInfo_TypedClone(
				this._Ref()
				,
				(container != null) ? container._Ref() : null
				,
				((fbxsdk_200901.KFbxObject.ECloneType)cloneType)
				);

			FbxDocumentInfo result = null;
			if(InstancePtr != null)
			{
				result = new FbxDocumentInfo(InstancePtr);
			}
			return result;
		}

		protected override void CollectManagedMemory()
		{
			// Clearing the caches makes later getters build fresh wrappers;
			// base.CollectManagedMemory runs after the fields are reset.
			_Original = null;
			_Original_ApplicationVendor = null;
			_Original_ApplicationName = null;
			_Original_ApplicationVersion = null;
			_Original_FileName = null;
			_LastSaved = null;
			_LastSaved_ApplicationVendor = null;
			_LastSaved_ApplicationName = null;
			_LastSaved_ApplicationVersion = null;
			_EmbeddedUrl = null;
			_SceneThumbnail = null;
			base.CollectManagedMemory();
		}

		/// <summary>
		/// Document (whole scene) original information
		/// </summary>
		public FbxProperty Original
		{
			get
			{
				// Original sits at byte offset 36 inside the native object. A cached wrapper is
				// re-pointed at that address on each read instead of being rebuilt, so a caller
				// holding it follows this document's current native object.
				if (_Original != null)
				{
					_Original._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 36), false
					);

				} else {
					_Original = new FbxProperty(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 36));
				}

				return _Original;
			}
			set
			{
				// The cached _Original wrapper is not touched; the native property at offset 36
				// receives value through KFbxProperty_Assign. A null value fails at value._Ref().
				Module1.KFbxProperty_Assign(
				(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 36), value._Ref());
			}
		}

		public FbxStringTypedProperty Original_ApplicationVendor
		{
			get
			{
				// This uses the same caching pattern as Original. The string properties sit 8
				// bytes apart: ApplicationVendor at 44, ApplicationName at 52, ApplicationVersion
				// at 60 and FileName at 68.
				if (_Original_ApplicationVendor != null)
				{
					_Original_ApplicationVendor._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 44), false
					);

				} else {
					_Original_ApplicationVendor = new FbxStringTypedProperty(
					(fbxsdk_200901.KFbxTypedProperty_fbxString*)((byte*)_Ref() + 44));
				}

				return _Original_ApplicationVendor;
			}
		}

		public FbxStringTypedProperty Original_ApplicationName
		{
			get
			{
				if (_Original_ApplicationName != null)
				{
					_Original_ApplicationName._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 52), false
					);

				} else {
					_Original_ApplicationName = new FbxStringTypedProperty(
					(fbxsdk_200901.KFbxTypedProperty_fbxString*)((byte*)_Ref() + 52));
				}

				return _Original_ApplicationName;
			}
		}

		public FbxStringTypedProperty Original_ApplicationVersion
		{
			get
			{
				if (_Original_ApplicationVersion != null)
				{
					_Original_ApplicationVersion._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 60), false
					);

				} else {
					_Original_ApplicationVersion = new FbxStringTypedProperty(
					(fbxsdk_200901.KFbxTypedProperty_fbxString*)((byte*)_Ref() + 60));
				}

				return _Original_ApplicationVersion;
			}
		}

		public FbxStringTypedProperty Original_FileName
		{
			get
			{
				if (_Original_FileName != null)
				{
					_Original_FileName._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 68), false
					);

				} else {
					_Original_FileName = new FbxStringTypedProperty(
					(fbxsdk_200901.KFbxTypedProperty_fbxString*)((byte*)_Ref() + 68));
				}

				return _Original_FileName;
			}
		}

		public FbxProperty LastSaved
		{
			get
			{
				// LastSaved and its string children use the same layout at 84, 92, 100 and 108,
				// and EmbeddedUrl is at 124.
				if (_LastSaved != null)
				{
					_LastSaved._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 84), false
					);

				} else {
					_LastSaved = new FbxProperty(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 84));
				}

				return _LastSaved;
			}
			set
			{
				Module1.KFbxProperty_Assign(
				(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 84), value._Ref());
			}
		}

		public FbxStringTypedProperty LastSaved_ApplicationVendor
		{
			get
			{
				if (_LastSaved_ApplicationVendor != null)
				{
					_LastSaved_ApplicationVendor._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 92), false
					);

				} else {
					_LastSaved_ApplicationVendor = new FbxStringTypedProperty(
					(fbxsdk_200901.KFbxTypedProperty_fbxString*)((byte*)_Ref() + 92));
				}

				return _LastSaved_ApplicationVendor;
			}
		}

		public FbxStringTypedProperty LastSaved_ApplicationName
		{
			get
			{
				if (_LastSaved_ApplicationName != null)
				{
					_LastSaved_ApplicationName._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 100), false
					);

				} else {
					_LastSaved_ApplicationName = new FbxStringTypedProperty(
					(fbxsdk_200901.KFbxTypedProperty_fbxString*)((byte*)_Ref() + 100));
				}

				return _LastSaved_ApplicationName;
			}
		}

		public FbxStringTypedProperty LastSaved_ApplicationVersion
		{
			get
			{
				if (_LastSaved_ApplicationVersion != null)
				{
					_LastSaved_ApplicationVersion._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 108), false
					);

				} else {
					_LastSaved_ApplicationVersion = new FbxStringTypedProperty(
					(fbxsdk_200901.KFbxTypedProperty_fbxString*)((byte*)_Ref() + 108));
				}

				return _LastSaved_ApplicationVersion;
			}
		}

		public FbxStringTypedProperty EmbeddedUrl
		{
			get
			{
				if (_EmbeddedUrl != null)
				{
					_EmbeddedUrl._SetPointer(
					(fbxsdk_200901.KFbxProperty*)((byte*)_Ref() + 124), false
					);

				} else {
					_EmbeddedUrl = new FbxStringTypedProperty(
					(fbxsdk_200901.KFbxTypedProperty_fbxString*)((byte*)_Ref() + 124));
				}

				return _EmbeddedUrl;
			}
		}

		public string Title
		{
			get
			{
				// Title and the other plain strings are read-only. Each read copies the native
				// KString buffer into a new managed string, so a string already returned does not
				// reflect later native changes. These fields sit 12 bytes apart, from 132 for
				// Title to 192 for Comment.
				return new string(Module1.KString_Buffer(
				(fbxsdk_200901.KString*)((byte*)_Ref() + 132)));
			}
		}

		public string Subject
		{
			get
			{
				return new string(Module1.KString_Buffer(
				(fbxsdk_200901.KString*)((byte*)_Ref() + 144)));
			}
		}

		public string Author
		{
			get
			{
				return new string(Module1.KString_Buffer(
				(fbxsdk_200901.KString*)((byte*)_Ref() + 156)));
			}
		}

		public string Keywords
		{
			get
			{
				return new string(Module1.KString_Buffer(
				(fbxsdk_200901.KString*)((byte*)_Ref() + 168)));
			}
		}

		public string Revision
		{
			get
			{
				return new string(Module1.KString_Buffer(
				(fbxsdk_200901.KString*)((byte*)_Ref() + 180)));
			}
		}

		public string Comment
		{
			get
			{
				return new string(Module1.KString_Buffer(
				(fbxsdk_200901.KString*)((byte*)_Ref() + 192)));
			}
		}

		public FbxThumbnail SceneThumbnail
		{
			get
			{
				// Unlike the offset-based properties, the thumbnail comes from a native call. A
				// null result returns null without touching the cache.
				fbxsdk_200901.KFbxThumbnail* result = Module1.KFbxDocumentInfo_GetSceneThumbnail
					(this._Ref()
					)
					;

				if (result == null)
					return null;
				if (_SceneThumbnail != null)
				{
					// The wrapper stores the emitter address 4 bytes past the start of the native
					// object, which matches the subtraction in _Ref().
					_SceneThumbnail._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)result + 4), false);
				} else {
					_SceneThumbnail = new FbxThumbnail(result);
				}
				return _SceneThumbnail;
			}
			set
			{
				// The cache takes the very wrapper passed in, so the next get re-points that same
				// object. Setting null clears both the native link and the cache.
				if (value != null)
				{
					Module1.KFbxDocumentInfo_SetSceneThumbnail(this._Ref(), value._Ref());
					_SceneThumbnail = value;
				} else {
					Module1.KFbxDocumentInfo_SetSceneThumbnail(this._Ref(), null);
					_SceneThumbnail = null; }			}
		}

		public void Clear()
		{
			// Only the native object is acted on; the cached property wrappers are not reset and
			// keep their embedded addresses.
			Module1.KFbxDocumentInfo_Clear(this._Ref());
		}

		public void CopyFrom(FbxDocumentInfo info)
		{
			// info must be non-null, because its _Ref() is called directly.
			Module1.KFbxDocumentInfo_CopyFrom(this._Ref(), info._Ref());
		}
	}
}
