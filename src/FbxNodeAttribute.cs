/*
 * Wraps a native FBX node attribute in a managed object that keeps the emitter pointer, and _Ref
 * turns that pointer back into the attribute. The static Create and CreateForClone methods copy
 * the name into an ANSI buffer, call the native factory, wrap a non-null result and then free the
 * buffer. TypedClone wraps the native copy in the same way. Color and Node cache their wrappers
 * and repoint them on each read, and CollectManagedMemory clears that cache.
 */
using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	public class FbxNodeAttribute : FbxTakeNodeContainer
	{
		private static FbxClassId _FbxNodeAttributeclassID;
		
		private FbxDouble3TypedProperty _Color;
		private FbxNode _Node;
		
		/// <summary>
		/// The members take implicit values from Unidentified at 0 up to Shape at 17, so inserting
		/// or reordering one shifts every later value.
		/// </summary>
		public enum AttributeType
		{
			Unidentified,
			
			Null,
			
			Marker,
			
			Skeleton,
			
			Mesh,
			
			Nurb,
			
			Patch,
			
			Camera,
			
			CameraSwitcher,
			
			Light,
			
			OpticalReference,
			
			OpticalMarker,
			
			Constraint,
			
			NurbsCurve,
			
			TrimNurbsSurface,
			
			Boundary,
			
			NurbsSurface,
			
			Shape
		}

		/// <summary>
		/// Sets _Free to false, and if that assignment throws, the finally block disposes the
		/// half-built wrapper before the exception leaves.
		/// </summary>
		internal unsafe FbxNodeAttribute(fbxsdk_200901.KFbxNodeAttribute* instance)
			: base((fbxsdk_200901.KFbxTakeNodeContainer*)instance)
		{
			bool flag = false;
			try
			{
				this._Free = false;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.Dispose(true);
				}
			}
		}
		
		internal unsafe fbxsdk_200901.KFbxNodeAttribute* _Ref()
		{
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = this._FbxEmitter;
			fbxsdk_200901.KFbxNodeAttribute* nodeAttribute;
			if (emitter != null)
			{
				// The stored emitter pointer sits 4 bytes past the start of the native attribute,
				// so stepping back 4 bytes yields the attribute; a null emitter yields null.
				nodeAttribute = (fbxsdk_200901.KFbxNodeAttribute*)((byte*)emitter - 4);
			}
			else
			{
				nodeAttribute = null;
			}
			return nodeAttribute;
		}
		
		public unsafe static Skill.FbxSDK.FbxNodeAttribute Create(Skill.FbxSDK.FbxObject container, string name)
		{
			Skill.FbxSDK.FbxNodeAttribute result = null;
			// The ANSI copy of name stays in unmanaged memory until FreeHGlobal runs after the
			// native call, and container must be non-null because its _Ref is called.
			IntPtr intPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* ptr = (sbyte*)intPtr.ToPointer();
			fbxsdk_200901.KFbxNodeAttribute* ptr2 = Module1.KFbxNodeAttribute_Create__6(container._Ref(), ptr);
			result = null;
			if (ptr2 != null)
			{
				result = new Skill.FbxSDK.FbxNodeAttribute(ptr2);
			}
			IntPtr hglobal = new IntPtr((void*)ptr);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}
		
		public unsafe static Skill.FbxSDK.FbxNodeAttribute Create(Skill.FbxSDK.FbxSdkManager manager, string name)
		{
			Skill.FbxSDK.FbxNodeAttribute result = null;
			IntPtr intPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* ptr = (sbyte*)intPtr.ToPointer();
			fbxsdk_200901.KFbxNodeAttribute* ptr2 = Module1.KFbxNodeAttribute_Create__6(manager._Ref(), ptr);
			result = null;
			if (ptr2 != null)
			{
				result = new Skill.FbxSDK.FbxNodeAttribute(ptr2);
			}
			IntPtr hglobal = new IntPtr((void*)ptr);
			Marshal.FreeHGlobal(hglobal);
			// Unlike the container overload, this records the manager; a null native result is
			// returned as null.
			if (result != null) result.sdkManager = manager;
			return result;
		}
		
		/// <summary>
		/// Follows the same flow as Create but hands the source attribute to the native clone
		/// factory, so from must be non-null.
		/// </summary>
		public unsafe static Skill.FbxSDK.FbxNodeAttribute CreateForClone(Skill.FbxSDK.FbxSdkManager manager, string name, Skill.FbxSDK.FbxNodeAttribute from)
		{
			Skill.FbxSDK.FbxNodeAttribute result = null;
			IntPtr intPtr = Marshal.StringToHGlobalAnsi(name);
			sbyte* ptr = (sbyte*)intPtr.ToPointer();
			fbxsdk_200901.KFbxNodeAttribute* ptr2 = Module1.KFbxNodeAttribute_CreateForClone__6(manager._Ref(), ptr, from._Ref());
			result = null;
			if (ptr2 != null)
			{
				result = new Skill.FbxSDK.FbxNodeAttribute(ptr2);
			}
			IntPtr hglobal = new IntPtr((void*)ptr);
			Marshal.FreeHGlobal(hglobal);
			return result;
		}
		
		public Skill.FbxSDK.FbxNodeAttribute TypedClone(Skill.FbxSDK.FbxObject container)
		{
			// Defaults to a deep clone.
			Skill.FbxSDK.FbxNodeAttribute result = this.TypedClone(container, Skill.FbxSDK.FbxObject.CloneType.Deep);
			return result;
		}
		
		public unsafe Skill.FbxSDK.FbxNodeAttribute TypedClone(Skill.FbxSDK.FbxObject container, Skill.FbxSDK.FbxObject.CloneType cloneType)
		{
			fbxsdk_200901.KFbxNodeAttribute* ptr;
			if (container != null)
			{
				// CloneType is cast to the native enum by number, so the two enums must keep
				// matching values; a null container is passed as a null pointer instead of calling
				// _Ref on it.
				ptr = Module1.KFbxNodeAttribute_TypedClone__11(this._Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			else
			{
				ptr = Module1.KFbxNodeAttribute_TypedClone__11(this._Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			Skill.FbxSDK.FbxNodeAttribute result = null;
			if (ptr != null)
			{
				result = new Skill.FbxSDK.FbxNodeAttribute(ptr);
			}
			return result;
		}

		
		protected override void CollectManagedMemory()
		{
			// Clearing the cached wrappers makes the next Color or Node read build new ones.
			this._Color = null;
			this._Node = null;
		}

		public unsafe FbxDouble3TypedProperty Color
		{
			get
			{
				if (this._Color != null)
				{
					// The typed property sits 44 bytes into the native attribute, and repointing
					// the cached wrapper on each read keeps it aimed at the current native object
					// without allocating a new wrapper.
					this._Color._SetPointer((fbxsdk_200901.KFbxProperty*)((byte*)this._Ref() + 44), false);
				}
				else
				{
					this._Color = new Skill.FbxSDK.FbxDouble3TypedProperty((fbxsdk_200901.KFbxTypedProperty_fbxDouble3*)((byte*)this._Ref() + 44));
				}
				Skill.FbxSDK.FbxDouble3TypedProperty color = this._Color;
				return color;
			}
		}
		
		public unsafe FbxNode Node
		{
			get
			{
				fbxsdk_200901.KFbxNode* ptr = Module1.KFbxNodeAttribute_GetNode_2(this._Ref());
				Skill.FbxSDK.FbxNode result;
				if (ptr != null)
				{
					// A new wrapper is built from the node pointer, while a cached one is
					// repointed with the emitter address 4 bytes further in, which is the offset
					// this class's _Ref steps back over.
					if (this._Node != null)
					{
						fbxsdk_200901.KFbxNode* ptr2;
						if (ptr != null)
						{
							ptr2 = (fbxsdk_200901.KFbxNode*)((byte*)ptr + 4);
						}
						else
						{
							ptr2 = null;
						}
						this._Node._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)ptr2, false);
					}
					else
					{
						this._Node = new Skill.FbxSDK.FbxNode(ptr);
					}
					result = this._Node;
				}
				else
				{
					// When there is no native node the getter returns null, and any cached _Node
					// is left in place.
					result = null;
				}
				return result;
			}
		}
	}
}
