/*
 * Declares an empty class whose only member is a public parameterless constructor.
 */
namespace Skill.FbxSDK {
    public class FbxBaseAllocator
    {

        public FbxBaseAllocator()
        {
        }

    }

}
