/*
 * Wraps native name and layer-element user-data objects in managed classes that expose each raw
 * pointer, its validity and its identity through IFbxNativePointer. Each wrapper holds one pointer
 * and a _Free flag that says whether disposing should delete the native object. FbxName also
 * copies its three string fields to and from ANSI buffers, and forwards its renamed flag and its
 * copying to native calls. Disposing clears the pointer and sets Disposed, after which _Ref
 * returns null.
 */
using System;
using System.Runtime.InteropServices;
using fbxsdk_200901;

#pragma warning disable 1591

namespace Skill.FbxSDK
{
	public class FbxName : IFbxNativePointer, IDisposable
	{	
		#region IFbxNativePointer Members

		internal bool _Free;
		internal unsafe KName* _FbxName;

		/// <summary>
		/// Wraps without owning: _Free starts false, so disposing never deletes this pointer. Only
		/// _SetPointer with free set to true, or the public constructor, hands over ownership.
		/// </summary>
		internal unsafe FbxName( KName* instance )
		{
			this._FbxName = instance;
			this._Free = false;
		}

		/// <summary>
		/// A name owning a fresh native one.
		/// </summary>
		public unsafe FbxName() : this( (KName*)Module1.@new( sizeof( KName ) ) )
		{
			this._Free = true;
		}
		
		/// <summary>
		/// Swaps in the pointer and its ownership together, and releases nothing held before.
		/// </summary>
		internal unsafe void _SetPointer( KName* instance, bool free )
		{
			this._FbxName = instance;
			this._Free = free;
		}
		
		private bool _disposed;
		public bool Disposed
		{
			get{ return this._disposed; }
		}
		
		protected virtual void CollectManagedMemory ()
		{
		}

		internal unsafe KName* _Ref ()
		{
			return this._FbxName;
		}
		
		private void _Dispose ()
		{
			this.CollectManagedMemory();
			this._FreeUnmanagedMemory();
		}
		
		private unsafe void _FreeUnmanagedMemory()
		{
			// Deletes only when this wrapper owns a non-null pointer; a second Dispose finds _Free
			// false and the pointer null, so it does nothing more.
			if( this._Free && this._FbxName != null )
			{
				void* ptr = this._FbxName;
				if( ptr != null ) Module1.FbxName_delete( this._FbxName );
			}
			this._Free = false;
			this._FbxName = null;
			this._disposed = true;
		}
		
		public virtual unsafe IntPtr NativePointer { 
			get{ return new IntPtr( this._FbxName ); }
			set{ 
				// Leaves _Free unchanged, so an owning wrapper will later delete whatever pointer
				// is assigned here.
				this._FbxName = (KName*)value.ToPointer();
			}
		}
			
		public virtual unsafe bool IsValid {
			get{ return this._FbxName != null; }
		}
		
		public virtual unsafe bool IsSameAs( IFbxNativePointer other )
		{
			// Compares addresses, so two wrappers over one native object match, and two invalid
			// wrappers match as well.
			return this.NativePointer.ToPointer() == other.NativePointer.ToPointer();
		}
		#endregion
		public unsafe string InitialName
		{
			get {
				string returnval;
				// new string reads the returned bytes as a null-terminated ANSI string, making a
				// managed copy.
				returnval = new string( (sbyte*)Module1.FbxName_InitialName_get(this._Ref()));
				return returnval;
				}
			set {
				sbyte* tempvalue;
				IntPtr tempvalue_PTR;
				// The ANSI copy lives only until FreeHGlobal below; a null value yields
				// IntPtr.Zero, which is passed on as a null pointer.
				tempvalue_PTR = Marshal.StringToHGlobalAnsi(value);
				tempvalue = (sbyte*)tempvalue_PTR.ToPointer();

				Module1.FbxName_InitialName_set(this._Ref(),tempvalue);
				Marshal.FreeHGlobal(new IntPtr((void*)tempvalue));}
		}
		public unsafe string CurrentName
		{
			get {
				string returnval;
				returnval = new string( (sbyte*)Module1.FbxName_CurrentName_get(this._Ref()));
				return returnval;
				}
			set {
				sbyte* tempvalue;
				IntPtr tempvalue_PTR;
				tempvalue_PTR = Marshal.StringToHGlobalAnsi(value);
				tempvalue = (sbyte*)tempvalue_PTR.ToPointer();

				Module1.FbxName_CurrentName_set(this._Ref(),tempvalue);
				Marshal.FreeHGlobal(new IntPtr((void*)tempvalue));}
		}
		public unsafe string NameSpace
		{
			get {
				string returnval;
				returnval = new string( (sbyte*)Module1.FbxName_NameSpace_get(this._Ref()));
				return returnval;
				}
			set {
				sbyte* tempvalue;
				IntPtr tempvalue_PTR;
				tempvalue_PTR = Marshal.StringToHGlobalAnsi(value);
				tempvalue = (sbyte*)tempvalue_PTR.ToPointer();

				Module1.FbxName_NameSpace_set(this._Ref(),tempvalue);
				Marshal.FreeHGlobal(new IntPtr((void*)tempvalue));}
		}
	public unsafe bool IsRenamed
		{
			get {
				bool returnval;
				returnval = (bool)Module1.FbxName_IsRenamed_get(this._Ref());
				return returnval;
				}
		}
	
	public unsafe void CopyFrom(FbxName @name)
		{
		// Passes both raw pointers straight through; a null argument throws NullReferenceException
		// before the native call.
		Module1.FbxName_CopyFrom(this._Ref(), @name._Ref());
			}
		
protected virtual void Dispose(bool disposing)
		{
			// Only the disposing path runs CollectManagedMemory, which subclasses can override to
			// drop managed state; unmanaged release runs on both paths.
			if( disposing ){
				this._Dispose();
			}
			else{
				this._FreeUnmanagedMemory();
			}
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			// The wrapper is already released, so the collector has no finalization left to run
			// for it.
			GC.SuppressFinalize(this);
		}
		
	}
}
namespace Skill.FbxSDK
{
	public class FbxLayerElementUserData : IFbxNativePointer, IDisposable
	{	
		#region IFbxNativePointer Members

		internal bool _Free;
		internal unsafe KFbxLayerElementUserData* _FbxLayerElementUserData;

		internal unsafe FbxLayerElementUserData( KFbxLayerElementUserData* instance )
		{
			this._FbxLayerElementUserData = instance;
			this._Free = false;
		}
		
		internal unsafe void _SetPointer( KFbxLayerElementUserData* instance, bool free )
		{
			this._FbxLayerElementUserData = instance;
			this._Free = free;
		}
		
		private bool _disposed;
		public bool Disposed
		{
			get{ return this._disposed; }
		}
		
		protected virtual void CollectManagedMemory ()
		{
		}

		internal unsafe KFbxLayerElementUserData* _Ref ()
		{
			return this._FbxLayerElementUserData;
		}
		
		private void _Dispose ()
		{
			this.CollectManagedMemory();
			this._FreeUnmanagedMemory();
		}
		
		/// <summary>
		/// Makes no native delete call whatever _Free holds; it only clears the pointer and marks
		/// the wrapper disposed.
		/// </summary>
		private unsafe void _FreeUnmanagedMemory()
		{
			this._Free = false;
			this._FbxLayerElementUserData = null;
			this._disposed = true;
		}
		
		public virtual unsafe IntPtr NativePointer { 
			get{ return new IntPtr( this._FbxLayerElementUserData ); }
			set{ 
				this._FbxLayerElementUserData = (KFbxLayerElementUserData*)value.ToPointer();
			}
		}
			
		public virtual unsafe bool IsValid {
			get{ return this._FbxLayerElementUserData != null; }
		}
		
		public virtual unsafe bool IsSameAs( IFbxNativePointer other )
		{
			// Matches by address alone, as in FbxName, so a null pointer on both sides counts as
			// the same.
			return this.NativePointer.ToPointer() == other.NativePointer.ToPointer();
		}
		#endregion
protected virtual void Dispose(bool disposing)
		{
			if( disposing ){
				this._Dispose();
			}
			else{
				this._FreeUnmanagedMemory();
			}
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
	}
}
