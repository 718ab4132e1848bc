/*
 * Wraps a native global camera settings object by pointer and forwards each call to the native
 * API. It exposes the default camera name, viewing mode, producer cameras, camera switcher and
 * error state. The wrapper never deletes the native object: the constructor leaves _Free false,
 * and Dispose only drops the pointer and the cached child wrappers. The getters for the switcher,
 * the producer cameras and the error object each reuse one cached wrapper and re-point it at
 * whatever the native side returns on every read. Calls made after Dispose pass a null pointer to
 * the native side.
 */
using System;
using fbxsdk_200901;

namespace Skill.FbxSDK
{
	public class FbxGlobalCameraSettings : IFbxNativePointer, IDisposable
	{
		#region Dispose Pattern

		/// <summary>
		/// Set only by _PrivDisposeUnmanaged, which both Dispose paths reach.
		/// </summary>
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
			// Only the managed references are released; the native objects these wrappers pointed
			// at are left alone, and a later getter read would build new wrappers.
			_KError = null;
			_CameraSwitcher = null;
			_CameraProducerPerspective = null;
			_CameraProducerTop = null;
			_CameraProducerBottom = null;
			_CameraProducerBack = null;
			_CameraProducerFront = null;
			_CameraProducerRight = null;
			_CameraProducerLeft = null;
		}

		/// <summary>
		/// Dispose managed resources
		/// </summary>
		private void _PrivDisposeManaged()
		{
			// Managed caches are cleared first, then the native pointer; Dispose(false) skips the
			// first step.
			CollectManagedMemory();
			_PrivDisposeUnmanaged();
		}

		/// <summary>
		/// Dispose unmanaged resources
		/// </summary>
		private unsafe void _PrivDisposeUnmanaged()
		{
			// _Free is reset without being checked, so this wrapper never deletes the native
			// settings object.
			_Free = false;
			_FbxGlobalCameraSettings = null;
			_disposed = true;
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Wraps an existing native object without taking ownership, so _Free starts false.
		/// </summary>
		internal unsafe FbxGlobalCameraSettings(KFbxGlobalCameraSettings* instance)
		{
			_FbxGlobalCameraSettings = instance;
			_Free = false;
		}
		#endregion

		#region KFbxGlobalCameraSettings Pointer

		internal bool _Free;
		internal unsafe KFbxGlobalCameraSettings* _FbxGlobalCameraSettings;

		/// <summary>
		/// Retargets the wrapper at another native object; the free flag is recorded, but Dispose
		/// in this class does not act on it, and the cached child wrappers are kept.
		/// </summary>
		internal unsafe void _SetPointer(KFbxGlobalCameraSettings* instance, bool free)
		{
			_FbxGlobalCameraSettings = instance;
			_Free = free;
		}

		internal unsafe KFbxGlobalCameraSettings* _Ref()
		{
			return (_FbxGlobalCameraSettings);
		}
		#endregion

		#region IFbxNativePointer Members

		/// <summary>
		/// Setting NativePointer swaps the wrapped object without touching _Free or the cached
		/// child wrappers.
		/// </summary>
		public virtual unsafe System.IntPtr NativePointer
		{
			get
			{
				return (new System.IntPtr(_FbxGlobalCameraSettings));
			}
            set
            {
                _FbxGlobalCameraSettings = (KFbxGlobalCameraSettings*)(value.ToPointer());
            }
		}

		/// <summary>
		/// Only checks that the pointer is non-null, which Dispose makes false.
		/// </summary>
		public virtual unsafe bool IsValid
		{
			get
			{
				return ((_FbxGlobalCameraSettings != null));
			}
		}

		/// <summary>
		/// Compares raw native addresses, so two distinct wrappers over the same native object
		/// count as the same; a null other throws NullReferenceException.
		/// </summary>
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
            return (NativePointer.ToPointer() == other.NativePointer.ToPointer());
		}
		#endregion

		#region Public methods

		/// <summary>
		/// These camera name strings are mutable static fields, so reassigning one changes it for
		/// every user of the class.
		/// </summary>
		public static string Producer_Perspective = "Producer Perspective";
		public static string Producer_Top = "Producer Top";
		public static string Producer_Front = "Producer Front";
		public static string Producer_Back = "Producer Back";
		public static string Producer_Right = "Producer Right";
		public static string Producer_Left = "Producer Left";
		public static string Producer_Bottom = "Producer Bottom";
		public static string Camera_Switcher = "Camera Switcher";
		/// <summary>
		/// LastErrorID casts the native error id straight to this enum, so its order must match the
		/// native numbering, starting at NullParameter = 0.
		/// </summary>
		public enum Error : int
		{
			NullParameter = 0,
			UnknownCameraName,
			ErrorCount
		};

		/// <summary>
		/// DefaultViewingMode casts directly between this enum and the native EViewingMode, so the
		/// members must keep the same order and values.
		/// </summary>
		public enum ViewingMode : int
		{
			Standard = 0,
			Xray,
			ModelsOnly
		};
		public unsafe bool SetDefaultCamera(string cameraName)
		{
			// The name is copied into an ANSI buffer on the unmanaged heap; a null name gives a
			// zero pointer from StringToHGlobalAnsi.
			sbyte* cameraName_nptr0 = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(cameraName).ToPointer();
            bool __retval = KFbxGlobalCameraSettings.SetDefaultCamera(_Ref(), cameraName_nptr0);
			System.IntPtr cameraName_ptr0 = new System.IntPtr(cameraName_nptr0);
                // The buffer is freed once the native call has returned, so the native side must
                // not keep the pointer.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(cameraName_ptr0);
			return __retval;
		}

		public unsafe string GetDefaultCamera()
        {
            // The sbyte* string constructor copies bytes up to the terminating zero into a new
            // managed string, so later changes to the native buffer do not show in it.
            return new string(KFbxGlobalCameraSettings.GetDefaultCamera(_Ref()));
		}

		public unsafe void RestoreDefaultSettings()
		{
            KFbxGlobalCameraSettings.RestoreDefaultSettings(_Ref());
		}

        public unsafe ViewingMode DefaultViewingMode
		{
            get { return (ViewingMode)(KFbxGlobalCameraSettings.GetDefaultViewingMode(_Ref())); }
			set { KFbxGlobalCameraSettings.SetDefaultViewingMode(_Ref(), (KFbxGlobalCameraSettings.EViewingMode)(value)); }
		}
       
		public unsafe void CreateProducerCameras()
        {
            KFbxGlobalCameraSettings.CreateProducerCameras(_Ref());
		}

		/// <summary>
		/// Creating or destroying the producer cameras affects only the native side; the cached
		/// camera wrappers stay, and each producer getter re-reads the native pointer on its next
		/// access.
		/// </summary>
		public unsafe void DestroyProducerCameras()
		{
            KFbxGlobalCameraSettings.DestroyProducerCameras(_Ref());
		}

		public unsafe bool IsProducerCamera(FbxCamera camera)
		{
            // The camera's native pointer is read before the call, so a null camera throws
            // NullReferenceException.
            return KFbxGlobalCameraSettings.IsProducerCamera(_Ref(), camera._Ref());
		}

        public unsafe FbxCameraSwitcher CameraSwitcher
        {
            get
            {
                KFbxCameraSwitcher* __result0;
                __result0 = KFbxGlobalCameraSettings.GetCameraSwitcher(_Ref());
                // A null native result returns null but keeps the old cached wrapper, which is
                // reused on a later non-null read.
                if (__result0 != null)
                {
                    // Reuses the cached wrapper when one exists, so repeated reads hand out the
                    // same managed instance.
                    if (_CameraSwitcher != null)
                        _CameraSwitcher._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)(__result0 != null ? (byte*)__result0 + 4 : null), false);
                    else _CameraSwitcher = new FbxCameraSwitcher(__result0);
                    return _CameraSwitcher;
                }
                else return null;
            }
            set
            {
                // The caller's wrapper itself becomes the cache, so the next getter re-points that
                // same instance; a null value clears both the native link and the cache.
                if (value != null)
                {
                    KFbxGlobalCameraSettings.SetCameraSwitcher(_Ref(), value._Ref());
                    _CameraSwitcher = value;
                }
                else
                {
                    KFbxGlobalCameraSettings.SetCameraSwitcher(_Ref(), null);
                    _CameraSwitcher = null;
                }
            }
        }
        
        /// <summary>
        /// Uses the same scheme as CameraSwitcher: one cached wrapper for this view, re-pointed on
        /// each read, with null returned when the native side gives no camera.
        /// </summary>
        public unsafe FbxCamera CameraProducerPerspective
        {
            get
            {
                KFbxCamera* __result0;
                __result0 = KFbxGlobalCameraSettings.GetCameraProducerPerspective(_Ref());
                if (__result0 != null)
                {
                    if (_CameraProducerPerspective != null)
                        _CameraProducerPerspective._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)(__result0 != null ? (byte*)__result0 + 4 : null), false);
                    else _CameraProducerPerspective = new FbxCamera(__result0);
                    return _CameraProducerPerspective;
                }
                else return null;
            }
        }
        
        public unsafe FbxCamera CameraProducerTop
        {
            get
            {
                KFbxCamera* __result0;
                __result0 = KFbxGlobalCameraSettings.GetCameraProducerTop(_Ref());
                if (__result0 != null)
                {
                    if (_CameraProducerTop != null)
                        _CameraProducerTop._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)(__result0 != null ? (byte*)__result0 + 4 : null), false);
                    else _CameraProducerTop = new FbxCamera(__result0);
                    return _CameraProducerTop;
                }
                else return null;
            }
        }
        
        public unsafe FbxCamera CameraProducerBottom
        {
            get
            {
                KFbxCamera* __result0;
                __result0 = KFbxGlobalCameraSettings.GetCameraProducerBottom(_Ref());
                if (__result0 != null)
                {
                    if (_CameraProducerBottom != null)
                        _CameraProducerBottom._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)(__result0 != null ? (byte*)__result0 + 4 : null), false);
                    else _CameraProducerBottom = new FbxCamera(__result0);
                    return _CameraProducerBottom;
                }
                else return null;
            }
        }
        
        public unsafe FbxCamera CameraProducerFront
        {
            get
            {
                KFbxCamera* __result0;
                __result0 = KFbxGlobalCameraSettings.GetCameraProducerFront(_Ref());
                if (__result0 != null)
                {
                    if (_CameraProducerFront != null)
                        _CameraProducerFront._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)(__result0 != null ? (byte*)__result0 + 4 : null), false);
                    else _CameraProducerFront = new FbxCamera(__result0);
                    return _CameraProducerFront;
                }
                else return null;
            }
        }
        
        public unsafe FbxCamera CameraProducerBack
        {
            get
            {
                KFbxCamera* __result0;
                __result0 = KFbxGlobalCameraSettings.GetCameraProducerBack(_Ref());
                if (__result0 != null)
                {
                    if (_CameraProducerBack != null)
                        _CameraProducerBack._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)(__result0 != null ? (byte*)__result0 + 4 : null), false);
                    else _CameraProducerBack = new FbxCamera(__result0);
                    return _CameraProducerBack;
                }
                else return null;
            }
        }
        
        public unsafe FbxCamera CameraProducerRight
        {
            get
            {
                KFbxCamera* __result0;
                __result0 = KFbxGlobalCameraSettings.GetCameraProducerRight(_Ref());
                if (__result0 != null)
                {
                    if (_CameraProducerRight != null)
                        _CameraProducerRight._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)(__result0 != null ? (byte*)__result0 + 4 : null), false);
                    else _CameraProducerRight = new FbxCamera(__result0);
                    return _CameraProducerRight;
                }
                else return null;
            }
        }

        public unsafe FbxCamera CameraProducerLeft
        {
            get
            {
                KFbxCamera* __result0;
                __result0 = KFbxGlobalCameraSettings.GetCameraProducerLeft(_Ref());
                if (__result0 != null)
                {
                    if (_CameraProducerLeft != null)
                        _CameraProducerLeft._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)(__result0 != null ? (byte*)__result0 + 4 : null), false);
                    else _CameraProducerLeft = new FbxCamera(__result0);
                    return _CameraProducerLeft;
                }
                else return null;
            }
        }
		
		public unsafe void CopyFrom(FbxGlobalCameraSettings settings)
		{
			// The other wrapper's field is read directly, so a null settings throws
			// NullReferenceException; the cached child wrappers are not refreshed here, only
			// re-pointed on their next getter read.
			KFbxGlobalCameraSettings.CopyFrom(_FbxGlobalCameraSettings, settings._FbxGlobalCameraSettings);
		}
        
        public unsafe FbxError KError
        {
            get
            {
                // Unlike the camera getters, there is no null check: the cache is re-pointed or
                // built even when the native error pointer is null.
                if (_KError != null)
                    _KError._SetPointer(KFbxGlobalCameraSettings.KError(_Ref()), false);
                else _KError = new FbxError(KFbxGlobalCameraSettings.KError(_Ref()));
                return (_KError);
            }
        }
        public unsafe Error LastErrorID
        {
            get
            {
                return (Error)(KFbxGlobalCameraSettings.GetLastErrorID(_Ref()));
            }
        }
        
        public unsafe string LastErrorString
        {
            get
            {
                // For a null native string, the sbyte* constructor returns an empty string.
                return new string(KFbxGlobalCameraSettings.GetLastErrorString(_Ref()));
            }
        }
		#endregion //Public methods 

		public int GetProducerCamerasCount()
        {
            // A fixed count returned without a native call.
            return 7;
		}
		#region Managed RefObjects
		/// <summary>
		/// Cached wrappers, one per getter, built on the first non-null read and released by
		/// CollectManagedMemory.
		/// </summary>
		private FbxCameraSwitcher _CameraSwitcher;
		private FbxCamera _CameraProducerPerspective;
		private FbxCamera _CameraProducerTop;
		private FbxCamera _CameraProducerBottom;
		private FbxCamera _CameraProducerFront;
		private FbxCamera _CameraProducerBack;
		private FbxCamera _CameraProducerRight;
		private FbxCamera _CameraProducerLeft;
		private FbxError _KError;
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			// Dispose(true) already clears everything, so the finalizer is suppressed; a second
			// Dispose repeats the same assignments.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The disposing path clears the cached wrappers and then the pointer; the other path
			// leaves managed objects alone and only drops the pointer.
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
