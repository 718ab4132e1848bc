using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native constraint, the common base of the aim, parent, position, rotation, scale and
	/// single chain IK constraints.
	/// </summary>
	public class FbxConstraint : FbxObject
	{
		private static FbxClassId _FbxConstraintclassID;

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxConstraint(fbxsdk_200901.KFbxConstraint* instance)
			: base((fbxsdk_200901.KFbxObject*)instance)
		{
			bool initialized = false;
			try
			{
				_Free = false;
				initialized = true;
			}
			finally
			{
				if (!initialized)
					base.Dispose(true);
			}
		}
	}
}
