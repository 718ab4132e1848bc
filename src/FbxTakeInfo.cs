/*
 * Gives managed access to a native take-info record by reading and writing fields at fixed byte
 * offsets from its base address. It also calls Module1 for assignment, layer copying and the
 * thumbnail. String, time-span, time and layer-list properties return cached wrappers that point
 * into the record's own memory, and each later get rebinds the cached wrapper to the current base
 * with ownership off. Disposing first drops those cached wrappers, then deletes the native record
 * only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using Skill.FbxSDK.Arrays;

namespace Skill.FbxSDK
{
	public partial class FbxTakeInfo : IFbxNativePointer, IDisposable
	{
	
		private bool _disposed;
		internal bool _Free;
		internal unsafe fbxsdk_200901.KFbxTakeInfo* _FbxTakeInfo;
		
		// Objects
		private FbxString _Name;
		private FbxString _ImportName;
		private FbxString _Description;
		private FbxTimeSpan _LocalTimeSpan;
		private FbxTimeSpan _ReferenceTimeSpan;
		private FbxTime _ImportOffset;
		private FbxThumbnail _TakeThumbnail;
		private FbxLayerInfoRefArray _LayerInfoList;
	
		// Constructors
	
		internal unsafe FbxTakeInfo(fbxsdk_200901.KFbxTakeInfo* instance)
		{
			this._FbxTakeInfo = instance;
			_Free = false;
		}
		internal unsafe void _SetPointer(fbxsdk_200901.KFbxTakeInfo* instance , bool free)
		{
		this._FbxTakeInfo = instance;
		_Free = free;
		}
	
		public bool Disposed
		{ 
			get {
			return _disposed;
			}
		}
		protected virtual void CollectManagedMemory()
		{
			// The cached wrappers are only dropped, not disposed; the native record itself is
			// handled afterwards by ReleaseNative.
			_Name = null;
			_ImportName = null;
			_Description = null;
			_LocalTimeSpan = null;
			_ReferenceTimeSpan = null;
			_ImportOffset = null;
			_TakeThumbnail = null;
			_LayerInfoList = null;
		}
		internal unsafe fbxsdk_200901.KFbxTakeInfo*  _Ref()
		{
			return _FbxTakeInfo;
		}
	
		

		private void Release()
		{			
			CollectManagedMemory();
			ReleaseNative();
		}

		/// <summary>
		/// Releases the native object only when this wrapper owns it; the pointer is cleared
		/// either way, so a second dispose releases nothing.
		/// </summary>
		private unsafe void ReleaseNative()
		{
			if (_Free && _FbxTakeInfo != null)
			{
				Module1.DeleteTakeInfo(_FbxTakeInfo, 1u);
			}
			_Free = false;
			_FbxTakeInfo = null;
			_disposed = true;
		}
	
		public virtual unsafe System.IntPtr NativePointer
		{
			get
			{
				return (IntPtr)(this._FbxTakeInfo);
			}
			set
			{
				   this._FbxTakeInfo = (fbxsdk_200901.KFbxTakeInfo*)value.ToPointer();
			}
		}

	
		public virtual unsafe bool IsValid
		{
			get
		    {
				return !(this._FbxTakeInfo == null);
			}
		}
	
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{	
			return NativePointer.ToPointer() == other.NativePointer.ToPointer();
		}

		public unsafe void CopyFrom(FbxTakeInfo takeInfo)
		{
			// Copies the other record's contents into this one through native assignment; takeInfo
			// must be non-null because its pointer is read first.
			Module1.KFbxTakeInfo_Assign(_FbxTakeInfo,takeInfo._Ref());
		}//End Method

		public unsafe FbxString Name
		{
			get
			{
				if (_Name != null)
				{
					// Rebinding on each get keeps the cached wrapper pointing at the current
					// record even after NativePointer or _SetPointer moved this wrapper; with base
					// address A, the name string sits at A + 8.
					_Name._SetPointer((fbxsdk_200901.KString*)((IntPtr)this._Ref() + 8),false);
				}
				else
				{
					_Name = new FbxString((fbxsdk_200901.KString*)((IntPtr)this._Ref() + 8));
				
				}
				return _Name;
			}
			set
			{
				// Copies value's string into the embedded one instead of rebinding, so the record
				// keeps its own storage; value must be non-null.
				Module1.KString_Assign((fbxsdk_200901.KString*)((IntPtr)this._Ref() + 8),value._Ref());
			}
		
		}//End Method

		public unsafe FbxString ImportName
		{
			get
			{
				if (_ImportName != null)
				{
					// Same pattern as Name at offset 20; Description follows at 32, each string
					// field 12 bytes after the previous one.
					_ImportName._SetPointer((fbxsdk_200901.KString*)((IntPtr)this._Ref() + 20),false);
				}
				else
				{
					_ImportName = new FbxString((fbxsdk_200901.KString*)((IntPtr)this._Ref() + 20));
				
				}
				return _ImportName;
			}
			set
			{
				Module1.KString_Assign((fbxsdk_200901.KString*)((IntPtr)this._Ref() + 20),value._Ref());
			}
		
		}//End Method

		public unsafe FbxString Description
		{
			get
			{
				if (_Description != null)
				{
					_Description._SetPointer((fbxsdk_200901.KString*)((IntPtr)this._Ref() + 32),false);
				}
				else
				{
					_Description = new FbxString((fbxsdk_200901.KString*)((IntPtr)this._Ref() + 32));
				
				}
				return _Description;
			}
			set
			{
				Module1.KString_Assign((fbxsdk_200901.KString*)((IntPtr)this._Ref() + 32),value._Ref());
			}
		
		}//End Method

		public unsafe bool Select
		{
			get
			{
				// A single bool at offset 44, read and written in place.
				return *(bool*)((IntPtr)this._Ref() + 44);
			}
			set
			{			
				*(bool*)((IntPtr)this._Ref() + 44) = value;
			}
		
		}//End Method

		/// <summary>
		/// With no setter, callers change the span through the returned wrapper, which writes into
		/// the record at offset 48; ReferenceTimeSpan sits 16 bytes later, at 64.
		/// </summary>
		public unsafe FbxTimeSpan LocalTimeSpan
		{
			get
			{
				if (_LocalTimeSpan != null)
				{
					_LocalTimeSpan._SetPointer((fbxsdk_200901.KTimeSpan*)((IntPtr)this._Ref() + 48),false);
				}
				else
				{
					_LocalTimeSpan = new FbxTimeSpan((fbxsdk_200901.KTimeSpan*)((IntPtr)this._Ref() + 48));
				
				}
				return _LocalTimeSpan;
			}
		
		}//End Method

		public unsafe FbxTimeSpan ReferenceTimeSpan
		{
			get
			{
				if (_ReferenceTimeSpan != null)
				{
					_ReferenceTimeSpan._SetPointer((fbxsdk_200901.KTimeSpan*)((IntPtr)this._Ref() + 64),false);
				}
				else
				{
					_ReferenceTimeSpan = new FbxTimeSpan((fbxsdk_200901.KTimeSpan*)((IntPtr)this._Ref() + 64));
				
				}
				return _ReferenceTimeSpan;
			}
		
		}//End Method

		public unsafe FbxTime ImportOffset
		{
			get
			{
				if (_ImportOffset != null)
				{
					_ImportOffset._SetPointer((fbxsdk_200901.KTime*)((IntPtr)this._Ref() + 80),false);
				}
				else
				{
					_ImportOffset = new FbxTime((fbxsdk_200901.KTime*)((IntPtr)this._Ref() + 80));
				
				}
				return _ImportOffset;
			}
		
		}//End Method

		public enum TakeInfoImportOffsetType
		{
			Relative = 1,
			Absolute = 0,
		}

		public unsafe FbxTakeInfo.TakeInfoImportOffsetType ImportOffsetType
		{
			get
			{
				// The int at offset 88 is cast with no range check, so a stored value other than 0
				// or 1 comes back as an unnamed enum value.
				return (FbxTakeInfo.TakeInfoImportOffsetType)(*(int*)((IntPtr)this._Ref() + 88));
			}
			set
			{
				*(int*)((IntPtr)this._Ref() + 88) = (int)value;
			}
		
		}//End Method

		public unsafe FbxThumbnail TakeThumbnail
		{ 
			get
			{
				FbxThumbnail ret;
				fbxsdk_200901.KFbxThumbnail* tt;
				// The thumbnail is fetched through Module1 each time rather than by offset; a null
				// result returns null but leaves the cached wrapper in place for later reuse.
				tt = Module1.KFbxTakeInfo_GetTakeThumbnail(_Ref());
				if(tt != null)
				{
					if (_TakeThumbnail != null)
					{
						_TakeThumbnail._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)(tt!=null ? (IntPtr)tt + 4 : (IntPtr)0 ), false);
					}
					else
					{
						_TakeThumbnail = new FbxThumbnail(tt);
					}
					ret = _TakeThumbnail;
				}
				else
				{
					
					ret = null;
				}
				return ret;
			}
			set
			{
				if(value != null)
				{
					// The wrapper passed in is cached as it is, so a later get rebinds that same
					// object with ownership turned off.
					Module1.KFbxTakeInfo_SetTakeThumbnail(_Ref(), value._Ref());
					_TakeThumbnail = value;
				}
				else
				{
					Module1.KFbxTakeInfo_SetTakeThumbnail(_Ref(), null);
					_TakeThumbnail = null;
				
				}
			}
		
		}//End Method

		public unsafe void CopyLayers(FbxTakeInfo takeInfo)
		{
			Module1.KFbxTakeInfo_CopyLayers(_Ref(),takeInfo._Ref());
		}//End Method

		public unsafe FbxLayerInfoRefArray LayerInfoList
		{
			get
			{
				if (_LayerInfoList != null)
				{
					// The layer list is embedded at offset 92 and rebound like the other embedded
					// fields.
					_LayerInfoList._SetPointer((fbxsdk_200901.KLayerInfoRefArray*)((IntPtr)this._Ref() + 92),false);
				}
				else
				{
					_LayerInfoList = new FbxLayerInfoRefArray((fbxsdk_200901.KLayerInfoRefArray*)((IntPtr)this._Ref() + 92));
				
				}
				return _LayerInfoList;
			}
		
		}//End Method

		public unsafe int CurrentLayer
		{
			get
			{
				// An int at offset 100, read and written directly; nothing here checks it against
				// the layer list's length.
				return *(int*)((IntPtr)this._Ref() + 100);
			}
			set
			{			
				*(int*)((IntPtr)this._Ref() + 100) = value;
			}
		
		}//End Method

		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
		{
			if (disposing){
				// Only the disposing path drops the cached wrappers; the other path touches just
				// the native pointer.
				Release();
			}else{
				ReleaseNative();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}	
	}//End Class
}//End Namespace
