/*
 * Connects FBX objects and queries or finds the objects connected to them, returned as metadata or
 * mesh objects. Each helper takes managed wrappers, passes the native references from their _Ref()
 * calls to a matching Module1 function and hands back that function's result. Pointer results
 * become new managed wrappers, or null when the native call returns a null pointer. Name lookups
 * first copy the managed string into a temporary ANSI buffer that is kept only for the native
 * call. The two nested classes mirror each other and differ only in the native type they request
 * and wrap.
 */
namespace Skill.FbxSDK
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using fbxsdk_200901;

	public static class FbxStatics
	{

		/// <summary>
		/// The native result comes back as a bool marshalled as a one-byte value; here the
		/// destination is passed first, while FbxConnectDst takes the source first.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool FbxConnectSrc(FbxObject dstObject, FbxObject srcObject)
		{
			bool result;
			result = Module1.ConnectSrc(dstObject._Ref(), srcObject._Ref());
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool FbxConnectDst(FbxObject srcObject, FbxObject dstObject)
		{
			bool result;
			result = Module1.ConnectDst(srcObject._Ref(), dstObject._Ref());
			return result;
		}

		/// <summary>
		/// Variants bound to the metadata object type: each lookup wraps a KFbxObjectMetaData
		/// pointer in an FbxObjectMetaData.
		/// </summary>
		public static class _FbxObjectMetaData
		{

			[return: MarshalAs(UnmanagedType.U1)]
			public unsafe static bool FbxDisconnectAllSrc(FbxObject obj)
			{
				bool result;
				result = Module1.FbxDisconnectAllSrc_KFbxObjectMetaData(obj._Ref(), 0);
				return result;
			}

			/// <summary>
			/// The class id wrapper is dereferenced, so the native function receives the id value
			/// it refers to rather than the wrapper itself.
			/// </summary>
			public unsafe static int FbxGetSrcCount(FbxObject obj, FbxClassId classId)
			{
				int result;
				result = Module1.FbxGetSrcCount_KFbxObjectMetaData(obj._Ref(), *classId._Ref(), 0);
				return result;
			}

			public unsafe static int FbxGetSrcCount(FbxObject obj)
			{
				int result;
				result = Module1.FbxGetSrcCount_KFbxObjectMetaData(obj._Ref(), 0);
				return result;
			}

			/// <summary>
			/// Each non-null pointer is wrapped in a new FbxObjectMetaData, so two calls for the
			/// same index give two distinct managed objects; a null pointer from the native call
			/// yields null.
			/// </summary>
			public unsafe static FbxObjectMetaData FbxGetSrc(FbxObject obj, int index, FbxClassId classId)
			{
				FbxObjectMetaData result;
				KFbxObjectMetaData* ptr = Module1.FbxGetSrc_KFbxObjectMetaData(obj._Ref(), index, *classId._Ref());
				if (ptr != null)
				{
					result = new FbxObjectMetaData(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			public unsafe static FbxObjectMetaData FbxGetSrc(FbxObject obj, int index)
			{
				FbxObjectMetaData result;
				KFbxObjectMetaData* ptr = Module1.FbxGetSrc_KFbxObjectMetaData(obj._Ref(), index);
				if (ptr != null)
				{
					result = new FbxObjectMetaData(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			public unsafe static FbxObjectMetaData FbxFindSrc(FbxObject obj, string name, FbxClassId classId, int index)
			{
				FbxObjectMetaData result;
				KFbxObjectMetaData* ptr;
				// The name is copied into unmanaged ANSI memory and released right after the
				// native lookup returns, before the result is checked, so that buffer exists only
				// for the duration of the call.
				sbyte* ptr2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
				ptr = Module1.FbxFindSrc_KFbxObjectMetaData(obj._Ref(), ptr2, *classId._Ref(), index);
				Marshal.FreeHGlobal(new IntPtr((void*)ptr2));
				if (ptr != null)
				{
					result = new FbxObjectMetaData(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			/// <summary>
			/// Works like the overload above but passes no class id to the native lookup.
			/// </summary>
			public unsafe static FbxObjectMetaData FbxFindSrc(FbxObject obj, string name, int index)
			{
				FbxObjectMetaData result;
				KFbxObjectMetaData* ptr;
				sbyte* ptr2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
				ptr = Module1.FbxFindSrc_KFbxObjectMetaData(obj._Ref(), ptr2, index);
				Marshal.FreeHGlobal(new IntPtr((void*)ptr2));
				if (ptr != null)
				{
					result = new FbxObjectMetaData(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			/// <summary>
			/// Counts connections in the destination direction, the reverse of FbxGetSrcCount,
			/// through the matching native function.
			/// </summary>
			public unsafe static int FbxGetDstCount(FbxObject obj, FbxClassId classId)
			{
				int result;
				result = Module1.FbxGetDstCount_KFbxObjectMetaData(obj._Ref(), *classId._Ref(), 0);
				return result;
			}

			public unsafe static int FbxGetDstCount(FbxObject obj)
			{
				int result;
				result = Module1.FbxGetDstCount_KFbxObjectMetaData(obj._Ref(), 0);
				return result;
			}

			public unsafe static FbxObjectMetaData FbxGetDst(FbxObject obj, int index, FbxClassId classId)
			{
				FbxObjectMetaData result;
				KFbxObjectMetaData* ptr = Module1.FbxGetDst_KFbxObjectMetaData(obj._Ref(), index, *classId._Ref());
				if (ptr != null)
				{
					result = new FbxObjectMetaData(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			public unsafe static FbxObjectMetaData FbxGetDst(FbxObject obj, int index)
			{
				FbxObjectMetaData result;
				KFbxObjectMetaData* ptr = Module1.FbxGetDst_KFbxObjectMetaData(obj._Ref(), index);
				if (ptr != null)
				{
					result = new FbxObjectMetaData(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		/// <summary>
		/// Mirrors _FbxObjectMetaData member for member, but calls the mesh versions of the native
		/// functions and wraps the results as FbxMesh.
		/// </summary>
		public static class _FbxMesh
		{

			[return: MarshalAs(UnmanagedType.U1)]
			public unsafe static bool FbxDisconnectAllSrc(FbxObject obj)
			{
				bool result;
				result = Module1.FbxDisconnectAllSrc_KFbxMesh(obj._Ref(), 0);
				return result;
			}

			public unsafe static int FbxGetSrcCount(FbxObject obj, FbxClassId classId)
			{
				int result;
				result = Module1.FbxGetSrcCount_KFbxMesh(obj._Ref(), *classId._Ref(), 0);
				return result;
			}

			public unsafe static int FbxGetSrcCount(FbxObject obj)
			{
				int result;
				result = Module1.FbxGetSrcCount_KFbxMesh(obj._Ref(), 0);
				return result;
			}

			/// <summary>
			/// Returns a new FbxMesh wrapper for a non-null native pointer and null otherwise, so
			/// callers need to check for null before use.
			/// </summary>
			public unsafe static FbxMesh FbxGetSrc(FbxObject obj, int index, FbxClassId classId)
			{
				FbxMesh result;
				KFbxMesh* ptr = Module1.FbxGetSrc_KFbxMesh(obj._Ref(), index, *classId._Ref());
				if (ptr != null)
				{
					result = new FbxMesh(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			public unsafe static FbxMesh FbxGetSrc(FbxObject obj, int index)
			{
				FbxMesh result;
				KFbxMesh* ptr = Module1.FbxGetSrc_KFbxMesh(obj._Ref(), index);
				if (ptr != null)
				{
					result = new FbxMesh(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			public unsafe static FbxMesh FbxFindSrc(FbxObject obj, string name, FbxClassId classId, int index)
			{
				FbxMesh result;
				KFbxMesh* ptr;
				// As in the metadata version, the ANSI copy of name is freed as soon as the native
				// lookup returns.
				sbyte* ptr2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
				ptr = Module1.FbxFindSrc_KFbxMesh(obj._Ref(), ptr2, *classId._Ref(), index);
				Marshal.FreeHGlobal(new IntPtr((void*)ptr2));
				if (ptr != null)
				{
					result = new FbxMesh(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			public unsafe static FbxMesh FbxFindSrc(FbxObject obj, string name, int index)
			{
				FbxMesh result;
				KFbxMesh* ptr;
				sbyte* ptr2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
				ptr = Module1.FbxFindSrc_KFbxMesh(obj._Ref(), ptr2, index);
				Marshal.FreeHGlobal(new IntPtr((void*)ptr2));
				if (ptr != null)
				{
					result = new FbxMesh(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			public unsafe static int FbxGetDstCount(FbxObject obj, FbxClassId classId)
			{
				int result;
				result = Module1.FbxGetDstCount_KFbxMesh(obj._Ref(), *classId._Ref(), 0);
				return result;
			}

			public unsafe static int FbxGetDstCount(FbxObject obj)
			{
				int result;
				result = Module1.FbxGetDstCount_KFbxMesh(obj._Ref(), 0);
				return result;
			}

			/// <summary>
			/// The index and class id go to the native function unchanged; nothing here checks the
			/// index range, so bounds handling is left to the native call.
			/// </summary>
			public unsafe static FbxMesh FbxGetDst(FbxObject obj, int index, FbxClassId classId)
			{
				FbxMesh result;
				KFbxMesh* ptr = Module1.FbxGetDst_KFbxMesh(obj._Ref(), index, *classId._Ref());
				if (ptr != null)
				{
					result = new FbxMesh(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}

			public unsafe static FbxMesh FbxGetDst(FbxObject obj, int index)
			{
				FbxMesh result;
				KFbxMesh* ptr = Module1.FbxGetDst_KFbxMesh(obj._Ref(), index);
				if (ptr != null)
				{
					result = new FbxMesh(ptr);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}
	}
}
