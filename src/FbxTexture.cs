/*
 * Exposes a native texture to managed code through three routes: typed properties read at fixed
 * byte offsets from the native object, accessor calls through Module1, and static factories that
 * wrap native results. Every call starts from _Ref, which steps 4 bytes back from the emitter
 * pointer held by the base. The five double3 property wrappers are made on first use, cached in
 * fields and repointed on each later get, while the three default vectors are replaced on every
 * get. CollectManagedMemory drops all eight cached references before handing on to the base.
 * Managed enums are cast to and from native ones by value.
 */
namespace Skill.FbxSDK
{
	using System;
	using System.Runtime.InteropServices;

	public partial class FbxTexture : FbxShadingNode
	{
		private static FbxClassId _FbxTextureclassID;

		/// <summary>
		/// Cached wrappers for the double3 properties at offsets 92 to 124; each stays null until
		/// its getter first runs and is reset to null by CollectManagedMemory.
		/// </summary>
		private FbxDouble3TypedProperty _Translation;

		private FbxDouble3TypedProperty _Rotation;

		private FbxDouble3TypedProperty _Scaling;

		private FbxDouble3TypedProperty _RotationPivot;

		private FbxDouble3TypedProperty _ScalingPivot;

		/// <summary>
		/// Hold the last vector returned by the DefaultT, DefaultR and DefaultS getters; each get
		/// replaces the field with a new FbxVector4.
		/// </summary>
		private FbxVector4 _DefaultT;

		private FbxVector4 _DefaultR;

		private FbxVector4 _DefaultS;

		unsafe internal global::fbxsdk_200901.KFbxTexture* _Ref()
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
			// The address is kept pointer-sized before the cast, so it holds in a 64-bit process.
			global::fbxsdk_200901.KFbxTexture* result = (global::fbxsdk_200901.KFbxTexture*)num;
			return result;
		}

		unsafe internal FbxTexture(global::fbxsdk_200901.KFbxTexture* instance) : base((global::fbxsdk_200901.KFbxShadingNode*)instance)
		{
			bool flag = false;
			try
			{
				// Wrapping an existing native texture leaves _Free false; the base is disposed in
				// the finally block only if this assignment does not complete.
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

		unsafe public static FbxTexture Create(FbxObject container, string name)
		{
			FbxTexture result = null;
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			// container is used without a null check, so a null container throws
			// NullReferenceException before the native call.
			global::fbxsdk_200901.KFbxTexture* ptr = Module1.KFbxTextureCreate(container._Ref(), name2);
			result = null;
			if (ptr != null)
			{
				result = new FbxTexture(ptr);
			}
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}

		unsafe public static FbxTexture Create(FbxSdkManager manager, string name)
		{
			FbxTexture result = null;
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			global::fbxsdk_200901.KFbxTexture* ptr = Module1.KFbxTextureCreate(manager._Ref(), name2);
			result = null;
			if (ptr != null)
			{
				result = new FbxTexture(ptr);
			}
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			// This overload alone records the manager; it returns null if native creation
			// returned null.
			if (result != null) result.sdkManager = manager;
			return result;
		}

		unsafe public static FbxTexture CreateForClone(FbxSdkManager manager, string name, FbxTexture from)
		{
			FbxTexture result = null;
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			// from is dereferenced directly and must not be null, as must manager.
			global::fbxsdk_200901.KFbxTexture* ptr = Module1.KFbxTextureCreateForClone(manager._Ref(), name2, from._Ref());
			result = null;
			if (ptr != null)
			{
				result = new FbxTexture(ptr);
			}
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}

		public FbxTexture TypedClone(FbxObject container)
		{
			// Defaults to a deep clone of this texture.
			return this.TypedClone(container, FbxObject.CloneType.Deep);
		}

		unsafe public FbxTexture TypedClone(FbxObject container, FbxObject.CloneType cloneType)
		{
			global::fbxsdk_200901.KFbxTexture* ptr;
			// A null container is passed on as a null native pointer instead of having _Ref called
			// on it.
			if (container != null)
			{
				ptr = Module1.KFbxTextureTypedClone(this._Ref(), container._Ref(), (global::fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			else
			{
				ptr = Module1.KFbxTextureTypedClone(this._Ref(), null, (global::fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			FbxTexture result = null;
			if (ptr != null)
			{
				result = new FbxTexture(ptr);
			}
			return result;
		}

		protected override void CollectManagedMemory()
		{
			// Only managed references are cleared here; a later property get rebuilds the wrapper
			// or vector from the native object.
			this._Translation = null;
			this._Rotation = null;
			this._Scaling = null;
			this._RotationPivot = null;
			this._ScalingPivot = null;
			this._DefaultR = null;
			this._DefaultS = null;
			this._DefaultT = null;
			// The base runs last, after this class has dropped its own cached references.
			base.CollectManagedMemory();
		}

		unsafe public FbxTexture.TextureUse6 TextureTypeUse
		{
			get
			{
				// The typed property sits at offset 44 from the native texture start; with the
				// emitter at address 1000, _Ref gives 996 and this reads at 1040. The native value
				// is cast by number, so TextureUse6 must keep the native numbering.
				return (FbxTexture.TextureUse6)Module1.KFbxTexture_GetTextureType6((global::fbxsdk_200901.KFbxTypedProperty_ETextureUse6*)((byte*)this._Ref() + 44));
			}
		}

		unsafe public double Alpha
		{
			get
			{
				// The typed property offsets step by 8 bytes from 44 up to 132, then jump to 148
				// and 156; this one is at 52.
				return Module1.KFbxTexture_GetAlpha((global::fbxsdk_200901.KFbxTypedProperty_fbxDouble1*)((byte*)this._Ref() + 52));
			}
		}

		unsafe public FbxTexture.UnifiedMappingType CurrentMappingType
		{
			get
			{
				return (FbxTexture.UnifiedMappingType)Module1.KFbxTexture_GetCurrentMappingType((global::fbxsdk_200901.KFbxTypedProperty_EUnifiedMappingType*)((byte*)this._Ref() + 60));
			}
		}

		unsafe public FbxTexture.WrapMode WrapModeU
		{
			get
			{
				return (FbxTexture.WrapMode)Module1.KFbxTexture_GetWrapModeU((global::fbxsdk_200901.KFbxTypedProperty_EWrapMode*)((byte*)this._Ref() + 68));
			}
		}

		unsafe public FbxTexture.WrapMode WrapModeV
		{
			get
			{
				return (FbxTexture.WrapMode)Module1.KFbxTexture_GetWrapModeV((global::fbxsdk_200901.KFbxTypedProperty_EWrapMode*)((byte*)this._Ref() + 76));
			}
		}

		unsafe public bool UVSwap
		{
			get
			{
				// Reads the typed property at offset 84 directly, whereas SwapUV further down goes
				// through a native accessor on the whole texture.
				return Module1.KFbxTexture_GetUVSwap((global::fbxsdk_200901.KFbxTypedProperty_fbxBool1*)((byte*)this._Ref() + 84));
			}
		}

		unsafe public FbxDouble3TypedProperty Translation
		{
			get
			{
				// A cached wrapper is repointed rather than rebuilt, so callers keep getting the
				// same object while its pointer follows the current _Ref; false is passed to
				// _SetPointer on every refresh.
				if (this._Translation != null)
				{
					this._Translation._SetPointer((global::fbxsdk_200901.KFbxProperty*)((byte*)this._Ref() + 92), false);
				}
				else
				{
					// On the first get, with the emitter at address 1000, _Ref gives 996 and the
					// wrapper points at 996 + 92 = 1088.
					this._Translation = new FbxDouble3TypedProperty((global::fbxsdk_200901.KFbxTypedProperty_fbxDouble3*)((byte*)this._Ref() + 92));
				}
				return this._Translation;
			}
		}

		unsafe public FbxDouble3TypedProperty Rotation
		{
			get
			{
				if (this._Rotation != null)
				{
					this._Rotation._SetPointer((global::fbxsdk_200901.KFbxProperty*)((byte*)this._Ref() + 100), false);
				}
				else
				{
					this._Rotation = new FbxDouble3TypedProperty((global::fbxsdk_200901.KFbxTypedProperty_fbxDouble3*)((byte*)this._Ref() + 100));
				}
				return this._Rotation;
			}
		}

		unsafe public FbxDouble3TypedProperty Scaling
		{
			get
			{
				if (this._Scaling != null)
				{
					this._Scaling._SetPointer((global::fbxsdk_200901.KFbxProperty*)((byte*)this._Ref() + 108), false);
				}
				else
				{
					this._Scaling = new FbxDouble3TypedProperty((global::fbxsdk_200901.KFbxTypedProperty_fbxDouble3*)((byte*)this._Ref() + 108));
				}
				return this._Scaling;
			}
		}

		unsafe public FbxDouble3TypedProperty RotationPivot
		{
			get
			{
				if (this._RotationPivot != null)
				{
					this._RotationPivot._SetPointer((global::fbxsdk_200901.KFbxProperty*)((byte*)this._Ref() + 116), false);
				}
				else
				{
					this._RotationPivot = new FbxDouble3TypedProperty((global::fbxsdk_200901.KFbxTypedProperty_fbxDouble3*)((byte*)this._Ref() + 116));
				}
				return this._RotationPivot;
			}
		}

		unsafe public FbxDouble3TypedProperty ScalingPivot
		{
			get
			{
				if (this._ScalingPivot != null)
				{
					this._ScalingPivot._SetPointer((global::fbxsdk_200901.KFbxProperty*)((byte*)this._Ref() + 124), false);
				}
				else
				{
					this._ScalingPivot = new FbxDouble3TypedProperty((global::fbxsdk_200901.KFbxTypedProperty_fbxDouble3*)((byte*)this._Ref() + 124));
				}
				return this._ScalingPivot;
			}
		}

		unsafe public bool UseMaterial
		{
			get
			{
				return Module1.KFbxTexture_GetUseMaterial((global::fbxsdk_200901.KFbxTypedProperty_fbxBool1*)((byte*)this._Ref() + 132));
			}
		}

		unsafe public FbxTexture.BlendMode CurrentTextureBlendMode
		{
			get
			{
				// The offset jumps from 132 to 148, leaving 16 bytes between the UseMaterial
				// property and this one instead of the usual 8.
				return (FbxTexture.BlendMode)Module1.KFbxTexture_GetCurrentTextureBlendMode((global::fbxsdk_200901.KFbxTypedProperty_EBlendMode*)((byte*)this._Ref() + 148));
			}
		}

		unsafe public FbxString UVSet
		{
			set
			{
				// Write-only; value must not be null, because its _Ref is called without a check.
				Module1.KFbxTexture_SetUVSet((global::fbxsdk_200901.KFbxTypedProperty_fbxString*)((byte*)this._Ref() + 156), value._Ref());
			}
		}

		unsafe public void Reset()
		{
			Module1.KFbxTexture_Reset(this._Ref());
		}

		unsafe public bool SetFileName(string name)
		{
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			bool result = Module1.KFbxTexture_SetFileName(this._Ref(), name2);
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}

		unsafe public bool SetRelativeFileName(string name)
		{
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			bool result = Module1.KFbxTexture_SetRelativeFileName(this._Ref(), name2);
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}

		unsafe public string FileName
		{
			get
			{
				// new string copies the native characters into a managed string, so the result
				// does not follow later native changes.
				string result = new string(Module1.KFbxTexture_GetFileName(this._Ref()));
				return result;
			}
		}

		unsafe public string RelativeFileName
		{
			get
			{
				string result = new string(Module1.KFbxTexture_GetRelativeFileName(this._Ref()));
				return result;
			}
		}

		unsafe public bool SwapUV
		{
			get
			{
				return Module1.KFbxTexture_GetSwapUV(this._Ref());
			}
			set
			{
				Module1.KFbxTexture_SetSwapUV(this._Ref(), value);
			}
		}

		unsafe public FbxTexture.AlphaSource AlphaSrc
		{
			get
			{
				return (FbxTexture.AlphaSource)Module1.KFbxTexture_GetAlphaSrc(this._Ref());
			}
			set
			{
				Module1.KFbxTexture_SetAlphaSrc(this._Ref(), (global::fbxsdk_200901.KFbxTexture.EAlphaSource)value);
			}
		}

		/// <summary>
		/// The four values go to the native call in left, top, right, bottom order and are read
		/// back one at a time through the Cropping getters.
		/// </summary>
		unsafe public void SetCropping(int left, int top, int right, int bottom)
		{
			Module1.KFbxTexture_SetCropping(this._Ref(), left, top, right, bottom);
		}

		unsafe public int CroppingLeft
		{
			get
			{
				return Module1.KFbxTexture_GetCroppingLeft(this._Ref());
			}
		}

		unsafe public int CroppingTop
		{
			get
			{
				return Module1.KFbxTexture_GetCroppingTop(this._Ref());
			}
		}

		unsafe public int CroppingRight
		{
			get
			{
				return Module1.KFbxTexture_GetCroppingRight(this._Ref());
			}
		}

		unsafe public int CroppingBottom
		{
			get
			{
				return Module1.KFbxTexture_GetCroppingBottom(this._Ref());
			}
		}

		unsafe public FbxTexture.MappingType Mapping
		{
			get
			{
				return (FbxTexture.MappingType)Module1.KFbxTexture_GetMappingType(this._Ref());
			}
			set
			{
				Module1.KFbxTexture_SetMappingType(this._Ref(), (global::fbxsdk_200901.KFbxTexture.EMappingType)value);
			}
		}

		unsafe public FbxTexture.PlanarMappingNormal PlanarMappingNormalType
		{
			get
			{
				return (FbxTexture.PlanarMappingNormal)Module1.KFbxTexture_GetPlanarMappingNormalType(this._Ref());
			}
			set
			{
				Module1.KFbxTexture_SetPlanarMappingNormalType(this._Ref(), (global::fbxsdk_200901.KFbxTexture.EPlanarMappingNormal)value);
			}
		}

		unsafe public FbxTexture.MaterialUse MaterialUseType
		{
			get
			{
				return (FbxTexture.MaterialUse)Module1.KFbxTexture_GetMaterialUseType(this._Ref());
			}
			set
			{
				Module1.KFbxTexture_SetMaterialUseType(this._Ref(), (global::fbxsdk_200901.KFbxTexture.EMaterialUse)value);
			}
		}

		unsafe public FbxTexture.TextureUse TextureUseType
		{
			get
			{
				return (FbxTexture.TextureUse)Module1.KFbxTexture_GetTextureUseType(this._Ref());
			}
			set
			{
				Module1.KFbxTexture_SetTextureUseType(this._Ref(), (global::fbxsdk_200901.KFbxTexture.ETextureUse)value);
			}
		}

		unsafe public void SetWrapMode(FbxTexture.WrapMode wrapU, FbxTexture.WrapMode wrapV)
		{
			Module1.KFbxTexture_SetWrapMode(this._Ref(), (global::fbxsdk_200901.KFbxTexture.EWrapMode)wrapU, (global::fbxsdk_200901.KFbxTexture.EWrapMode)wrapV);
		}

		unsafe public FbxVector4 DefaultT
		{
			get
			{
				// A new vector is made on every get and filled by the native call, so a vector
				// returned earlier is not updated by later gets or sets.
				this._DefaultT = new FbxVector4();
				Module1.KFbxTexture_GetDefaultT(this._Ref(), this._DefaultT._Ref());
				return this._DefaultT;
			}
			set
			{
				// A null value is ignored, and the native default stays as it was.
				if (value != null)
				{
					Module1.KFbxTexture_SetDefaultT(this._Ref(), value._Ref());
				}
			}
		}

		unsafe public FbxVector4 DefaultR
		{
			get
			{
				this._DefaultR = new FbxVector4();
				Module1.KFbxTexture_GetDefaultR(this._Ref(), this._DefaultR._Ref());
				return this._DefaultR;
			}
			set
			{
				if (value != null)
				{
					Module1.KFbxTexture_SetDefaultR(this._Ref(), value._Ref());
				}
			}
		}

		unsafe public FbxVector4 DefaultS
		{
			get
			{
				this._DefaultS = new FbxVector4();
				Module1.KFbxTexture_GetDefaultS(this._Ref(), this._DefaultS._Ref());
				return this._DefaultS;
			}
			set
			{
				if (value != null)
				{
					Module1.KFbxTexture_SetDefaultS(this._Ref(), value._Ref());
				}
			}
		}

		unsafe public double DefaultAlpha
		{
			get
			{
				return Module1.KFbxTexture_GetDefaultAlpha(this._Ref());
			}
			set
			{
				Module1.KFbxTexture_SetDefaultAlpha(this._Ref(), value);
			}
		}

		unsafe public void SetTranslation(double u, double v)
		{
			Module1.KFbxTexture_SetTranslation(this._Ref(), u, v);
		}

		unsafe public double TranslationU
		{
			get
			{
				return Module1.KFbxTexture_GetTranslationU(this._Ref());
			}
		}

		unsafe public double TranslationV
		{
			get
			{
				return Module1.KFbxTexture_GetTranslationV(this._Ref());
			}
		}

		public void SetRotation(double u, double v)
		{
			// The two-argument form sets the third component w to 0.0.
			this.SetRotation(u, v, 0.0);
		}

		unsafe public void SetRotation(double u, double v, double w)
		{
			Module1.KFbxTexture_SetRotation(this._Ref(), u, v, w);
		}

		unsafe public double RotationU
		{
			get
			{
				return Module1.KFbxTexture_GetRotationU(this._Ref());
			}
		}

		unsafe public double RotationV
		{
			get
			{
				return Module1.KFbxTexture_GetRotationV(this._Ref());
			}
		}

		unsafe public double RotationW
		{
			get
			{
				return Module1.KFbxTexture_GetRotationW(this._Ref());
			}
		}

		unsafe public void SetScale(double u, double v)
		{
			Module1.KFbxTexture_SetScale(this._Ref(), u, v);
		}

		unsafe public double ScaleU
		{
			get
			{
				return Module1.KFbxTexture_GetScaleU(this._Ref());
			}
		}

		unsafe public double ScaleV
		{
			get
			{
				return Module1.KFbxTexture_GetScaleV(this._Ref());
			}
		}

		static FbxTexture()
		{
		}

		public enum AlignMode
		{
			Right = 1,
			Left = 0,
			Bottom = 3,
			Top = 2
		}

		public enum AlphaSource
		{
			Black = 2,
			RgbIntensity = 1,
			None = 0
		}

		public enum BlendMode
		{
			Modulate2 = 3,
			Modulate = 2,
			Additive = 1,
			Translucent = 0
		}

		public enum Coordinates
		{
			U = 0,
			W = 2,
			V = 1
		}

		public enum MappingType
		{
			Uv = 6,
			Face = 5,
			Box = 4,
			Cylindrical = 3,
			Spherical = 2,
			Planar = 1,
			Environment = 7,
			Null = 0
		}

		/// <summary>
		/// Implicit numbering gives Model 0 and Default 1, and these numbers are cast by value to
		/// the native material use enum.
		/// </summary>
		public enum MaterialUse
		{
			Model,
			Default
		}

		public enum PlanarMappingNormal
		{
			Y = 1,
			X = 0,
			Z = 2
		}

		/// <summary>
		/// The same names carry different numbers here and in TextureUse6; ShadowMap is 1 here and
		/// 3 there, so casting one enum to the other changes its meaning.
		/// </summary>
		public enum TextureUse
		{
			BumpNormalMap = 5,
			SphereReflexionMap = 4,
			SphericalReflexionMap = 3,
			LightMap = 2,
			ShadowMap = 1,
			Standard = 0
		}

		public enum TextureUse6
		{
			BumpNormalMap = 5,
			LightMap = 4,
			ShadowMap = 3,
			SphereReflexionMap = 2,
			SphericalReflexionMap = 1,
			Standard = 0
		}

		/// <summary>
		/// The numbers are not in declaration order: 6 is Environment and 10 is NoMapping.
		/// CurrentMappingType casts the native value by number, so each number here must keep its
		/// native meaning.
		/// </summary>
		public enum UnifiedMappingType
		{
			NoMapping = 10,
			Face = 9,
			Box = 8,
			Projection = 7,
			Cylindrical = 5,
			Spherical = 4,
			XZ = 3,
			YZ = 2,
			XY = 1,
			Environment = 6,
			UV = 0
		}

		public enum WrapMode
		{
			Clamp = 1,
			Repeat = 0
		}
	}
}
