/*
 * Wraps a native global light settings object by pointer and forwards colour setters, fog and
 * shadow properties, error queries, and copy and restore calls to the native API. At construction
 * it snapshots every native shadow plane into a list of FbxShadowPlane wrappers. GetShadowPlane
 * reads only that list, so RemoveAllShadowPlanes must clear both sides to keep them in step. The
 * nested FbxShadowPlane exposes a plane's Enable flag and its Origin and Normal vectors by
 * pointing into the native plane's fields. Dispose drops pointers and caches; a plane is deleted
 * natively only when its wrapper was marked to free it.
 */
using System;
using fbxsdk_200901;

namespace Skill.FbxSDK
{

	public class FbxGlobalLightSettings : IFbxNativePointer, IDisposable
	{
		#region Dispose Pattern

		private bool _disposed = false;

		/// <summary>
		/// If not disposed yet
		/// </summary>
		public bool Disposed
		{
			get { return _disposed; }
		}

		/// <summary>
		/// Collect managed memory
		/// </summary>
		protected virtual void CollectManagedMemory()
		{
			// The list is cleared without disposing its wrappers, so no shadow plane is freed
			// natively here.
			_KError = null;
			if(_list != null)
				_list.Clear();
			_list = null;
		}

		/// <summary>
		/// Dispose managed resources
		/// </summary>
		private void _PrivDisposeManaged()
		{
			CollectManagedMemory();
			_PrivDisposeUnmanaged();
		}

		/// <summary>
		/// Dispose unmanaged resources
		/// </summary>
		private unsafe void _PrivDisposeUnmanaged()
		{
			// _Free is reset without being checked, so the native light settings object is never
			// deleted by this wrapper.
			_Free = false;
			_FbxGlobalLightSettings = null;
			_disposed = true;
		}
		#endregion

		#region Constructors
		internal unsafe FbxGlobalLightSettings(KFbxGlobalLightSettings* instance)
		{
			_FbxGlobalLightSettings = instance;
			_Free = false;
			// The pointer must be assigned before this loop, because ShadowPlaneCount and
			// GetShadowPlane both go through _Ref.
			_list = new System.Collections.Generic.List<FbxShadowPlane>();
			// Each native index gets exactly one list slot, with null stored where the native side
			// returns no plane, so list index equals native index. For example, a count of 3 with
			// plane 1 missing gives [wrapper, null, wrapper].
			for (int i = 0; i < ShadowPlaneCount; i++)
			{
				KFbxGlobalLightSettings.KFbxShadowPlane* obj = KFbxGlobalLightSettings.GetShadowPlane(_Ref(), i);
				if (obj != null)
					_list.Add(new FbxShadowPlane(obj));
				else _list.Add(null);
			}
		}
		#endregion

		#region KFbxGlobalLightSettings Pointer

		internal bool _Free;
		internal unsafe KFbxGlobalLightSettings* _FbxGlobalLightSettings;

		/// <summary>
		/// Retargets the wrapper but does not rebuild _list, which still holds the planes read in
		/// the constructor.
		/// </summary>
		internal unsafe void _SetPointer(KFbxGlobalLightSettings* instance, bool free)
		{
			_FbxGlobalLightSettings = instance;
			_Free = free;
		}

		internal unsafe KFbxGlobalLightSettings* _Ref()
		{
			return (_FbxGlobalLightSettings);
		}
		#endregion

		#region IFbxNativePointer Members

		public virtual unsafe System.IntPtr NativePointer
		{
			get
			{
				return (new System.IntPtr(_FbxGlobalLightSettings));
			}
            set
            {
                _FbxGlobalLightSettings = (KFbxGlobalLightSettings*)(value.ToPointer());
            }
		}

		public virtual unsafe bool IsValid
		{
			get
			{
				return ((_FbxGlobalLightSettings != null));
			}
		}

		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
            // Compares raw native addresses; a null other throws NullReferenceException.
            return (NativePointer.ToPointer() == other.NativePointer.ToPointer());
		}
		#endregion

        #region Properties

        public unsafe FbxColor AmbientColor
        {
            // AmbientColor and FogColor are write-only; the colour is copied by dereferencing the
            // value's native pointer, so a null value throws NullReferenceException.
            set { KFbxGlobalLightSettings.SetAmbientColor(_Ref(),*value._Ref()); }
        }

        public unsafe bool FogEnable
        {
            get { return KFbxGlobalLightSettings.GetFogEnable(_Ref()); }
            set { KFbxGlobalLightSettings.SetFogEnable(_Ref(), value); }
        }

        public unsafe FbxColor FogColor
        {
            set { KFbxGlobalLightSettings.SetFogColor(_Ref(), *value._Ref()); }
        }

        public unsafe LightFogMode FogMode
        {
            // Cast straight to and from the native EFogMode, so LightFogMode must keep the native
            // order.
            get { return (LightFogMode)(KFbxGlobalLightSettings.GetFogMode(_Ref())); }
            set { KFbxGlobalLightSettings.SetFogMode(_Ref(), (KFbxGlobalLightSettings.EFogMode)(value)); }
        }

        public unsafe double FogDensity
        {
            get { return KFbxGlobalLightSettings.GetFogDensity(_Ref()); }
            set { KFbxGlobalLightSettings.SetFogDensity(_Ref(), value); }
        }
        
        public unsafe double FogStart
        {
            get { return KFbxGlobalLightSettings.GetFogStart(_Ref()); }
            set { KFbxGlobalLightSettings.SetFogStart(_Ref(), value); }
        }
        
        public unsafe double FogEnd
        {
            get { return KFbxGlobalLightSettings.GetFogEnd(_Ref()); }
            set { KFbxGlobalLightSettings.SetFogEnd(_Ref(), value); }
        }

        public unsafe bool ShadowEnable
        {
            get { return KFbxGlobalLightSettings.GetShadowEnable(_Ref()); }
            set { KFbxGlobalLightSettings.SetShadowEnable(_Ref(), value); }
        }
        
        public unsafe double ShadowIntensity
        {
            get { return KFbxGlobalLightSettings.GetShadowIntensity(_Ref()); }
            set { KFbxGlobalLightSettings.SetShadowIntensity(_Ref(), value); }
        }

        public unsafe int ShadowPlaneCount
        {
            // Read from the native side on every access; it is not tied to _list, whose entries
            // were fixed at construction.
            get { return KFbxGlobalLightSettings.GetShadowPlaneCount(_Ref()); }
        }

        public FbxShadowPlane GetShadowPlane(int index)
        {
            // Indexes the cached list, not the native object, so an index outside that list throws
            // ArgumentOutOfRangeException, and a slot may hold null.
            return _list[index];   
        }

        public unsafe void RemoveAllShadowPlanes()
        {
            KFbxGlobalLightSettings.RemoveAllShadowPlanes(_Ref());
            // The list is cleared after the native planes, without disposing the removed wrappers;
            // afterwards every GetShadowPlane call throws, since nothing refills the list.
            _list.Clear();
        }

        public unsafe FbxError KError
        {
            get
            {
                // There is no null check on the native error pointer; the cached wrapper is
                // re-pointed or created either way.
                if (_KError != null)
                    _KError._SetPointer(KFbxGlobalLightSettings.KError(_Ref()), false);
                else _KError = new FbxError(KFbxGlobalLightSettings.KError(_Ref()));
                return (_KError);
            }
        }
        public unsafe Error LastErrorID
        {
            get
            {
                // Casts the native id to this class's own Error enum, where IndexOutOfRange is 0.
                return (Error)(KFbxGlobalLightSettings.GetLastErrorID(_Ref()));
            }
        }

        public unsafe string LastErrorString
        {
            get
            {
                return new string(KFbxGlobalLightSettings.GetLastErrorString(_Ref()));
            }
        }
        #endregion

        public unsafe void RestoreDefaultSettings()
        {
            // Only the native settings change; _list keeps the plane wrappers it held before.
            KFbxGlobalLightSettings.RestoreDefaultSettings(_Ref());
        }

        public unsafe void CopyFrom(FbxGlobalLightSettings settings)
        {
            // The other wrapper's field is read directly, so a null settings throws; _list is not
            // rebuilt from the copied planes.
            KFbxGlobalLightSettings.CopyFrom(_FbxGlobalLightSettings, settings._FbxGlobalLightSettings);
        }

        public enum Error : int
        {
            IndexOutOfRange = 0,
            ErrorCount
        };

        public Error EError;

        public enum LightFogMode : int
        {
            Linear = 0,
            Exponential,
            SquarerootExponential
        };
        /// <summary>
        /// Wraps one native shadow plane; the wrappers built by the outer constructor do not own
        /// their plane.
        /// </summary>
        public class FbxShadowPlane : IFbxNativePointer, IDisposable
        {
            #region Dispose Pattern

            private bool _disposed = false;

            /// <summary>
            /// If not disposed yet
            /// </summary>
            public bool Disposed
            {
                get { return _disposed; }
            }

            /// <summary>
            /// Collect managed memory
            /// </summary>
            protected virtual void CollectManagedMemory()
            {
            
                // These vector wrappers point into this plane's memory, so they are dropped
                // together with the plane pointer.
                _Normal = null;
                _Origin = null;
        
            }

            /// <summary>
            /// Dispose managed resources
            /// </summary>
            private void _PrivDisposeManaged()
            {
                CollectManagedMemory();
                _PrivDisposeUnmanaged();
            }

            /// <summary>
            /// Dispose unmanaged resources
            /// </summary>
            private unsafe void _PrivDisposeUnmanaged()
            {
                // Deletes only when _Free was set to true through _SetPointer, since the
                // constructor leaves it false.
                if (_Free && _FbxShadowPlane != null)
                    Module1.DeleteShadowPlane((KFbxGlobalLightSettings.KFbxShadowPlane*)_FbxShadowPlane, 1);
                _Free = false;
                _FbxShadowPlane = null;
                _disposed = true;
            }
            #endregion

            #region Constructors
            internal unsafe FbxShadowPlane(KFbxGlobalLightSettings.KFbxShadowPlane* instance)
            {
                _FbxShadowPlane = instance;
                _Free = false;
            }
            #endregion

            #region KFbxGlobalLightSettings.KFbxShadowPlane Pointer

            internal bool _Free;
            internal unsafe KFbxGlobalLightSettings.KFbxShadowPlane* _FbxShadowPlane;

            internal unsafe  void _SetPointer(KFbxGlobalLightSettings.KFbxShadowPlane* instance, bool free)
            {
                _FbxShadowPlane = instance;
                _Free = free;
            }

            internal unsafe KFbxGlobalLightSettings.KFbxShadowPlane* _Ref()
            {
                return (_FbxShadowPlane);
            }
            #endregion

            #region IFbxNativePointer Members

            public virtual unsafe System.IntPtr NativePointer
            {
                get
                {
                    return (new System.IntPtr(_FbxShadowPlane));
                }
                set
                {
                    _FbxShadowPlane = (KFbxGlobalLightSettings.KFbxShadowPlane*)(value.ToPointer());
                }
            }

            public virtual unsafe bool IsValid
            {
                get
                {
                    return ((_FbxShadowPlane != null));
                }
            }

            public virtual unsafe bool IsSameAs(IFbxNativePointer other)
            {
                return (NativePointer.ToPointer() == other.NativePointer.ToPointer());
            }
            #endregion
            #region Properties
            public unsafe bool Enable
            {
                // Reads and writes the native field through the plane pointer with no null check.
                get { return _FbxShadowPlane->Enable; }
                set { _FbxShadowPlane->Enable = value; }
            }
            private FbxVector4 _Origin;
            public unsafe FbxVector4 Origin
            {
                get
                {
                    // Returns a wrapper over the address of the Origin field inside the native
                    // plane, not a copy, so writes through it change the plane; the cache is
                    // re-pointed on each read in case the plane pointer changed.
                    if(_Origin != null)
                        _Origin._SetPointer(&_FbxShadowPlane->Origin, false);
                    else _Origin = new FbxVector4(&_FbxShadowPlane->Origin);
                    return _Origin;
                }
                // Copies the given vector's values into the plane's Origin with the native
                // assignment operator; the caller keeps its own vector.
                set { KFbxVector4.op_Assign(&_FbxShadowPlane->Origin, value._Ref()); }
            }

            private FbxVector4 _Normal;

            public unsafe FbxVector4 Normal
            {
                get
                {
                    // Same as Origin: the wrapper aliases the plane's Normal field and is
                    // re-pointed on every read.
                    if (_Normal != null)
                        _Normal._SetPointer(&_FbxShadowPlane->Normal, false);
                    else _Normal = new FbxVector4(&_FbxShadowPlane->Normal);
                    return _Normal;
                }
                set { KFbxVector4.op_Assign(&_FbxShadowPlane->Normal, value._Ref()); }
            }
            #endregion

            #region IDisposable Members

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    _PrivDisposeManaged();
                }
                else
                {
                    _PrivDisposeUnmanaged();
                }
            }
            #endregion
        }

        #region Managed RefObjects

        /// <summary>
        /// Holds one entry per native plane index as read at construction, with null where no plane
        /// was returned.
        /// </summary>
        protected System.Collections.Generic.List<FbxGlobalLightSettings.FbxShadowPlane> _list;
        private FbxError _KError;
        #endregion
        
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposing path clears the plane list and error cache before dropping the
            // pointer; the plane wrappers in the list are not disposed.
            if (disposing)
            {
                _PrivDisposeManaged();
            }
            else
            {
                _PrivDisposeUnmanaged();
            }
        }
        #endregion
    }
}
