/*
 * Wraps a native renaming strategy for managed callers. The public constructor allocates a native
 * object and leaves the wrapper with _Free true, while the internal one wraps an existing pointer
 * with _Free false. Each call gets the pointer by casting the stored base pointer through _Ref,
 * converts managed enums and strings to native form, and forwards to Module1.
 */
namespace Skill.FbxSDK
{
	using System;
	using System.Runtime.InteropServices;

	public partial class FbxRenamingStrategy : FbxKRenamingStrategy
	{
		public enum ClashType
		{
			NameclashType2 = 2,
			NameclashType1 = 1,
			NameclashAuto = 0
		}

		public enum Mode
		{
			ModeCount = 2,
			FromFbx = 1,
			ToFbx = 0
		}

		unsafe internal global::fbxsdk_200901.KFbxRenamingStrategy* _Ref()
		{
			global::fbxsdk_200901.KFbxRenamingStrategy* result = (global::fbxsdk_200901.KFbxRenamingStrategy*)this._FbxKRenamingStrategy;
			return result;
		}

		/// <summary>
		/// A strategy owning a fresh native one.
		/// </summary>
		public unsafe FbxRenamingStrategy() : this((global::fbxsdk_200901.KFbxRenamingStrategy*)Module1.@new(sizeof(global::fbxsdk_200901.KFbxRenamingStrategy)))
		{
			// Runs after the chained internal constructor has set _Free to false, so this
			// assignment is what leaves a freshly allocated wrapper with _Free true.
			_Free = true;
		}

		unsafe internal FbxRenamingStrategy(global::fbxsdk_200901.KFbxRenamingStrategy* instance) : base((global::fbxsdk_200901.KRenamingStrategy*)instance)
		{
			bool flag = false;
			try
			{
				base._Free = false;
				flag = true;
			}
			finally
			{
				// flag stays false only if the try body threw, and then the base object is
				// disposed before the exception leaves the constructor.
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		unsafe public void SetClashSoverType(FbxRenamingStrategy.ClashType type)
		{
			// The managed value is cast by number to the native clash enum, so NameclashAuto,
			// NameclashType1 and NameclashType2 must keep the numbers 0, 1 and 2.
			Module1.KFbxRenamingStrategy_SetClashSoverType(this._Ref(), (global::fbxsdk_200901.KFbxRenamingStrategy.EClashType)type);
		}

		unsafe public static string NoPrefixName(FbxString name)
		{
			string result = null;
			result = new string(Module1.KFbxRenamingStrategy_NoPrefixName(name._Ref()));
			return result;
		}

		unsafe public static string NoPrefixName(string name)
		{
			string result = null;
			// The ANSI buffer is freed only after new string has copied the returned native text
			// into a managed string.
			sbyte* name2 = (sbyte*)Marshal.StringToHGlobalAnsi(name).ToPointer();
			result = new string(Module1.KFbxRenamingStrategy_NoPrefixName(name2));
			IntPtr hglobal = new IntPtr((void*)name2);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}

		public bool RenameUnparentNameSpace(FbxNode node)
		{
			// Defaults to a non-recursive rename.
			return this.RenameUnparentNameSpace(node, false);
		}

		/// <summary>
		/// A null node is passed on as a null native node.
		/// </summary>
		unsafe public bool RenameUnparentNameSpace(FbxNode node, bool isRecursive)
		{
			return Module1.KFbxRenamingStrategy_RenameUnparentNameSpace(this._Ref(), node != null ? node._Ref() : null, isRecursive);
		}
	}
}
