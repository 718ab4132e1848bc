/*
 * Declares an empty public class that has no members or behavior.
 */
namespace Skill.FbxSDK
{
    public class FbxCurveNodeCallback
    {

    }
}
