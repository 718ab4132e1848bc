/*
 * Wraps native surface materials and publishes the standard material property names as static
 * strings. Objects come from two Create overloads, CreateForClone and TypedClone; each calls
 * Module1 and wraps a non-null native pointer through the internal constructor, or returns null.
 * Where a name is passed, it is marshaled into a temporary ANSI buffer that is freed after the
 * native call. Native calls get their pointer from _Ref, which derives it from the emitter pointer
 * held by the base.
 */
namespace Skill.FbxSDK
{
	using System;
	using System.Runtime.InteropServices;

	public partial class FbxSurfaceMaterial : FbxShadingObject
	{
		private static FbxClassId _FbxSurfaceMaterialclassID;

		/// <summary>
		/// These are static fields, not constants or readonly fields, so each value is read at run
		/// time and a reassignment is seen by every later reader in the process.
		/// </summary>
		public static string SShadingModel = "ShadingModel";

		public static string SMultiLayer = "MultiLayer";

		public static string SEmissive = "EmissiveColor";

		public static string SEmissiveFactor = "EmissiveFactor";

		public static string SAmbient = "AmbientColor";

		public static string SAmbientFactor = "AmbientFactor";

		public static string SDiffuse = "DiffuseColor";

		public static string SDiffuseFactor = "DiffuseFactor";

		public static string SSpecular = "SpecularColor";

		public static string SSpecularFactor = "SpecularFactor";

		public static string SShininess = "Shininess";

		public static string SBump = "Bump";

		public static string SNormalMap = "NormalMap";

		public static string STransparentColor = "TransparentColor";

		public static string STransparencyFactor = "TransparencyFactor";

		public static string SReflection = "ReflectionColor";

		public static string SReflectionFactor = "ReflectionFactor";

		unsafe internal global::fbxsdk_200901.KFbxSurfaceMaterial* _Ref()
		{
			global::fbxsdk_200901.kfbxevents.KFbxEmitter* _FbxEmitter = this._FbxEmitter;
			nint num;
			if (_FbxEmitter != null)
			{
				// Steps back 4 bytes from the emitter subobject to the material start, kept
				// pointer-sized, and null stays null.
				num = (nint)((long)_FbxEmitter - 4L);
			}
			else
			{
				num = 0;
			}
			global::fbxsdk_200901.KFbxSurfaceMaterial* result = (global::fbxsdk_200901.KFbxSurfaceMaterial*)num;
			return result;
		}

		unsafe internal FbxSurfaceMaterial(global::fbxsdk_200901.KFbxSurfaceMaterial* instance) : base((global::fbxsdk_200901.KFbxShadingObject*)instance)
		{
			bool flag = false;
			try
			{
				// Wrappers built around existing native materials get _Free false; if this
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

		unsafe public static FbxSurfaceMaterial Create(FbxObject container, string name)
		{
			FbxSurfaceMaterial result = null;
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			// container is dereferenced without a check, so it must not be null; only TypedClone
			// accepts a null container.
			global::fbxsdk_200901.KFbxSurfaceMaterial* ptr = Module1.KFbxSurfaceMaterialCreate(container._Ref(), name2);
			result = null;
			if (ptr != null)
			{
				result = new FbxSurfaceMaterial(ptr);
			}
			IntPtr hglobal = new IntPtr((void*)name2);
			// The buffer lives only for the native call and is freed whether or not a wrapper was
			// made.
			Marshal.FreeHGlobal(hglobal);
			return result;
		}

		unsafe public static FbxSurfaceMaterial Create(FbxSdkManager manager, string name)
		{
			FbxSurfaceMaterial result = null;
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			global::fbxsdk_200901.KFbxSurfaceMaterial* ptr = Module1.KFbxSurfaceMaterialCreate(manager._Ref(), name2);
			result = null;
			if (ptr != null)
			{
				result = new FbxSurfaceMaterial(ptr);
			}
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			// Recorded only on this path; a failed native create returns null.
			if (result != null) result.sdkManager = manager;
			return result;
		}

		unsafe public static FbxSurfaceMaterial CreateForClone(FbxSdkManager manager, string name, FbxSurfaceMaterial from)
		{
			FbxSurfaceMaterial result = null;
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			// Both manager and from are dereferenced without a check and must not be null.
			global::fbxsdk_200901.KFbxSurfaceMaterial* ptr = Module1.KFbxSurfaceMaterialCreateForClone(manager._Ref(), name2, from._Ref());
			result = null;
			if (ptr != null)
			{
				result = new FbxSurfaceMaterial(ptr);
			}
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}

		public FbxSurfaceMaterial TypedClone(FbxObject container)
		{
			// Defaults to a deep clone.
			return this.TypedClone(container, FbxObject.CloneType.Deep);
		}

		unsafe public FbxSurfaceMaterial TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			global::fbxsdk_200901.KFbxSurfaceMaterial* ptr;
			// A null container is forwarded as a null native pointer instead of being
			// dereferenced.
			if (container != null)
			{
				ptr = Module1.KFbxSurfaceMaterialTypedClone(this._Ref(), container._Ref(), (global::fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			else
			{
				ptr = Module1.KFbxSurfaceMaterialTypedClone(this._Ref(), null, (global::fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			FbxSurfaceMaterial result = null;
			if (ptr != null)
			{
				// The clone gets a fresh wrapper with _Free false, and the manager field is not
				// set on this path.
				result = new FbxSurfaceMaterial(ptr);
			}
			return result;
		}
	}
}
