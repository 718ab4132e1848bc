using System;
using System.Runtime.InteropServices;

using fbxsdk_200901;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps the KFbxAxisSystem object.
	/// </summary>
	public partial class FbxAxisSystem : IFbxNativePointer, IDisposable
	{
		#region Const

		public enum UpVector
		{
			XAxis = 1,
			YAxis = 2,
			ZAxis = 3,
		};

		public enum FrontVector
		{
			ParityEven = 1,
			ParityOdd = 2,
		};

		public enum CoordinateSystem
		{
			RightHanded = 0,
			LeftHanded = 1,
		};

		public enum PreDefinedAxisSystem
		{
			MayaZUp = 0,
			MayaYUp = 1,
			Max = 2,
			MotionBuilder = 3,
			OpenGL = 4,
			DirectX = 5,
			Lightwave = 6,
		};

		#endregion //Const

		private bool _disposed = false;
		internal bool _Free;
		internal unsafe KFbxAxisSystem* _FbxAxisSystem;

		/// <summary>
		/// The wrapper takes the native pointer without ownership, so _Free starts false and this
		/// instance is not responsible for releasing it.
		/// </summary>
		internal unsafe FbxAxisSystem(KFbxAxisSystem* instance)
		{
			_FbxAxisSystem = instance;
			_Free = false;
		}

		/// <summary>
		/// Makes a fresh axis system of a predefined kind that this wrapper owns.
		/// </summary>
		public unsafe FbxAxisSystem(PreDefinedAxisSystem axisSystem)
		{
			_FbxAxisSystem = Module1.KFbxAxisSystemCreate((int)axisSystem);
			_Free = _FbxAxisSystem != null;
		}

		/// <summary>
		/// Replaces the wrapped pointer and sets whether this wrapper owns it. The previous pointer
		/// is not released here.
		/// </summary>
		internal unsafe void _SetPointer(KFbxAxisSystem* instance, [MarshalAs(UnmanagedType.U1)] bool free)
		{
			_FbxAxisSystem = instance;
			_Free = free;
		}

		/// <summary>
		/// Gets whether this instance has been disposed
		/// </summary>
		public bool Disposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._disposed;
			}
		}

		/// <summary>
		/// Collect all inner managed objects references and release its native pointer if holds memory.
		/// </summary>
		protected virtual void CollectManagedMemory()
		{
		}

		/// <summary>
		/// Gets unmanaged pointer to native memory.
		/// </summary>
		/// <returns>unmanaged pointer to native memory.</returns>
		internal unsafe KFbxAxisSystem* _Ref()
		{
			return _FbxAxisSystem;
		}

		private void Cleanup()
		{
			CollectManagedMemory();
			FreeResource();
		}

		/// <summary>
		/// Destroys and frees the native value only when this wrapper owns it; the pointer is
		/// cleared either way, so a second dispose does nothing.
		/// </summary>
		private unsafe void FreeResource()
		{
			if (_Free && _FbxAxisSystem != null)
			{
				KFbxAxisSystem.Destruct(_FbxAxisSystem);
				Module1.delete(_FbxAxisSystem);
			}
			_Free = false;
			_FbxAxisSystem = null;
			_disposed = true;
		}

		#region IFbxNativePointer Members


		/// <summary>
		/// This handle is also handles the native object if the owner field is set to true.
		/// </summary>
		public unsafe virtual IntPtr NativePointer
		{
			get
			{
				return new IntPtr(_FbxAxisSystem);
			}
			set
			{
				// Swaps the wrapped address but leaves _Free unchanged, so the old ownership
				// setting applies to the new pointer.
				_FbxAxisSystem = (KFbxAxisSystem*)value.ToPointer();
			}
		}

		/// <summary>
		/// Gets whether the native object is tangible and can be referenced
		/// </summary>
		public unsafe virtual bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Checks only for a null pointer. A wrapper reports valid even after Dispose runs.
				return _FbxAxisSystem != null;
			}
		}

		/// <summary>
		/// This method compares the native memory address of the native object to the given native pointer.
		/// Override this method when needed to check if two FbxNET objects wraps the same native FBX class instance.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe virtual bool IsSameAs(IFbxNativePointer other)
		{
			// Compares addresses only, so two wrappers over distinct native objects with identical
			// axes return false here.
			return (this.NativePointer.ToPointer() == other.NativePointer.ToPointer());
		}
        

		/// <summary>
        /// This method compares the native memory address of the native object to the other FBX object.
        /// </summary>
        /// <param name="obj">object with native pointers</param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe override bool Equals(object obj)
        {
            // Unlike IsSameAs, this compares the native axis systems' contents. Null or any other
            // type returns false.
            FbxAxisSystem compare = null;
            compare = obj as FbxAxisSystem;
            if (compare != null)
            {
                return Module1.EqualsBoolean(this._Ref(), compare._Ref());
            }
            return false;
        }

        #endregion //IFbxNativePointer Members

        public unsafe void CopyFrom(FbxAxisSystem axisSystem)
        {
            Module1.CopyFrom(this._Ref(), axisSystem._Ref());
        }

        public unsafe void ConvertScene(FbxScene scene, FbxNode fbxRoot)
        {
            Module1.ConvertScene(this._Ref(), scene._Ref(), fbxRoot._Ref());
        }

        public unsafe void ConvertScene(FbxScene scene)
        {
            Module1.ConvertScene(this._Ref(), scene._Ref());
        }

        
        
        public unsafe CoordinateSystem Coordinate_System
        {
            get
            {
                // The native value is cast directly, so the enum numbering must match the native
                // one. An unknown value passes through as an undefined enum member.
                CoordinateSystem result = (CoordinateSystem)Module1.GetCoordinate_System(this._Ref());
                return result;
            }
        }

        public unsafe void ConvertChildren(FbxNode root, FbxAxisSystem srcSystem)
        {
            Module1.ConvertChildren(this._Ref(), root._Ref(), srcSystem._Ref());
        }
        

        #region IDisposable Members

        /// <summary>
		/// Dispose() calls Dispose(true) Disposes the object.
		/// </summary>
		/// <remarks>
		/// <para>You must call this method when you are finnished using the object.
		/// The method is protected because it should not be called from outside
		/// the class.</para>
		/// </remarks> 
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The finalizer path skips CollectManagedMemory because other managed objects it
			// refers to may already be collected; only FreeResource runs.
			if (disposing)
			{
				Cleanup();
			}
			else
			{
				FreeResource();
			}

		}

		/// <summary>
		/// Dispose() calls Dispose(true) Disposes the object.
		/// </summary>
		/// <remarks>
		/// <para>You must call this method when you are finnished using the object.</para>
		/// </remarks> 
		public void Dispose()
		{
			Dispose(true);
			// Cleanup has already run, so finalization is not needed.
			GC.SuppressFinalize(this);
		}

		#endregion

	}
}
