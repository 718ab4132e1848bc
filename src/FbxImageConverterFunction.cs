/*
 * Callback signature taking a direction, file name and buffer, returning an integer.
 */
namespace Skill.FbxSDK
{
    public delegate int FbxImageConverterFunction(int direction, string fileName, FbxImageConverterBuffer buffer);

}
