/*
 * Declares the error wrapper field and the codes LastErrorID casts native numbers into.
 */
using Skill.FbxSDK;

namespace Skill.FbxSDK.IO
{
    public partial class FbxIO
    {
        private FbxError _KError;
        public enum Error
        {
            /// <summary>
            /// ErrorCount sits after the last code and equals their number.
            /// </summary>
            ErrorCount = 12,
            EmbeddedOutOfSpace = 11,
            StreamOptionsNotSet = 10,
            PasswordError = 9,
            IndexOutOfRange = 8,
            UnidentifiedError = 7,
            UninitializedFilename = 6,
            OutOfDiskSpace = 5,
            FileNotCreated = 4,
            FileNotOpened = 3,
            FileVersionNotSupportedAnymore = 2,
            FileVersionNotSupportedYet = 1,
            FileCorrupted = 0

        }

    }
}
