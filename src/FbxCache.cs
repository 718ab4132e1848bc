using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Skill.FbxSDK
{
	/// <summary>
	/// KFbxCache allows the user to setup cache files on disk. It supports
	/// two file formats: Maya PC2 or Maya MC. When a instance of this class
	/// is created, it behaves like a node, i.e. it can be connect to FBX
	/// channel. Several channels can share/read/write to the same KFbxCache
	/// instance. 
	/// </summary>
    public unsafe class FbxCache:FbxObject
    {
		private static FbxClassId _FbxCacheclassID;

		internal fbxsdk_200901.KFbxCache* _Ref(){
			fbxsdk_200901.kfbxevents.KFbxEmitter* emitter = this._FbxEmitter;
			// When there is no emitter there is no native object, so this returns null and every
			// member that dereferences _Ref() must not be called.
			if(emitter == null){
				return null;
			}
			// The native cache object sits 4 bytes before its emitter subobject, so stepping back
			// from the emitter pointer recovers the KFbxCache pointer. This offset only holds for
			// the layout this wrapper was built against.
			return (fbxsdk_200901.KFbxCache*)((byte*)emitter - 4);
		}

		internal FbxCache(fbxsdk_200901.KFbxCache* instance):base((fbxsdk_200901.KFbxObject*)instance){
			bool isOk = false;
			try
			{
				// The wrapper does not own the native object, so disposal must not free it. If
				// this setup throws, Dispose(true) undoes the partly built wrapper.
				this._Free = false;
				isOk = true;
			}
			finally
			{
				if (!isOk)
				{
					this.Dispose(true);
				}
			}
		}

		protected override void CollectManagedMemory(){
			// The cached error wrapper points into native memory and is dropped along with the
			// other managed state.
			this._KError = null;
			base.CollectManagedMemory();
		}

		//Constructors
		public static FbxCache Create(FbxObject container, string name){
			FbxCache initialized = null;
			fbxsdk_200901.KFbxCache* tmp;
			// The name is copied to ANSI in unmanaged memory and released once the native call
			// returns, so native code must not keep this pointer. Characters outside the ANSI code
			// page are lost in the copy.
			sbyte* ptr_name = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(name);
			tmp = fbxsdk_200901.KFbxCache.Create(container._Ref(),ptr_name);
			initialized = null;
			if(tmp!=null){
				initialized = new FbxCache(tmp);
			}
			IntPtr unmanaged_ptr_name = new IntPtr((void*)ptr_name);
			Marshal.FreeHGlobal(unmanaged_ptr_name);
			return initialized;
		}

		public static FbxCache Create(FbxSdkManager manager, string name){
			FbxCache initialized = null;
			fbxsdk_200901.KFbxCache* tmp;
			sbyte* ptr_name = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(name);
			tmp = fbxsdk_200901.KFbxCache.Create(manager._Ref(),ptr_name);
			initialized = null;
			if(tmp!=null){
				initialized = new FbxCache(tmp);
			}
			IntPtr unmanaged_ptr_name = new IntPtr((void*)ptr_name);
			Marshal.FreeHGlobal(unmanaged_ptr_name);
			// Only this overload records the manager; a failed native Create returns null.
			if (initialized != null) initialized.sdkManager=manager;
			return initialized;
		}

		public static FbxCache CreateForClone(FbxSdkManager manager, string name, FbxCache from){
			FbxCache initialized = null;
			fbxsdk_200901.KFbxCache* tmp;
			sbyte* ptr_name = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(name);
			tmp = fbxsdk_200901.KFbxCache.CreateForClone(manager._Ref(),ptr_name,from._Ref());
			initialized = null;
			if(tmp!=null){
				initialized = new FbxCache(tmp);
			}
			IntPtr unmanaged_ptr_name = new IntPtr((void*)ptr_name);
			Marshal.FreeHGlobal(unmanaged_ptr_name);
			return initialized;
		}

		/// <summary>
		/// Return a deep cloned copy of this object.
		/// </summary>
		public FbxCache TypedClone(FbxObject container){
			// Deep is the default clone type here. A null container is passed through to native
			// Clone as null.
			return TypedClone(container,CloneType.Deep);
		}

		/// <summary>
		/// Return a cloned copy of this object with the specified clone type.
		/// </summary>
		public FbxCache TypedClone(FbxObject container, FbxObject.CloneType cloneType){
			fbxsdk_200901.KFbxCache* ptr;
			FbxCache result = null;
			if(container!=null){
			// The native clone is wrapped without an ownership transfer, so the new wrapper does
			// not free it either.
			ptr = this._Ref()->Clone(container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			else{
			ptr = this._Ref()->Clone(null, (fbxsdk_200901.KFbxObject.ECloneType)cloneType);
			}
			result = null;
			if(ptr != null){
				result = new FbxCache(ptr);
			}
			return result;
		}

		/// <summary>
		/// Return or set the current file format.
		/// </summary>
		public FbxCache.FileFormat CacheFileFormat {
			get{
				// The native enum value is cast directly, so FileFormat must keep the same numbers
				// as the native EFileFormat: 0 Unknown, 1 Pc2, 2 Mc.
				FbxCache.FileFormat result = (FbxCache.FileFormat)this._Ref()->GetCacheFileFormat();
				return result;
			}
			set{
				this._Ref()->SetCacheFileFormat((fbxsdk_200901.KFbxCache.EFileFormat)value);
				return;
			}
		}

		/// <summary>
		/// Setup cache file name. For MC cache file named this way for a point
		/// group called myPointGroup: 
		/// file.xml.mc.myPointGroup.0000001.
		/// </summary>
		public void SetCacheFileName(string relativeFileName, string absoluteFileName){
			sbyte* ptr_absoluteFileName, ptr_relativeFileName;
			IntPtr ptr_relativeFileName0 = Marshal.StringToHGlobalAnsi(relativeFileName);
			ptr_relativeFileName = (sbyte*)(void*)ptr_relativeFileName0;
			IntPtr ptr_absoluteFileName0 = Marshal.StringToHGlobalAnsi(absoluteFileName);
			ptr_absoluteFileName = (sbyte*)(void*)ptr_absoluteFileName0;
			this._Ref()->SetCacheFileName(ptr_relativeFileName,ptr_absoluteFileName);
			IntPtr unmanaged_ptr_relativeFileName_0 = new IntPtr((void*)ptr_relativeFileName);
			Marshal.FreeHGlobal(unmanaged_ptr_relativeFileName_0);
			IntPtr unmanaged_ptr_absoluteFileName_0 = new IntPtr((void*)ptr_absoluteFileName);
			Marshal.FreeHGlobal(unmanaged_ptr_absoluteFileName_0);
			return;
		}

		/// <summary>
		/// Opening cache file for read (cache DATA file is opened).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool OpenFileForRead(){
			bool result = this._Ref()->OpenFileForRead();
			return result;
		}

		/// <summary>
		/// Check if the cache file is opened.
		/// </summary>
		public bool IsOpen {
			[return: MarshalAs(UnmanagedType.U1)]
			get{
				bool result = this._Ref()->IsOpen();
				return result;
			}
		}

		/// <summary>
		/// Close the cache file.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CloseFile(){
			bool result = this._Ref()->CloseFile();
			return result;
		}

		public double SamplingFrameRate {
			get{
				double result = this._Ref()->GetSamplingFrameRate();
				return result;
			}
		}

		/// <summary>
		/// Open the cache file for write (like Maya PC2 or MC DATA file).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool OpenFileForWrite(double frameStartOffset, double samplingFrameRate, uint sampleCount, uint pointCount){
			// This overload takes an explicit sample and point count up front, which suits a
			// single PC2 or MC data file whose size is known before writing.
			bool result = this._Ref()->OpenFileForWrite(frameStartOffset, samplingFrameRate, sampleCount, pointCount);
			return result;
		}

		/// <summary>
		/// Open MC cache for writing with the given file count option.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool OpenFileForWrite(FbxCache.MCFileCount fileCount, double samplingFrameRate, string channelName){
			sbyte* ptr_channelName;
			bool tmp;
			IntPtr ptr_channelName0 = Marshal.StringToHGlobalAnsi(channelName);
			ptr_channelName = (sbyte*)(void*)ptr_channelName0;
			// This overload always writes the DoubleVectorArray data type; use the overload taking
			// MCDataType to write a different type.
			tmp = this._Ref()->OpenFileForWrite((fbxsdk_200901.KFbxCache.EMCFileCount)fileCount, samplingFrameRate, ptr_channelName, (fbxsdk_200901.KFbxCache.EMCDataType)FbxCache.MCDataType.DoubleVectorArray);
			IntPtr unmanaged_ptr_channelName_0 = new IntPtr((void*)ptr_channelName);
			Marshal.FreeHGlobal(unmanaged_ptr_channelName_0);
			return tmp;
		}

		/// <summary>
		/// Open MC cache for writing with the given file count option and data type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool OpenFileForWrite(FbxCache.MCFileCount fileCount, double samplingFrameRate, string channelName, FbxCache.MCDataType CDataType){
			sbyte* ptr_channelName;
			bool tmp;
			IntPtr ptr_channelName0 = Marshal.StringToHGlobalAnsi(channelName);
			ptr_channelName = (sbyte*)(void*)ptr_channelName0;
			tmp = this._Ref()->OpenFileForWrite((fbxsdk_200901.KFbxCache.EMCFileCount)fileCount, samplingFrameRate, ptr_channelName, (fbxsdk_200901.KFbxCache.EMCDataType)CDataType);
			IntPtr unmanaged_ptr_channelName_0 = new IntPtr((void*)ptr_channelName);
			Marshal.FreeHGlobal(unmanaged_ptr_channelName_0);
			return tmp;
		}

		/// <summary>
		/// Get the number of channel declared in the cache.
		/// </summary>
		public int ChannelCount {
			get{
				int result = this._Ref()->GetChannelCount();
				return result;
			}
		}

		/// <summary>
		/// Get a channel index for given channel name
		/// -1 if channel name was not found.
		/// </summary>
		public int GetChannelIndex(string channelName){
			sbyte* ptr_channelName;
			int tmp;
			IntPtr ptr_channelName0 = Marshal.StringToHGlobalAnsi(channelName);
			ptr_channelName = (sbyte*)(void*)ptr_channelName0;
			// Returns -1 when the channel name is not found, so check for -1 before using the
			// result as an index.
			tmp = this._Ref()->GetChannelIndex(ptr_channelName);
			IntPtr unmanaged_ptr_channelName_0 = new IntPtr((void*)ptr_channelName);
			Marshal.FreeHGlobal(unmanaged_ptr_channelName_0);
			return tmp;
		}

		/// <summary>
		/// Get the animation time range for the specified channel.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetAnimationRange(int channelIndex, FbxTime timeStart, FbxTime timeEnd){
			// timeStart and timeEnd are filled in through their native pointers, so callers pass
			// existing FbxTime objects to receive the range. A false result leaves their values
			// unspecified.
			bool result = this._Ref()->GetAnimationRange(channelIndex, timeStart._Ref(), timeEnd._Ref());
			return result;
		}

		/// <summary>
		/// Get the sampling rate of the specified channel.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetChannelSamplingRate(int channelIndex, FbxTime samplingRate){
			bool result = this._Ref()->GetChannelSamplingRate(channelIndex, samplingRate._Ref());
			return result;
		}

		/// <summary>
		/// Return the number of cache data file.
		/// </summary>
		public int CacheDataFileCount {
			get{
				int result = this._Ref()->GetCacheDataFileCount();
				return result;
			}
		}

		/// <summary>
		/// Get the file names of the cache data file at the given index.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetCacheDataFileName(int index, ref FbxString relativeFileName, ref FbxString absoluteFileName){
			// Both strings are written through their native pointers, so callers must pass
			// non-null FbxString instances even though the parameters are ref.
			bool result = this._Ref()->GetCacheDataFileName(index, relativeFileName._Ref(), absoluteFileName._Ref());
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool EnableMultiChannelFetching([MarshalAs(UnmanagedType.U1)] bool multiChannelFetching){
			bool result = this._Ref()->EnableMultiChannelFetching(multiChannelFetching);
			return result;
		}

		/// <summary>
		/// Return the sample count inside a channel.
		/// </summary>
		public uint SampleCount {
			get{
				uint result = this._Ref()->GetSampleCount();
				return result;
			}
		}

		/// <summary>
		/// Return the point count inside a channel.
		/// </summary>
		public uint PointCount {
			get{
				uint result = this._Ref()->GetPointCount();
				return result;
			}
		}

		public double FrameStartOffset {
			get{
				double result = this._Ref()->GetFrameStartOffset();
				return result;
			}
		}

		/// <summary>
		/// Convert a PC2 cache to an MC cache.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ConvertFromPC2ToMC(FbxCache.MCFileCount fileCount, double samplingFrameRate){
			bool result = this._Ref()->ConvertFromPC2ToMC((fbxsdk_200901.KFbxCache.EMCFileCount)fileCount, samplingFrameRate);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ConvertFromMCToPC2(double samplingFrameRate, uint channelIndex){
			// channelIndex selects which MC channel is written out, since a PC2 file holds one
			// point set.
			bool result = this._Ref()->ConvertFromMCToPC2(samplingFrameRate, channelIndex);
			return result;
		}

		/// <summary>
		/// Get the error object.
		/// </summary>
		public FbxError KError {
			get{
				if (this._KError != null)
				{
					// One FbxError wrapper is reused across calls and re-pointed at the current
					// native error each time. Callers therefore see the same instance whose target
					// can change; false marks the pointer as not owned.
					this._KError._SetPointer(this._Ref()->GetError(), false);
				}
				else
				{
					this._KError = new FbxError(this._Ref()->GetError());
				}
				FbxError result = this._KError;
				return result;
			}
		}

		FbxError _KError;

		public FbxCache.Error LastErrorID {
			get{
				// Values are cast straight from the native error ID, so the Error enum numbers
				// must match the native ordering. ErrorCount is the number of entries, not an
				// error.
				FbxCache.Error result = (FbxCache.Error)this._Ref()->GetLastErrorID();
				return result;
			}
		}

		public string LastErrorString {
			get{
				// The native char pointer is read as a null-terminated sbyte string using the
				// system default encoding.
				string result = new string(this._Ref()->GetLastErrorString());
				return result;
			}
		}

		public enum FileFormat : int {
			Unknown = 0,
			Pc2 = 1,
			Mc = 2,
		}

		public enum OpenFlag : int {
			ReaddOnly = 0,
			WriteOnly = 1,
		}

		public enum MCFileCount : int {
			OneFile = 0,
			/// <summary>
			/// OneFilePerFrame gives one data file per frame, named by the pattern in
			/// SetCacheFileName, which CacheDataFileCount then reports.
			/// </summary>
			OneFilePerFrame = 1,
		}

		public enum MCDataType : int {
			UnknownData = 0,
			Double = 1,
			DoubleArray = 2,
			DoubleVectorArray = 3,
			Int32Array = 4,
			FloatVectorArray = 5,
		}

		public enum MCSamplingType : int {
			Regular = 0,
			Irregular = 1,
		}

		public enum Error : int {
			UnsupportedArchitecture = 0,
			InvalidAbsolutePath = 1,
			InvalidSamplingRate = 2,
			InvalidCacheFormat = 3,
			UnsupportedFileVersion = 4,
			ConversionFromPc2Failed = 5,
			ConversionFromMCFailed = 6,
			CacheFileNotFound = 7,
			CacheFileNotOpened = 8,
			CacheFileNotCreated = 9,
			InvalidOpenFlag = 10,
			ErrorWritingSample = 11,
			ErrorReadingSample = 12,
			ErrorDatatype = 13,
			ErrorInvalidChannelIndex = 14,
			ErrorIrregularChannelSampling = 15,
			ErrorChannelInterpretation = 16,
			ErrorChannelSampling = 17,
			ErrorInvalidFileIndex = 18,
			ErrorCacheDataFilename = 19,
			ErrorChannelStartTime = 20,
			ErrorChannelPointCount = 21,
			ErrorInvalidTime = 22,
			ErrorCount = 23,
		}
	}
}
