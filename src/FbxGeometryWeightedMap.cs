/*
 * Wraps a native weighted map between two geometries and exposes its values, its source and
 * destination geometry, and its last error. Creation and cloning follow the shared wrapper
 * pattern: an ANSI name buffer is allocated, the native factory is called, a non-null pointer is
 * wrapped and then the buffer is freed. KError and the two geometry getters each keep one cached
 * wrapper that is re-pointed on each read. SetValues and GetValues build a new wrapper on every
 * call.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public unsafe class FbxGeometryWeightedMap : FbxObject
	{
		/// <summary>
		/// LastErrorID casts the native integer straight to this enum, so any code other than 0 or
		/// 1 shows up as an unnamed value and does not throw.
		/// </summary>
		public enum Error : int
		{
			ErrorCount = 1,
			Error = 0
		}internal fbxsdk_200901.KFbxGeometryWeightedMap* _Ref()
		{
			// Uses the same 4-byte step back from the emitter pointer as the other wrappers, and
			// gives null when there is no emitter.
			return (fbxsdk_200901.KFbxGeometryWeightedMap*)((_FbxEmitter != null)? (byte*)_FbxEmitter - 4 : null);
		}

		internal FbxGeometryWeightedMap(fbxsdk_200901.KFbxGeometryWeightedMap* instance) : base((fbxsdk_200901.KFbxObject*)instance)
		{
			// If anything before the flag throws, the finally block disposes the partly built
			// wrapper.
			bool __CTOR_CALLED=false;

			try {
				_Free = false;
				__CTOR_CALLED=true;
			} finally {
				if (!__CTOR_CALLED) Dispose(true);
			}
		}

		private static FbxClassId _FbxGeometryWeightedMapclassID;

		/// <summary>
		/// These are cached wrappers; CollectManagedMemory clears them so later getters build new
		/// ones.
		/// </summary>
		private FbxError _KError;
		private FbxGeometry _SourceGeometry;
		private FbxGeometry _DestinationGeometry;
		
		protected override void CollectManagedMemory()
		{
			_KError = null;
			_SourceGeometry = null;
			_DestinationGeometry = null;
			base.CollectManagedMemory();
		}
		public static FbxGeometryWeightedMap Create(FbxObject container, string name)
		{
			FbxGeometryWeightedMap result = null;

			IntPtr NamePtrAsPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* Name = (sbyte*)NamePtrAsPtr.ToPointer();
			var InstancePtr = 
			Module1.KFbxGeometryWeightedMap_Create(
				container._Ref()
				,
				Name
				);

			result = null;
			if(InstancePtr != null)
			{
				result = new FbxGeometryWeightedMap(InstancePtr);
			}

			IntPtr NamePtrAsPtrPtr = new System.IntPtr((void*)Name);
			Marshal.FreeHGlobal(NamePtrAsPtrPtr);
			return result;
		}

		public static FbxGeometryWeightedMap Create(FbxSdkManager manager, string name)
		{
			FbxGeometryWeightedMap result = null;

			IntPtr NamePtrAsPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* Name = (sbyte*)NamePtrAsPtr.ToPointer();
			var InstancePtr = 
			Module1.KFbxGeometryWeightedMap_Create(
				manager._Ref()
				,
				Name
				);

			result = null;
			if(InstancePtr != null)
			{
				result = new FbxGeometryWeightedMap(InstancePtr);
			}

			IntPtr NamePtrAsPtrPtr = new System.IntPtr((void*)Name);
			Marshal.FreeHGlobal(NamePtrAsPtrPtr);
			// Returns null if native creation returned null.
			if (result != null) result.sdkManager = manager; return result;
		}

		public static FbxGeometryWeightedMap CreateForClone(FbxSdkManager manager, string name, FbxGeometryWeightedMap from)
		{
			FbxGeometryWeightedMap result = null;

			IntPtr NamePtrAsPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* Name = (sbyte*)NamePtrAsPtr.ToPointer();
			var InstancePtr = 
			Module1.KFbxGeometryWeightedMap_CreateForClone(
				manager._Ref()
				,
				Name
				,
				from._Ref()
				);

			result = null;
			if(InstancePtr != null)
			{
				result = new FbxGeometryWeightedMap(InstancePtr);
			}

			IntPtr NamePtrAsPtrPtr = new System.IntPtr((void*)Name);
			Marshal.FreeHGlobal(NamePtrAsPtrPtr);
			return result;		
		}

		public FbxGeometryWeightedMap TypedClone(FbxObject container)
		{
			// Defaults to a deep clone; a null container reaches native code as a null pointer.
			var _result = TypedClone(container, FbxObject.CloneType.Deep);
			return _result;
		}

		public FbxGeometryWeightedMap TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			var InstancePtr = 
			Module1.KFbxGeometryWeightedMap_TypedClone(
				this._Ref()
				,
				(container != null) ? container._Ref() : null
				,
				((fbxsdk_200901.KFbxObject.ECloneType)cloneType)
				);

			FbxGeometryWeightedMap result = null;
			if(InstancePtr != null)
			{
				result = new FbxGeometryWeightedMap(InstancePtr);
			}
			return result;
		}		public FbxError KError
		{
			get
			{
				// The native error object is fetched again on each read, and the cached wrapper is
				// pointed at whatever address comes back.
				if (_KError != null) {
					_KError._SetPointer(Module1.KFbxGeometryWeightedMap_GetKError(
						this._Ref()
						), false); 
				} else {
					_KError = new FbxError(Module1.KFbxGeometryWeightedMap_GetKError(
						this._Ref()
						));
				}
				return _KError;
			}
		}

		public Error LastErrorID
		{
			get
			{
				return (Error)Module1.KFbxGeometryWeightedMap_GetLastErrorID(
					this._Ref()
					)
					;
				
			}
		}

		public string LastErrorString
		{
			get
			{
				// Copies the native string into a new managed string on each read.
				return new string(Module1.KFbxGeometryWeightedMap_GetLastErrorString(
					this._Ref()
					));
			}
		}

		public FbxWeightedMapping SetValues(FbxWeightedMapping weightedMappingTable)
		{
			// The returned mapping is wrapped in a new, uncached object, so two calls give two
			// distinct wrappers. weightedMappingTable must be non-null, because its _Ref() is
			// called.
			var result =
			new FbxWeightedMapping(Module1.KFbxGeometryWeightedMap_SetValues(
				this._Ref()
				,
				weightedMappingTable._Ref()
				)
				);
			
			return result;
		}

		public FbxWeightedMapping GetValues()
		{
			var result =
			new FbxWeightedMapping(Module1.KFbxGeometryWeightedMap_GetValues(
				this._Ref()
				)
				);
			
			return result;
		}

		public FbxGeometry SourceGeometry
		{
			get
			{
				fbxsdk_200901.KFbxGeometry* result = Module1.KFbxGeometryWeightedMap_GetSourceGeometry
					(this._Ref()
					)
					;

				// A null native geometry returns null and leaves the cache as it was, so the
				// earlier wrapper is reused on a later non-null read.
				if (result == null)
					return null;
				if (_SourceGeometry != null)
				{
					// Adding 4 gives the emitter address the wrapper stores, the inverse of
					// _Ref().
					_SourceGeometry._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)result + 4), false);
				} else {
					_SourceGeometry = new FbxGeometry(result);
				}
				return _SourceGeometry;
			}
		}
		public FbxGeometry DestinationGeometry
		{
			get
			{
				fbxsdk_200901.KFbxGeometry* result = Module1.KFbxGeometryWeightedMap_GetDestinationGeometry
					(this._Ref()
					)
					;

				if (result == null)
					return null;
				if (_DestinationGeometry != null)
				{
					_DestinationGeometry._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)result + 4), false);
				} else {
					_DestinationGeometry = new FbxGeometry(result);
				}
				return _DestinationGeometry;
			}
		}
	}
}
