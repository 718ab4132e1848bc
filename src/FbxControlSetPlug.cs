/*
 * Holds the cached error wrapper field and the error-code enumeration.
 */
using Skill.FbxSDK.IO;

namespace Skill.FbxSDK
{
    public partial class FbxControlSetPlug
    {
        private FbxError _KError;
        public enum Error
        {
            ErrorCount = 1,
            Error = 0
        }

    }
}
