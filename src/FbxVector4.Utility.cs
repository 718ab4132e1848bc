/*
 * Exposes a native four-component vector's values and math to managed code; each member passes the
 * wrapped pointer from _Ref() to a Module1 native call. X, Y, Z and W are fixed indices 0 to 3
 * over the same get and set calls that the indexer uses, so every view reads and writes one native
 * storage. Use these only while the wrapper still holds a pointer, because disposal sets it to
 * null.
 */
using System;

namespace Skill.FbxSDK
{
    /// <summary>
    /// This is a managed wrapper class for pointer fbxsdk_200901.KFbxVector4.
    ///</summary>
    public unsafe partial class FbxVector4 : global::Skill.FbxSDK.IFbxNativePointer
    {
        public double X
        {
            get
            {
                double _value = Module1.KFbxVector4_GetAt(_Ref(), 0);
                return _value;
            }
            set
            {
                Module1.KFbxVector4_SetAt(_Ref(), 0, value);
            }
        }
        public double Y
        {
            get
            {
                double _value = Module1.KFbxVector4_GetAt(_Ref(), 1);
                return _value;
            }
            set
            {
                Module1.KFbxVector4_SetAt(_Ref(), 1, value);
            }
        }
        public double Z
        {
            get
            {
                double _value = Module1.KFbxVector4_GetAt(_Ref(), 2);
                return _value;
            }
            set
            {
                Module1.KFbxVector4_SetAt(_Ref(), 2, value);
            }
        }
        public double W
        {
            get
            {
                double _value = Module1.KFbxVector4_GetAt(_Ref(), 3);
                return _value;
            }
            set
            {
                Module1.KFbxVector4_SetAt(_Ref(), 3, value);
            }
        }

        /// <summary>
        /// Overwrites this vector's native values with v's. A null v throws when its _Ref() is
        /// called.
        /// </summary>
        public void CopyFrom(FbxVector4 v)
        {
            Module1.KFbxVector4_CopyFrom(_Ref(), v._Ref());
        }

        public double GetAt(int index)
        {
            double _value = Module1.KFbxVector4_GetAt(_Ref(), index);
            return _value;
        }

        /// <summary>
        /// The index goes to the native call as given, with no range check here; 0 to 3 match X, Y,
        /// Z and W.
        /// </summary>
        public double this[int index]
        {
            get
            {
                double _value = Module1.KFbxVector4_GetAt(_Ref(), index);
                return _value;
            }
        
            set
            {
                Module1.KFbxVector4_SetAt(_Ref(), index, value);
            }
        }

        public void SetAt(int index, double value)
        {
            Module1.KFbxVector4_SetAt(_Ref(), index, value);
        }

        /// <summary>
        /// W is always set to 1.0, so Set(2, 3, 4) yields (2, 3, 4, 1).
        /// </summary>
        public void Set(double x, double y, double z)
        {
            Module1.KFbxVector4_Set(_Ref(), x, y, z, 1.0);
        }

        public void Set(double x, double y, double z, double w)
        {
            Module1.KFbxVector4_Set(_Ref(), x, y, z, w);
        }

        /// <summary>
        /// The dot product is computed natively, and a null vector throws on its _Ref() call.
        /// </summary>
        public double DotProduct(FbxVector4 vector)
        {
            double _value = Module1.KFbxVector4_DotProduct(_Ref(), vector._Ref());
            return _value;
        }

        public static bool AxisAlignmentInEulerAngle(FbxVector4 AB, FbxVector4 A, FbxVector4 B, FbxVector4 angles)
        {
            bool _value = Module1.KFbxVector4_AxisAlignmentInEulerAngle(AB._Ref(), A._Ref(), B._Ref(), angles._Ref());
            return _value;
        }

        /// <summary>
        /// A null obj or one that is not an FbxVector4 returns false. Otherwise the native code
        /// compares values, unlike IsSameAs, which compares pointers.
        /// </summary>
        public override bool Equals(object obj)
        {
            FbxVector4 other = null;
            other = obj as FbxVector4;
            if (other != null)
            {
                bool _value = Module1.KFbxVector4_Equals(_Ref(), other._Ref());
                return _value;
            }
            return false;
        }

        public double Length()
        {
            double _value = Module1.KFbxVector4_Length(_Ref());
            return _value;
        }

        public double SquareLength()
        {
            double _value = Module1.KFbxVector4_SquareLength(_Ref());
            return _value;
        }

        public double Distance(FbxVector4 vector)
        {
            double _value = Module1.KFbxVector4_Distance(_Ref(), vector._Ref());
            return _value;
        }

        /// <summary>
        /// Changes this vector in place and returns nothing.
        /// </summary>
        public void Normalize()
        {
            Module1.KFbxVector4_Normalize(_Ref());
        }

        /// <summary>
        /// Each of X, Y, Z and W makes its own native read, giving text such as "X: 1, Y: 2, Z: 3,
        /// W: 1".
        /// </summary>
        public override string ToString  ()
        {
            string _value = String.Format("X: {0}, Y: {1}, Z: {2}, W: {3}",X, Y, Z, W);
            return _value;
        }

    }
}
