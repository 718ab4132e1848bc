/*
 * Wraps a native FBX layer pointer and exposes its element slots (normals, materials, polygon
 * groups, UV channels, vertex colors, smoothing, user data, visibility and texture channels) as
 * managed wrapper objects, passing every read and write to a matching Module1 function. Named
 * getters query the native layer on each call and keep the returned wrapper in a per-slot field,
 * re-pointing that same object when it already exists. Setters push the new element's pointer, or
 * null, to native code and then store the caller's wrapper as the cached one. The type-keyed
 * methods GetUVs, GetTextures, GetLayerElementOfType and CreateLayerElementOfType build a fresh
 * wrapper on each call and cache nothing. Dispose drops the cached wrappers and nulls the pointer,
 * after which IsValid reports false.
 */
using System;

using FbxManager = System.IntPtr;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps one native KFbxLayer pointer and caches at most one managed wrapper per element slot.
	/// Every getter and setter below follows the same pattern as Normals. Every member dereferences
	/// the raw pointer through Module1 without checking Disposed first.
	/// </summary>
	public class FbxLayer : IFbxNativePointer, IDisposable
	{
		/// <summary>
		/// Set true by either dispose path and never reset, even if NativePointer is later given a
		/// new pointer.
		/// </summary>
		private Boolean _disposed = false;
		/// <summary>
		/// Free flag kept with the pointer: false from the constructor, the caller's value from
		/// _SetPointer, and false again on release.
		/// </summary>
		internal Boolean _Free;
		/// <summary>
		/// Raw native layer pointer that _Ref hands to every Module1 call; null after either
		/// dispose path.
		/// </summary>
		unsafe internal fbxsdk_200901.KFbxLayer* _FbxLayer;

		/// <summary>
		/// Holds the last wrapper returned by or assigned to Normals. The getter re-points this
		/// same object rather than making a new one, so every caller of Normals shares one
		/// instance.
		/// </summary>
		private FbxLayerElementNormal _Normals;
		private FbxLayerElementMaterial _Materials;
		private FbxLayerElementPolygonGroup _PolygonGroups;
		/// <summary>
		/// UV caches are filled only by their getters, because the UV properties have no setters.
		/// </summary>
		private FbxLayerElementUV _EmissiveUV;
		private FbxLayerElementUV _EmissiveFactorUV;
		private FbxLayerElementUV _AmbientUV;
		private FbxLayerElementUV _AmbientFactorUV;
		private FbxLayerElementUV _DiffuseUV;
		private FbxLayerElementUV _DiffuseFactorUV;
		private FbxLayerElementUV _SpecularUV;
		private FbxLayerElementUV _SpecularFactorUV;
		private FbxLayerElementUV _ShininessUV;
		private FbxLayerElementUV _NormalMapUV;
		private FbxLayerElementUV _BumpUV;
		private FbxLayerElementUV _TransparentUV;
		private FbxLayerElementUV _TransparencyFactorUV;
		private FbxLayerElementUV _ReflectionUV;
		private FbxLayerElementUV _ReflectionFactorUV;
		/// <summary>
		/// Vertex color, smoothing, user data and visibility caches are filled by their getters or
		/// replaced by their setters.
		/// </summary>
		private FbxLayerElementVertexColor _VertexColors;
		private FbxLayerElementSmoothing _Smoothing;
		private FbxLayerElementUserData _UserData;
		private FbxLayerElementVisibility _Visibility;
		/// <summary>
		/// Texture caches, one per channel, each filled by its getter or replaced by its setter;
		/// SetTextures by type does not update them.
		/// </summary>
		private FbxLayerElementTexture _EmissiveTextures;
		private FbxLayerElementTexture _EmissiveFactorTextures;
		private FbxLayerElementTexture _AmbientTextures;
		private FbxLayerElementTexture _AmbientFactorTextures;
		private FbxLayerElementTexture _DiffuseTextures;
		private FbxLayerElementTexture _DiffuseFactorTextures;
		private FbxLayerElementTexture _SpecularTextures;
		private FbxLayerElementTexture _SpecularFactorTextures;
		private FbxLayerElementTexture _ShininessTextures;
		private FbxLayerElementTexture _NormalMapTextures;
		private FbxLayerElementTexture _BumpTextures;
		private FbxLayerElementTexture _TransparentTextures;
		private FbxLayerElementTexture _TransparencyFactorTextures;
		private FbxLayerElementTexture _ReflectionTextures;
		private FbxLayerElementTexture _ReflectionFactorTextures;


		/// <summary>
		/// Wraps an existing native layer with the free flag off; all element caches start empty
		/// and fill on the first call to each getter.
		/// </summary>
		unsafe internal FbxLayer(fbxsdk_200901.KFbxLayer* instance)
		{
			this._FbxLayer = instance;
			this._Free = false;
		}

		/// <summary>
		/// Re-targets this wrapper in place. Cached element wrappers are kept as they are, and each
		/// one is re-pointed only on the next call to its own getter.
		/// </summary>
		unsafe internal void _SetPointer(fbxsdk_200901.KFbxLayer* instance, bool free)
		{
			this._FbxLayer = instance;
			this._Free = free;
		}

		/// <summary>
		/// Reflects only _disposed and is independent of IsValid, which looks at the pointer
		/// itself.
		/// </summary>
		public Boolean Disposed { get { return this._disposed; } }
		/// <summary>
		/// Drops this object's references to every cached element wrapper without disposing them,
		/// so wrappers already handed out keep their own native pointers. Virtual, so a subclass
		/// can clear extra managed state; it runs only on the disposing path.
		/// </summary>
		protected virtual void CollectManagedMemory()
		{
			this._Normals = null;
			this._Materials = null;
			this._PolygonGroups = null;
			this._EmissiveUV = null;
			this._EmissiveFactorUV = null;
			this._AmbientUV = null;
			this._AmbientFactorUV = null;
			this._DiffuseUV = null;
			this._DiffuseFactorUV = null;
			this._SpecularFactorUV = null;
			this._SpecularUV = null;
			this._ShininessUV = null;
			this._NormalMapUV = null;
			this._BumpUV = null;
			this._TransparentUV = null;
			this._TransparencyFactorUV = null;
			this._ReflectionUV = null;
			this._ReflectionFactorUV = null;
			this._VertexColors = null;
			this._Smoothing = null;
			this._UserData = null;
			this._Visibility = null;
			this._EmissiveTextures = null;
			this._EmissiveFactorTextures = null;
			this._AmbientTextures = null;
			this._AmbientFactorTextures = null;
			this._DiffuseTextures = null;
			this._DiffuseFactorTextures = null;
			this._SpecularTextures = null;
			this._SpecularFactorTextures = null;
			this._ShininessTextures = null;
			this._NormalMapTextures = null;
			this._BumpTextures = null;
			this._TransparentTextures = null;
			this._TransparencyFactorTextures = null;
			this._ReflectionTextures = null;
			this._ReflectionFactorTextures = null;
		}

		/// <summary>
		/// Returns null once the object has been disposed, and every Module1 call below then
		/// receives that null.
		/// </summary>
		unsafe internal fbxsdk_200901.KFbxLayer* _Ref()
		{
			// Hands out the current pointer, whatever NativePointer or _SetPointer last stored.
			return this._FbxLayer;
		}

		#region IFbxSDKObject ========================================================================================================

		/// <summary>
		/// Full teardown used by Dispose(true): the caches are cleared first, then the same pointer
		/// release that Dispose(false) runs alone.
		/// </summary>
		private void ___dispose()
		{
			this.CollectManagedMemory();
			this.___releaseNative();
		}

		/// <summary>
		/// Only forgets the pointer and clears the free flag; nothing here calls native code to
		/// destroy the layer. Repeating it just writes the same values again.
		/// </summary>
		private void ___releaseNative()
		{
			unsafe
			{
				this._Free = false;
				this._FbxLayer = null;
			}

			this._disposed = true;
		}

		/// <summary>
		/// Exposes the raw pointer as an IntPtr, which is IntPtr.Zero after dispose.
		/// </summary>
		public virtual IntPtr NativePointer
		{
			get
			{
				unsafe { return new IntPtr(this._FbxLayer); }
			}
			set
			{
				// Replaces the pointer without touching _Free, _disposed or any cached element
				// wrapper.
				unsafe { this._FbxLayer = (fbxsdk_200901.KFbxLayer*)value.ToPointer(); }
			}
		}

		/// <summary>
		/// True whenever the pointer is non-null. A layer that was disposed and then given a
		/// pointer through NativePointer reports true here while Disposed stays true.
		/// </summary>
		public virtual Boolean IsValid
		{
			get
			{
				unsafe { if (this._FbxLayer != null) return true; else return false; }
			}
		}

		/// <summary>
		/// Compares raw addresses, so two different wrappers over one native layer are equal, and
		/// so are two disposed wrappers, since both hold null. A null other throws
		/// NullReferenceException.
		/// </summary>
		public virtual Boolean IsSameAs(IFbxNativePointer other)
		{
			unsafe { return this.NativePointer.ToPointer() == other.NativePointer.ToPointer(); }
		}

		#endregion ======================================================================================================================

		public FbxLayerElementNormal Normals
		{
			get
			{
				unsafe
				{
					// The native layer is asked on every get, so the cache never serves a pointer
					// the native side has since changed.
					fbxsdk_200901.KFbxLayerElementNormal* ptr = Module1.FbxLayer_GetNormals(this._Ref());
					// A null result returns null but leaves any earlier cached wrapper in place,
					// ready to be re-pointed if the slot is filled again.
					if (ptr != null)
					{
						// Example: the first call gets p1 and creates wrapper W; a later call gets
						// p2 and re-points W to p2, so a reference to W kept from the first call
						// now sees p2. The free flag passed is false, so the element wrapper is
						// not marked to free the pointer.
						if (this._Normals != null) this._Normals._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _Normals = new FbxLayerElementNormal(ptr);
						return this._Normals;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						// The native call runs before the cache update, so if it throws, the old
						// cached wrapper stays. The caller's wrapper then becomes the cache, and a
						// later get re-points that same object to whatever native code returns.
						Module1.FbxLayer_SetNormals(this._Ref(), value._Ref());
						this._Normals = value;
					}
					else
					{
						// Null clears the slot on the native side and drops the cached wrapper.
						Module1.FbxLayer_SetNormals(this._Ref(), null);
						this._Normals = null;
					}
				}
			}
		}

		public FbxLayerElementMaterial Materials
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementMaterial* ptr = Module1.FbxLayer_GetMaterials(this._Ref());
					if (ptr != null)
					{
						// The pointer is cast to the base KFbxLayerElement type because
						// _SetPointer takes the base pointer, while the constructor takes the
						// specific material type.
						if (this._Materials != null) this._Materials._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _Materials = new FbxLayerElementMaterial(ptr);
						return this._Materials;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						// A wrapper assigned here is the one the Materials getter re-points and
						// returns afterwards.
						Module1.FbxLayer_SetMaterials(this._Ref(), value._Ref());
						this._Materials = value;
					}
					else
					{
						Module1.FbxLayer_SetMaterials(this._Ref(), null);
						this._Materials = null;
					}
				}
			}
		}
		
		public FbxLayerElementPolygonGroup PolygonGroups
		{
			get
			{
				unsafe
				{
					// Only these two accessors keep _PolygonGroups up to date.
					// CreateLayerElementOfType, SetTextures, SetUVs or Clone change native slots
					// without touching the cache, and the next get re-points it.
					fbxsdk_200901.KFbxLayerElementPolygonGroup* ptr = Module1.FbxLayer_GetPolygonGroups(this._Ref());
					if (ptr != null)
					{
						if (this._PolygonGroups != null) this._PolygonGroups._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _PolygonGroups = new FbxLayerElementPolygonGroup(ptr);
						return this._PolygonGroups;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetPolygonGroups(this._Ref(), value._Ref());
						this._PolygonGroups = value;
					}
					else
					{
						// After this, the getter returns null until native code holds a polygon
						// group element again.
						Module1.FbxLayer_SetPolygonGroups(this._Ref(), null);
						this._PolygonGroups = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Read-only. UV slots are written through SetUVs with a type identifier, which leaves
		/// these caches alone until the next get re-points them.
		/// </summary>
		public FbxLayerElementUV EmissiveUV
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetEmissiveUV(this._Ref());
					if (ptr != null)
					{
						if (this._EmissiveUV != null) this._EmissiveUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _EmissiveUV = new FbxLayerElementUV(ptr);
						return this._EmissiveUV;
					}
					else return null;
				}
			}
		}

		/// <summary>
		/// Cached apart from EmissiveUV, so the two wrappers stay distinct objects even if native
		/// code returns the same pointer for both.
		/// </summary>
		public FbxLayerElementUV EmissiveFactorUV
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetEmissiveFactorUV(this._Ref());
					if (ptr != null)
					{
						if (this._EmissiveFactorUV != null) this._EmissiveFactorUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _EmissiveFactorUV = new FbxLayerElementUV(ptr);
						return this._EmissiveFactorUV;
					}
					else return null;
				}
			}
		}
		
		public FbxLayerElementUV AmbientUV
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetAmbientUV(this._Ref());
					if (ptr != null)
					{
						if (this._AmbientUV != null) this._AmbientUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _AmbientUV = new FbxLayerElementUV(ptr);
						return this._AmbientUV;
					}
					else return null;
				}
			}
		}
		
		public FbxLayerElementUV AmbientFactorUV
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetAmbientFactorUV(this._Ref());
					if (ptr != null)
					{
						if (this._AmbientFactorUV != null) this._AmbientFactorUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _AmbientFactorUV = new FbxLayerElementUV(ptr);
						return this._AmbientFactorUV;
					}
					else return null;
				}
			}
		}
		
		/// <summary>
		/// GetUVs() with no argument asks native code by the DiffuseTextures type but returns a new
		/// wrapper, not this cached one. The two results are different objects even when they share
		/// a pointer.
		/// </summary>
		public FbxLayerElementUV DiffuseUV
		{
			get {
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetDiffuseUV(this._Ref());
					if (ptr != null)
					{
						if (this._DiffuseUV != null) this._DiffuseUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _DiffuseUV = new FbxLayerElementUV(ptr);
						return this._DiffuseUV;
					}
					else return null;
				}
			}
		}

		public FbxLayerElementUV DiffuseFactorUV
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetDiffuseFactorUV(this._Ref());
					if (ptr != null)
					{
						if (this._DiffuseFactorUV != null) this._DiffuseFactorUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _DiffuseFactorUV = new FbxLayerElementUV(ptr);
						return this._DiffuseFactorUV;
					}
					else return null;
				}
			}
		}
		
		/// <summary>
		/// Like every UV channel, the wrapper returned here may later be re-pointed by another call
		/// to this getter.
		/// </summary>
		public FbxLayerElementUV SpecularUV
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetSpecularUV(this._Ref());
					if (ptr != null)
					{
						if (this._SpecularUV != null) this._SpecularUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _SpecularUV = new FbxLayerElementUV(ptr);
						return this._SpecularUV;
					}
					else return null;
				}
			}
		}
		
		public FbxLayerElementUV SpecularFactorUV
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetSpecularFactorUV(this._Ref());
					if (ptr != null)
					{
						if (this._SpecularFactorUV != null) this._SpecularFactorUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _SpecularFactorUV = new FbxLayerElementUV(ptr);
						return this._SpecularFactorUV;
					}
					else return null;
				}
			}
		}
		
		public FbxLayerElementUV ShininessUV
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetShininessUV(this._Ref());
					if (ptr != null)
					{
						if (this._ShininessUV != null) this._ShininessUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _ShininessUV = new FbxLayerElementUV(ptr);
						return this._ShininessUV;
					}
					else return null;
				}
			}
		}

		/// <summary>
		/// The normal map UV cache is separate from the NormalMapTextures cache; each tracks its
		/// own native slot.
		/// </summary>
		public FbxLayerElementUV NormalMapUV
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetNormalMapUV(this._Ref());
					if (ptr != null)
					{
						if (this._NormalMapUV != null) this._NormalMapUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _NormalMapUV = new FbxLayerElementUV(ptr);
						return this._NormalMapUV;
					}
					else return null;
				}
			}
		}
		
		public FbxLayerElementUV BumpUV
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetBumpUV(this._Ref());
					if (ptr != null)
					{
						if (this._BumpUV != null) this._BumpUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _BumpUV = new FbxLayerElementUV(ptr);
						return this._BumpUV;
					}
					else return null;
				}
			}
		}
		
		public FbxLayerElementUV TransparentUV
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetTransparentUV(this._Ref());
					if (ptr != null)
					{
						if (this._TransparentUV != null) this._TransparentUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _TransparentUV = new FbxLayerElementUV(ptr);
						return this._TransparentUV;
					}
					else return null;
				}
			}
		}
		
		public FbxLayerElementUV TransparencyFactorUV
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetTransparencyFactorUV(this._Ref());
					if (ptr != null)
					{
						if (this._TransparencyFactorUV != null) this._TransparencyFactorUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _TransparencyFactorUV = new FbxLayerElementUV(ptr);
						return this._TransparencyFactorUV;
					}
					else return null;
				}
			}
		}
		
		public FbxLayerElementUV ReflectionUV
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetReflectionUV(this._Ref());
					if (ptr != null)
					{
						if (this._ReflectionUV != null) this._ReflectionUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _ReflectionUV = new FbxLayerElementUV(ptr);
						return this._ReflectionUV;
					}
					else return null;
				}
			}
		}
		
		/// <summary>
		/// Last of the fixed UV channels. Each channel has its own field, so adding one needs a new
		/// field, a getter and a line in CollectManagedMemory.
		/// </summary>
		public FbxLayerElementUV ReflectionFactorUV
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetReflectionFactorUV(this._Ref());
					if (ptr != null)
					{
						if (this._ReflectionFactorUV != null) this._ReflectionFactorUV._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _ReflectionFactorUV = new FbxLayerElementUV(ptr);
						return this._ReflectionFactorUV;
					}
					else return null;
				}
			}
		}

		/// <summary>
		/// Defaults to the DiffuseTextures identifier.
		/// </summary>
		public FbxLayerElementUV GetUVs()
		{
			unsafe
			{
				return GetUVs(FbxLayerElement.LayerElementType.DiffuseTextures);
			}
		}

		public FbxLayerElementUV GetUVs(FbxLayerElement.LayerElementType typeIdentifier)
		{
			unsafe
			{
				// The enum cast keeps the integer value, so the managed LayerElementType members
				// must match the native ELayerElementType numbering.
				fbxsdk_200901.KFbxLayerElementUV* ptr = Module1.FbxLayer_GetUVsByTypeIdentifier(this._Ref(), (fbxsdk_200901.KFbxLayerElement.ELayerElementType)typeIdentifier);
				// Allocates a new wrapper on every call; nothing is cached, so repeated calls give
				// different objects.
				if (ptr != null) return new FbxLayerElementUV(ptr);
				else return null;
			}
		}

		public Int32 UVSetCount
		{
			get
			{
				unsafe
				{
					// Returned exactly as native code gives it; no wrapper state is involved.
					return Module1.FbxLayer_GetUVSetCount(this._Ref());
				}
			}
		}
		
		public FbxLayerElementVertexColor VertexColors
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementVertexColor* ptr = Module1.FbxLayer_GetVertexColors(this._Ref());
					if (ptr != null)
					{
						// Same cache re-pointing as the other slots, through the vertex color
						// Module1 pair.
						if (this._VertexColors != null) this._VertexColors._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _VertexColors = new FbxLayerElementVertexColor(ptr);
						return this._VertexColors;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetVertexColors(this._Ref(), value._Ref());
						this._VertexColors = value;
					}
					else
					{
						Module1.FbxLayer_SetVertexColors(this._Ref(), null);
						this._VertexColors = null;
					}
				}
			}
		}
		
		public FbxLayerElementSmoothing Smoothing
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementSmoothing* ptr = Module1.FbxLayer_GetSmoothing(this._Ref());
					if (ptr != null)
					{
						// The smoothing wrapper is kept in _Smoothing and re-pointed on each get,
						// as for the other slots.
						if (this._Smoothing != null) this._Smoothing._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _Smoothing = new FbxLayerElementSmoothing(ptr);
						return this._Smoothing;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetSmoothing(this._Ref(), value._Ref());
						this._Smoothing = value;
					}
					else
					{
						Module1.FbxLayer_SetSmoothing(this._Ref(), null);
						this._Smoothing = null;
					}
				}
			}
		}
		
		public FbxLayerElementUserData UserData
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementUserData* ptr = Module1.FbxLayer_GetUserData(this._Ref());
					if (ptr != null)
					{
						// This _SetPointer takes the specific KFbxLayerElementUserData pointer,
						// so, unlike the other slots, no cast to the base element type is made.
						if (this._UserData != null) this._UserData._SetPointer(ptr, false);
						else _UserData = new FbxLayerElementUserData(ptr);
						return this._UserData;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetUserData(this._Ref(), value._Ref());
						this._UserData = value;
					}
					else
					{
						Module1.FbxLayer_SetUserData(this._Ref(), null);
						this._UserData = null;
					}
				}
			}
		}
		
		public FbxLayerElementVisibility Visibility
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementVisibility* ptr = Module1.FbxLayer_GetVisibility(this._Ref());
					if (ptr != null)
					{
						// Visibility follows the same cache and re-point steps; a null native
						// result leaves _Visibility untouched.
						if (this._Visibility != null) this._Visibility._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _Visibility = new FbxLayerElementVisibility(ptr);
						return this._Visibility;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetVisibility(this._Ref(), value._Ref());
						this._Visibility = value;
					}
					else
					{
						Module1.FbxLayer_SetVisibility(this._Ref(), null);
						this._Visibility = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Texture channels have both a getter and a setter, unlike the fixed UV channels.
		/// </summary>
		public FbxLayerElementTexture EmissiveTextures
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetEmissiveTextures(this._Ref());
					if (ptr != null)
					{
						if (this._EmissiveTextures != null) this._EmissiveTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _EmissiveTextures = new FbxLayerElementTexture(ptr);
						return this._EmissiveTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						// Passes the caller's element pointer to the native emissive texture slot
						// before caching the caller's wrapper.
						Module1.FbxLayer_SetEmissiveTextures(this._Ref(), value._Ref());
						this._EmissiveTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetEmissiveTextures(this._Ref(), null);
						this._EmissiveTextures = null;
					}
				}
			}
		}
		
		public FbxLayerElementTexture EmissiveFactorTextures
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetEmissiveFactorTextures(this._Ref());
					if (ptr != null)
					{
						if (this._EmissiveFactorTextures != null) this._EmissiveFactorTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _EmissiveFactorTextures = new FbxLayerElementTexture(ptr);
						return this._EmissiveFactorTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetEmissiveFactorTextures(this._Ref(), value._Ref());
						this._EmissiveFactorTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetEmissiveFactorTextures(this._Ref(), null);
						this._EmissiveFactorTextures = null;
					}
				}
			}
		}
		
		public FbxLayerElementTexture AmbientTextures
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetAmbientTextures(this._Ref());
					if (ptr != null)
					{
						if (this._AmbientTextures != null) this._AmbientTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _AmbientTextures = new FbxLayerElementTexture(ptr);
						return this._AmbientTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetAmbientTextures(this._Ref(), value._Ref());
						this._AmbientTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetAmbientTextures(this._Ref(), null);
						this._AmbientTextures = null;
					}
				}
			}
		}
		public FbxLayerElementTexture AmbientFactorTextures
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetAmbientFactorTextures(this._Ref());
					if (ptr != null)
					{
						if (this._AmbientFactorTextures != null) this._AmbientFactorTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _AmbientFactorTextures = new FbxLayerElementTexture(ptr);
						return this._AmbientFactorTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetAmbientFactorTextures(this._Ref(), value._Ref());
						this._AmbientFactorTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetAmbientFactorTextures(this._Ref(), null);
						this._AmbientFactorTextures = null;
					}
				}
			}
		}
		
		public FbxLayerElementTexture DiffuseTextures
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetDiffuseTextures(this._Ref());
					if (ptr != null)
					{
						// DiffuseTextures and GetTextures(DiffuseTextures) can return two
						// different objects even when they wrap the same pointer.
						if (this._DiffuseTextures != null) this._DiffuseTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _DiffuseTextures = new FbxLayerElementTexture(ptr);
						return this._DiffuseTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetDiffuseTextures(this._Ref(), value._Ref());
						this._DiffuseTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetDiffuseTextures(this._Ref(), null);
						this._DiffuseTextures = null;
					}
				}
			}
		}
		
		public FbxLayerElementTexture DiffuseFactorTextures
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetDiffuseFactorTextures(this._Ref());
					if (ptr != null)
					{
						if (this._DiffuseFactorTextures != null) this._DiffuseFactorTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _DiffuseFactorTextures = new FbxLayerElementTexture(ptr);
						return this._DiffuseFactorTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetDiffuseFactorTextures(this._Ref(), value._Ref());
						this._DiffuseFactorTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetDiffuseFactorTextures(this._Ref(), null);
						this._DiffuseFactorTextures = null;
					}
				}
			}
		}
		
		public FbxLayerElementTexture SpecularTextures
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetSpecularTextures(this._Ref());
					if (ptr != null)
					{
						if (this._SpecularTextures != null) this._SpecularTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _SpecularTextures = new FbxLayerElementTexture(ptr);
						return this._SpecularTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetSpecularTextures(this._Ref(), value._Ref());
						this._SpecularTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetSpecularTextures(this._Ref(), null);
						this._SpecularTextures = null;
					}
				}
			}
		}
		
		public FbxLayerElementTexture SpecularFactorTextures
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetSpecularFactorTextures(this._Ref());
					if (ptr != null)
					{
						if (this._SpecularFactorTextures != null) this._SpecularFactorTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _SpecularFactorTextures = new FbxLayerElementTexture(ptr);
						return this._SpecularFactorTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetSpecularFactorTextures(this._Ref(), value._Ref());
						this._SpecularFactorTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetSpecularFactorTextures(this._Ref(), null);
						this._SpecularFactorTextures = null;
					}
				}
			}
		}
		
		public FbxLayerElementTexture ShininessTextures
		{
			get 
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetShininessTextures(this._Ref());
					if (ptr != null)
					{
						if (this._ShininessTextures != null) this._ShininessTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _ShininessTextures = new FbxLayerElementTexture(ptr);
						return this._ShininessTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetShininessTextures(this._Ref(), value._Ref());
						this._ShininessTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetShininessTextures(this._Ref(), null);
						this._ShininessTextures = null;
					}
				}
			}
		}

		public FbxLayerElementTexture NormalMapTextures
		{
			get
			{
				unsafe
				{
					// Normal map textures are cached apart from NormalMapUV; setting one leaves
					// the other's cache untouched.
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetNormalMapTextures(this._Ref());
					if (ptr != null)
					{
						if (this._NormalMapTextures != null) this._NormalMapTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _NormalMapTextures = new FbxLayerElementTexture(ptr);
						return this._NormalMapTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetNormalMapTextures(this._Ref(), value._Ref());
						this._NormalMapTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetNormalMapTextures(this._Ref(), null);
						this._NormalMapTextures = null;
					}
				}
			}
		}
		
		public FbxLayerElementTexture BumpTextures
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetBumpTextures(this._Ref());
					if (ptr != null)
					{
						if (this._BumpTextures != null) this._BumpTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _BumpTextures = new FbxLayerElementTexture(ptr);
						return this._BumpTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetBumpTextures(this._Ref(), value._Ref());
						this._BumpTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetBumpTextures(this._Ref(), null);
						this._BumpTextures = null;
					}
				}
			}
		}

		public FbxLayerElementTexture TransparentTextures
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetTransparentTextures(this._Ref());
					if (ptr != null)
					{
						if (this._TransparentTextures != null) this._TransparentTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _TransparentTextures = new FbxLayerElementTexture(ptr);
						return this._TransparentTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetTransparentTextures(this._Ref(), value._Ref());
						this._TransparentTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetTransparentTextures(this._Ref(), null);
						this._TransparentTextures = null;
					}
				}
			}
		}

		public FbxLayerElementTexture TransparencyFactorTextures
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetTransparencyFactorTextures(this._Ref());
					if (ptr != null)
					{
						if (this._TransparencyFactorTextures != null) this._TransparencyFactorTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _TransparencyFactorTextures = new FbxLayerElementTexture(ptr);
						return this._TransparencyFactorTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetTransparencyFactorTextures(this._Ref(), value._Ref());
						this._TransparencyFactorTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetTransparencyFactorTextures(this._Ref(), null);
						this._TransparencyFactorTextures = null;
					}
				}
			}
		}

		public FbxLayerElementTexture ReflectionTextures
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetReflectionTextures(this._Ref());
					if (ptr != null)
					{
						if (this._ReflectionTextures != null) this._ReflectionTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _ReflectionTextures = new FbxLayerElementTexture(ptr);
						return this._ReflectionTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetReflectionTextures(this._Ref(), value._Ref());
						this._ReflectionTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetReflectionTextures(this._Ref(), null);
						this._ReflectionTextures = null;
					}
				}
			}
		}

		public FbxLayerElementTexture ReflectionFactorTextures
		{
			get
			{
				unsafe
				{
					fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetReflectionFactorTextures(this._Ref());
					if (ptr != null)
					{
						// Last fixed texture channel; as with UVs, each channel needs its own
						// field, accessor and line in CollectManagedMemory.
						if (this._ReflectionFactorTextures != null) this._ReflectionFactorTextures._SetPointer((fbxsdk_200901.KFbxLayerElement*)ptr, false);
						else _ReflectionFactorTextures = new FbxLayerElementTexture(ptr);
						return this._ReflectionFactorTextures;
					}
					else return null;
				}
			}
			set
			{
				unsafe
				{
					if (value != null)
					{
						Module1.FbxLayer_SetReflectionFactorTextures(this._Ref(), value._Ref());
						this._ReflectionFactorTextures = value;
					}
					else
					{
						Module1.FbxLayer_SetReflectionFactorTextures(this._Ref(), null);
						this._ReflectionFactorTextures = null;
					}
				}
			}
		}

		public FbxLayerElementTexture GetTextures(FbxLayerElement.LayerElementType type)
		{
			unsafe
			{
				// Same enum cast as GetUVs; the integer value of type must match the native
				// numbering.
				fbxsdk_200901.KFbxLayerElementTexture* ptr = Module1.FbxLayer_GetLayerElementTextureByType(this._Ref(), (fbxsdk_200901.KFbxLayerElement.ELayerElementType)type);
				// Fresh wrapper each call, not a channel cache.
				if (ptr != null) return new FbxLayerElementTexture(ptr);
				else return null;
			}
		}

		/// <summary>
		/// Writes the native slot only. The matching cached field, such as _DiffuseTextures, keeps
		/// its old wrapper until its getter next re-points it.
		/// </summary>
		public void SetTextures(FbxLayerElement.LayerElementType type, FbxLayerElementTexture textures)
		{
			unsafe
			{
				if (textures != null)
				{
					Module1.FbxLayer_SetLayerElementTextureByType(this._Ref(), (fbxsdk_200901.KFbxLayerElement.ELayerElementType)type, textures._Ref());
				}
				else
				{
					// Null clears that native texture channel.
					Module1.FbxLayer_SetLayerElementTextureByType(this._Ref(), (fbxsdk_200901.KFbxLayerElement.ELayerElementType)type, null);
				}
			}
		}

		public FbxLayerElement GetLayerElementOfType(FbxLayerElement.LayerElementType type)
		{
			unsafe
			{
				// Shortcut with isUV false.
				return GetLayerElementOfType(type,false);
			}
		}

		public FbxLayerElement GetLayerElementOfType(FbxLayerElement.LayerElementType type, Boolean isUV)
		{
			unsafe
			{
				FbxLayerElement result = null;
				// isUV goes to native code unchanged along with the cast type value.
				fbxsdk_200901.KFbxLayerElement* p_layer_element = Module1.FbxLayer_GetLayerElementOfType(this._Ref(), (fbxsdk_200901.KFbxLayerElement.ELayerElementType)type, isUV);
				// The native result goes to FbxCreator, which builds the returned wrapper; nothing
				// is stored in this layer's fields.
				result = FbxCreator.CreateFbxLayerElement(p_layer_element);
				return result;
			}
		}

		/// <summary>
		/// The UVs come first here, while SetTextures takes the type first. The fixed UV getters
		/// pick up the change on their next call.
		/// </summary>
		public void SetUVs(FbxLayerElementUV UVs, FbxLayerElement.LayerElementType typeIdentifier)
		{
			unsafe
			{
				if (UVs != null)
				{
					Module1.FbxLayer_SetUVs(this._Ref(), UVs._Ref(), (fbxsdk_200901.KFbxLayerElement.ELayerElementType)typeIdentifier);
				}
				else
				{
					Module1.FbxLayer_SetUVs(this._Ref(), null, (fbxsdk_200901.KFbxLayerElement.ELayerElementType)typeIdentifier);
				}
			}
		}

		public FbxLayerElement CreateLayerElementOfType(FbxLayerElement.LayerElementType type)
		{
			unsafe
			{
				// Shortcut with isUV false.
				return CreateLayerElementOfType(type,false);
			}
		}

		public FbxLayerElement CreateLayerElementOfType(FbxLayerElement.LayerElementType type, Boolean isUV)
		{
			unsafe
			{
				FbxLayerElement result = null;
				// Creates the element on the native side. A later call to the named getter for the
				// same slot wraps it in that slot's own cached object, not the one returned here.
				fbxsdk_200901.KFbxLayerElement* p_layer_element = Module1.FbxLayer_CreateLayerElementOfType(this._Ref(), (fbxsdk_200901.KFbxLayerElement.ELayerElementType)type, isUV);
				result = FbxCreator.CreateFbxLayerElement(p_layer_element);
				return result;
			}
		}

		public void Clone(FbxLayer srcLayer, FbxSdkManager sdkManager)
		{
			unsafe
			{
				// Passes this layer, srcLayer and sdkManager in that order. A null srcLayer or
				// sdkManager throws NullReferenceException before native code runs. Caches are not
				// refreshed here, but each getter re-reads native code on its next call.
				Module1.FbxLayer_Clone(this._Ref(), srcLayer._Ref(), sdkManager._Ref());
			}
		}

		public Boolean ContentWriteTo(FbxStream stream)
		{
			unsafe
			{
				// Returns the native success flag; a null stream throws NullReferenceException.
				return Module1.FbxLayer_ContentWriteTo(this._Ref(), stream._Ref());
			}
		}

		public Boolean ContentReadFrom(FbxStream stream)
		{
			unsafe
			{
				// Returns the native success flag; afterwards each getter re-reads its slot, so
				// cached wrappers are re-pointed lazily.
				return Module1.FbxLayer_ContentReadFrom(this._Ref(), stream._Ref());
			}
		}

		#region IDispose ==================================================================================

		/// <summary>
		/// disposing true runs the full teardown; false only forgets the pointer and leaves the
		/// managed caches to the garbage collector.
		/// </summary>
		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				___dispose();
			}
			else
			{
				___releaseNative();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			// Runs after the full teardown. No finalizer is declared in this class, so this
			// matters only to a subclass that adds one.
			GC.SuppressFinalize(this);
		}

		#endregion // IDispose ========================================================================================
	}
}
