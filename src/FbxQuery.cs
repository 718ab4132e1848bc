using Fbx = fbxsdk_200901;

namespace Skill.FbxSDK
{
	/// <summary>
	/// FbxQueryOperator
	/// </summary>
	public unsafe class FbxQueryOperator : FbxQuery
	{
		/// <summary>
		/// Wraps a native query; _Free is false, so this wrapper does not release it.
		/// </summary>
		internal FbxQueryOperator( Fbx.KFbxQueryOperator* instance ) : base( (Fbx.KFbxQuery*)instance )
		{
			this._Free = false;
		}
		
		/// <summary>
		/// Create a KFbxQueryOperator instance based on the paramaters passed in. These are all combined
		/// in a binary expression ( a operator b )
		/// where a = queryA, b = queryB, operator = op  
		/// </summary>
		public static FbxQueryOperator Create( FbxQuery a , FbxQueryOperatorType op , FbxQuery b )
		{
			Fbx.KFbxQueryOperator* clon;
			FbxQueryOperator clonObject = null;
			// Both a and b are dereferenced through _Ref, so neither may be null. The operator
			// enum is cast directly to the native type, so its numbering must match.
			clon = Fbx.KFbxQueryOperator.Create(a._Ref(), (Fbx.eFbxQueryOperator)op, b._Ref());
			if ( clon != null )
			{
			  clonObject = new FbxQueryOperator( clon );
			  return clonObject;
			}
			return null;
		}
	}
	/// <summary>
	/// FbxUnaryQueryOperator
	/// </summary>
	public unsafe class FbxUnaryQueryOperator : FbxQuery
	{
		/// <summary>
		/// Unlike the other query wrappers, this constructor leaves _Free at whatever the base
		/// sets.
		/// </summary>
		internal FbxUnaryQueryOperator( Fbx.KFbxUnaryQueryOperator* instance ) : base( (Fbx.KFbxQuery*)instance )
		{
		}
		
		/// <summary>
		/// Create a KFbxUnaryQueryOperator instance based on the paramaters passed in. These are all combined
		/// in a unary expression ( operator a )
		/// where a = queryA, operator = op  
		/// </summary>
		public static FbxUnaryQueryOperator Create( FbxQuery a , FbxUnaryQueryOperatorType op )
		{
			Fbx.KFbxUnaryQueryOperator* clon;
			FbxUnaryQueryOperator clonObject = null;
			// a must be non-null, since its native pointer is taken. A null native result returns
			// null.
			clon = Fbx.KFbxUnaryQueryOperator.Create(a._Ref(), (Fbx.eFbxUnaryQueryOperator)op );
			if ( clon != null )
			{
			  clonObject = new FbxUnaryQueryOperator( clon );
			  return clonObject;
			}
			return null;
		}
	}
	/// <summary>
	/// FbxQueryClassId
	/// </summary>
	public unsafe class FbxQueryClassId : FbxQuery
	{
		internal FbxQueryClassId( Fbx.KFbxQueryClassId* instance ) : base( (Fbx.KFbxQuery*)instance )
		{
			this._Free = false;
		}
		
		public static FbxQueryClassId Create( FbxClassId classId )
		{
			Fbx.KFbxQueryClassId* clon;
			FbxQueryClassId clonObject = null;
			// classId must be non-null, because its native id is dereferenced to build the query.
			clon = Fbx.KFbxQueryClassId.Create(*classId._Ref());
			if ( clon != null )
			{
			  clonObject = new FbxQueryClassId( clon );
			  return clonObject;
			}
			return null;
		}
	}
	/// <summary>
	/// FbxQueryIsA
	/// </summary>
	public unsafe class FbxQueryIsA : FbxQuery
	{
		internal FbxQueryIsA( Fbx.KFbxQueryIsA* instance ) : base( (Fbx.KFbxQuery*)instance )
		{
			this._Free = false;
		}
		
		public static FbxQueryIsA Create( FbxClassId classId )
		{
			Fbx.KFbxQueryIsA* clon;
			FbxQueryIsA clonObject = null;
			// Same non-null classId requirement as FbxQueryClassId.Create.
			clon = Fbx.KFbxQueryIsA.Create(*classId._Ref());
			if ( clon != null )
			{
			  clonObject = new FbxQueryIsA( clon );
			  return clonObject;
			}
			return null;
		}
	}
	/// <summary>
	/// FbxQueryProperty
	/// </summary>
	public unsafe class FbxQueryProperty : FbxQuery
	{
		internal FbxQueryProperty( Fbx.KFbxQueryProperty* instance ) : base( (Fbx.KFbxQuery*)instance )
		{
			this._Free = false;
		}
		
		/// <summary>
		/// Create a KFbxQuery for FBX properties
		///  Note: This is a convient way of accessing properties on an object. You can use
		///  localPropertyMin and localPropertyMax if you want to restrict the range of the
		///  query.
		/// </summary>
		public static FbxQueryProperty Create()
		{
			Fbx.KFbxQueryProperty* clon;
			FbxQueryProperty clonObject = null;
			// Takes no range arguments; a null native result returns null.
			clon = Fbx.KFbxQueryProperty.Create();
			if ( clon != null )
			{
			  clonObject = new FbxQueryProperty( clon );
			  return clonObject;
			}
			return null;
		}
	}
	/// <summary>
	/// FbxQueryConnectionType
	/// </summary>
	public unsafe class FbxQueryConnectionType : FbxQuery
	{
		internal FbxQueryConnectionType( Fbx.KFbxQueryConnectionType* instance ) : base( (Fbx.KFbxQuery*)instance )
		{
			this._Free = false;
		}
		
		/// <summary>
		/// Create a KFbxQueryConnectionType 
		///  Query objects based on how their connected.
		///  EConnectionSource -> Query objects that have a connection pointing out of them
		///  EConnectionDest -> Query objects that have a connection pointing into them
		///  EConnectionAny -> Query objects that have a connection either coming into or out of them
		///  EConnectionMask -> not used
		/// </summary>
		public static FbxQueryConnectionType Create( FbxConnectionType connectionType )
		{
			Fbx.KFbxQueryConnectionType* clon;
			FbxQueryConnectionType clonObject = null;
			// The connection type is cast directly, so FbxConnectionType must share the native
			// numbering.
			clon = Fbx.KFbxQueryConnectionType.Create((Fbx.kFbxConnectionType)connectionType);
			if ( clon != null )
			{
			  clonObject = new FbxQueryConnectionType( clon );
			  return clonObject;
			}
			return null;
		}
	}
}
