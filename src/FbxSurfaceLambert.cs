/*
 * Wraps native Lambert surface materials. The two Create overloads and CreateForClone marshal the
 * name into a temporary ANSI buffer, call Module1, wrap a non-null native result through the
 * internal constructor and then free the buffer; a null native result gives null. TypedClone does
 * the same for copies and forwards a null container as a null native one. Every native call gets
 * its pointer from _Ref, which derives it from the emitter pointer held by the base.
 */
namespace Skill.FbxSDK
{
	using System;
	using System.Runtime.InteropServices;

	public partial class FbxSurfaceLambert : FbxSurfaceMaterial
	{
		private static FbxClassId _FbxSurfaceLambertclassID;

		/// <summary>
		/// Hides the base _Ref so calls on this class get the Lambert native type; the 4-byte step
		/// back and pointer-sized address match the base.
		/// </summary>
		unsafe internal new global::fbxsdk_200901.KFbxSurfaceLambert* _Ref()
		{
			global::fbxsdk_200901.kfbxevents.KFbxEmitter* _FbxEmitter = this._FbxEmitter;
			nint num;
			if (_FbxEmitter != null)
			{
				num = (nint)((long)_FbxEmitter - 4L);
			}
			else
			{
				num = 0;
			}
			global::fbxsdk_200901.KFbxSurfaceLambert* result = (global::fbxsdk_200901.KFbxSurfaceLambert*)num;
			return result;
		}

		unsafe internal FbxSurfaceLambert(global::fbxsdk_200901.KFbxSurfaceLambert* instance) : base((global::fbxsdk_200901.KFbxSurfaceMaterial*)instance)
		{
			bool flag = false;
			try
			{
				// Wrappers built around an existing native Lambert get _Free false; if this
				// assignment does not complete, the finally block disposes the base before the
				// exception escapes.
				base._Free = false;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		unsafe public static new FbxSurfaceLambert Create(FbxObject container, string name)
		{
			FbxSurfaceLambert result = null;
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			// container is dereferenced without a null check, so a null container throws
			// NullReferenceException before the native call is made.
			global::fbxsdk_200901.KFbxSurfaceLambert* ptr = Module1.KFbxSurfaceLambertCreate(container._Ref(), name2);
			result = null;
			if (ptr != null)
			{
				result = new FbxSurfaceLambert(ptr);
			}
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}

		unsafe public static new FbxSurfaceLambert Create(FbxSdkManager manager, string name)
		{
			FbxSurfaceLambert result = null;
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			global::fbxsdk_200901.KFbxSurfaceLambert* ptr = Module1.KFbxSurfaceLambertCreate(manager._Ref(), name2);
			result = null;
			if (ptr != null)
			{
				result = new FbxSurfaceLambert(ptr);
			}
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			// Only the manager overload records the manager, and it returns null if native
			// creation returned null.
			if (result != null) result.sdkManager = manager;
			return result;
		}

		unsafe public static FbxSurfaceLambert CreateForClone(FbxSdkManager manager, string name, FbxSurfaceLambert from)
		{
			FbxSurfaceLambert result = null;
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			// Both manager and from have _Ref called on them directly, so neither may be null; the
			// manager field is not set on this path.
			global::fbxsdk_200901.KFbxSurfaceLambert* ptr = Module1.KFbxSurfaceLambertCreateForClone(manager._Ref(), name2, from._Ref());
			result = null;
			if (ptr != null)
			{
				result = new FbxSurfaceLambert(ptr);
			}
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}

		public new FbxSurfaceLambert TypedClone(FbxObject container)
		{
			// Defaults to a deep clone.
			return this.TypedClone(container, FbxObject.CloneType.Deep);
		}

		unsafe public new FbxSurfaceLambert TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			global::fbxsdk_200901.KFbxSurfaceLambert* ptr;
			// Testing for null first lets a clone be made with no container, where calling _Ref on
			// a null container would throw.
			if (container != null)
			{
				ptr = Module1.KFbxSurfaceLambertTypedClone(this._Ref(), container._Ref(), (global::fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			else
			{
				ptr = Module1.KFbxSurfaceLambertTypedClone(this._Ref(), null, (global::fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			FbxSurfaceLambert result = null;
			if (ptr != null)
			{
				// The clone wrapper comes from the internal constructor, so it has _Free false
				// like the wrappers made by Create.
				result = new FbxSurfaceLambert(ptr);
			}
			return result;
		}

		static FbxSurfaceLambert()
		{
		}
	}
}
