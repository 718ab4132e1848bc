using System;
using fbxsdk_200901;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
    /// <summary>
    /// Layer element for mapping texture elements.
    /// </summary>
    /// <remarks>Use this layer to map texture properties onto layered data such as per control point or per polygon vertex data.</remarks>
    public class FbxLayerElementTexture : FbxLayerElementTemplateTexture
    {
        /// <summary>
        /// Reinterprets the base class's native pointer as the texture element type; valid only
        /// because the constructor received a KFbxLayerElementTexture pointer.
        /// </summary>
        unsafe internal KFbxLayerElementTexture* _Ref()
        {
            KFbxLayerElementTexture* r = (KFbxLayerElementTexture*)(this._FbxLayerElement);
            return r;
        }

        /// <summary>
        /// Wraps an existing native element without taking ownership, so disposing this wrapper
        /// leaves the native object alive.
        /// </summary>
        unsafe internal FbxLayerElementTexture(KFbxLayerElementTexture* instance)
            : base((KFbxLayerElementTemplateTexture*)instance)
        {
            bool iscom = false;
            try
            {
                // Clearing _Free marks the native object as owned elsewhere; if this line did not
                // complete, the finally block disposes the base wrapper instead.
                _Free = false;
                iscom = true;
            }
            finally { if (!iscom) { base.Dispose(true); } }
        } 

        /// <summary>
        /// Create layer element.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="name"></param>
        unsafe public static FbxLayerElementTexture Create(FbxLayerContainer owner, string name)
        {
            FbxLayerElementTexture r;
            KFbxLayerElementTexture* _result620;
            sbyte* _result619;
            {
                // The native API takes an ANSI C string, so the managed name is copied into
                // unmanaged memory that must be released after the call.
                IntPtr tmpResult618 = Marshal.StringToHGlobalAnsi(name);
                _result619 = (sbyte*)tmpResult618.ToPointer();
            }
            // owner must not be null, since _Ref() is called on it directly.
            _result620 = Module1.FbxLayerElementTexture_Create(owner._Ref(), _result619);
            {
                IntPtr tmpResult622 = new IntPtr(_result619);
                // The name buffer is freed right after creation; the native side must not keep the
                // pointer.
                Marshal.FreeHGlobal(tmpResult622);
            }
            // A null native result becomes a null wrapper rather than an exception.
            if (_result620 != null) { r = new FbxLayerElementTexture(_result620); } else { r = null; }
            return r;
        }
        /// <summary>
        /// All the types of blend available to combine mutliple textures together.
        /// </summary>
        public enum BlendMode
        {
            /// <summary>
            /// Numeric values are cast directly to and from the native EBlendMode, so they must
            /// match the native enumeration.
            /// </summary>
            Add = 1, Maxblend = 4, Modulate = 2, Modulate2 = 3, Translucent = 0,
        }

        /// <summary>
        /// Return the blend mode.
        /// </summary>
        /// <returns>The blend mode.</returns>
        /// <remarks>
        /// The returned value is one of the values described in EBlendMode.
        /// </remarks>
        unsafe public FbxLayerElementTexture.BlendMode Blend_Mode
        {
            get
            {
                // A native value outside the listed members still casts without error and yields
                // an unnamed enum value.
                FbxLayerElementTexture.BlendMode r = (FbxLayerElementTexture.BlendMode)Module1.FbxLayerElementTexture_Get_Blend_Mode(_Ref());
                return r;
            }
            set
            {
                Module1.FbxLayerElementTexture_Set_Blend_Mode(_Ref(), (KFbxLayerElementTexture.EBlendMode)value);
            }
        }
        /// <summary>
        /// Set or get the blending alpha control.
        /// </summary>
        unsafe public double Alpha
        {
            get
            {
                double r = Module1.FbxLayerElementTexture_Get_Alpha(_Ref());
                return r;
            }
            set
            {
                // The alpha is passed through unchanged; no range check is made here.
                Module1.FbxLayerElementTexture_Set_Alpha(_Ref(), (double)value);
            }
        }
    }
}
