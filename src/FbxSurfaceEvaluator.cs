/*
 * Declares an empty FBX surface evaluator type with no members.
 */
namespace Skill.FbxSDK
{
	using System.Runtime.CompilerServices;
	using fbxsdk_200901;

	public class FbxSurfaceEvaluator
	{
	}
}
