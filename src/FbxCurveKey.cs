/*
 * Wraps a native curve key pointer so managed code can read and edit a key's time, value,
 * interpolation, tangent settings and flags through Module1 calls. Each accessor passes the
 * current pointer from _Ref straight to a native function. Every member therefore depends on the
 * pointer set by a constructor, _SetPointer or the NativePointer setter. The nested enums carry
 * raw bit values that the properties cast to and from uint. Dispose deletes the native key only
 * when this wrapper allocated it, then nulls the pointer so IsValid becomes false.
 */
using System;
using System.Runtime.InteropServices;
namespace Skill.FbxSDK
{
    public class FbxCurveKey : IFbxNativePointer, IDisposable
    {
		/// <summary>
		/// Set only by UnmanagedRelease and read through Disposed; no native call below checks it
		/// first.
		/// </summary>
		private bool _disposed = false;
		
		/// <summary>
		/// True means this wrapper owns the native key and UnmanagedRelease deletes it; false means
		/// the key belongs elsewhere and is left alone.
		/// </summary>
		internal bool _Free = false;
		internal unsafe fbxsdk_200901.KFCurveKey *_FbxCurveKey;
		/// <summary>
		/// Each flag is a distinct single bit from 0x0001 to 0x8000, so flags can be combined with
		/// bitwise OR; None is zero.
		/// </summary>
		public enum CurveEvent : uint
        {
            Editother = 0x8000, 
            Edittime = 0x4000, 
            Editvalue = 0x2000, 
            Keyremove = 0x1000, 
            Keyadd = 0x0800, 
            Deprecated10 = 0x0400, 
            Destroy = 0x200, 
            Selection = 0x0100, 
            Unused7 = 0x0080, 
            Unused6 = 0x0040, 
            Deprecated5 = 0x0020, 
            Key = 0x0010, 
            Unused3 = 0x0008, 
            Unused2 = 0x0004, 
            Unused1 = 0x0002, 
            Candidate = 0x0001, 
            None = 0x0000, 
        }

		/// <summary>
		/// All is 0xe, the OR of Cubic 8, Linear 4 and Constant 2, so it can serve as a mask over
		/// those three.
		/// </summary>
		public enum KeyInterpolation : uint
        {
            All = 0xe, 
            Cubic = 8, 
            Linear = 4, 
            Constant = 2, 
            Count = 3, 
        }

		public enum KeyExtrapolationMode : uint
        {
            KeepSlope = 4, 
            MirrorRepetition = 3, 
            Repetition = 2, 
            Const = 1
        }

		public enum KeyConstantMode : uint
        {
            COUNT = 2, 
            ALL = 256, 
            NEXT = 256, 
            STANDARD = 0
        }

		public enum KeyContinuityFlag : uint
        {
            ContinuityInsert = 0x00400000, 
            ContinuityBreak = 0x00200000, 
            ContinuityFlat = 0x00100000, 
            Continuity = 0x00000000, 
        }

		/// <summary>
		/// ALL 0x70000 is POINT 0x10000 | LEFT 0x20000 | RIGHT 0x40000.
		/// </summary>
		public enum KeySelectionMode : uint
        {
            ALL = 0x70000, 
            RIGHT = 0x40000, 
            LEFT = 0x20000, 
            POINT = 0x10000
        }

		/// <summary>
		/// ShowBoth 0x300000 is ShowLeft 0x100000 | ShowRight 0x200000.
		/// </summary>
		public enum KeyTangentVisibility : uint
        {
            ShowBoth = 0x300000, 
            ShowRight = 0x200000, 
            ShowLeft = 0x100000, 
            ShowNone = 0
        }

		public enum KeyManipulationFlag : uint
        {
            MarkedAll = 0x080000, 
            MarkedForManip = 0x080000
        }

		/// <summary>
		/// All 0x3000000 is NextLeft | Right; the TangentWeightMode property setter passes this
		/// same value as its mask.
		/// </summary>
		public enum KeyTangentWeightMode : uint
        {
            All = 0x3000000, 
            NextLeft = 0x2000000, 
            Right = 0x1000000, 
            None = 0x0000000
        }

		/// <summary>
		/// All 0x30000000 is NextLeft | Right; the TangentVelocityMode property setter passes this
		/// same value as its mask.
		/// </summary>
		public enum KeyTangentVelocityMode : uint
        {
            All = 0x30000000, 
            NextLeft = 0x20000000, 
            Right = 0x10000000, 
            None = 0x0
        }

		/// <summary>
		/// TangentAll 0x1F00 is TangentOverridesMask 0x1000 | TangentTypeMask 0xF00.
		/// TangentAutoBreak 0x900 is GenericBreak 0x800 | TangentAuto 0x100, and TangentBreak 0xC00
		/// is GenericBreak | TangentUser 0x400. GenericClamp shares the 0x1000 bit with
		/// TangentOverridesMask.
		/// </summary>
		public enum KeyTangentMode : uint
        {
            TangentOverridesMask = 0x0000001000, 
            TangentTypeMask = 0x0000000F00, 
            TangentAll = 0x0000001F00, 
            TangentAutoBreak = 0x0000000900, 
            TangentBreak = 0x0000000C00, 
            GenericClamp = 0x0000001000, 
            GenericBreak = 0x0000000800, 
            TangentUser = 0x0000000400, 
            TangentTcb = 0x0000000200, 
            TangentAuto = 0x0000000100, 
        }
		/// <summary>
		/// These statics are public and writable; the static constructor gives them their values
		/// once, before first use of the class.
		/// </summary>
		public static float FBXCURVE_WEIGHT_DIVIDER;
		public static float FBXCURVE_DEFAULT_WEIGHT;
		public static float FBXCURVE_MIN_WEIGHT;
		public static float FBXCURVE_MAX_WEIGHT;
		public static float FBXCURVE_DEFAULT_VELOCITY;
		public static int KFCURVE_BEZIER;
		public static int KFCURVE_SAMPLE;
		public static int KFCURVE_ISO;
		
		#region Constructor: FbxCurveKey(fbxsdk_200901.KFCurveKey *)
		
		/// <summary>
		/// Borrows an existing native key without taking ownership; a null pointer is accepted and
		/// simply makes IsValid false.
		/// </summary>
		internal unsafe FbxCurveKey(fbxsdk_200901.KFCurveKey *instance)
		{
			_FbxCurveKey = instance;
			_Free = false;
		}
		
		/// <summary>
		/// A key owning a fresh native one, for FbxCurve.KeyAdd and KeySet.
		/// </summary>
		public unsafe FbxCurveKey() : this((fbxsdk_200901.KFCurveKey*)Module1.@new(sizeof(fbxsdk_200901.KFCurveKey)))
		{
			// The chained constructor has just set _Free to false, so ownership of the
			// sizeof(KFCurveKey) block from Module1.@new is claimed here.
			_Free = true;
		}
		
		/// <summary>
		/// Replaces both pointer and ownership flag without deleting a previously owned key.
		/// </summary>
		internal unsafe void _SetPointer(fbxsdk_200901.KFCurveKey * instance, [MarshalAs(UnmanagedType.U1)]bool free)
		{
			_FbxCurveKey = instance;
			_Free = free;
		}
		
		#endregion
		
		public bool Disposed { [return: MarshalAs(UnmanagedType.U1)] get { return _disposed;}}
		
		protected virtual void CollectManagedMemory()
		{ }
		
		/// <summary>
		/// Every native call below goes through this accessor, so they all act on whatever pointer
		/// is current, including null after release.
		/// </summary>
		internal unsafe fbxsdk_200901.KFCurveKey * _Ref()
		{
			return _FbxCurveKey;
		}

		/// <summary>
		/// Runs the subclass hook before the native release, so derived classes still see a live
		/// pointer while dropping managed references.
		/// </summary>
		private void ManagedRelease()
		{
			CollectManagedMemory();
			UnmanagedRelease();
		}

		private unsafe void UnmanagedRelease()
		{
			// A second call finds _Free false and the pointer null, so it deletes nothing and only
			// re-marks the wrapper as disposed.
			if(_Free && _FbxCurveKey != null)
				Module1.delete(_FbxCurveKey);
			_Free = false;
			_FbxCurveKey = null;
			_disposed = true;
		}


		public virtual unsafe nint NativePointer 
		{ 
			get 
			{
				return new IntPtr(_FbxCurveKey);
			}
			set
			{
				// Changes the address but not _Free, so a later Dispose treats the new pointer
				// according to the existing ownership flag.
				_FbxCurveKey = (fbxsdk_200901.KFCurveKey *)((IntPtr)value).ToPointer();
			}
		}
		
		public virtual unsafe bool IsValid 
		{ 
			[return: MarshalAs(UnmanagedType.U1)] get 
			{
				return _FbxCurveKey != null;
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			// Compares native addresses, so two distinct wrappers around the same native key count
			// as the same.
			return (nint)((IntPtr)this.NativePointer).ToPointer() == (nint)((IntPtr)other.NativePointer).ToPointer();
		}
		
		/// <summary>
		/// Copies the source key's native state into this key; both pointers come from _Ref.
		/// </summary>
		public unsafe void Set(FbxCurveKey source)
		{Module1.KFCurveKey_Set(_Ref(), source._Ref());
		}
		/// <summary>
		/// The FbxTime's native value is passed by dereferencing its pointer, and each enum is
		/// passed as its raw uint bits.
		/// </summary>
		public unsafe void Set(FbxTime time, float value, FbxCurveKey.KeyInterpolation @interpolation, FbxCurveKey.KeyTangentMode @tangentMode, float data0, float data1, FbxCurveKey.KeyTangentWeightMode tangentWeightMode, float weight0, float weight1, float velocity0, float velocity1)
		{Module1.KFCurveKey_Set(_Ref(), *time._Ref(), value, (uint)@interpolation, (uint)@tangentMode, data0, data1, (uint)tangentWeightMode, weight0, weight1, velocity0, velocity1);
		}
		public unsafe void SetTCB(FbxTime time, float value, float data0, float data1, float data2)
		{Module1.KFCurveKey_SetTCB(_Ref(), *time._Ref(), value, data0, data1, data2);
		}
		public unsafe FbxCurveKey.KeyInterpolation Interpolation {get {return (FbxCurveKey.KeyInterpolation)Module1.KFCurveKey_GetInterpolation(_Ref());} set{Module1.KFCurveKey_SetInterpolation(_Ref(), (uint)value);}}
		public unsafe FbxCurveKey.KeyConstantMode ConstantMode {get {return (FbxCurveKey.KeyConstantMode)Module1.KFCurveKey_GetConstantMode(_Ref());} set{Module1.KFCurveKey_SetConstantMode(_Ref(), (uint)value);}}
		/// <summary>
		/// The TangentMode property getter always passes false here; call this method to get the
		/// result with overrides included.
		/// </summary>
		public unsafe FbxCurveKey.KeyTangentMode GetTangentMode([MarshalAs(UnmanagedType.U1)]bool includeOverrides)
		{return (FbxCurveKey.KeyTangentMode)Module1.KFCurveKey_GetTangentMode(_Ref(), includeOverrides);
		}
		public unsafe FbxCurveKey.KeyTangentMode TangentMode {get {return (FbxCurveKey.KeyTangentMode)Module1.KFCurveKey_GetTangentMode(_Ref(), false);} set{Module1.KFCurveKey_SetTangentMode(_Ref(), (uint)value);}}
		/// <summary>
		/// 50331648 is 0x3000000, the value of KeyTangentWeightMode.All, so the setter always
		/// passes the full mask; use SetTangentWeightMode to pass another one.
		/// </summary>
		public unsafe FbxCurveKey.KeyTangentWeightMode TangentWeightMode {get {return (FbxCurveKey.KeyTangentWeightMode)Module1.KFCurveKey_GetTangentWeightMode(_Ref());} set{Module1.KFCurveKey_SetTangentWeightMode(_Ref(), (uint)value, (uint)50331648U);}}
		/// <summary>
		/// 805306368 is 0x30000000, the value of KeyTangentVelocityMode.All, used as the fixed mask
		/// just as in TangentWeightMode.
		/// </summary>
		public unsafe FbxCurveKey.KeyTangentVelocityMode TangentVelocityMode {get {return (FbxCurveKey.KeyTangentVelocityMode)Module1.KFCurveKey_GetTangentVelocityMode(_Ref());} set{Module1.KFCurveKey_SetTangentVelocityMode(_Ref(), (uint)value, (uint)805306368U);}}
		/// <summary>
		/// Passes the caller's mask instead of the fixed All value used by the property setter.
		/// </summary>
		public unsafe void SetTangentWeightMode(FbxCurveKey.KeyTangentWeightMode tangentWeightMode, FbxCurveKey.KeyTangentWeightMode mask)
		{Module1.KFCurveKey_SetTangentWeightMode(_Ref(), (uint)tangentWeightMode, (uint)mask);
		}
		public unsafe void SetTangentVelocityMode(FbxCurveKey.KeyTangentVelocityMode tangentVelocityMode, FbxCurveKey.KeyTangentVelocityMode mask)
		{Module1.KFCurveKey_SetTangentVelocityMode(_Ref(), (uint)tangentVelocityMode, (uint)mask);
		}
		/// <summary>
		/// The managed index is cast directly to the native enum, so its numeric values must match
		/// the native ones.
		/// </summary>
		public unsafe float GetDataDouble(FbxCurveDataIndex index)
		{return Module1.KFCurveKey_GetDataDouble(_Ref(), (fbxsdk_200901.EKFCurveDataIndex)index);
		}
		public unsafe void SetDataDouble(FbxCurveDataIndex index, float value)
		{Module1.KFCurveKey_SetDataDouble(_Ref(), (fbxsdk_200901.EKFCurveDataIndex)index, value);
		}
		public unsafe float GetDataFloat(FbxCurveDataIndex index)
		{return Module1.KFCurveKey_GetDataFloat(_Ref(), (fbxsdk_200901.EKFCurveDataIndex)index);
		}
		public unsafe void SetDataFloat(FbxCurveDataIndex index, float value)
		{Module1.KFCurveKey_SetDataFloat(_Ref(), (fbxsdk_200901.EKFCurveDataIndex)index, value);
		}
		public unsafe float Value {get {return Module1.KFCurveKey_GetValue(_Ref());} set{Module1.KFCurveKey_SetValue(_Ref(), value);}}
		public unsafe void IncValue(float value)
		{Module1.KFCurveKey_IncValue(_Ref(), value);
		}
		public unsafe void MultValue(float value)
		{Module1.KFCurveKey_MultValue(_Ref(), value);
		}
		public unsafe void MultTangent(float value)
		{Module1.KFCurveKey_MultTangent(_Ref(), value);
		}
		/// <summary>
		/// Write-only; the time is copied in by dereferencing the FbxTime's native pointer.
		/// </summary>
		public unsafe FbxTime Time {set{Module1.KFCurveKey_SetTime(_Ref(), *value._Ref());}}
		public unsafe void IncTime(FbxTime time)
		{Module1.KFCurveKey_IncTime(_Ref(), *time._Ref());
		}
		/// <summary>
		/// The bool crosses the native boundary as a single byte, per the U1 marshalling
		/// attributes.
		/// </summary>
		public unsafe bool Selected {[return: MarshalAs(UnmanagedType.U1)]get {return Module1.KFCurveKey_GetSelected(_Ref());} [param:MarshalAs(UnmanagedType.U1)] set{Module1.KFCurveKey_SetSelected(_Ref(), value);}}
		public unsafe bool MarkedForManipulation {[return: MarshalAs(UnmanagedType.U1)]get {return Module1.KFCurveKey_GetMarkedForManipulation(_Ref());} [param:MarshalAs(UnmanagedType.U1)] set{Module1.KFCurveKey_SetMarkedForManipulation(_Ref(), value);}}
		public unsafe FbxCurveKey.KeyTangentVisibility TangentVisibility {get {return (FbxCurveKey.KeyTangentVisibility)Module1.KFCurveKey_GetTangentVisibility(_Ref());} set{Module1.KFCurveKey_SetTangentVisibility(_Ref(), (uint)value);}}
		public unsafe bool Break {[return: MarshalAs(UnmanagedType.U1)]get {return Module1.KFCurveKey_GetBreak(_Ref());} [param:MarshalAs(UnmanagedType.U1)] set{Module1.KFCurveKey_SetBreak(_Ref(), value);}}
		public unsafe void Initialize()
		{Module1.KFCurveKey_Initialize(_Ref());
		}

		/// <summary>
		/// With disposing true the CollectManagedMemory hook runs before release; with false only
		/// the native release runs.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
				ManagedRelease();
			else
                UnmanagedRelease();
		}
		
		
		public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed because the native release has already run.
			System.GC.SuppressFinalize(this);
		}
		
		static FbxCurveKey()
		{
			KFCURVE_ISO = 2;
			KFCURVE_SAMPLE = 1;
			KFCURVE_BEZIER = 0;
			FBXCURVE_WEIGHT_DIVIDER = 9999f;
			// The default weight 1/3, about 0.3333, lies inside the range from FBXCURVE_MIN_WEIGHT
			// 0.00010001 to FBXCURVE_MAX_WEIGHT 0.99.
			FBXCURVE_DEFAULT_WEIGHT = 1f/3f;
			FBXCURVE_MIN_WEIGHT = 0.00010001f;
			FBXCURVE_MAX_WEIGHT = 0.99f;
			FBXCURVE_DEFAULT_VELOCITY = 0f;
		}
    }
}
