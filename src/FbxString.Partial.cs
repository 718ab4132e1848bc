/*
 * Wraps a native string pointer so managed code can build, search, compare and edit it, passing
 * each string operation to Module1. Overloads that take a .NET string copy it into a temporary
 * ANSI buffer on the unmanaged heap, hand that pointer to the native call and free it afterwards.
 * The sbyte* overloads pass the caller's buffer straight through. Ownership follows the _Free
 * flag: instances built by the constructor, including those returned by the static factories,
 * borrow their pointer, and only a pointer set through _SetPointer with free true is deleted on
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public unsafe class FbxString : IFbxNativePointer, IDisposable
	{
		private bool _disposed;
		/// <summary>
		/// Decides whether ReleaseNative deletes the native string; the constructor leaves it
		/// false, and only _SetPointer can set it.
		/// </summary>
		internal bool _Free;
		internal fbxsdk_200901.KString* _FbxString;

		internal FbxString(fbxsdk_200901.KString* instance)
		{
			_FbxString = instance;
			_Free = false;
		}

		internal void _SetPointer(fbxsdk_200901.KString* instance, bool free)
		{
			_FbxString = instance;
			_Free = free;
		}

		public bool Disposed
		{
			get { return _disposed; }
		}

		protected virtual void CollectManagedMemory()
		{
		}

		internal fbxsdk_200901.KString* _Ref()
		{
			return _FbxString;
		}

		private void DisposeAll()
		{
			CollectManagedMemory();
			ReleaseNative();
		}

		private void ReleaseNative()
		{
			// An unowned pointer is dropped without deletion, and _disposed is set on both paths,
			// so a second Dispose makes no native call.
			if (_Free && _FbxString != null)
			{
				Module1.KString_Delete(_FbxString, 1u);
			}
			_Free = false;
			_FbxString = null;
			_disposed = true;
		}

		public virtual IntPtr NativePointer
		{
			get { return new IntPtr((void*)_FbxString); }
			// The setter swaps the pointer but keeps _Free, so an owning wrapper would later
			// delete whichever pointer was set last.
			set { _FbxString = (fbxsdk_200901.KString*)value.ToPointer(); }
		}

		public virtual bool IsValid
		{
			get { return _FbxString != null; }
		}

		public virtual bool IsSameAs(IFbxNativePointer other)
		{
			// Compares native addresses, not text: two wrappers around separate strings that hold
			// the same characters give false, whereas Equals compares content.
			return NativePointer == other.NativePointer;
		}

		/// <summary>
		/// The native result is wrapped as borrowed, so disposing the returned object will not
		/// delete it.
		/// </summary>
		public static FbxString Create(FbxString str)
		{
			return new FbxString(Module1.KString_Create(str._Ref()));
		}

		public static FbxString Create()
		{
			return new FbxString(Module1.KString_Create());
		}

		public void Destroy()
		{
			Module1.KString_Destroy(_Ref());
		}

		public static FbxString DestroyIfEmpty(FbxString str)
		{
			// Whatever pointer the native call returns is wrapped as borrowed, like the other
			// factories.
			return new FbxString(Module1.KString_DestroyIfEmpty(str._Ref()));
		}

		public static FbxString StringOrEmpty(FbxString str)
		{
			return new FbxString(Module1.KString_StringOrEmpty(str._Ref()));
		}

		public bool IsOK
		{
			get { return Module1.KString_IsOK(_Ref()); }
		}

		public uint Length
		{
			get { return Module1.KString_GetLength(_Ref()); }
		}

		public bool IsEmpty
		{
			get { return Module1.KString_IsEmpty(_Ref()); }
		}

		public sbyte GetChar(int index)
		{
			// Out-of-range reads return 33 instead of touching native memory. With length 5, index
			// 5 fails the first test, and index -1 becomes 4294967295 as uint and fails too.
			if ((uint)index < Module1.KString_GetLength(_Ref()) && index >= 0)
			{
				return *Module1.KString_GetChar(_Ref(), index);
			}
			return 33;
		}

		public sbyte this[int index]
		{
			get { return GetChar(index); }
		}

		public void CopyFrom(double value)
		{
			// Each CopyFrom overload assigns into the existing native string in place; _FbxString
			// and _Ref() hold the same pointer.
			Module1.KString_Assign(_FbxString, value);
		}

		public void CopyFrom(float value)
		{
			Module1.KString_Assign(_FbxString, value);
		}

		public void CopyFrom(int value)
		{
			Module1.KString_Assign(_FbxString, value);
		}

		public void CopyFrom(sbyte* c)
		{
			Module1.KString_Assign(_FbxString, c);
		}

		public void CopyFrom(sbyte c)
		{
			Module1.KString_Assign(_FbxString, c);
		}

		public void CopyFrom(FbxString str)
		{
			Module1.KString_Assign(_FbxString, str._Ref());
		}

		public void Swap(FbxString str)
		{
			Module1.KString_Swap(_Ref(), str._Ref());
		}

		public void Append(string str)
		{
			// The ANSI copy lives only until FreeHGlobal, so the native append must copy the
			// characters rather than keep the pointer.
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(str).ToPointer();
			Module1.KString_Append(_Ref(), native);
			Marshal.FreeHGlobal(new IntPtr(native));
		}

		public void Append(sbyte* pStr)
		{
			Module1.KString_Append(_Ref(), pStr);
		}

		public FbxString op_Addition(float value)
		{
			// Every op_Addition overload appends to this instance's native string and returns the
			// same object, so chained calls all grow one string.
			Module1.KString_op_Addition(_FbxString, value);
			return this;
		}

		public FbxString op_Addition(int value)
		{
			Module1.KString_op_Addition(_FbxString, value);
			return this;
		}

		public FbxString op_Addition(sbyte* c)
		{
			Module1.KString_op_Addition(_FbxString, c);
			return this;
		}

		public FbxString op_Addition(sbyte c)
		{
			Module1.KString_op_Addition(_FbxString, c);
			return this;
		}

		public FbxString op_Addition(FbxString other)
		{
			Module1.KString_op_Addition(_FbxString, other._Ref());
			return this;
		}

		public override string ToString()
		{
			// Copies the native buffer at call time; edits made to the native string afterwards
			// are not reflected in the returned string.
			return new string(Module1.KString_Buffer(_Ref()));
		}

		public int Compare(string s)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(s).ToPointer();
			// Routes through the sbyte* overload so both forms reach the same native comparison.
			int result = Compare(native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public int Compare(sbyte* pStr)
		{
			return Module1.KString_Compare(_Ref(), pStr);
		}

		public int CompareNoCase(string s)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(s).ToPointer();
			int result = Module1.KString_CompareNoCase(_Ref(), native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public int CompareNoCase(sbyte* pStr)
		{
			return Module1.KString_CompareNoCase(_Ref(), pStr);
		}

		public override bool Equals(object obj)
		{
			FbxString other = obj as FbxString;
			// A null argument or one that is not an FbxString returns false without a native call.
			if (other != null)
			{
				return Module1.KString_Equals(_Ref(), other._Ref());
			}
			return false;
		}

		public bool EqualsWith(sbyte* pStr)
		{
			return Module1.KString_Equals(_Ref(), pStr);
		}

		public bool EqualsWith(string str)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(str).ToPointer();
			bool result = Module1.KString_Equals(_Ref(), native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public static bool operator <(FbxString str1, sbyte* pStr)
		{
			return Module1.KString_op_LessThan(str1._Ref(), pStr);
		}

		public static bool operator <(FbxString str1, string str2)
		{
			// The string operator overloads marshal the right operand the same way, freeing the
			// temporary buffer before returning the native result.
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(str2).ToPointer();
			bool result = Module1.KString_op_LessThan(str1._Ref(), native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public static bool operator <(FbxString str1, FbxString str2)
		{
			return Module1.KString_op_LessThan(str1._Ref(), str2._Ref());
		}

		public static bool operator <=(FbxString str1, sbyte* pStr)
		{
			return Module1.KString_op_LessThanOrEqual(str1._Ref(), pStr);
		}

		public static bool operator <=(FbxString str1, string str2)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(str2).ToPointer();
			bool result = Module1.KString_op_LessThanOrEqual(str1._Ref(), native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public static bool operator <=(FbxString str1, FbxString str2)
		{
			return Module1.KString_op_LessThanOrEqual(str1._Ref(), str2._Ref());
		}

		public static bool operator >=(FbxString str1, sbyte* pStr)
		{
			return Module1.KString_op_GreaterThanOrEqual(str1._Ref(), pStr);
		}

		public static bool operator >=(FbxString str1, string str2)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(str2).ToPointer();
			bool result = Module1.KString_op_GreaterThanOrEqual(str1._Ref(), native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public static bool operator >=(FbxString str1, FbxString str2)
		{
			return Module1.KString_op_GreaterThanOrEqual(str1._Ref(), str2._Ref());
		}

		public static bool operator >(FbxString str1, sbyte* pStr)
		{
			return Module1.KString_op_GreaterThan(str1._Ref(), pStr);
		}

		public static bool operator >(FbxString str1, string str2)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(str2).ToPointer();
			bool result = Module1.KString_op_GreaterThan(str1._Ref(), native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public static bool operator >(FbxString str1, FbxString str2)
		{
			return Module1.KString_op_GreaterThan(str1._Ref(), str2._Ref());
		}

		public int Find(string s)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(s).ToPointer();
			int result = Find(native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public int Find(sbyte* strSub)
		{
			// Overloads without a start position search from position 0.
			return Module1.KString_Find(_Ref(), strSub, 0u);
		}

		public int Find(string s, uint startPosition)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(s).ToPointer();
			int result = Find(native, startPosition);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public int Find(sbyte* strSub, uint startPosition)
		{
			return Module1.KString_Find(_Ref(), strSub, startPosition);
		}

		public int Find(sbyte c)
		{
			return Module1.KString_Find(_Ref(), c, 0u);
		}

		public int Find(sbyte c, uint startPosition)
		{
			return Module1.KString_Find(_Ref(), c, startPosition);
		}

		public int ReverseFind(sbyte c)
		{
			return Module1.KString_ReverseFind(_Ref(), c);
		}

		public int FindOneOf(string str)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(str).ToPointer();
			int result = FindOneOf(native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public int FindOneOf(sbyte* strCharSet)
		{
			return Module1.KString_FindOneOf(_Ref(), strCharSet, 0u);
		}

		public int FindOneOf(string str, uint startPosition)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(str).ToPointer();
			int result = FindOneOf(native, startPosition);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public int FindOneOf(sbyte* strCharSet, uint startPosition)
		{
			return Module1.KString_FindOneOf(_Ref(), strCharSet, startPosition);
		}

		public bool FindAndReplace(string find, string replaceBy)
		{
			sbyte* nativeFind = (sbyte*)Marshal.StringToHGlobalAnsi(find).ToPointer();
			sbyte* nativeReplace = (sbyte*)Marshal.StringToHGlobalAnsi(replaceBy).ToPointer();
			// Both buffers must stay allocated until the native call returns; they are then freed
			// in the reverse order of allocation.
			bool result = FindAndReplace(nativeFind, nativeReplace);
			Marshal.FreeHGlobal(new IntPtr(nativeReplace));
			Marshal.FreeHGlobal(new IntPtr(nativeFind));
			return result;
		}

		public bool FindAndReplace(sbyte* find, sbyte* replaceBy)
		{
			return Module1.KString_FindAndReplace(_Ref(), find, replaceBy, 0u);
		}

		public bool FindAndReplace(string find, string replaceBy, uint startPosition)
		{
			sbyte* nativeFind = (sbyte*)Marshal.StringToHGlobalAnsi(find).ToPointer();
			sbyte* nativeReplace = (sbyte*)Marshal.StringToHGlobalAnsi(replaceBy).ToPointer();
			bool result = FindAndReplace(nativeFind, nativeReplace, startPosition);
			Marshal.FreeHGlobal(new IntPtr(nativeReplace));
			Marshal.FreeHGlobal(new IntPtr(nativeFind));
			return result;
		}

		public bool FindAndReplace(sbyte* find, sbyte* replaceBy, uint startPosition)
		{
			return Module1.KString_FindAndReplace(_Ref(), find, replaceBy, startPosition);
		}

		public bool ReplaceAll(sbyte find, sbyte replaceBy)
		{
			// Works on single characters, so no marshalling is needed and the call goes straight
			// to the native string.
			return Module1.KString_ReplaceAll(_Ref(), find, replaceBy);
		}

		public int GetTokenCount(string s)
		{
			sbyte* native = (sbyte*)Marshal.StringToHGlobalAnsi(s).ToPointer();
			// The token delimiters are marshalled like the other string overloads and freed once
			// the count is returned.
			int result = Module1.KString_GetTokenCount(_Ref(), native);
			Marshal.FreeHGlobal(new IntPtr(native));
			return result;
		}

		public int GetTokenCount(sbyte* spans)
		{
			return Module1.KString_GetTokenCount(_Ref(), spans);
		}

		public static void AllocatorPurge()
		{
			// These static calls act on the native string allocator as a whole, not on any one
			// instance.
			Module1.KString_AllocatorPurge();
		}

		public static void AllocatorRelease()
		{
			Module1.KString_AllocatorRelease();
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only the disposing path runs CollectManagedMemory; the other path releases the
			// native pointer alone.
			if (disposing)
			{
				DisposeAll();
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after an explicit Dispose keeps the native release from
			// being attempted a second time during collection.
			GC.SuppressFinalize(this);
		}

		public enum PaddingType : int
		{
			Right = 0,
			Left = 1,
			Both = 2
		}
	}
}
