/*
 * Mirrors native property flags: an enum of single-bit values that combine with bitwise OR, plus
 * static properties that ask the native module for the flag count and the combined mask each time
 * they are read.
 */
using System.Diagnostics.CodeAnalysis;

namespace Skill.FbxSDK
{
    public abstract class FbxPropertyFlags
    {
		#region public enums
        public enum FbxPropertyFlagsType
        {
            /// <summary>
            /// Each member is a distinct power of two from 1 to 4096, so all thirteen fit in one
            /// value; NoFlag (0) means none set.
            /// </summary>
            UIPanel = 4096,
            UINnCaption = 2048,
            UIExpanded = 1024,
            UIBoolGroup = 512,
            UIGroup = 256,
            UIDisabled = 128,
            Hidden = 64,
            NotSavable = 32,
            PStatic = 16,
            Published = 8,
            Temporary = 4,
            User = 2,
            AnimaTable = 1,
            NoFlag = 0,
        }
		#endregion // public enums

		#region constructors
		public FbxPropertyFlags()
		{
		}
		#endregion // constructors

        #region public properties

        #region FlagCount

		public static int FlagCount
		{
			get
			{
				int ret = Module1.GetPropertyFlagCount();
				return ret;
			}		
		}

        #endregion // FlagCount

        #region AllFlags

		public static FbxPropertyFlagsType AllFlags
		{
			get
			{
				// The native integer is cast directly, so bits without an enum name survive the
				// cast.
				FbxPropertyFlagsType ret = (FbxPropertyFlagsType)Module1.GetAllPropertyFlags();
				return ret;
			}		
		}

        #endregion // AllFlags

        #endregion // public properties

        #region public methods
        #endregion // public methods

        #region operators
        #endregion // operators
	}
}
