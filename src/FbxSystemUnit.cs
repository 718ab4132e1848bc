/*
 * Wraps a native system unit by pointer and forwards scale factor, multiplier, equality and
 * conversion factor queries to the native API. A unit built from a PredefinedSystemUnit value is
 * created natively and owned by the wrapper, so Dispose deletes it. A unit wrapped from an
 * existing pointer is left alone.
 */
using System;
using fbxsdk_200901;

namespace Skill.FbxSDK
{
	public partial class FbxSystemUnit : IFbxNativePointer, IDisposable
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
			// Deletes the native unit only when _Free was set through _SetPointer or the public
			// constructor. The pointer constructor leaves it false, so wrapped existing units are never deleted here.
			if (_Free && _FbxSystemUnit != null)
				Module1.DeleteSystemUnit(_FbxSystemUnit, 1);
			_Free = false;
			_FbxSystemUnit = null;
			_disposed = true;
		}
		#endregion

		#region Constructors
		internal unsafe FbxSystemUnit(KFbxSystemUnit* instance)
		{
			_FbxSystemUnit = instance;
			_Free = false;
		}

		/// <summary>
		/// Makes a fresh unit of a predefined kind that this wrapper owns.
		/// </summary>
		public unsafe FbxSystemUnit(PredefinedSystemUnit unit)
		{
			// The enum is passed as its int value, so PredefinedSystemUnit must keep the native
			// order, starting at Mm = 0.
			_FbxSystemUnit = Module1.KFbxSystemUnitCreate((int)unit);
			// Ownership is taken only when creation returned a pointer; a failed creation leaves a
			// non-owning wrapper whose IsValid is false.
			_Free = _FbxSystemUnit != null;
		}
		#endregion

		#region KFbxSystemUnit Pointer

		internal bool _Free;
		internal unsafe KFbxSystemUnit* _FbxSystemUnit;

		/// <summary>
		/// Passing free as true hands deletion of the new pointer to Dispose; the previously
		/// wrapped unit is not deleted, even if it was owned.
		/// </summary>
		internal unsafe void _SetPointer(KFbxSystemUnit* instance, bool free)
		{
			_FbxSystemUnit = instance;
			_Free = free;
		}

		internal unsafe KFbxSystemUnit* _Ref()
		{
			return (_FbxSystemUnit);
		}
		#endregion

		#region IFbxNativePointer Members

		public virtual unsafe System.IntPtr NativePointer
		{
			get
			{
				return (new System.IntPtr(_FbxSystemUnit));
			}
			set
			{
				_FbxSystemUnit = (KFbxSystemUnit*)(value.ToPointer());
			}
		}

		public virtual unsafe bool IsValid
		{
			get
			{
				return ((_FbxSystemUnit != null));
			}
		}

		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			return (NativePointer.ToPointer() == other.NativePointer.ToPointer());
		}
		#endregion

		#region Public methods

		public static FbxUnitConversionOptions DefaultConversionOptions
		{
			get
			{
				// A new struct is built on each read, with ConvertLightIntensity true and
				// ConvertRrsNodes false, so changing the returned copy does not affect later
				// reads.
				FbxUnitConversionOptions options = new FbxUnitConversionOptions();
				options.ConvertLightIntensity = true;
				options.ConvertRrsNodes = false;
				return options;
			}
		}

		public unsafe double ScaleFactor
		{
			get { return KFbxSystemUnit.GetScaleFactor(_Ref()); }
		}

		public string GetScaleFactorAsString()
		{
			// Defaults to the abbreviated form.
			return GetScaleFactorAsString(true);
		}

		public unsafe string GetScaleFactorAsString(bool abbreviated)
		{
			return new string(Module1.KFbxSystemUnit_GetScaleFactorAsString(_Ref(), abbreviated));
		}

		public unsafe double Multiplier
		{
			get { return KFbxSystemUnit.GetMultiplier(_Ref()); }
		}

		public override unsafe bool Equals(object obj)
		{
			// Compares the native units with the native equality operator rather than by
			// reference; null or any other type returns false.
			FbxSystemUnit other = obj as FbxSystemUnit;
			if (other != null)
				return KFbxSystemUnit.op_Equality(other._Ref(), _Ref());
			return false;
		}

		public unsafe double GetConversionFactorTo(FbxSystemUnit target)
		{
			// The target's pointer is read before the call, so a null target throws
			// NullReferenceException; the same holds for GetConversionFactorFrom.
			return KFbxSystemUnit.GetConversionFactorTo(_Ref(), target._Ref());
		}

		public unsafe double GetConversionFactorFrom(FbxSystemUnit source)
		{
			return KFbxSystemUnit.GetConversionFactorFrom(_Ref(), source._Ref());
		}
		#endregion

		public struct FbxUnitConversionOptions
		{
			public bool ConvertLightIntensity;
			public bool ConvertRrsNodes;
		}

		/// <summary>
		/// Common System Unit Types.
		/// </summary>
		public enum PredefinedSystemUnit : int
		{
			Mm = 0,
			Dm,
			Cm,
			M,
			Km,
			Inch,
			Foot,
			Mile,
			Yard
		};

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only the disposing path runs CollectManagedMemory, which is empty here; both paths
			// reach the deletion of an owned unit.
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
