using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK.Arrays
{
	public class FbxStringRefArray : IFbxNativePointer,IDisposable
	{
	
			
		/**
		*	The unmanaged access to this instance to be direct the corresponding object.
		*	@remarks this is normanly an internal dependency; please ignore this property.
		*/
		internal unsafe fbxsdk_200901.KStringRefArray* _FbxStringRefArray;
		/// <summary>
		/// Managed cache parallel to the native array, with one slot per element. A null slot means
		/// no wrapper has been made yet. The indexer, First and Last go by this list, not by the
		/// native count.
		/// </summary>
		protected List<FbxString> _list;
		private bool _disposed;
	
		internal bool _Free;
	
				
		internal unsafe fbxsdk_200901.KStringRefArray* _Ref()
		{
			return this._FbxStringRefArray;
		}

		private void Release()
		{			
			CollectManagedMemory();
			ReleaseNative();
		}

		private unsafe void ReleaseNative()
		{
			// Deletes only an owned array. The pointer is always cleared and disposed set, so a
			// second call deletes nothing.
			if (_Free && _FbxStringRefArray !=null) {
				fbxsdk_200901.KStringRefArray* p0 = _FbxStringRefArray;
				if(p0 != null) { Module1.DeletingDestructor(p0,1U);}
			}
			_Free = false;
			_FbxStringRefArray = null;
			_disposed = true;
		}
		public virtual unsafe System.IntPtr NativePointer
		{
			get
			{
				return (IntPtr)(this._FbxStringRefArray);
			}
			set
			{
				   this._FbxStringRefArray = (fbxsdk_200901.KStringRefArray*)value.ToPointer();
			}
			
		}
		
		public virtual unsafe bool IsValid
		{
			get
		    {
				return !(this._FbxStringRefArray == null);
			}
		}
	
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{	
			return NativePointer.ToPointer() == other.NativePointer.ToPointer();
		}
		
		internal unsafe void _SetPointer(fbxsdk_200901.KStringRefArray* instance, bool free)
		{
			this._FbxStringRefArray = instance;
		  _Free = free;
		}
		internal unsafe FbxStringRefArray(fbxsdk_200901.KStringRefArray* instance)
		{
			this._FbxStringRefArray = instance;
			_Free = false;
			_list = new List<FbxString>();
			
			// Fill with nulls up to the native count. Wrappers are made lazily by GetAt.
			for(int i = 0; i< Module1.GetArrayCount( (fbxsdk_200901.KStringRefBaseArray*)instance)	 ; ++i ) {
				_list.Add(null);
			}
				
		}
			
		/// <summary>
		/// Call this after the native array changes behind this wrapper. It grows the cache with
		/// null slots or trims it from the end. In-place changes that keep the same count are not
		/// seen.
		/// </summary>
		internal unsafe void UpdateInternalList()
		{
			// sync up list with fbx object
			int localCount = _list.Count;
			if (Module1.GetArrayCount( (fbxsdk_200901.KStringRefBaseArray*)(this._Ref())	) > localCount) {
			  // add internal object to mange list
			  for (int i = localCount; i < Module1.GetArrayCount( (fbxsdk_200901.KStringRefBaseArray*)(this._Ref())	); ++i) {
				_list.Add(null);
			  }
			}
			else if (Module1.GetArrayCount( (fbxsdk_200901.KStringRefBaseArray*)(this._Ref())	) < localCount) {
			  // remove this list objects
			  while (localCount > Module1.GetArrayCount( (fbxsdk_200901.KStringRefBaseArray*)(this._Ref())	)) {
				_list.RemoveAt(localCount - 1);
				localCount = _list.Count;
			  }
			}//End else
		}//End Method
			
		public bool Disposed
		{ 
			get {
			return _disposed;
			}
		}
		protected virtual void CollectManagedMemory()
		{
			if (_list != null) {
			  _list.Clear();
			}
			_list = null;
		}
		protected unsafe FbxString GetAt(	int index		)
		{	
			// An index out of range returns null instead of throwing.
			if( (index < 0) || (index >= _list.Count))
				return null;
			
			if(_list[index] == null){
			// ItemAt gives the slot address, and dereferencing it yields the stored string
			// pointer. A null entry leaves the cache slot null.
			fbxsdk_200901.KString* tempPointer1 = (fbxsdk_200901.KString*)* (int*)Module1.GetStringSlot(_FbxStringRefArray,index);
			 if (tempPointer1 != null){
			  _list[index] = new FbxString ( tempPointer1	);
			 }
			}
		
		return _list[index];
		
		}//End Method
		protected unsafe void SetAt(int index,FbxString item)
		{
			// An index out of range is ignored silently.
			if( (index < 0) || (index >= _list.Count))
				return;
			
			_list[index] = item;
			if (item != null) {
				Module1.SetStringAt(_Ref(),index,item._Ref());
			}
			else {
				Module1.SetStringAt(_Ref(),index,null);
			}
		}//End Method
		public unsafe int Add(	FbxString item			)
		{
			
			int ret = Module1.KStringRefArray_Add(_Ref(),item._Ref());
			// A negative result means the native add failed, so the cache is left unchanged.
			if (ret >= 0) {
				_list.Add(item);
			}
			return ret;
		}//End Method
		public unsafe void Clear(		)
		{
			Module1.ClearStrings((fbxsdk_200901.KStringRefBaseArray*)this._Ref()	);
			_list.Clear();
		}//End Method
		public unsafe void Empty(		)
		{
			Module1.KStringRefArray_Empty((fbxsdk_200901.KStringRefBaseArray*)this._Ref()	);
			_list.Clear();
		}//End Method
		public unsafe int Find(	FbxString item			)
		{
			
			int ret = Module1.FindString(this._Ref(), item._Ref());
			return ret;
		}//End Method
		public unsafe int FindAfter(int afterIndex,	FbxString item			)
		{
			
			int ret = Module1.FindStringAfter(this._Ref(), afterIndex, item._Ref());
			return ret;
		}//End Method
		public unsafe int FindBefore(int beforeIndex,	FbxString item			)
		{
			
			int ret = Module1.FindStringBefore(this._Ref(), beforeIndex, item._Ref());
			return ret;
		}//End Method
	
		public FbxString this[int index]
		{
			get
			{
				return GetAt(index);
			}
			set
			{
				SetAt(index,value);
			}
		}//End Indexer
	
		/// <summary>
		/// Reads the native count, which may differ from the cache until UpdateInternalList runs.
		/// </summary>
		public unsafe int Count
		{
			get
			{
				return Module1.GetArrayCount( (fbxsdk_200901.KStringRefBaseArray*)this._Ref());
			}
		}//End Property
		public FbxString First
		{
			get
			{
				return GetAt(0);
			}
		}//End Property
		public FbxString Last
		{
			get
			{
				// On an empty list the index is -1, so null is returned.
				return GetAt(_list.Count-1);
			}
		}//End Property
		public unsafe int InsertAt(int index,	FbxString item		)
		{
			
			int ret = Module1.KStringRefArray_InsertAt( _Ref(),index, item._Ref());
			if (ret >= 0) {
				// insert to internal locked list
				_list.Insert(index,item);
			}
			return ret;
		}//End Method
		public unsafe FbxString RemoveAt(	int index		)
		{
			// The removed string is read before the native removal shifts the later ones down. The
			// cache slot is dropped only when the native removal returns non-null.
			FbxString ret = GetAt(index);
			if (Module1.RemoveStringAt( this._Ref(),	index) != null) {
			  _list.RemoveAt(index);
			  return ret;
			}
			else {
			  return null;
			}
		}//End Method
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveIt(	FbxString item			)
		{
			
			bool ret = Module1.RemoveString(_Ref(), item._Ref());
			if (ret) {
				// Removes the first cache entry equal to item.
				_list.Remove(item);
			}
			
			return ret;
		}//End Method
		public unsafe FbxString RemoveLast(		)
		{
			FbxString ret = Last;
			if (Module1.RemoveLastString(_Ref()) != null) {
			  _list.RemoveAt(_list.Count - 1);
			  return ret;
			}
			else {
			  return null;
			}
		}//End Method
		/// <summary>
		/// Walks from the last index down, marking each wrapper as owning so Dispose frees its
		/// native string; an index with no string is skipped. Only then are the native array and
		/// the cache cleared. Count is read once, before the loop.
		/// </summary>
		public unsafe void DeleteAndClear(	)
		{
			uint i;
			FbxString fbxString1 = null;
			
			 i = (uint)(Count);
			while (i != 0) {
			  --i;
			  fbxString1 = GetAt((int)i);
			  if (fbxString1 != null) {
			  fbxString1._Free = true;// delete object memory
			  fbxString1.Dispose();
			  fbxString1 = null;
			  }
			}
			// clear array
			Module1.ClearStrings((fbxsdk_200901.KStringRefBaseArray*)_Ref()	);
			_list.Clear();
		}//End Method
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
		{

			
			if (disposing) {
				Release();
			} else {
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		
		}	}//End Class
}//End Namespace
