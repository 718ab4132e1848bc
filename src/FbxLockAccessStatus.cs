namespace Skill.FbxSDK
{
	/// <summary>
	/// Container for the lock status codes; it holds no state of its own, and callers use the
	/// nested enum.
	/// </summary>
	public class FbxLockAccessStatus
	{
		/// <summary>
		/// Zero means success and every nonzero value is a distinct failure, so tests should
		/// compare against Success rather than treat the value as a flag set.
		/// </summary>
		public enum LockAccessStatus
		{
			/// <summary>
			/// An ``irrecoverable'' state that can happen (with the current API set)
			/// if someone has devised their own lock (maybe by messing (very badly) with our lock instrumentation code),
			/// and tries to acquire a read lock on a property whose parent object is write-locked with
			/// a direct lock.
			/// </summary>
			DirectLockExist = 8,
			///<summary>
			/// The current lock owner is not (or no longer) the owner of the lock.
			///</summary>
			NotOwner = 7,
			///<summary>
			/// There is currently no read-lock on the object under consideration. The user should acquire such a lock.
			///</summary>
			NoReadLock = 6,
			///<summary>
			/// There is currently no write-lock on the object under consideration. The user should acquire such a lock.
			///</summary>
			NoWriteLock = 5,
			/// <summary>
			/// The lock modifier passed to the ReleaseXYZLock()/AcquireXYZLock() function can't be matched against
			/// existing state. The most common reason for this is that ReleaseXYZLock()/AcquireXYZLock() has already been called (non-reentrant).
			/// </summary>
			LockMismatch = 4,
			///<summary>
			/// Rather obviously, the value acquired or released isn't valid.
			///</summary>
			BadValue = 3,
			///<summary>
			/// This is definitely an ``irrecoverable'' state, one that can only happen during a copy operation between FBX documents.
			/// It usually means that one the source or destination document cannot be released (and the lock information thus deleted)
			/// before the last write operation. This problem is most often caused by cascaded and incorrectly-nested FBX Copy commands: 
			/// the destination Copy isn't released at the right time (which it should be if it is an actual item). It can also be caused by outstanding
			/// locks on the source item that are acquired after the generation of the destination to be released at the appropriate time.
			/// If an issue like this is detected, the destination item will have corrupt lock information. The destination will also have a new
			/// GUID and thus not be confused with the previous instance of this object.
			/// </summary>
			CorruptedCopyback = 2,
			/// <summary>
			/// Unsupported data type conversion
			/// </summary>
			UnsupportedDTConversion = 1,
			///<summary>
			/// Operation successfully completed.
			///</summary>
			Success = 0
		};
	}
}
