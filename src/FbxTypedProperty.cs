/*
 * Wraps native typed FBX properties for string, double and integer values. Each constructor
 * upcasts the native typed pointer to the base property, and each _Ref casts the stored base
 * pointer back so that its type matches the class. CopyFrom, Set and Get forward these pointers to
 * Module1 helpers: the string, Double3 and Double2 wrappers offer Set, and the Double1 and
 * Integer1 wrappers offer Get.
 */
namespace Skill.FbxSDK
{
	/// <summary>
	/// DefaultMember names Item as the default member for reflection and for languages that use
	/// default properties.
	/// </summary>
	[global::System.Reflection.DefaultMember("Item")]
	public class FbxStringTypedProperty : FbxProperty
	{
		/// <summary>
		/// Sets _Free to false, and if that assignment throws, the finally block runs Dispose(true)
		/// so the partly built wrapper is torn down.
		/// </summary>
		internal unsafe FbxStringTypedProperty(fbxsdk_200901.KFbxTypedProperty_fbxString* _property)
			: base((fbxsdk_200901.KFbxProperty*)_property)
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
		internal unsafe fbxsdk_200901.KFbxTypedProperty_fbxString* _Ref()
		{
			// The base class keeps only the generic property pointer, so this reinterprets it as
			// the string-typed native property, which holds only for wrappers built through this
			// class's constructor.
			fbxsdk_200901.KFbxTypedProperty_fbxString* typedProperty = (fbxsdk_200901.KFbxTypedProperty_fbxString*)this._FbxProperty;
			return typedProperty;
		}
		
		public unsafe void CopyFrom(Skill.FbxSDK.FbxStringTypedProperty other)
		{
			// Copies other's value into this property natively, and other must be non-null because
			// its _Ref is read.
			Module1.AssignStringProperty(this._Ref(), other._Ref());
		}
		
		/// <summary>
		/// U1 marshals the bool result as a single byte, and the value comes straight from the
		/// native setter.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool Set(Skill.FbxSDK.FbxString value)
		{
			bool result = Module1.SetStringProperty(this._Ref(), value._Ref());
			return result;
		}
		
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool Set(Skill.FbxSDK.FbxString value, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool checkValueEquality)
		{
			// checkValueEquality goes to the native setter unchanged, and value must be non-null
			// because its _Ref is read.
			bool result = Module1.SetStringProperty(this._Ref(), value._Ref(), checkValueEquality);
			return result;
		}
	}

	[global::System.Reflection.DefaultMember("Item")]
	public class FbxDouble3TypedProperty : FbxProperty
	{
		/// <summary>
		/// Uses the same guarded _Free setup as the string wrapper, and FbxNodeAttribute.Color
		/// builds one of these over an offset inside the attribute.
		/// </summary>
		internal unsafe FbxDouble3TypedProperty(fbxsdk_200901.KFbxTypedProperty_fbxDouble3* _property)
			: base((fbxsdk_200901.KFbxProperty*)_property)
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
		internal unsafe fbxsdk_200901.KFbxTypedProperty_fbxDouble3* _Ref()
		{
			fbxsdk_200901.KFbxTypedProperty_fbxDouble3* typedProperty = (fbxsdk_200901.KFbxTypedProperty_fbxDouble3*)this._FbxProperty;
			return typedProperty;
		}
		
		public unsafe void CopyFrom(Skill.FbxSDK.FbxDouble3TypedProperty other)
		{
			Module1.AssignDouble3Property(this._Ref(), other._Ref());
		}
		
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool Set(Skill.FbxSDK.FbxDouble3 value)
		{
			bool result = Module1.SetDouble3Property(this._Ref(), value._Ref());
			return result;
		}
		
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool Set(Skill.FbxSDK.FbxDouble3 value, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool checkValueEquality)
		{
			bool result = Module1.SetDouble3Property(this._Ref(), value._Ref(), checkValueEquality);
			return result;
		}
	}

	[global::System.Reflection.DefaultMember("Item")]
	public class FbxDouble2TypedProperty : FbxProperty
	{
		internal unsafe FbxDouble2TypedProperty(fbxsdk_200901.KFbxTypedProperty_fbxDouble2* _property)
			: base((fbxsdk_200901.KFbxProperty*)_property)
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
		internal unsafe fbxsdk_200901.KFbxTypedProperty_fbxDouble2* _Ref()
		{
			fbxsdk_200901.KFbxTypedProperty_fbxDouble2* typedProperty = (fbxsdk_200901.KFbxTypedProperty_fbxDouble2*)this._FbxProperty;
			return typedProperty;
		}
		
		public unsafe void CopyFrom(Skill.FbxSDK.FbxDouble2TypedProperty other)
		{
			// Unlike the string and Double3 wrappers, copying and setting here go through the
			// KFbxTypedProperty_kFbxDouble2 helpers, and the two Set overloads share one helper
			// name that differs only by argument count.
			Module1.KFbxTypedProperty_kFbxDouble2__CopyFrom_2(this._Ref(), other._Ref());
		}
		
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool Set(Skill.FbxSDK.FbxDouble2 value)
		{
			bool result = Module1.KFbxTypedProperty_kFbxDouble2__Set_6(this._Ref(), value._Ref());
			return result;
		}
		
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool Set(Skill.FbxSDK.FbxDouble2 value, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool checkValueEquality)
		{
			bool result = Module1.KFbxTypedProperty_kFbxDouble2__Set_6(this._Ref(), value._Ref(), checkValueEquality);
			return result;
		}
	}

	[global::System.Reflection.DefaultMember("Item")]
	public class FbxDouble1TypedProperty : FbxProperty
	{
		/// <summary>
		/// Here _Ref is declared before the constructor but works the same way, reinterpreting the
		/// base pointer as the Double1 native type.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxTypedProperty_fbxDouble1* _Ref()
		{
			fbxsdk_200901.KFbxTypedProperty_fbxDouble1* typedProperty = (fbxsdk_200901.KFbxTypedProperty_fbxDouble1*)this._FbxProperty;
			return typedProperty;
		}
		
		internal unsafe FbxDouble1TypedProperty(fbxsdk_200901.KFbxTypedProperty_fbxDouble1* instance)
			: base((fbxsdk_200901.KFbxProperty*)instance)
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
		
		public unsafe void CopyFrom(Skill.FbxSDK.FbxDouble1TypedProperty other)
		{
			Module1.AssignDoubleProperty(this._Ref(), other._Ref());
		}
		
		/// <summary>
		/// Evaluates the property with the given info, which must be non-null; the overload without
		/// info calls the same native helper with only the property pointer.
		/// </summary>
		public unsafe double Get(Skill.FbxSDK.FbxEvaluationInfo info)
		{
			double num = Module1.KFbxTypedProperty_kFbxDouble1__Get_16(this._Ref(), info._Ref());
			
			return num;
		}
		
		public unsafe double Get()
		{
			double num = Module1.KFbxTypedProperty_kFbxDouble1__Get_16(this._Ref());
			
			return num;
		}
	}

	[global::System.Reflection.DefaultMember("Item")]
	public class FbxInteger1TypedProperty : FbxProperty
	{
		/// <summary>
		/// Mirrors the Double1 wrapper for integers: CopyFrom uses AssignIntProperty, and both Get
		/// overloads share one native helper, with or without evaluation info.
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxTypedProperty_fbxInteger1* _Ref()
		{
			fbxsdk_200901.KFbxTypedProperty_fbxInteger1* typedProperty = (fbxsdk_200901.KFbxTypedProperty_fbxInteger1*)this._FbxProperty;
			return typedProperty;
		}
		
		internal unsafe FbxInteger1TypedProperty(fbxsdk_200901.KFbxTypedProperty_fbxInteger1* instance)
			: base((fbxsdk_200901.KFbxProperty*)instance)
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
		
		public unsafe void CopyFrom(Skill.FbxSDK.FbxInteger1TypedProperty other)
		{
			Module1.AssignIntProperty(this._Ref(), other._Ref());
		}
		
		public unsafe int Get(Skill.FbxSDK.FbxEvaluationInfo info)
		{
			int num = Module1.KFbxTypedProperty_kFbxInteger1__Get_16(this._Ref(), info._Ref());
			
			return num;
		}
		
		public unsafe int Get()
		{
			int num = Module1.KFbxTypedProperty_kFbxInteger1__Get_16(this._Ref());
			
			return num;
		}
	}
}
