namespace Skill.FbxSDK
{
	using System;
	using System.Runtime.InteropServices;

	using Skill.FbxSDK.IO;
			


	/// <summary>
	/// Manager of the memory allocations of the fbx sdk.
	/// Create the manager before creating any FBX classes, and destroy it last
	/// so that all other Dispose() calls will be possible
	/// </summary>
	public partial class FbxSdkManager : IFbxNativePointer, IDisposable
	{
		/// <summary>
		/// Wraps a native manager pointer. The native object is released on dispose only when _Free
		/// is true, which Create sets; wrappers built by the constructor, or re-pointed without the
		/// flag, never release it.
		/// </summary>
		private bool _disposed = false;
		internal unsafe fbxsdk_200901.KFbxSdkManager* _FbxSdkManager;
		internal bool _Free = false;


		#region Region Construction and Disposal

		/// <summary>
		/// A constructed wrapper never owns its pointer; Create turns ownership on afterwards.
		/// </summary>
		internal unsafe FbxSdkManager(fbxsdk_200901.KFbxSdkManager* instance)
		{
			this._FbxSdkManager = instance;
			this._Free = false;
		}

		internal unsafe void _SetPointer(fbxsdk_200901.KFbxSdkManager* instance, bool free = false)
		{
			// Replaces the pointer without releasing the previous one; ownership follows free,
			// which defaults to false.
			this._FbxSdkManager = instance;
			this._Free = free;
		}
		#endregion



		#region Region Dispose
		public bool Disposed { get { return this._disposed; } }



				
		
		/// <summary>
		/// Method to manually collect managed references and let them get collected by the garabage collector.
		/// Call this to reduce managed memory consumption if you know that you doesn't need this object anymore.
		/// This method won't dispose the native class !
		/// </summary>
		protected virtual void CollectManagedMemory()
		{
            // Dropping the cached wrappers makes the next property read build fresh ones; the
            // native objects are not touched.
            this._IOPluginRegistry = null;
            this._SystemLibraries = null;
            this._UserLibraries = null;
            this._XRefManager = null;
			this._RootLibrary = null;
			this._KError = null;
		}



		/// <summary>
		/// Internal method to get the native pointer
		/// </summary>
		internal unsafe fbxsdk_200901.KFbxSdkManager* _Ref()
		{
			return this._FbxSdkManager;
		}



		/// <summary>
		/// disposing call
		/// </summary>
		private void _Dispose()
		{
			// Cached child wrappers are let go first. The finalizer path skips this step and
			// releases only the native side.
			this.CollectManagedMemory();
			this._InternalDispose();
		}

		/// <summary>
		/// Releases the native object only when this wrapper owns it; the pointer is cleared
		/// either way, so a second dispose releases nothing.
		/// </summary>
		private unsafe void _InternalDispose()
		{
			if (this._Free && this._FbxSdkManager != null)
			{
				Module1.KFbxSdkManagerDestroy(this._FbxSdkManager);
			}
			this._Free = false;
			this._FbxSdkManager = null;
			this._disposed = true;
		}




		/// <summary>
		/// The native pointer as an IntPtr.
		/// </summary>
		public virtual unsafe IntPtr NativePointer
		{
			get 
			{
				return new IntPtr(this._FbxSdkManager);
			}
			set 
			{
				// Swaps the pointer but leaves _Free as it was, so an owning wrapper will later
				// release whatever address was set here.
				this._FbxSdkManager = (fbxsdk_200901.KFbxSdkManager*)value.ToPointer(); 
			}
		}



		/// <summary>
		/// Check if the native pointer is valid
		/// </summary>
		public virtual unsafe bool IsValid
		{
			// Tests for null only, so a pointer to a native object that was already destroyed
			// still reads as valid.
			get { return (this._FbxSdkManager != null) ? true : false; }
		}



		/// <summary>
		/// Check if the object is the same as another native pointer object instance.
		/// </summary>
		/// <param name="other">other object</param>
		public virtual unsafe bool IsSameAs(IFbxNativePointer other)
		{
			// Compares raw addresses only; a null other throws NullReferenceException.
			return (this.NativePointer.ToPointer() == other.NativePointer.ToPointer()) ? true : false;
		}
		#endregion

		#region Region Manager

		/// <summary>
		/// Memory allocator setup before creating the manager instance
		/// </summary>
		public static unsafe bool SetMemoryAllocator(FbxMemoryAllocator memoryAllocator)
		{
			// Static because it has to run before Create, so that the allocator also serves the
			// manager's own allocations.
			return Module1.KFbxSdkManager_SetMemoryAllocator(memoryAllocator._Ref());
		}

		/// <summary>
		/// (Create / intialize the manager)
		/// This method creates and initializes the manager used to allocate
		/// all the FbxObject they are derived from. Memory allocated through 
		/// this manager can later be released by calling the Destroy method.
		/// All manager must be destroyed.
		/// It is prefereable to use a specific memory allocator with the
		/// SetMemoryAllocator method prior to calling the Create method to 
		/// ensure that all memory used by the manager and all its object is
		/// preallocated.
		/// </summary>
		/// <returns>
		/// returns the new manager object or a null reference if the object was not
		/// correctly created 
		/// </returns>
		public static unsafe FbxSdkManager Create() 
		{ 
			FbxSdkManager m = null;
			fbxsdk_200901.KFbxSdkManager* instance = Module1.KFbxSdkManager_Create(); 
			
			// A failed native creation gives null here instead of throwing.
			if(instance != null)
			{
				m = new FbxSdkManager(instance);
				// Only managers from Create own their native object and release it on dispose.
				m._Free = true;
			}
			return m;
		}




		FbxError _KError;
		/// <summary>
		///	(KError)
		/// </summary>
		public unsafe FbxError KError
		{
			get
			{
				// No null check: a wrapper comes back even when the native error pointer is null.
				// The one cached wrapper is re-pointed on every read, so references handed out
				// earlier see the latest pointer.
				if (this._KError != null)
					this._KError._SetPointer(Module1.KFbxSdkManager_GetKError(this._Ref()));
				else
					this._KError = new FbxError(Module1.KFbxSdkManager_GetKError(this._Ref()));

				return this._KError;
			}
		}

		/// <summary>
		/// (GetLastErrorID)
		/// Return the error ID of the last error that occured.
		/// </summary>
		public unsafe FbxSdkManager.Error LastErrorID
		{
			get
			{
				// A native value outside the enum's members still casts without error.
				return (FbxSdkManager.Error)Module1.KFbxSdkManager_GetLastErrorID(this._Ref());
			}
		}

		/// <summary>
		/// (GetLastErrorString)
		/// Return the error string related to the last error that occured.
		/// </summary>
		public unsafe string LastErrorString
		{
			get
			{
				// A null native pointer yields an empty string, not null.
				return new string(Module1.KFbxSdkManager_GetLastErrorString(this._Ref()));
			}
		}		

		/// <summary>
		/// (GetFbxDataTypeCount)
		/// </summary>
		public unsafe int FbxDataTypeCount
		{
			get
			{
				return Module1.KFbxSdkManager_GetFbxDataTypeCount(this._Ref());
			}
		}

		/// <summary>
		/// (GetFbxDataType)
		/// </summary>
		public unsafe FbxDataType GetFbxDataType(int index)
		{
			// Builds a new non-owning wrapper on every call; index is passed on unchecked.
			return new FbxDataType(Module1.KFbxSdkManager_GetFbxDataType(this._Ref(), index));
		}

		FbxLibrary _RootLibrary;
		/// <summary>
		/// (GetRootLibrary)
		/// </summary>
		public unsafe FbxLibrary RootLibrary
		{
			get
			{
				fbxsdk_200901.KFbxLibrary* instance = Module1.KFbxSdkManager_GetRootLibrary(this._Ref());
				if (instance != null)
				{
					// An existing wrapper is re-pointed through its emitter-typed setter, at the
					// address 4 bytes past the library pointer, while a new wrapper receives the
					// library pointer as is. When the native call returns null, null is returned
					// and the cached wrapper keeps its old pointer.
					if (this._RootLibrary != null)
						this._RootLibrary._SetPointer(instance != null ? (fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)(instance) + 4) : null);
					else
						this._RootLibrary = new FbxLibrary(instance);
					return this._RootLibrary;
				}
				return null;
			}
		}
		
		FbxLibrary _SystemLibraries;
		/// <summary>
		/// (GetSystemLibraries)
		/// </summary>
		public unsafe FbxLibrary SystemLibraries
		{
			get
			{
				fbxsdk_200901.KFbxLibrary* instance = Module1.KFbxSdkManager_GetSystemLibraries(this._Ref());
				if (instance != null)
				{
					// Same caching and same 4-byte emitter offset as RootLibrary.
					if (this._SystemLibraries != null)
						this._SystemLibraries._SetPointer(instance != null ? (fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)(instance) + 4) : null);
					else
						this._SystemLibraries = new FbxLibrary(instance);
					return this._SystemLibraries;
				}
				return null;
			}
		}

		FbxLibrary _UserLibraries;
		/// <summary>
		/// (GetUserLibraries)
		/// </summary>
		public unsafe FbxLibrary UserLibraries
		{
			get
			{
				fbxsdk_200901.KFbxLibrary* instance = Module1.KFbxSdkManager_GetUserLibraries(this._Ref());
				if (instance != null)
				{
					// Same caching and same 4-byte emitter offset as RootLibrary.
					if (this._UserLibraries != null)
						this._UserLibraries._SetPointer(instance != null ? (fbxsdk_200901.kfbxevents.KFbxEmitter*)((byte*)(instance) + 4) : null);
					else
						this._UserLibraries = new FbxLibrary(instance);
					return this._UserLibraries;
				}
				return null;
			}
		}
		
		/// <summary>
		/// (SetLocale)
		/// Set the locale used by the localization system.
		/// for german, french and italic the string should be: "de-DE","fr-FR","it-IT"
		/// </summary>
		public unsafe bool SetLocale(string locale)
		{
			sbyte* plocal;
			bool rt;
			// The ANSI copy loses characters outside the system code page. It is freed right after
			// the call, so the native side must not keep the pointer.
			plocal = (sbyte*)Marshal.StringToHGlobalAnsi(locale).ToPointer();
			rt = Module1.KFbxSdkManager_SetLocale(this._Ref(), plocal);
			Marshal.FreeHGlobal(new IntPtr(plocal));
			return rt;
		}


		/// <summary>
		/// (Localize)
		/// Translate string with given ID in the language of the locale.
		/// Invalid ID is returned if no appropriated translation is found.
		/// </summary>
		public unsafe string Localize(string ID)
		{
			sbyte* pid;
			string retString = null;

			pid = (sbyte*)Marshal.StringToHGlobalAnsi(ID).ToPointer();

			// The result is copied into a managed string before the ID buffer is freed, because
			// the returned text can be the ID itself when no translation exists.
			retString = new string(Module1.KFbxSdkManager_Localize(this._Ref(), pid, null));

			Marshal.FreeHGlobal(new IntPtr(pid));

			return retString;
		}

		/// <summary>
		/// (Localize)
		/// Translate string with given ID in the language of the locale.
		/// Default string is returned if no appropriated translation is found.
		///
		/// Note: While using Localize with a Default string, don't forget to add the LocalizationMacro inside your StringIdentifier.cxx
		/// </summary>
		public unsafe string Localize(string ID, string Default)
		{
			sbyte* pid;
			sbyte* pdefault;

			string retString = null;

			pid = (sbyte*)Marshal.StringToHGlobalAnsi(ID).ToPointer();
			// StringToHGlobalAnsi gives IntPtr.Zero for a null string, so a null Default reaches
			// native code as a null pointer, as in the overload above. FreeHGlobal on zero does
			// nothing.
			pdefault = (sbyte*)Marshal.StringToHGlobalAnsi(Default).ToPointer();

			// Copy before freeing: the returned text can be the default buffer itself.
			retString = new string(Module1.KFbxSdkManager_Localize(this._Ref(), pid, pdefault));

			Marshal.FreeHGlobal(new IntPtr(pid));
			Marshal.FreeHGlobal(new IntPtr(pdefault));

			return retString;
		}



		FbxXRefManager _XRefManager;
		/// <summary>
		/// (GetXRefManager)
		/// Use this object to easily deal with the referenced documents.
		/// </summary>
		public unsafe FbxXRefManager XRefManager
		{
			get
			{
				// Like KError, a wrapper comes back even for a null native pointer.
				if (this._XRefManager != null)
					this._XRefManager._SetPointer(Module1.KFbxSdkManager_GetXRefManager(this._Ref()));
				else
					this._XRefManager = new FbxXRefManager(Module1.KFbxSdkManager_GetXRefManager(this._Ref()));

				return this._XRefManager;
			}
		}

		FbxIOPluginRegistry _IOPluginRegistry;
		/// <summary>
		/// (GetIOPluginRegistry)
		/// </summary>
		public unsafe FbxIOPluginRegistry IOPluginRegistry
		{
			get
			{
				fbxsdk_200901.KFbxIOPluginRegistry* instance = Module1.KFbxSdkManager_GetIOPluginRegistry(this._Ref());
				if (instance != null)
				{
					// Unlike KError, a null native registry gives null and leaves the cached
					// wrapper's old pointer in place. The registry pointer is used as is, with no
					// offset.
					if (this._IOPluginRegistry != null)
						this._IOPluginRegistry._SetPointer(instance);
					else
						this._IOPluginRegistry = new FbxIOPluginRegistry(instance);
					return this._IOPluginRegistry;
				}
				return null;
			}
		}
		
		/// <summary>
		/// (LoadPluginsDirectory)
		/// Load all the file reading and writing plug-ins located in folder.
		/// The path separator is ';' not ','.
		/// </summary>
		public unsafe bool LoadPluginsDirectory(string filename, string extensions)
		{
			sbyte* pfilename;
			sbyte* pextensions;
			bool rt;
			// Each buffer is freed only after the native call has returned.
			pfilename = (sbyte*)Marshal.StringToHGlobalAnsi(filename).ToPointer();
			pextensions = (sbyte*)Marshal.StringToHGlobalAnsi(extensions).ToPointer();
			rt = Module1.KFbxSdkManager_LoadPluginsDirectory(this._Ref(), pfilename, pextensions);
			Marshal.FreeHGlobal(new IntPtr(pextensions));
			Marshal.FreeHGlobal(new IntPtr(pfilename));
			return rt;
		}


		/// <summary>
		/// (LoadPlugin)
		/// </summary>
		public unsafe bool LoadPlugin(string filename)
		{
			sbyte* pfilename;
			bool rt;
			pfilename = (sbyte*)Marshal.StringToHGlobalAnsi(filename).ToPointer();
			rt = Module1.KFbxSdkManager_LoadPlugin(this._Ref(), pfilename);
			Marshal.FreeHGlobal(new IntPtr(pfilename));
			return rt;
		}


		/// <summary>
		/// (UnloadPlugins)
		/// Unload all the plugins loaded.
		/// </summary>
		public unsafe bool UnloadPlugins()
		{
			return Module1.KFbxSdkManager_UnloadPlugins(this._Ref());
		}


		/// <summary>
		/// (RegisterObject)
		/// Registry of external classes derived from FbxPlug.
		/// To "destroy" this object, call UnregisterObject.
		/// </summary>
		public unsafe void RegisterObject(FbxPlug plug)
		{
			// Pair each registration with UnregisterObject on the same plug.
			Module1.KFbxSdkManager_RegisterObject(this._Ref(), plug._Ref());
		}
		
		/// <summary>
		/// (UnregisterObject)
		/// </summary>
		public unsafe void UnregisterObject(FbxPlug plug)
		{
			Module1.KFbxSdkManager_UnregisterObject(this._Ref(), plug._Ref());
		}

		/// <summary>
		/// (FillIOSettingsForReadersRegistered)
		/// Fill the IOSettings object with the ones generated by the FbxReader Plug-ins
		/// </summary>
		public unsafe void FillIOSettingsForReadersRegistered(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_FillIOSettingsForReadersRegistered(this._Ref(), ios._Ref());
		}
		
		/// <summary>
		/// (FillIOSettingsForWritersRegistered)
		/// Fill the IOSettings object with the ones generated by the FbxWriter Plug-ins
		/// </summary>
		public unsafe void FillIOSettingsForWritersRegistered(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_FillIOSettingsForWritersRegistered(this._Ref(), ios._Ref());
		}

		
		/// <summary>
		/// (FillCommonIOSettings)
		/// COMMON IMPORT OR EXPORT SETTING
		/// </summary>
		public unsafe void FillCommonIOSettings(FbxIOSettings ios, bool import)
		{
			Module1.KFbxSdkManager_FillCommonIOSettings(this._Ref(), ios._Ref(), import);
		}

		/// <summary>
		/// (Create_Common_Import_IOSettings_Groups)
		/// This function creates the import Common IOS Settings;
		/// </summary>
		public unsafe void Create_Common_Import_IOSettings_Groups(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_Create_Common_Import_IOSettings_Groups(this._Ref(), ios._Ref());
		}
		
		/// <summary>
		/// (Create_Common_Export_IOSettings_Groups)
		/// this function creates the export Common IOS Settings;
		/// </summary>
		public unsafe void Create_Common_Export_IOSettings_Groups(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_Create_Common_Export_IOSettings_Groups(this._Ref(), ios._Ref());
		}

		/// <summary>
		/// (Add_Common_Import_IOSettings)
		/// </summary>
		public unsafe void Add_Common_Import_IOSettings(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_Add_Common_Import_IOSettings(this._Ref(), ios._Ref());
		}
		
		/// <summary>
		/// (Add_Common_Export_IOSettings)
		/// </summary>
		public unsafe void Add_Common_Export_IOSettings(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_Add_Common_Export_IOSettings(this._Ref(), ios._Ref());
		}

		
		/// <summary>
		/// (Add_Common_RW_Import_IOSettings)
		/// </summary>
		public unsafe void Add_Common_RW_Import_IOSettings(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_Add_Common_RW_Import_IOSettings(this._Ref(), ios._Ref());
		}
		
		/// <summary>
		/// (Add_Common_RW_Export_IOSettings)
		/// </summary>
		public unsafe void Add_Common_RW_Export_IOSettings(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_Add_Common_RW_Export_IOSettings(this._Ref(), ios._Ref());
		}
	
		/// <summary>
		/// (Fill_Motion_Base_ReaderIOSettings)
		/// This function fills all the KArchReader IOS Settings.
		/// </summary>
		public unsafe void Fill_Motion_Base_ReaderIOSettings(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_Fill_Motion_Base_ReaderIOSettings(this._Ref(), ios._Ref());
		}
		
		/// <summary>
		/// (Fill_Motion_Base_WriterIOSettings)
		/// This function fills all the KArchWriter IOS Settings.
		/// </summary>
		public unsafe void Fill_Motion_Base_WriterIOSettings(FbxIOSettings ios)
		{
			Module1.KFbxSdkManager_Fill_Motion_Base_WriterIOSettings(this._Ref(), ios._Ref());
		}

		

		/// <summary>
		/// (CanDestroyFbxSrcObject)
		/// Access control management
		/// </summary>
		public unsafe bool CanDestroyFbxSrcObject(FbxObject obj, FbxObject srcObj, bool recursive, bool dependents)
		{
			return Module1.KFbxSdkManager_CanDestroyFbxSrcObject(this._Ref(), obj._Ref(), srcObj._Ref(), recursive, dependents);
		}

		/// <summary>
		/// (CreateMissingBindPoses)
		/// BIND POSES
		/// </summary>
		public unsafe void CreateMissingBindPoses(FbxScene scene)
		{
			Module1.KFbxSdkManager_CreateMissingBindPoses(this._Ref(), scene._Ref());
		}
		
		/// <summary>
		/// (GetBindPoseCount)
		/// </summary>
		public unsafe int GetBindPoseCount(FbxScene scene)
		{
			return Module1.KFbxSdkManager_GetBindPoseCount(this._Ref(), scene._Ref());
		}
		#endregion


		#region Region IDisposable Member

		/// <summary>
		/// Dispose pattern of the native/object hybrid pattern :
		/// Calling the finalizer by using the destructor in c# :
		/// 
		/// <code>
		/// ~ClassName()
		/// {
		///		this.Dispose(false);
		/// }
		/// </code>
		/// 
		///	will call the destructor of the native part ( either by automatically deleting native type pointers or 
		///	calling a zoneC method in the native class to destroy itself )
		///	
		///	If this dispose method gets called with the disposing parameter false( in the finalizer call only ),
		///	reference deletion occure :
		///	
		///	<code>
		///	Dispose(false)
		///	{
		///		FbxTransform.Dispose(false); // will only delete the reference to the native class
		///	}
		///	</code>
		///	
		/// The finalizer gets called when at least one direct of indirect base object has been disposed ( for example in-scope )
		/// 
		/// Implement the IDisposable interface as below !
		/// 
		/// Source : http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx
		/// 
		/// </summary>
		/// <param name="disposing">
		/// true => gets called by c# destructor
		/// false => called by finalizer, release references only, destroy native objects if IsAllocator is true
		/// </param>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		 
			// if disposing equals true, dispose all managed 
			// and unmanaged resources.
			if (disposing)
			{
				// dispose managed and unmanaged ressources
				this._Dispose();

			}
			// if disposing equals false, only dispose unmanaged resources
			else
			{	
				// release references only !
				// destroy object if IsAllocator
				this._InternalDispose();
			}
		}

		/// <summary>
		/// Dispose Method to compleatly Dispose the native and managed references and 
		/// delete the native instance if IsAllocator. This instance gets invalid.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code. 
			// Put cleanup code in Dispose(bool disposing) above.
			Dispose(true);
			// Stops a finalizer, if one is declared, from running the release a second time.
			GC.SuppressFinalize(this);
		}
		#endregion

		#region Enums
		/// <summary>
		/// (EFbxError)
		/// </summary>
		public enum Error
		{
			/// <summary>
			/// Members take 0, 1 and 2 in this order, and LastErrorID casts the native number
			/// straight to them, so don't reorder or insert. ErrorCount is a count, not an error.
			/// </summary>
			ObjectNotFound,
			NameAlreadyInUse,
			ErrorCount
		}
		#endregion

    }
}
