using System;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// Wraps a native document, the common base of scenes and libraries.
	/// </summary>
	public class FbxDocument : FbxObject
	{
		private static FbxClassId _FbxDocumentclassID;

		/// <summary>
		/// Wraps an existing native object without owning it, so disposing the wrapper leaves the
		/// native object alone.
		/// </summary>
		internal unsafe FbxDocument(fbxsdk_200901.KFbxDocument* instance)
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
