/*
 * File format and interface language choices as implicit zero-based values; UILanguageCount is 6,
 * the number of languages before it.
 */
namespace Skill.FbxSDK.IO
{
    public enum FileFormat
    {
        FbxBinary,
        FbxAscii,
        FbxEncrypted,
        Fbx5Binary,
        Fbx5Ascii,
        AutocadDXF,
        StudioMax3DS,
        AliasOBJ,
        ColladaDAE,
    }

    public enum FbxUILanguage
    {
        ENU,
        DEU,
        FRA,
        JPN,
        KOR,
        CHS,
        UILanguageCount,
    }

    
}
