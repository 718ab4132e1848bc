/*
 * Wraps native layer-element objects in managed classes and creates new native elements from
 * managed calls. Each template class keeps the native pointer in the inherited _FbxLayerElement
 * field and recasts it through _Ref. It passes that pointer to matching Module1 functions to clear
 * the element and to fetch its direct and index arrays. The two array wrappers are cached per
 * object: they are built on the first read, re-pointed on later reads, and dropped by
 * CollectManagedMemory before the base cleanup runs. Each concrete subclass adds a static Create
 * that copies the name into an ANSI buffer, calls the native factory with the owner's pointer,
 * frees the buffer and wraps a non-null result.
 */
using fbxsdk_200901;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

#pragma warning disable 1591

namespace fbxsdk_200901
{
    /// <summary>
    /// Value type laid out field by field at a fixed 36 bytes. It declares no managed fields, so
    /// copying and teardown go only through the two Module1 calls below.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=36)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct KName
    {
        /// <summary>
        /// Passes both pointers, in the order given, to the native copy routine. Nothing is checked
        /// on the managed side, so both must point at valid 36-byte blocks.
        /// </summary>
        [SpecialName]
        public unsafe static void MarshalCopy(KName* a, KName* b)
        {
            Module1.KName_Copy(a, b);
        }

        /// <summary>
        /// Runs the native destruct routine on the block at the pointer. The block must not be
        /// treated as a live object after this call.
        /// </summary>
        [SpecialName]
        public unsafe static void MarshalDestroy(KName* a)
        {
            Module1.KName_Destruct(a);
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Managed view of a native layer element whose direct data are four-component vectors and
    /// whose index data are 32-bit integers.
    /// </summary>
    public class FbxLayerElementTemplateVector4 : FbxLayerElement
    {
        /// <summary>
        /// Cached direct-array wrapper. It is null until DirectArray is first read, and null again
        /// after CollectManagedMemory.
        /// </summary>
        FbxLayerElementArrayTemplateVector4 _DirectArray;
        /// <summary>
        /// Cached index-array wrapper, with the same lifecycle as _DirectArray.
        /// </summary>
        FbxLayerElementArrayTemplateInt32 _IndexArray;
        /// <summary>
        /// Returns the stored base pointer retyped for this class. The address does not change and
        /// no native call is made.
        /// </summary>
        internal unsafe KFbxLayerElementTemplateVector4* _Ref()
        {
            return (KFbxLayerElementTemplateVector4*) _FbxLayerElement;
        }

        /// <summary>
        /// Clears both cached wrappers before the base cleanup, so neither outlives the element's
        /// managed state. The next read of DirectArray or IndexArray builds a fresh wrapper.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            _DirectArray = null;
            _IndexArray = null;
            base.CollectManagedMemory();
        }

        /// <summary>
        /// Internal because it takes a raw native pointer. The pointer goes up unchanged, typed as
        /// the base element.
        /// </summary>
        internal unsafe FbxLayerElementTemplateVector4(KFbxLayerElementTemplateVector4* instance_)
            : base((KFbxLayerElement*)instance_)
        {
            // This body runs after the base constructor, so the flag ends up false whatever the
            // base assigned.
            _Free = false;
        }

        /// <summary>
        /// Returns the native routine's result unchanged. The attribute marks the return as a
        /// one-byte boolean for interop.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Clear()
        {
            bool value__ = Module1.KFbxLayerElementTemplateVector4_Clear((KFbxLayerElementTemplateVector4*) _Ref());
            return value__;
        }

        /// <summary>
        /// Every read calls the native getter again, so the wrapper always tracks the element's
        /// current direct-array pointer, even if the native side has replaced the array.
        /// </summary>
        public unsafe FbxLayerElementArrayTemplateVector4 DirectArray
        {
            get
            {
                // On later reads the existing wrapper is re-pointed rather than replaced, so
                // callers keep one identity. For example, two reads give objects for which
                // ReferenceEquals is true.
                if (_DirectArray != null)
                    _DirectArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateVector4_GetDirectArray((KFbxLayerElementTemplateVector4*) _Ref()), false);
                else
                    _DirectArray = new FbxLayerElementArrayTemplateVector4(Module1.KFbxLayerElementTemplateVector4_GetDirectArray((KFbxLayerElementTemplateVector4*) _Ref()));
                // A new wrapper is allocated only on the first read, or on the first read after
                // CollectManagedMemory.
                return _DirectArray;
            }
        }

        /// <summary>
        /// Uses the same caching scheme as DirectArray for the native index array. That array is
        /// wrapped as 32-bit integers whatever the direct data type.
        /// </summary>
        public unsafe FbxLayerElementArrayTemplateInt32 IndexArray
        {
            get
            {
                if (_IndexArray != null)
                    _IndexArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateVector4_GetIndexArray((KFbxLayerElementTemplateVector4*) _Ref()), false);
                else
                    _IndexArray = new FbxLayerElementArrayTemplateInt32(Module1.KFbxLayerElementTemplateVector4_GetIndexArray((KFbxLayerElementTemplateVector4*) _Ref()));
                return _IndexArray;
            }
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Concrete normal element. It inherits clearing and array access from the vector4 template and
    /// adds only a narrower pointer view and a factory.
    /// </summary>
    public class FbxLayerElementNormal : FbxLayerElementTemplateVector4
    {
        /// <summary>
        /// Hides the inherited _Ref with a narrower pointer type for the same address. Inherited
        /// members keep calling their own version, and both see one object.
        /// </summary>
        internal unsafe KFbxLayerElementNormal* _Ref()
        {
            return (KFbxLayerElementNormal*) _FbxLayerElement;
        }

        /// <summary>
        /// Passes the pointer up as the template type. The flag is set to false again after both
        /// base constructors have run.
        /// </summary>
        internal unsafe FbxLayerElementNormal(KFbxLayerElementNormal* instance_)
            : base((KFbxLayerElementTemplateVector4*)instance_)
        {
            _Free = false;
        }

        /// <summary>
        /// Returns null, not an exception, when the native factory yields no element. A null name
        /// gives IntPtr.Zero from the conversion, so the native side receives a null name pointer.
        /// </summary>
        public unsafe static FbxLayerElementNormal Create(FbxLayerContainer owner, string name)
        {
            FbxLayerElementNormal value__;
            IntPtr name__marshaling = IntPtr.Zero;
            // Copies the name into unmanaged memory as null-terminated ANSI text. Characters with
            // no mapping in the system code page are replaced, so the native name can differ from
            // the managed string.
            name__marshaling = Marshal.StringToHGlobalAnsi(name);
            sbyte* name__p = (sbyte*)name__marshaling.ToPointer();
            // owner._Ref() supplies the native container pointer that the new element is created
            // under.
            KFbxLayerElementNormal* @unsafe = Module1.KFbxLayerElementNormal_Create(owner._Ref(), name__p);
            // Builds an IntPtr from the same address. It refers to the same buffer as
            // name__marshaling, not a copy.
            IntPtr name__marshalingUnpin = new IntPtr((void*)name__marshaling);
            // Frees the buffer as soon as the native call returns, so the name pointer is invalid
            // from here on. FreeHGlobal does nothing when given IntPtr.Zero.
            Marshal.FreeHGlobal(name__marshalingUnpin);
            // Maps a null native pointer to a null managed result, so no wrapper is built around
            // an invalid address.
            if (@unsafe != null)
                value__ = new FbxLayerElementNormal(@unsafe);
            else
                value__ = null;
            return value__;
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Same template shape as the vector4 element, except the direct array holds surface-material
    /// entries.
    /// </summary>
    public class FbxLayerElementTemplateSurfaceMaterial : FbxLayerElement
    {
        /// <summary>
        /// Cached surface-material array wrapper. It is reset to null by CollectManagedMemory.
        /// </summary>
        FbxLayerElementArrayTemplateSurfaceMaterial _DirectArray;
        /// <summary>
        /// Cached index wrapper, typed as 32-bit integers like every template's index array.
        /// </summary>
        FbxLayerElementArrayTemplateInt32 _IndexArray;
        internal unsafe KFbxLayerElementTemplateSurfaceMaterial* _Ref()
        {
            return (KFbxLayerElementTemplateSurfaceMaterial*) _FbxLayerElement;
        }

        /// <summary>
        /// Drops both caches first so the base cleanup never leaves a wrapper that could be handed
        /// out again.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            _DirectArray = null;
            _IndexArray = null;
            base.CollectManagedMemory();
        }

        /// <summary>
        /// Forces the flag to false after the base constructor, as every wrapper constructor here
        /// does.
        /// </summary>
        internal unsafe FbxLayerElementTemplateSurfaceMaterial(KFbxLayerElementTemplateSurfaceMaterial* instance_)
            : base((KFbxLayerElement*)instance_)
        {
            _Free = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Clear()
        {
            // Forwards the retyped pointer to the native clear and returns its boolean unchanged.
            bool value__ = Module1.KFbxLayerElementTemplateSurfaceMaterial_Clear((KFbxLayerElementTemplateSurfaceMaterial*) _Ref());
            return value__;
        }

        public unsafe FbxLayerElementArrayTemplateSurfaceMaterial DirectArray
        {
            get
            {
                // Keeps one wrapper per element: the first read constructs it, and later reads
                // call _SetPointer with the freshly fetched native address.
                if (_DirectArray != null)
                    _DirectArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateSurfaceMaterial_GetDirectArray((KFbxLayerElementTemplateSurfaceMaterial*) _Ref()), false);
                else
                    _DirectArray = new FbxLayerElementArrayTemplateSurfaceMaterial(Module1.KFbxLayerElementTemplateSurfaceMaterial_GetDirectArray((KFbxLayerElementTemplateSurfaceMaterial*) _Ref()));
                return _DirectArray;
            }
        }

        public unsafe FbxLayerElementArrayTemplateInt32 IndexArray
        {
            get
            {
                // Refreshes the index wrapper from the native getter on every read, so it follows
                // any replacement of the native index array.
                if (_IndexArray != null)
                    _IndexArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateSurfaceMaterial_GetIndexArray((KFbxLayerElementTemplateSurfaceMaterial*) _Ref()), false);
                else
                    _IndexArray = new FbxLayerElementArrayTemplateInt32(Module1.KFbxLayerElementTemplateSurfaceMaterial_GetIndexArray((KFbxLayerElementTemplateSurfaceMaterial*) _Ref()));
                return _IndexArray;
            }
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Concrete material element. It adds a typed pointer view and a factory on top of the
    /// surface-material template.
    /// </summary>
    public class FbxLayerElementMaterial : FbxLayerElementTemplateSurfaceMaterial
    {
        internal unsafe KFbxLayerElementMaterial* _Ref()
        {
            return (KFbxLayerElementMaterial*) _FbxLayerElement;
        }

        internal unsafe FbxLayerElementMaterial(KFbxLayerElementMaterial* instance_)
            : base((KFbxLayerElementTemplateSurfaceMaterial*)instance_)
        {
            _Free = false;
        }

        /// <summary>
        /// Follows the same factory path as the normal element: ANSI copy, native create under the
        /// owner, buffer free, then a wrapper or null.
        /// </summary>
        public unsafe static FbxLayerElementMaterial Create(FbxLayerContainer owner, string name)
        {
            FbxLayerElementMaterial value__;
            IntPtr name__marshaling = IntPtr.Zero;
            name__marshaling = Marshal.StringToHGlobalAnsi(name);
            sbyte* name__p = (sbyte*)name__marshaling.ToPointer();
            KFbxLayerElementMaterial* @unsafe = Module1.KFbxLayerElementMaterial_Create(owner._Ref(), name__p);
            IntPtr name__marshalingUnpin = new IntPtr((void*)name__marshaling);
            // The name buffer exists only for the native call. Anything kept past this line must
            // come from the native side, not from this pointer.
            Marshal.FreeHGlobal(name__marshalingUnpin);
            // A null native result gives a null return, so callers must test for null before use.
            if (@unsafe != null)
                value__ = new FbxLayerElementMaterial(@unsafe);
            else
                value__ = null;
            return value__;
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Template whose direct and index data are both 32-bit integers. The native type it casts to
    /// is named with S32, not Int32.
    /// </summary>
    public class FbxLayerElementTemplateInt32 : FbxLayerElement
    {
        /// <summary>
        /// Has the same wrapper type as _IndexArray but is filled from the native direct-array
        /// getter. The two are separate objects, and reading one never refreshes the other.
        /// </summary>
        FbxLayerElementArrayTemplateInt32 _DirectArray;
        FbxLayerElementArrayTemplateInt32 _IndexArray;
        /// <summary>
        /// Casts to the S32 native template. Subclasses cast the same address to their own types.
        /// </summary>
        internal unsafe KFbxLayerElementTemplateS32* _Ref()
        {
            return (KFbxLayerElementTemplateS32*) _FbxLayerElement;
        }

        /// <summary>
        /// Resets both integer caches so the next reads build new wrappers from the current native
        /// pointers.
        /// </summary>
        protected override void CollectManagedMemory()
        {
            _DirectArray = null;
            _IndexArray = null;
            base.CollectManagedMemory();
        }

        internal unsafe FbxLayerElementTemplateInt32(KFbxLayerElementTemplateS32* instance_)
            : base((KFbxLayerElement*)instance_)
        {
            _Free = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Clear()
        {
            // Calls the S32 clear routine. The result is passed through without interpretation.
            bool value__ = Module1.KFbxLayerElementTemplateS32_Clear((KFbxLayerElementTemplateS32*) _Ref());
            return value__;
        }

        public unsafe FbxLayerElementArrayTemplateInt32 DirectArray
        {
            get
            {
                // Re-points the cached integer wrapper on each read, so the same managed object is
                // returned each time.
                if (_DirectArray != null)
                    _DirectArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateS32_GetDirectArray((KFbxLayerElementTemplateS32*) _Ref()), false);
                else
                    _DirectArray = new FbxLayerElementArrayTemplateInt32(Module1.KFbxLayerElementTemplateS32_GetDirectArray((KFbxLayerElementTemplateS32*) _Ref()));
                return _DirectArray;
            }
        }

        public unsafe FbxLayerElementArrayTemplateInt32 IndexArray
        {
            get
            {
                // Reads the index pointer through the S32 getter, kept apart from the direct-array
                // getter used above.
                if (_IndexArray != null)
                    _IndexArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateS32_GetIndexArray((KFbxLayerElementTemplateS32*) _Ref()), false);
                else
                    _IndexArray = new FbxLayerElementArrayTemplateInt32(Module1.KFbxLayerElementTemplateS32_GetIndexArray((KFbxLayerElementTemplateS32*) _Ref()));
                return _IndexArray;
            }
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Polygon-group element built on the integer template. Its arrays are those of the base.
    /// </summary>
    public class FbxLayerElementPolygonGroup : FbxLayerElementTemplateInt32
    {
        internal unsafe KFbxLayerElementPolygonGroup* _Ref()
        {
            return (KFbxLayerElementPolygonGroup*) _FbxLayerElement;
        }

        internal unsafe FbxLayerElementPolygonGroup(KFbxLayerElementPolygonGroup* instance_)
            : base((KFbxLayerElementTemplateS32*)instance_)
        {
            _Free = false;
        }

        /// <summary>
        /// Creates a native polygon-group element under the owner and wraps it, or returns null
        /// when the factory returns null.
        /// </summary>
        public unsafe static FbxLayerElementPolygonGroup Create(FbxLayerContainer owner, string name)
        {
            FbxLayerElementPolygonGroup value__;
            IntPtr name__marshaling = IntPtr.Zero;
            name__marshaling = Marshal.StringToHGlobalAnsi(name);
            sbyte* name__p = (sbyte*)name__marshaling.ToPointer();
            KFbxLayerElementPolygonGroup* @unsafe = Module1.KFbxLayerElementPolygonGroup_Create(owner._Ref(), name__p);
            IntPtr name__marshalingUnpin = new IntPtr((void*)name__marshaling);
            // Frees the unmanaged name copy right after the native call; a null name leaves
            // nothing to free.
            Marshal.FreeHGlobal(name__marshalingUnpin);
            if (@unsafe != null)
                value__ = new FbxLayerElementPolygonGroup(@unsafe);
            else
                value__ = null;
            return value__;
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Template whose direct array holds two-component vectors, with the usual 32-bit integer index
    /// array.
    /// </summary>
    public class FbxLayerElementTemplateVector2 : FbxLayerElement
    {
        FbxLayerElementArrayTemplateVector2 _DirectArray;
        FbxLayerElementArrayTemplateInt32 _IndexArray;
        internal unsafe KFbxLayerElementTemplateVector2* _Ref()
        {
            return (KFbxLayerElementTemplateVector2*) _FbxLayerElement;
        }

        protected override void CollectManagedMemory()
        {
            // Nulls the vector2 and index caches before base cleanup.
            _DirectArray = null;
            _IndexArray = null;
            base.CollectManagedMemory();
        }

        internal unsafe FbxLayerElementTemplateVector2(KFbxLayerElementTemplateVector2* instance_)
            : base((KFbxLayerElement*)instance_)
        {
            _Free = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Clear()
        {
            bool value__ = Module1.KFbxLayerElementTemplateVector2_Clear((KFbxLayerElementTemplateVector2*) _Ref());
            return value__;
        }

        public unsafe FbxLayerElementArrayTemplateVector2 DirectArray
        {
            get
            {
                // The first read constructs the vector2 wrapper. Later reads re-point it, so
                // references obtained earlier stay current.
                if (_DirectArray != null)
                    _DirectArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateVector2_GetDirectArray((KFbxLayerElementTemplateVector2*) _Ref()), false);
                else
                    _DirectArray = new FbxLayerElementArrayTemplateVector2(Module1.KFbxLayerElementTemplateVector2_GetDirectArray((KFbxLayerElementTemplateVector2*) _Ref()));
                return _DirectArray;
            }
        }

        public unsafe FbxLayerElementArrayTemplateInt32 IndexArray
        {
            get
            {
                // The index wrapper is refreshed the same way, from the vector2 template's own
                // native index getter.
                if (_IndexArray != null)
                    _IndexArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateVector2_GetIndexArray((KFbxLayerElementTemplateVector2*) _Ref()), false);
                else
                    _IndexArray = new FbxLayerElementArrayTemplateInt32(Module1.KFbxLayerElementTemplateVector2_GetIndexArray((KFbxLayerElementTemplateVector2*) _Ref()));
                return _IndexArray;
            }
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// UV element on top of the vector2 template. It adds only a typed pointer view and a factory.
    /// </summary>
    public class FbxLayerElementUV : FbxLayerElementTemplateVector2
    {
        internal unsafe KFbxLayerElementUV* _Ref()
        {
            return (KFbxLayerElementUV*) _FbxLayerElement;
        }

        internal unsafe FbxLayerElementUV(KFbxLayerElementUV* instance_)
            : base((KFbxLayerElementTemplateVector2*)instance_)
        {
            _Free = false;
        }

        /// <summary>
        /// The name goes to the native factory as a temporary ANSI copy. A null native result comes
        /// back as null.
        /// </summary>
        public unsafe static FbxLayerElementUV Create(FbxLayerContainer owner, string name)
        {
            FbxLayerElementUV value__;
            IntPtr name__marshaling = IntPtr.Zero;
            name__marshaling = Marshal.StringToHGlobalAnsi(name);
            sbyte* name__p = (sbyte*)name__marshaling.ToPointer();
            KFbxLayerElementUV* @unsafe = Module1.KFbxLayerElementUV_Create(owner._Ref(), name__p);
            IntPtr name__marshalingUnpin = new IntPtr((void*)name__marshaling);
            // The name pointer is invalid after this release.
            Marshal.FreeHGlobal(name__marshalingUnpin);
            if (@unsafe != null)
                value__ = new FbxLayerElementUV(@unsafe);
            else
                value__ = null;
            return value__;
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Template whose direct array holds colour entries, with a 32-bit integer index array.
    /// </summary>
    public class FbxLayerElementTemplateColor : FbxLayerElement
    {
        FbxLayerElementArrayTemplateColor _DirectArray;
        FbxLayerElementArrayTemplateInt32 _IndexArray;
        internal unsafe KFbxLayerElementTemplateColor* _Ref()
        {
            return (KFbxLayerElementTemplateColor*) _FbxLayerElement;
        }

        protected override void CollectManagedMemory()
        {
            // Clears the colour and index caches so neither survives into the base cleanup.
            _DirectArray = null;
            _IndexArray = null;
            base.CollectManagedMemory();
        }

        internal unsafe FbxLayerElementTemplateColor(KFbxLayerElementTemplateColor* instance_)
            : base((KFbxLayerElement*)instance_)
        {
            _Free = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Clear()
        {
            bool value__ = Module1.KFbxLayerElementTemplateColor_Clear((KFbxLayerElementTemplateColor*) _Ref());
            return value__;
        }

        public unsafe FbxLayerElementArrayTemplateColor DirectArray
        {
            get
            {
                // Returns one colour wrapper per element, re-pointed on each read to the address
                // the native getter reports.
                if (_DirectArray != null)
                    _DirectArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateColor_GetDirectArray((KFbxLayerElementTemplateColor*) _Ref()), false);
                else
                    _DirectArray = new FbxLayerElementArrayTemplateColor(Module1.KFbxLayerElementTemplateColor_GetDirectArray((KFbxLayerElementTemplateColor*) _Ref()));
                return _DirectArray;
            }
        }

        public unsafe FbxLayerElementArrayTemplateInt32 IndexArray
        {
            get
            {
                // The index wrapper is refreshed from the colour template's own native index
                // getter.
                if (_IndexArray != null)
                    _IndexArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateColor_GetIndexArray((KFbxLayerElementTemplateColor*) _Ref()), false);
                else
                    _IndexArray = new FbxLayerElementArrayTemplateInt32(Module1.KFbxLayerElementTemplateColor_GetIndexArray((KFbxLayerElementTemplateColor*) _Ref()));
                return _IndexArray;
            }
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Vertex-colour element over the colour template. It adds only a pointer view and a factory.
    /// </summary>
    public class FbxLayerElementVertexColor : FbxLayerElementTemplateColor
    {
        internal unsafe KFbxLayerElementVertexColor* _Ref()
        {
            return (KFbxLayerElementVertexColor*) _FbxLayerElement;
        }

        internal unsafe FbxLayerElementVertexColor(KFbxLayerElementVertexColor* instance_)
            : base((KFbxLayerElementTemplateColor*)instance_)
        {
            _Free = false;
        }

        /// <summary>
        /// Returns null when the native factory yields nothing. Otherwise it wraps the new element
        /// with the flag set to false.
        /// </summary>
        public unsafe static FbxLayerElementVertexColor Create(FbxLayerContainer owner, string name)
        {
            FbxLayerElementVertexColor value__;
            IntPtr name__marshaling = IntPtr.Zero;
            name__marshaling = Marshal.StringToHGlobalAnsi(name);
            sbyte* name__p = (sbyte*)name__marshaling.ToPointer();
            KFbxLayerElementVertexColor* @unsafe = Module1.KFbxLayerElementVertexColor_Create(owner._Ref(), name__p);
            IntPtr name__marshalingUnpin = new IntPtr((void*)name__marshaling);
            Marshal.FreeHGlobal(name__marshalingUnpin);
            if (@unsafe != null)
                value__ = new FbxLayerElementVertexColor(@unsafe);
            else
                value__ = null;
            return value__;
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Smoothing element built on the integer template, like the polygon-group element, but created
    /// by its own native factory.
    /// </summary>
    public class FbxLayerElementSmoothing : FbxLayerElementTemplateInt32
    {
        internal unsafe KFbxLayerElementSmoothing* _Ref()
        {
            return (KFbxLayerElementSmoothing*) _FbxLayerElement;
        }

        internal unsafe FbxLayerElementSmoothing(KFbxLayerElementSmoothing* instance_)
            : base((KFbxLayerElementTemplateS32*)instance_)
        {
            _Free = false;
        }

        /// <summary>
        /// Uses the same create sequence as the other factories: allocate the ANSI name, create
        /// under owner._Ref(), free the name, then wrap or return null.
        /// </summary>
        public unsafe static FbxLayerElementSmoothing Create(FbxLayerContainer owner, string name)
        {
            FbxLayerElementSmoothing value__;
            IntPtr name__marshaling = IntPtr.Zero;
            name__marshaling = Marshal.StringToHGlobalAnsi(name);
            sbyte* name__p = (sbyte*)name__marshaling.ToPointer();
            KFbxLayerElementSmoothing* @unsafe = Module1.KFbxLayerElementSmoothing_Create(owner._Ref(), name__p);
            IntPtr name__marshalingUnpin = new IntPtr((void*)name__marshaling);
            Marshal.FreeHGlobal(name__marshalingUnpin);
            if (@unsafe != null)
                value__ = new FbxLayerElementSmoothing(@unsafe);
            else
                value__ = null;
            return value__;
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Template whose direct array holds booleans, with a 32-bit integer index array.
    /// </summary>
    public class FbxLayerElementTemplateBool : FbxLayerElement
    {
        FbxLayerElementArrayTemplateBool _DirectArray;
        FbxLayerElementArrayTemplateInt32 _IndexArray;
        internal unsafe KFbxLayerElementTemplateBool* _Ref()
        {
            return (KFbxLayerElementTemplateBool*) _FbxLayerElement;
        }

        protected override void CollectManagedMemory()
        {
            // Drops the boolean and index caches before base cleanup.
            _DirectArray = null;
            _IndexArray = null;
            base.CollectManagedMemory();
        }

        internal unsafe FbxLayerElementTemplateBool(KFbxLayerElementTemplateBool* instance_)
            : base((KFbxLayerElement*)instance_)
        {
            _Free = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Clear()
        {
            // Clears through the boolean template's native routine and returns that routine's
            // result.
            bool value__ = Module1.KFbxLayerElementTemplateBool_Clear((KFbxLayerElementTemplateBool*) _Ref());
            return value__;
        }

        public unsafe FbxLayerElementArrayTemplateBool DirectArray
        {
            get
            {
                // The boolean wrapper is created on the first read and re-pointed on later reads,
                // so its identity is stable.
                if (_DirectArray != null)
                    _DirectArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateBool_GetDirectArray((KFbxLayerElementTemplateBool*) _Ref()), false);
                else
                    _DirectArray = new FbxLayerElementArrayTemplateBool(Module1.KFbxLayerElementTemplateBool_GetDirectArray((KFbxLayerElementTemplateBool*) _Ref()));
                return _DirectArray;
            }
        }

        public unsafe FbxLayerElementArrayTemplateInt32 IndexArray
        {
            get
            {
                // Fetches the index pointer from the boolean template's getter on every read.
                if (_IndexArray != null)
                    _IndexArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateBool_GetIndexArray((KFbxLayerElementTemplateBool*) _Ref()), false);
                else
                    _IndexArray = new FbxLayerElementArrayTemplateInt32(Module1.KFbxLayerElementTemplateBool_GetIndexArray((KFbxLayerElementTemplateBool*) _Ref()));
                return _IndexArray;
            }
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Visibility element over the boolean template. It adds only a pointer view and a factory.
    /// </summary>
    public class FbxLayerElementVisibility : FbxLayerElementTemplateBool
    {
        internal unsafe KFbxLayerElementVisibility* _Ref()
        {
            return (KFbxLayerElementVisibility*) _FbxLayerElement;
        }

        internal unsafe FbxLayerElementVisibility(KFbxLayerElementVisibility* instance_)
            : base((KFbxLayerElementTemplateBool*)instance_)
        {
            _Free = false;
        }

        /// <summary>
        /// Creates a native visibility element under the owner. The temporary ANSI name is released
        /// before the result is checked for null.
        /// </summary>
        public unsafe static FbxLayerElementVisibility Create(FbxLayerContainer owner, string name)
        {
            FbxLayerElementVisibility value__;
            IntPtr name__marshaling = IntPtr.Zero;
            name__marshaling = Marshal.StringToHGlobalAnsi(name);
            sbyte* name__p = (sbyte*)name__marshaling.ToPointer();
            KFbxLayerElementVisibility* @unsafe = Module1.KFbxLayerElementVisibility_Create(owner._Ref(), name__p);
            IntPtr name__marshalingUnpin = new IntPtr((void*)name__marshaling);
            Marshal.FreeHGlobal(name__marshalingUnpin);
            if (@unsafe != null)
                value__ = new FbxLayerElementVisibility(@unsafe);
            else
                value__ = null;
            return value__;
        }
    }
}
namespace Skill.FbxSDK
{
    /// <summary>
    /// Template whose direct array holds texture entries, with a 32-bit integer index array.
    /// </summary>
    public class FbxLayerElementTemplateTexture : FbxLayerElement
    {
        FbxLayerElementArrayTemplateTexture _DirectArray;
        FbxLayerElementArrayTemplateInt32 _IndexArray;
        internal unsafe KFbxLayerElementTemplateTexture* _Ref()
        {
            return (KFbxLayerElementTemplateTexture*) _FbxLayerElement;
        }

        protected override void CollectManagedMemory()
        {
            // Resets the texture and index caches so the next reads rebuild them from current
            // native pointers.
            _DirectArray = null;
            _IndexArray = null;
            base.CollectManagedMemory();
        }

        internal unsafe FbxLayerElementTemplateTexture(KFbxLayerElementTemplateTexture* instance_)
            : base((KFbxLayerElement*)instance_)
        {
            _Free = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Clear()
        {
            // Clears through the texture template's native routine, returning its boolean
            // unchanged.
            bool value__ = Module1.KFbxLayerElementTemplateTexture_Clear((KFbxLayerElementTemplateTexture*) _Ref());
            return value__;
        }

        public unsafe FbxLayerElementArrayTemplateTexture DirectArray
        {
            get
            {
                // Keeps one texture-array wrapper per element and re-points it to the current
                // native direct array on each read.
                if (_DirectArray != null)
                    _DirectArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateTexture_GetDirectArray((KFbxLayerElementTemplateTexture*) _Ref()), false);
                else
                    _DirectArray = new FbxLayerElementArrayTemplateTexture(Module1.KFbxLayerElementTemplateTexture_GetDirectArray((KFbxLayerElementTemplateTexture*) _Ref()));
                return _DirectArray;
            }
        }

        public unsafe FbxLayerElementArrayTemplateInt32 IndexArray
        {
            get
            {
                // Refreshes the single cached index wrapper from the texture template's native
                // index getter on each read.
                if (_IndexArray != null)
                    _IndexArray._SetPointer((KFbxLayerElementArray*)Module1.KFbxLayerElementTemplateTexture_GetIndexArray((KFbxLayerElementTemplateTexture*) _Ref()), false);
                else
                    _IndexArray = new FbxLayerElementArrayTemplateInt32(Module1.KFbxLayerElementTemplateTexture_GetIndexArray((KFbxLayerElementTemplateTexture*) _Ref()));
                return _IndexArray;
            }
        }
    }
}
