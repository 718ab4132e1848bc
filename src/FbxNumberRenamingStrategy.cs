/*
 * Wraps an existing native number renaming strategy for managed code: the only constructor hands
 * the pointer to the base class and sets _Free to false, and _Ref casts the stored base pointer
 * back to the number strategy type.
 */
namespace Skill.FbxSDK
{
	public class FbxNumberRenamingStrategy : FbxKRenamingStrategy
	{
		unsafe internal global::fbxsdk_200901.KNumberRenamingStrategy* _Ref()
		{
			global::fbxsdk_200901.KNumberRenamingStrategy* result = (global::fbxsdk_200901.KNumberRenamingStrategy*)this._FbxKRenamingStrategy;
			return result;
		}

		unsafe internal FbxNumberRenamingStrategy(global::fbxsdk_200901.KNumberRenamingStrategy* instance) : base((global::fbxsdk_200901.KRenamingStrategy*)instance)
		{
			bool flag = false;
			try
			{
				base._Free = false;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
	}
}
