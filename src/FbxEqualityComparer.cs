/*
 * Compares FBX wrapper objects by the address of the native object each one wraps, so two separate
 * managed wrappers over the same native object count as equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
    public class FbxEqualityComparer<T> : IEqualityComparer<T> where T : IFbxNativePointer
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Equals(T x, T y)
        {
            int result;
            // A null on either side gives false, even when both arguments are null.
            if (y == null || x == null)
            {
                result = 0;
            }
            else
            {
                IntPtr xPointer = x.NativePointer;
                IntPtr yPointer = y.NativePointer;
                // Only the raw addresses are compared; no data of the native objects is read.
                if (xPointer.ToPointer() == yPointer.ToPointer())
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }
            }
            return result != 0;
        }

        public virtual int GetHashCode(T obj)
        {
            // The hash comes from the pointer value, so wrappers over one native object
            // share a hash code.
            int result = obj.NativePointer.GetHashCode();
            return result;
        }
    }
}
