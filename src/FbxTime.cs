using System;
using fbxsdk_200901;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native KTime pointer. The native object is deleted on disposal only when this
	/// instance owns it (_Free is true).
	/// </summary>
	public unsafe class FbxTime : IFbxNativePointer, IDisposable
	{
		#region enums

		/// <summary>
		/// Each value is cast straight to KTime.ETimeMode, so these numbers must stay equal to the
		/// native ones. TimeModeCcount counts the modes and is not itself a mode.
		/// </summary>
		public enum TimeMode
		{

			TimeModeCcount = 15,

			Custom = 14,

			CinemaNd = 13,

			Frames1000 = 12,

			Cinema = 11,

			Pal = 10,

			NtscFullFrame = 9,

			NtscDropFrame = 8,

			Frames30Drop = 7,

			Frames30 = 6,

			Frames48 = 5,

			Frames50 = 4,

			Frames60 = 3,

			Frames100 = 2,

			Frames120 = 1,

			DefaultMode = 0,

		}

		/// <summary>
		/// Each value is cast straight to KTime.ETimeProtocol, so these numbers must match the
		/// native enum. TimeProtocolCount is a count, not a protocol.
		/// </summary>
		public enum TimeProtocol
		{

			TimeProtocolCount = 3,

			DefaultProtocol = 2,

			Frame = 1,

			Smpte = 0,

		}
		#endregion

		#region native pointer

		private bool _disposed;
		internal bool _Free;
		internal KTime* _FbxTime;

		/// <summary>
		/// Wraps the pointer without taking ownership, so disposing this instance never deletes it.
		/// </summary>
		internal FbxTime(KTime* instance)
		{
			_FbxTime = instance;
			_Free = false;
		}

		/// <summary>
		/// Makes a fresh zero time that this instance owns.
		/// </summary>
		public FbxTime()
		{
			_FbxTime = Module1.KTimeCreate();
			_Free = true;
		}

		/// <summary>
		/// The previous pointer is replaced without being released. The free argument decides
		/// whether the new one is deleted on disposal.
		/// </summary>
		internal void _SetPointer(KTime* instance, bool free)
		{
			_FbxTime = instance;
			_Free = free;
		}

		public bool Disposed
		{
			get { return _disposed; }
		}

		protected virtual void CollectManagedMemory()
		{
		}

		internal KTime* _Ref()
		{
			return _FbxTime;
		}

		private void DisposeAll()
		{
			CollectManagedMemory();
			ReleaseNative();
		}

		/// <summary>
		/// Clearing the pointer and the flag after the delete turns a second Dispose into a no-op
		/// instead of a double delete.
		/// </summary>
		private void ReleaseNative()
		{
			if (_Free && _FbxTime != null)
			{
				Module1.delete((void*)_FbxTime);
			}
			_Free = false;
			_FbxTime = null;
			_disposed = true;
		}

		public virtual IntPtr NativePointer
		{
			get { return new IntPtr((void*)_FbxTime); }
			// Ownership is left as it was, so an owning instance will delete whatever pointer is
			// assigned here.
			set { _FbxTime = (KTime*)value.ToPointer(); }
		}

		public virtual bool IsValid
		{
			get { return _FbxTime != null; }
		}

		/// <summary>
		/// Compares native addresses, not time values. A null other throws NullReferenceException.
		/// </summary>
		public virtual bool IsSameAs(IFbxNativePointer other)
		{
			IntPtr mine = NativePointer;
			IntPtr theirs = other.NativePointer;
			return mine.ToPointer() == theirs.ToPointer();
		}

		/// <summary>
		/// Only the disposing path drops managed references; both paths release native memory.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				DisposeAll();
			else
				ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion

		#region static properties & methods

		/// <summary>
		/// Set the global time representation mode and its associated frame rate.<br/>
		/// <br/>
		/// Current global time mode and frame rate are used as a reference when converting between absolute time and discrete time unit.<br/>
		/// <br/>
		/// You should only use this function at the start of your program, since the more you change this global setting, the more you increase the risk of inconsistent time representations between your animation curves.<br/>
		/// <br/>
		/// Please refer to the fields of the TimeMode enum for a detailed description of each mode's frame rate.<br/>
		/// </summary>
		/// <param name="timeMode">The new global time representation mode.</param>
		/// <param name="frameRate">The frame rate associated with the<br/>
		/// <br/>
		/// Use <see cref="Skill.FbxSDK.FbxTime.TimeMode.Custom"/> to use the <paramref name="frameRate"/> parameter, which can be any value higher than 0.</param>
		public static void SetGlobalTimeMode(TimeMode timeMode, double frameRate)
		{
			Module1.KTime_SetGlobalTimeMode((KTime.ETimeMode)timeMode ,frameRate);
		}

		/// <summary>
		/// Get or set the global time representation mode<br/>
		/// <br/>
		/// Please refer to this enum's fields for a detailed description of each mode's frame rate.<br/>
		/// <br/>
		/// Use <see cref="Skill.FbxSDK.FbxTime.SetGlobalTimeMode(FbxTime.TimeMode, double)"/> to also give a frame rate.
		/// </summary>
		public static TimeMode GlobalTimeMode
		{
			get { return (TimeMode)Module1.KTime_GetGlobalTimeMode(); }
			// Passes a frame rate of 0, so a Custom mode needs SetGlobalTimeMode to supply a rate
			// above 0.
			set { Module1.KTime_SetGlobalTimeMode((KTime.ETimeMode)value ,0.00); }
		}

		/// <summary>
		/// Get or set the global time protocol. Used when converting between string and time.
		/// </summary>
		public static TimeProtocol GlobalTimeProtocol
		{
			get { return (TimeProtocol)Module1.KTime_GetGlobalTimeProtocol(); }
			set { Module1.KTime_SetGlobalTimeProtocol((KTime.ETimeProtocol)value); }
		}

		/// <summary>
		/// Get the frame rate according to the <paramref name="timeMode"/> provided. If FrameRate() == -1.0, it is a variable frame rate and you will have to use other methods to get the right frame rate of one frame.
		/// </summary>
		/// <param name="timeMode">The <paramref name="timeMode"/> to get it's frame rate.</param>
		/// <returns>The frame rate value of the <paramref name="timeMode"/>. If FrameRate() == -1.0, it is a variable frame rate.</returns>
		public static double GetFrameRate(TimeMode timeMode)
		{
			return Module1.KTime_GetFrameRate((KTime.ETimeMode)timeMode);
		}

		/// <summary>
		/// Convert a frame rate to a <see cref="Skill.FbxSDK.FbxTime.TimeMode"/>.
		/// </summary>
		/// <param name="frameRate">The frame rate to convert to a <see cref="Skill.FbxSDK.FbxTime.TimeMode"/>.</param>
		/// <returns>The <see cref="Skill.FbxSDK.FbxTime.TimeMode"/> that the frame rate belongs to</returns>
		public static TimeMode ConvertFrameRateToTimeMode(double frameRate)
		{
			// Uses a default comparison tolerance of 0.00000001.
			return ConvertFrameRateToTimeMode(frameRate,0.00000001);
		}

		/// <summary>
		/// Convert a frame rate to a <see cref="Skill.FbxSDK.FbxTime.TimeMode"/>.
		/// </summary>
		/// <param name="frameRate">The frame rate to convert to a <see cref="Skill.FbxSDK.FbxTime.TimeMode"/>.</param>
		/// <param name="precision">The precision of the comparison between <paramref name="frameRate"/> and other a <see cref="Skill.FbxSDK.FbxTime.TimeMode"/>.</param>
		/// <returns>The <see cref="Skill.FbxSDK.FbxTime.TimeMode"/> that the frame rate belongs to</returns>
		public static TimeMode ConvertFrameRateToTimeMode(double frameRate, double precision)
		{
			return (TimeMode)Module1.KTime_ConvertFrameRateToTimeMode(frameRate, precision);
		}
		#endregion

		#region methods
		public void Set(long time)
		{
			Module1.KTime_Set(_Ref(), time);
		}

		public long Get()
		{
			// The native value is read through the returned pointer, so the caller gets a copy.
			return(long)(*Module1.KTime_Get(_Ref()));
		}

		public long MilliSeconds
		{
			get { return(long)Module1.KTime_GetMilliSeconds(_Ref()); }
		}

		public double SecondDouble
		{
			get { return(double)Module1.KTime_GetSecondDouble(_Ref()); }
			set { Module1.KTime_SetSecondDouble(_Ref() ,	value); }
		}

		public void SetTime(int hour, int minute, int second, int frame, int field, int residual, TimeMode timeMode, double framerate)
		{
			Module1.KTime_SetTime(_Ref(), hour, minute, second, frame, field, residual, (int)timeMode, framerate);
		}

		public void SetTime(int hour, int minute, int second, int frame, int field, TimeMode timeMode, double framerate)
		{
			Module1.KTime_SetTime(_Ref(), hour, minute, second, frame, field, (int)timeMode, framerate);
		}

		public long GetHour(bool cummul, TimeMode timeMode, double framerate)
		{
			return(long)Module1.KTime_GetHour(_Ref(), cummul, (int)timeMode, framerate);
		}

		public long GetMinute(bool cummul, TimeMode timeMode, double framerate)
		{
			return(long)Module1.KTime_GetMinute(_Ref(), cummul, (int)timeMode, framerate);
		}

		public long GetSecond(bool cummul, TimeMode timeMode, double framerate)
		{
			return(long)Module1.KTime_GetSecond(_Ref(), cummul, (int)timeMode, framerate);
		}

		public long GetFrame(bool cummul, TimeMode timeMode, double framerate)
		{
			return(long)Module1.KTime_GetFrame(_Ref(), cummul, (int)timeMode, framerate);
		}

		public long GetField(bool cummul, TimeMode timeMode, double framerate)
		{
			return(long)Module1.KTime_GetField(_Ref(), cummul, (int)timeMode, framerate);
		}

		public long GetResidual(TimeMode timeMode, double framerate)
		{
			return(long)Module1.KTime_GetResidual(_Ref(), (int)timeMode, framerate);
		}

		public unsafe string GetTimeString(string timeString, int info, TimeMode timeMode, TimeProtocol timeFormat, double framerate)
		{
			string result = null;
			// A null timeString becomes IntPtr.Zero and reaches the native call as a null pointer.
			// Characters outside the ANSI code page are not preserved.
			var buffer = Marshal.StringToHGlobalAnsi(timeString);
			var timeStringPtr = ((sbyte*)(buffer.ToPointer()));
			// The returned characters are copied into a managed string before the input buffer is
			// freed.
			result = new string(Module1.KTime_GetTimeString(_Ref(), timeStringPtr, info, (int)timeMode, (int)timeFormat, framerate));
			var toFree = new IntPtr(timeStringPtr);
			Marshal.FreeHGlobal(toFree);
			return result;
		}

		public unsafe void SetTimeString(string time, TimeMode timeMode, TimeProtocol timeFormat, double framerate)
		{
			// Uses the same ANSI conversion as GetTimeString, and the buffer is freed once the
			// native call returns.
			var buffer = Marshal.StringToHGlobalAnsi(time);
			var timePtr = ((sbyte*)(buffer.ToPointer()));
			Module1.KTime_SetTimeString(_Ref(), timePtr, (int)timeMode, (int)timeFormat, framerate);
			var toFree = new IntPtr(timePtr);
			Marshal.FreeHGlobal(toFree);
		}

		/// <summary>
		/// A null or non-FbxTime argument gives false without any native call.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			FbxTime other = null;
			other = obj as FbxTime;
			if (other != null)
			{
				var result = Module1.KTime_Equals(_Ref(), other._Ref());
				return result;
			}
			else
				return false;
		}

		#endregion

		#region operators

		/// <summary>
		/// Operands are dereferenced directly, so a null FbxTime throws NullReferenceException. The
		/// same holds for the other comparison operators.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public static bool operator >=(FbxTime t1, FbxTime t2) 
		{
			var result = Module1.KTime_op_GreaterThanOrEqual(t1._FbxTime, t2._FbxTime);
			return result;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public static bool operator <=(FbxTime t1, FbxTime t2) 
		{
			var result = Module1.KTime_op_LessThanOrEqual(t1._FbxTime, t2._FbxTime);
			return result;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public static bool operator >(FbxTime t1, FbxTime t2) 
		{
			var result = Module1.KTime_op_GreaterThan(t1._FbxTime, t2._FbxTime);
			return result;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public static bool operator <(FbxTime t1, FbxTime t2) 
		{
			var result = Module1.KTime_op_LessThan(t1._FbxTime, t2._FbxTime);
			return result;
		}
		/// <summary>
		/// Writes into this instance's native object. A null time throws NullReferenceException.
		/// </summary>
		public void CopyFrom(FbxTime time)
		{
			Module1.KTime_Assign(_FbxTime, time._FbxTime);
		}
		/// <summary>
		/// t1 is changed in place and returned, and no new FbxTime is made, so every reference to
		/// t1 sees the sum.
		/// </summary>
		[SpecialName]
		public static FbxTime op_AdditionAssignment(FbxTime t1, FbxTime t2) 
		{
			Module1.KTime_op_AdditionAssignment(t1._FbxTime, t2._FbxTime);
			return t1;
		}

		#endregion
	}
}
