using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native curve filter, the common base of the matrix converter, resample and unroll
	/// filters.
	/// </summary>
	public class FbxCurveFilters : FbxObject
	{
		private static FbxClassId _FbxCurveFiltersclassID;

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxCurveFilters(fbxsdk_200901.KFbxKFCurveFilters* instance)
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
