/*
 * Contract for wrappers exposing a native pointer with validity and identity checks, whose
 * booleans marshal as one byte.
 */
using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public interface IFbxNativePointer
    {

        IntPtr NativePointer { get; set; }

		bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsSameAs(IFbxNativePointer other);
	}
}
