namespace Skill.FbxSDK {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed wrapper over a native scene. The singleton-like sub-objects (root node, scene info
    /// and the global settings) are cached so that repeated reads return the same managed instance.
    /// </summary>
    public class FbxScene: FbxDocument  {

        #region Static Fields
        
        /// <summary>
        /// Not used by any member of this class.
        /// </summary>
        static FbxClassId _FbxSceneclassID;

        #endregion // Static Fields

        #region Fields
        
        /// <summary>
        /// These caches are reused and repointed on each read rather than replaced. Identity is
        /// therefore stable across reads as long as the native pointer is non-null.
        /// </summary>
        FbxNode _RootNode;
        FbxDocumentInfo _SceneInfo;
        FbxGlobalSettings _GlobalSettings;
        FbxGlobalLightSettings _GlobalLightSettings;
        FbxGlobalCameraSettings _GlobalCameraSettings;
        FbxGlobalTimeSettings _GlobalTimeSettings;

        #endregion // Fields

        #region Properties
        
        #endregion // Properties

        #region Constructor
        
        internal unsafe FbxScene( fbxsdk_200901.KFbxScene* instance ): base( (fbxsdk_200901.KFbxDocument*)instance ) {
            
            // The flag is set true at the end of the try block. Dispose(true) runs only if an
            // exception escapes before that assignment.
            bool failure = false;
            
            try {
                _Free = false;
                failure = true;
            }
            finally {
                if ( !failure ) {
                    Dispose( true );
                }
            }
        }
        #endregion // Constructor

        /// <summary>
        /// The inverse of the +4 applied when repointing cached wrappers. The emitter lives 4 bytes
        /// into the native scene.
        /// </summary>
        internal unsafe fbxsdk_200901.KFbxScene* _Ref() { return (fbxsdk_200901.KFbxScene*) ( ( _FbxEmitter == null ) ? null : ( (fbxsdk_200901.KFbxScene*) ( ( (Byte*) _FbxEmitter ) - 4 ) ) ); }

        #region IDisposable Members
        
        /// <summary>
        /// Drops the cached wrappers so a disposed scene holds no references to them. The base
        /// class then releases its own state.
        /// </summary>
        protected override void CollectManagedMemory() {
            _GlobalCameraSettings = null;
            _GlobalLightSettings = null;
            _GlobalTimeSettings = null;
            _GlobalSettings = null;
            _RootNode = null;
            _SceneInfo = null;
            base.CollectManagedMemory();
        }
        #endregion // IDisposable Members

        /// <summary>
        /// Create a new FBX Scene
        /// </summary>
                public static unsafe FbxScene Create(FbxObject container, System.String name)
        {
                
            // The ANSI copy must outlive the native create call, so it is freed only after KFbxScene_Create
            // returns. A null name gives a zero pointer, and freeing that pointer does nothing.
            IntPtr name_ptr = Marshal.StringToHGlobalAnsi( name );
            sbyte* name_sbyte = (sbyte*)name_ptr.ToPointer();
            
            FbxScene __ret = null;
            fbxsdk_200901.KFbxScene* ___ret = Module1.KFbxScene_Create( container._Ref(), name_sbyte ) ;
            __ret = null;
            // The native call returns null on failure. In that case no wrapper is created and null
            // is returned.
            if ( ___ret != null ) {
                __ret = new FbxScene( ___ret );
            }
            
            IntPtr stemp0 = new IntPtr( name_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            
            return __ret;
        }
        /// <summary>
        /// Create a new FBX Scene
        /// </summary>
        /// <param name="manager">The SDKManager</param>
        public static unsafe FbxScene Create(FbxSdkManager manager, System.String name)
        {
                
            IntPtr name_ptr = Marshal.StringToHGlobalAnsi( name );
            sbyte* name_sbyte = (sbyte*)name_ptr.ToPointer();
            
            FbxScene __ret = null;
            // Uses the same native create as the container overload, with the manager acting as
            // the container.
            fbxsdk_200901.KFbxScene* ___ret = Module1.KFbxScene_Create( manager._Ref(), name_sbyte ) ;
            __ret = null;
            if ( ___ret != null ) {
                __ret = new FbxScene( ___ret );
            }
            
            IntPtr stemp0 = new IntPtr( name_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            
        // Records the manager on the wrapper so later calls can reach it. This runs after the
        // native buffer is freed.
        if (__ret != null) __ret.sdkManager = manager;
            return __ret;
        }
        /// <summary>
        /// Create a new scene from an other scene
        /// </summary>
        /// <param name="manager">The SDKManager</param>
                public static unsafe FbxScene CreateForClone(FbxSdkManager manager, System.String name, FbxScene from)
        {
                
            IntPtr name_ptr = Marshal.StringToHGlobalAnsi( name );
            sbyte* name_sbyte = (sbyte*)name_ptr.ToPointer();
            
            FbxScene __ret = null;
            // The new scene is created from the source scene; from is dereferenced unchecked.
            fbxsdk_200901.KFbxScene* ___ret = Module1.KFbxScene_CreateForClone( manager._Ref(), name_sbyte, from._Ref() ) ;
            __ret = null;
            if ( ___ret != null ) {
                __ret = new FbxScene( ___ret );
            }
            
            IntPtr stemp0 = new IntPtr( name_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            
            return __ret;
        }
        
        /// <summary>
        /// Clone this element
        /// </summary>
        /// <param name="container">Container provider of new pointer</param>
        /// <returns>Cloned Object</returns>
        public FbxScene TypedClone( FbxObject container ) {
            // A single-argument clone is always a deep clone.
            FbxScene ___ret = this.TypedClone(container,CloneType.Deep);
            return ___ret;
        }
        
        public unsafe FbxScene TypedClone( FbxObject container, CloneType cloneType ) {
            fbxsdk_200901.KFbxScene* cloned_;
            FbxScene ___ret = null;
            
            // A null container is forwarded to the native side as a null parent instead of being
            // dereferenced.
            if ( container != null ) {
                cloned_ = Module1.KFbxScene_TypedClone( this._Ref(), container._Ref(), (fbxsdk_200901.KFbxObject.ECloneType)cloneType );
            } else {
                cloned_ = Module1.KFbxScene_TypedClone( this._Ref(), null, (fbxsdk_200901.KFbxObject.ECloneType)cloneType );
            }
            
            ___ret = null;
            if ( cloned_ != null ) {
                // The clone gets a fresh wrapper. It shares no cached sub-objects with this scene.
                ___ret = new FbxScene( cloned_ );
            } 
            
            return ___ret;
        }        

        /// <summary>
        /// Access to the scene root node.
        /// </summary>
        public unsafe FbxNode RootNode
        {
            // Asks the native scene each time, so the result reflects a root node that was
            // replaced natively.
            get{
            fbxsdk_200901.KFbxNode* ___ret = Module1.KFbxScene_GetRootNode( _Ref()) ;
            FbxNode __ret;
                    
                if(___ret != null)
                {
                    // Repoints the existing wrapper to the current native node. The +4 converts
                    // the object address to its emitter address, which is the inverse of _Ref().
                    if( _RootNode != null )
                        _RootNode._SetPointer( ((fbxsdk_200901.kfbxevents.KFbxEmitter*)( ( ( (Byte*) ___ret ) + 4 ) )), false ) ;
                    else
                _RootNode = new FbxNode( ___ret );
                // Returns the cached instance, so callers see the same FbxNode across reads.
                __ret = _RootNode;
                }
                else
                    __ret = null;
                
                return __ret;
            }
        }
        //A Generic node associated to a scene.
        public unsafe int GenericNodeCount{ 
            get{
                
        int ___ret = Module1.KFbxScene_GetGenericNodeCount( _Ref());
            return ___ret;
            }
        }
        
        public unsafe FbxGenericNode GetGenericNode( System.String name ) {
            
            // Same ANSI marshalling as the other name lookups. The buffer is freed only after KFbxScene_GetGenericNode
            // has returned.
            IntPtr name_ptr = Marshal.StringToHGlobalAnsi( name );
            sbyte* name_sbyte = (sbyte*)name_ptr.ToPointer();
            
        FbxGenericNode __ret = null;
        // The wrapper is created even when the native lookup returns null. Unlike the index
        // overload, this never returns null here.
        FbxGenericNode ___ret = new FbxGenericNode( Module1.KFbxScene_GetGenericNode( _Ref(), name_sbyte ) );
            __ret = ___ret;
            
            IntPtr stemp0 = new IntPtr( name_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            
            return __ret;
        }
        public unsafe FbxGenericNode GetGenericNode(Int32 index)
        {
            FbxGenericNode temp_; fbxsdk_200901.KFbxGenericNode* ___ret = Module1.KFbxScene_GetGenericNode( _Ref(), index ) ;
            // A null native result maps to a null return, so an out-of-range index yields null if
            // the native side returns null.
            if(___ret != null)
                temp_ = new FbxGenericNode( ___ret );
            else
                temp_ = null;
            return temp_;
        }
    
        /// <summary>
        /// Add a generic node to the scene.
        /// </summary>
                public unsafe Boolean AddGenericNode(FbxGenericNode genericNode)
        {
                
        // genericNode is dereferenced unchecked. The boolean result comes straight from the native
        // call.
        Boolean ___ret = Module1.KFbxScene_AddGenericNode( _Ref(), genericNode._Ref());
            return ___ret;
        }
        /// <summary>
        /// Remove a generic node from the scene.
        /// </summary>
        public unsafe Boolean RemoveGenericNode(FbxGenericNode genericNode)
        {
                
        Boolean ___ret = Module1.KFbxScene_RemoveGenericNode( _Ref(), genericNode._Ref());
            return ___ret;
        }        

        /// <summary>
        /// Retrieve the number of character nodes.
        /// </summary>
        public unsafe int CharacterCount{ 
            get{
                
        int ___ret = Module1.KFbxScene_GetCharacterCount( _Ref());
            return ___ret;
            }

        }
        /// <summary>
        /// Retrieve the specified character node index.
        /// </summary>
        public unsafe Int32 GetCharacter( System.String name )
        {
                
            IntPtr name_ptr = Marshal.StringToHGlobalAnsi( name );
            sbyte* name_sbyte = (sbyte*)name_ptr.ToPointer();
            
            Int32 __ret;
            // Returns the native index for the name, not a character object. Pass that index to
            // GetCharacter(int).
            Int32 ___ret = Module1.KFbxScene_GetCharacter( _Ref(), name_sbyte ) ;

            IntPtr stemp0 = new IntPtr( name_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            
            __ret = ___ret;
            return __ret;
        }
        /// <summary>
        /// Retrieve the specified character node index.
        /// </summary>
        public unsafe FbxCharacter GetCharacter( Int32 index )
        {
            // The wrapper is built even when the native result is null, so this overload never
            // returns null itself.
            FbxCharacter ___ret = new FbxCharacter( Module1.KFbxScene_GetCharacter( _Ref(), index ) ) ;
            return ___ret;
        }
        /// <summary>
        /// Destroy a specified character node.
        /// </summary>
        public unsafe void DestroyCharacter( Int32 index )
        {
                
            // Destroying by index can shift the indices of later characters. Do not reuse indices
            // read before this call.
            Module1.KFbxScene_DestroyCharacter( _Ref(), index );
         
        }

        /// <summary>
        /// Retrieve the number of control set plugs.
        /// </summary>
        public unsafe int ControlSetPlugCount{ 
            get{
                
        int ___ret = Module1.KFbxScene_GetControlSetPlugCount( _Ref());
            return ___ret;
            }

        }
        /// <summary>
        /// Retrieve an arbitrary control set plug.
        /// </summary>
        public unsafe FbxControlSetPlug GetControlSetPlug( Int32 index )
        {
            FbxControlSetPlug ___ret = new FbxControlSetPlug( Module1.KFbxScene_GetControlSetPlug( _Ref(), index ) ) ;
            return ___ret;
        }
        /// <summary>
        /// Creates a new control set plug.
        /// </summary>
        /// <param name="name">The CharacterNode for whom the ControlSetPlug should be created is encoded in the name.</param>
        public unsafe int CreateControlSetPlug( System.String name )
        {
                
            IntPtr name_ptr = Marshal.StringToHGlobalAnsi( name );
            sbyte* name_sbyte = (sbyte*)name_ptr.ToPointer();
            
            Int32 __ret;
            // Returns the index of the new plug. The plug's target character is encoded in the
            // name itself.
            Int32 ___ret = Module1.KFbxScene_CreateControlSetPlug( _Ref(), name_sbyte ) ;

            IntPtr stemp0 = new IntPtr( name_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            
            __ret = ___ret;
            return __ret;
        }
        /// <summary>
        /// Destroy a specified control set plug.
        /// </summary>
        public unsafe void DestroyControlSetPlug( Int32 index )
        {
                
            Module1.KFbxScene_DestroyControlSetPlug( _Ref(), index );
         
        }

        /// <summary>
        /// Retrieve the number of character poses.        
        /// </summary>
        public unsafe int CharacterPoseCount{ 
            get{
                
        int ___ret = Module1.KFbxScene_GetCharacterPoseCount( _Ref());
            return ___ret;
            }

        }
        /// <summary>
        /// Retrieve an arbitrary character pose.
        /// </summary>
        public unsafe FbxCharacterPose GetCharacterPose( Int32 index )
        {
            FbxCharacterPose ___ret = new FbxCharacterPose( Module1.KFbxScene_GetCharacterPose( _Ref(), index ) ) ;
            return ___ret;
        }
        /// <summary>
        /// Creates a new character pose.
        /// </summary>
        /// <param name="name">A node representing the character's root joint can be specified by choosing the name as follows: "RootJointName:$Pose".</param>
        public unsafe int CreateCharacterPose( System.String name )
        {
                
            IntPtr name_ptr = Marshal.StringToHGlobalAnsi( name );
            sbyte* name_sbyte = (sbyte*)name_ptr.ToPointer();
            
            Int32 __ret;
            // Returns the index of the new pose. The "RootJointName:$Pose" naming selects the root
            // joint.
            Int32 ___ret = Module1.KFbxScene_CreateCharacterPose( _Ref(), name_sbyte ) ;

            IntPtr stemp0 = new IntPtr( name_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            
            __ret = ___ret;
            return __ret;
        }
        /// <summary>
        /// Destroy a specified character pose.
        /// </summary>
        public unsafe void DestroyCharacterPose( Int32 index )
        {
                
            Module1.KFbxScene_DestroyCharacterPose( _Ref(), index );
         
        }

        /// <summary>
        /// Retrieve the number of poses in the scene.
        /// </summary>
        public unsafe int PoseCount { 
            get{
                
                int ___ret = Module1.KFbxScene_GetPoseCount( _Ref());
                return ___ret;
            }

        }
        /// <summary>
        /// Retrieve a pose in the scene.
        /// </summary>
        public unsafe FbxPose GetPose( Int32 index )
        {
            FbxPose ___ret = new FbxPose( Module1.KFbxScene_GetPose( _Ref(), index ) ) ;
            return ___ret;
        }
        /// <summary>
        /// Add a new pose in the scene.
        /// </summary>
        public unsafe bool AddPose(FbxPose pose)
        {
                
        Boolean ___ret = Module1.KFbxScene_AddPose( _Ref(), pose._Ref());
            return ___ret;
        }
        /// <summary>
        /// Remove a pose from the scene.
        /// </summary>
        public unsafe bool RemovePose(Int32 index)
        {
                
                // Index and object overloads map to the same native entry point name. The native
                // overload is picked by argument type.
                Boolean ___ret = Module1.KFbxScene_RemovePose(_Ref(), index);
            return ___ret;
        }
        /// <summary>
        /// Remove a pose from the scene.
        /// </summary>
        public unsafe bool RemovePose(FbxPose pose)
        {
                
                Boolean ___ret = Module1.KFbxScene_RemovePose(_Ref(), pose._Ref());
            return ___ret;
        }

        #region FbxDocument Access:
        /// <summary>
        /// Document info of the current scene
        /// </summary>
        public unsafe FbxDocumentInfo SceneInfo{ 
            get{
            // Read-through cache, like RootNode: the wrapper is repointed when it exists and
            // created once otherwise.
            fbxsdk_200901.KFbxDocumentInfo* ___ret = Module1.KFbxScene_GetSceneInfo( _Ref()) ;
            FbxDocumentInfo __ret;
                    
                if(___ret != null)
                {
                    if( _SceneInfo != null )
                        _SceneInfo._SetPointer( ((fbxsdk_200901.kfbxevents.KFbxEmitter*)( ( ( (Byte*) ___ret ) + 4 ) )), false ) ;
                    else
                _SceneInfo = new FbxDocumentInfo( ___ret );
                __ret = _SceneInfo;
                }
                else
                    __ret = null;
                
                return __ret;
            }
            // Setting null detaches the native scene info and clears the cache. Otherwise the
            // cache holds the caller's own wrapper instance.
            set{
                if(value != null) {
                Module1.KFbxScene_SetSceneInfo( _Ref(), value._Ref());
                    _SceneInfo = value;
                } else {
                    Module1.KFbxScene_SetSceneInfo( _Ref(), null); 
                    _SceneInfo = null;
                }
                
            }
        }
        /// <summary>
        /// Document global settings.
        /// </summary>
        public unsafe FbxGlobalSettings GlobalSettings{ 
            get{
            fbxsdk_200901.KFbxGlobalSettings* pointer;
                // The native call runs only after a wrapper already exists. The first read builds
                // the wrapper straight from KFbxScene_GetGlobalSettings.
                if(_GlobalSettings != null) {

                fbxsdk_200901.KFbxGlobalSettings* settings = Module1.KFbxScene_GetGlobalSettings( _Ref()) ;
                if(settings != null) {
                    // Applies the same +4 emitter offset before repointing. A null native result
                    // is passed through as null.
                    pointer = (fbxsdk_200901.KFbxGlobalSettings*)( ( ( (Byte*) settings ) + 4 ) );
                }else pointer = null;
                _GlobalSettings._SetPointer((fbxsdk_200901.kfbxevents.KFbxEmitter*)pointer,false);}
            else
                _GlobalSettings = new FbxGlobalSettings( Module1.KFbxScene_GetGlobalSettings( _Ref()) );
                return _GlobalSettings;
            }

        }

        #region New APIs in FBX ver 2009.3.1
        /// <summary>
        /// KFbxGlobalLightSettings object pointer.
        /// </summary>
        public unsafe FbxGlobalLightSettings GlobalLightSettings{ 
            get{
                
                // The returned pointer is handed to _SetPointer as is, with no +4 offset applied
                // here.
                if( _GlobalLightSettings != null )
                    _GlobalLightSettings._SetPointer( Module1.KFbxScene_GetGlobalLightSettings( _Ref()) ,false);
                else
                    _GlobalLightSettings = new FbxGlobalLightSettings( Module1.KFbxScene_GetGlobalLightSettings( _Ref()) );

            FbxGlobalLightSettings ___ret = _GlobalLightSettings;

                return ___ret;
            }

        }
        /// <summary>
        /// KFbxGlobalCameraSettings object pointer. 
        /// </summary>
        public unsafe FbxGlobalCameraSettings GlobalCameraSettings{ 
            get{

                if( _GlobalCameraSettings != null )
                    _GlobalCameraSettings._SetPointer( Module1.KFbxScene_GetGlobalCameraSettings( _Ref()) ,false);
                else
                    _GlobalCameraSettings = new FbxGlobalCameraSettings( Module1.KFbxScene_GetGlobalCameraSettings( _Ref()) );
            FbxGlobalCameraSettings ___ret = _GlobalCameraSettings ;

                return ___ret;
            }

        }
        /// <summary>
        /// KFbxGlobalTimeSettings object pointer.
        /// </summary>
        public unsafe FbxGlobalTimeSettings GlobalTimeSettings{ 
            get{
                
                if( _GlobalTimeSettings != null )
                    _GlobalTimeSettings._SetPointer( Module1.KFbxScene_GetGlobalTimeSettings( _Ref()), false );
                else
                    _GlobalTimeSettings = new FbxGlobalTimeSettings( Module1.KFbxScene_GetGlobalTimeSettings( _Ref()) );
                return _GlobalTimeSettings;
            }

        }
        /// <summary>
        /// Connect the FbxSurfaceMaterial to their corresponding FbxGeometry.
        /// </summary>
        public unsafe void ConnectMaterials() {
                
            // Links materials to geometries inside the native scene. The scene's contents change
            // in place.
            Module1.KFbxScene_ConnectMaterials( _Ref());
         
        }
        /// <summary>
        /// Create Material Layers to store textures.
        /// </summary>
        public unsafe void BuildMaterialLayersDirectArray() {
                
            Module1.KFbxScene_BuildMaterialLayersDirectArray( _Ref());         
        }
        /// <summary>
        /// Set correct indexes to FbxGeometry and FbxNode materials.
        /// </summary>
        public unsafe void ReindexMaterialConnections()
        {
            // Updates material indices on geometry and nodes after materials were added or
            // removed.
            Module1.KFbxScene_ReindexMaterialConnections( _Ref());
        }
        #endregion
    #endregion

        #region Materials:
        /// <summary>
        /// Retrieve the number of FbxSurfaceMaterial.
        /// </summary>
        public unsafe Int32 MaterialCount{ 
            get{
                
            Int32 ___ret = Module1.KFbxScene_GetMaterialCount( _Ref());
            return ___ret;
            }

        }
        /// <summary>
        /// Retrieve a FbxSurfaceMaterial with a given name.
        /// </summary>
        public unsafe FbxSurfaceMaterial GetMaterial(System.String name)
        {
                
            IntPtr name_ptr = Marshal.StringToHGlobalAnsi( name );
            sbyte* name_sbyte = (sbyte*)name_ptr.ToPointer();
            

            FbxSurfaceMaterial __ret = null;
            // The wrapper is built by FbxCreator from the native pointer rather than by a
            // constructor.
            FbxSurfaceMaterial ___ret = FbxCreator.CreateFbxSurfaceMaterial( Module1.KFbxScene_GetMaterial( _Ref(), name_sbyte ) ) ;
            __ret = null;

            // Freed after the lookup, so the name buffer is valid throughout KFbxScene_GetMaterial.
            IntPtr stemp0 = new IntPtr( name_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            

            __ret = ___ret;
            return __ret;
        }
        /// <summary>
        /// Retrieve a FbxSurfaceMaterial by its index.
        /// </summary>
        public unsafe FbxSurfaceMaterial GetMaterial(Int32 index)
        {
            FbxSurfaceMaterial ___ret = FbxCreator.CreateFbxSurfaceMaterial( Module1.KFbxScene_GetMaterial( _Ref(), index ) ) ;
            return ___ret;
        }
        /// <summary>
        /// Add a FbxSurfaceMaterial to the scene.
        /// </summary>
        public unsafe Boolean AddMaterial(FbxSurfaceMaterial material)
        {
                
        Boolean ___ret = Module1.KFbxScene_AddMaterial( _Ref(), material._Ref());
            return ___ret;
        }
        /// <summary>
        /// Remove a FbxSurfaceMaterial from the scene.
        /// </summary>
        public unsafe Boolean RemoveMaterial(FbxSurfaceMaterial material)
        {
                
        Boolean ___ret = Module1.KFbxScene_RemoveMaterial( _Ref(), material._Ref());
            return ___ret;
        }        
        #endregion

        #region Textures:
        /// <summary>
        /// Retrieve the number of FbxTexture.
        /// </summary>
        public unsafe Int32 TextureCount{ 
            get{
                
            return Module1.KFbxScene_GetTextureCount( _Ref());
            }

        }
        /// <summary>
        /// Retrieve a FbxTexture with a given name.
        /// </summary>
        public unsafe FbxTexture GetTexture(System.String name)
        {
            IntPtr name_ptr = Marshal.StringToHGlobalAnsi( name );
            sbyte* name_sbyte = (sbyte*)name_ptr.ToPointer();
            FbxTexture __ret = null;
            // Same pattern as GetMaterial: an ANSI name copy that is freed once the native lookup
            // returns.
            FbxTexture ____ret = FbxCreator.CreateFbxTexture( Module1.KFbxScene_GetTexture( _Ref(), name_sbyte) ) ;
            __ret = null;
            IntPtr stemp0 = new IntPtr( name_sbyte );
            Marshal.FreeHGlobal( stemp0 );
            __ret = ____ret;
            return __ret;
        }
        /// <summary>
        /// Retrieve a FbxTexture by its index.
        /// </summary>
        public unsafe FbxTexture GetTexture(Int32 index)
        {
            return FbxCreator.CreateFbxTexture( Module1.KFbxScene_GetTexture( _Ref(), index)  ) ;
        }
        /// <summary>
        /// Add a FbxTexture to the scene.
        /// </summary>
        public unsafe Boolean AddTexture(FbxTexture texture)
        {
            return Module1.KFbxScene_AddTexture( _Ref(), texture._Ref());
        }
        /// <summary>
        /// Remove a FbxTexture from the scene.
        /// </summary>
        public unsafe Boolean RemoveTexture(FbxTexture texture)
        {
                
            Boolean ___ret = Module1.KFbxScene_RemoveTexture( _Ref(), texture._Ref());
            return ___ret;
        }        
        #endregion

        #region Nodes:
        /// <summary>
        /// Returns the number of FbxNode in this FbxScene.
        /// </summary>
        public unsafe Int32 NodeCount{ 
            get{
                
            Int32 ___ret = Module1.KFbxScene_GetNodeCount( _Ref());
            return ___ret;
            }

        }
        /// <summary>
        /// Retrieve a node by its index.
        /// </summary>
        public unsafe FbxNode GetNode(Int32 index)
        {
            // The wrapper is built even if the native node is null. Compare GetGeometry, which
            // returns null.
            FbxNode ___ret = new FbxNode( Module1.KFbxScene_GetNode( _Ref(), index ) ) ;
            return ___ret;
        }
        /// <summary>
        /// Add a FbxNode to the scene.
        /// </summary>
        public unsafe Boolean AddNode(FbxNode node)
        {
                
            Boolean ___ret = Module1.KFbxScene_AddNode( _Ref(), node._Ref());
            return ___ret;
        }
        /// <summary>
        /// Remove a FbxNode from the scene.
        /// </summary>
        public unsafe Boolean RemoveNode(FbxNode node)
        {
                
            Boolean ___ret = Module1.KFbxScene_RemoveNode( _Ref(), node._Ref());
            return ___ret;
        }        

        #endregion

        /// <summary>
        /// Returns the number of nurbs curves on surface
        /// </summary>
        public unsafe Int32 CurveOnSurfaceCount{ 
            get{
                
            Int32 ___ret = Module1.KFbxScene_GetCurveOnSurfaceCount( _Ref());
            return ___ret;
            }

        }
        /// <summary>
        /// Search for a FbxNode with the specified name.
        /// </summary>
        /// <param name="name">Fully qualified name of the node to search.</param>
        /// <returns>The first node in this scene that matches the name, or NULL if no such node was found.</returns>
        public unsafe FbxNode FindNodeByName( FbxString name) {
                
        FbxNode __ret;
        // name is a wrapped native string, so no ANSI marshalling is needed. A null native result
        // maps to null.
        fbxsdk_200901.KFbxNode* ___ret = Module1.KFbxScene_FindNodeByName( _Ref(), name._Ref());
            if ( ___ret!= null )
                __ret = new FbxNode( ___ret );
            else
                __ret = null;
            return __ret;
        }

        #region Geometries:
        /// <summary>
        /// Returns the number of FbxGeometry in this FbxScene.
        /// </summary>
        public unsafe Int32 GeometryCount{ 
            get{
                
        Int32 ___ret = Module1.KFbxScene_GetGeometryCount( _Ref());
            return ___ret;
            }

        }
        /// <summary>
        /// Retrieve a geometry by its index.
        /// </summary>
        public unsafe FbxGeometry GetGeometry(Int32 index)
        {
                
        FbxGeometry __ret;
        // A null native geometry maps to a null return instead of an empty wrapper.
        fbxsdk_200901.KFbxGeometry* ___ret = Module1.KFbxScene_GetGeometry( _Ref(), index );
            if(___ret != null)
                __ret = FbxCreator.CreateFbxGeometry( ___ret ) ;
            else
                __ret = null;
            return __ret;
        }
        /// <summary>
        /// Add a FbxGeometry to the scene.
        /// </summary>
        public unsafe Boolean AddGeometry(FbxGeometry geometry)
        {
                
        Boolean ___ret = Module1.KFbxScene_AddGeometry( _Ref(), geometry._Ref());
            return ___ret;
        }
        /// <summary>
        /// Remove a FbxGeometry from the scene.
        /// </summary>
        public unsafe Boolean RemoveGeometry(FbxGeometry geometry)
        {
                
        Boolean ___ret = Module1.KFbxScene_RemoveGeometry( _Ref(), geometry._Ref());
            return ___ret;
        }        

        #endregion

        #region Videos:
        /// <summary>
        /// Retrieve the number of FbxVideo.
        /// </summary>
        public unsafe Int32 VideoCount{ 
            get{
                
        Int32 ___ret = Module1.KFbxScene_GetVideoCount( _Ref());
            return ___ret;
            }

        }
        /// <summary>
        /// Retrieve a FbxVideo by its index.
        /// </summary>
        public unsafe FbxVideo GetVideo(Int32 index)
        {
            FbxVideo ___ret = new FbxVideo( Module1.KFbxScene_GetVideo( _Ref(), index ) ) ;
            return ___ret;
        }
        /// <summary>
        /// Add a FbxVideo to the scene.
        /// </summary>
                        public unsafe Boolean AddVideo(FbxVideo video)
        {
            
        Boolean ___ret = Module1.KFbxScene_AddVideo( _Ref(), video._Ref());
            return ___ret;
        }
        /// <summary>
        /// Remove a FbxVideo from the scene.
        /// </summary>
        public unsafe Boolean RemoveVideo(FbxVideo video)
        {
                
            Boolean ___ret = Module1.KFbxScene_RemoveVideo( _Ref(), video._Ref());
            return ___ret;
        }
        #endregion

        #region Take Node containers:
        /// <summary>
        /// Retrieve the number of FbxTakeNodeContainer.
        /// </summary>
        public unsafe Int32 TakeNodeContainerCount{ 
            get{
                
        Int32 ___ret = Module1.KFbxScene_GetTakeNodeContainerCount( _Ref());
            return ___ret;
            }

        }
        /// <summary>
        /// Retrieve a FbxTakeNodeContainer by its index.
        /// </summary>
        public unsafe FbxTakeNodeContainer GetTakeNodeContainer(Int32 index)
        {
                
        FbxTakeNodeContainer __ret;
        // Null-checked like GetGeometry; the typed wrapper comes from FbxCreator.
        fbxsdk_200901.KFbxTakeNodeContainer* ___ret = Module1.KFbxScene_GetTakeNodeContainer( _Ref(), index );
            if(___ret != null)
                __ret = FbxCreator.CreateFbxTakeNodeContainer( ___ret );
            else
                __ret = null;
            return __ret;
        }
        /// <summary>
        /// Add a FbxTakeNodeContainer to the scene.
        /// </summary>
                        public unsafe Boolean AddTakeNodeContainer(FbxTakeNodeContainer takeNodeContainer)
        {
            
        Boolean ___ret = Module1.KFbxScene_AddTakeNodeContainer( _Ref(), takeNodeContainer._Ref());
            return ___ret;
        }
        /// <summary>
        /// Remove a FbxTakeNodeContainer from the scene.
        /// </summary>
        public unsafe Boolean RemoveTakeNodeContainer(FbxTakeNodeContainer takeNodeContainer)
        {
                
            Boolean ___ret = Module1.KFbxScene_RemoveTakeNodeContainer( _Ref(), takeNodeContainer._Ref());
            return ___ret;
        }        
        #endregion

        #region Data conversion functions:
        /// <summary>
        /// Convert NurbsSurface geometries into Nurb geometries.
        /// </summary>
        public unsafe void ConvertNurbsSurfaceToNurb()
        {
                
            // Changes the native scene's geometry in place. Wrappers obtained earlier may then
            // refer to replaced objects.
            Module1.KFbxScene_ConvertNurbsSurfaceToNurb( _Ref());         
        }
        /// <summary>
        /// Convert Mesh geometries mapping information
        /// </summary>
        public unsafe void ConvertMeshNormals()
        {
                
            Module1.KFbxScene_ConvertMeshNormals( _Ref());         
        }
        /// <summary>
        /// Convert Nurb curve geometries into Null geometries.
        /// </summary>
        public unsafe void ConvertNurbCurvesToNulls()
        {
                
            Module1.KFbxScene_ConvertNurbCurvesToNulls( _Ref());         
        }
        #endregion
    }
}
