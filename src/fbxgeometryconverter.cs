namespace Skill.FbxSDK
{
#pragma warning disable 1591
	
	using System;

	using size_t = System.IntPtr;
	
	/// <summary>
	/// Wraps a native geometry converter. Every geometry or node argument is dereferenced through
	/// _Ref(), so passing null throws NullReferenceException before any native call. Conversions
	/// that return a new geometry wrap it with the internal constructor. That leaves _Free false on
	/// the result, so disposing the returned wrapper does not release the native object.
	/// </summary>
	public class FbxGeometryConverter : IFbxNativePointer, IDisposable
	{
#pragma warning restore 1591
      private bool _disposed = false;
      /// <summary>
      /// Ownership flag: the internal constructor starts it false, and only _SetPointer changes it.
      /// </summary>
      internal bool _Free	= false;
#pragma warning disable 1591
      internal unsafe fbxsdk_200901.KFbxGeometryConverter* _FbxGeometryConverter;

      internal unsafe FbxGeometryConverter(fbxsdk_200901.KFbxGeometryConverter* instance) 
      { 
        _FbxGeometryConverter = instance;
        _Free = false;
      }
      
      /// <summary>A converter for the manager's objects; the manager owns the native converter.</summary>
      public unsafe FbxGeometryConverter(FbxSdkManager manager) : this(Module1.KFbxGeometryConverterCreate(manager._Ref())) { }

      internal unsafe void _SetPointer(fbxsdk_200901.KFbxGeometryConverter* instance, bool free)
      {
        _FbxGeometryConverter = instance;
        _Free     = free;
      }
      
      /// <summary>Determines whether this instance is disposed.</summary>
      /// <returns>true if disposed otherwise false.</returns>
      public bool Disposed
      {
        get { return _disposed; }
      }  

      /// <summary>
      /// Called by IDisposable to give
      /// derivied classes the opportunity to force a GC.Collect
      /// if a lot of memory is managed.
      /// </summary>
      protected virtual void CollectManagedMemory()
      {
      }
#pragma warning restore 1591      
      
      /// <summary>Gets the internal KFbxGeometryConverter instance.</summary>
      /// <returns>The internal pointer to the KFbxGeometryConverter instance.</returns>
      // FILE KFbxGeometryConverter const
      internal unsafe fbxsdk_200901.KFbxGeometryConverter* _Ref() 
      { 
        return _FbxGeometryConverter;
      }

		
	/// <summary>
	/// Finalizer. Frees the unmanaged memory.
	/// Note: Call Dispose prior to be sure
	/// the memory is freed in a timing fashion.
	/// </summary>
	~FbxGeometryConverter()
	{ 
		Dispose(false);
	}
		
	/// <summary>
	/// Disposes this instance freeing memory as unmanaged memory.
	/// </summary>
      private void _Dispose()
      {
        CollectManagedMemory();
        _Free_Unmanaged();
      }
      private unsafe void _Free_Unmanaged()
      {
        // Release only when this wrapper owns the object and still holds a pointer. A non-owning
        // wrapper just drops its reference.
        if (_Free)
        {
          if (null != _FbxGeometryConverter) Module1.DeletingDestructor(_FbxGeometryConverter, 1u);
        }
        // Clearing the flag and the pointer makes a second call a no-op. Dispose called twice, or
        // a finalizer run after Dispose, never releases the object twice.
        _Free				= false;
        _FbxGeometryConverter	= null;
        // This is the only place the flag is set. Afterwards IsValid also reports false, because
        // the pointer is null.
        _disposed			= true;
      }
      /// <summary>
      /// The pointer within the memory
      /// </summary>
      public virtual unsafe IntPtr NativePointer
      {
        get
        {
          return new IntPtr(_FbxGeometryConverter);
        }
        set
        {
          // Assigning here leaves _Free unchanged, so an owning wrapper releases whatever pointer
          // is set here.
          _FbxGeometryConverter = (fbxsdk_200901.KFbxGeometryConverter*)value.ToPointer();
        }
      }
      
      /// <summary>
      /// Determines if it has a pointer. 
      /// </summary>
      /// <returns>true if it has a pointer</returns>
      public virtual unsafe bool IsValid
      {
        get 
        {
          return _FbxGeometryConverter == null ? false : true;
        }
      }

      /// <summary>
      /// Determines whether the specified ApiHandle instance is the same as this instance.
      /// </summary>
      /// <param name="other">the other IFbxNativePointer instance</param>
      /// <returns>true his instance is the also same instance as the specified ApiHandle instance, otherwise false.</returns>
      public virtual unsafe bool IsSameAs(IFbxNativePointer other)
      {
        // Raw addresses are compared, so two wrappers of one converter count as the same. A null
        // other throws NullReferenceException.
        return (NativePointer.ToPointer() == other.NativePointer.ToPointer()) ? true : false;   
      }
      
	// FILE: KFbxGeometryConverter.h
		/// <summary>
		/// <para>A triangulated version of the specified mesh can be created</para>
		/// <para>with this method. The returned object is owned by the caller.</para>
		/// </summary>
		public unsafe FbxMesh TriangulateMesh(FbxMesh mesh)
		{
			// new never yields null, so a failed triangulation shows only in the wrapped pointer,
			// never as a null FbxMesh.
			return new FbxMesh(Module1.KFbxGeometryConverter_TriangulateMesh(_Ref(), mesh._Ref()));
		}


		/// <summary>
		/// <para>A "patch tessellated" version of the specified patch object can be created</para>
		/// <para>with this method. The returned object is owned by the caller.</para>
		/// </summary>
		public unsafe FbxMesh TriangulatePatch(FbxPatch patch)
		{
			// As with TriangulateMesh, failure surfaces only inside the returned wrapper. The
			// patch passed in is left as it was.
			return new FbxMesh(Module1.KFbxGeometryConverter_TriangulatePatch(_Ref(), patch._Ref()));
		}


		/// <summary>
		/// <para>A "nurb tessellated" version of the specified nurb object can be created</para>
		/// <para>with this method. The returned object is owned by the caller.</para>
		/// </summary>
		public unsafe FbxMesh TriangulateNurb(FbxNurb nurb)
		{
			return new FbxMesh(Module1.KFbxGeometryConverter_TriangulateNurb(_Ref(), nurb._Ref()));
		}


		/// <summary>
		/// <para>Triangulate a specified mesh in-place. The node owns the mesh.</para>
		/// <para></para>
		/// <para>\param pNode The node whose geometry is to be triangulated.</para>
		/// <para></para>
		/// <para>\return \c true on success, \c false if an error occurred during triangulation.</para>
		/// </summary>
		/// <returns>\true on success, \c false if an error occurred during triangulation.</returns>
		public unsafe bool TriangulateInPlace(FbxNode node)
		{
			// The node's geometry is replaced, so wrappers obtained earlier for its old mesh may
			// refer to a geometry the node no longer uses.
			return Module1.KFbxGeometryConverter_TriangulateInPlace(_Ref(), node._Ref());
		}


		/// <summary>
		/// <para>This function deforms an alternate geometry object to fit its source geometry.</para>
		/// <para>During this process, the alternate geometry object is deformed by deforming</para>
		/// <para>it with the same shape as the source geometry. To deform the alternate geometry</para>
		/// <para>the deformer cluster's control and reference points are also deformed.</para>
		/// <para>If the meshes have different topologies, the deformations are translated through</para>
		/// <para>UV distance based control point weighted mapping.</para>
		/// <para></para>
		/// <para>\param pNode The node owning both the source geometry and the alternate geometry.</para>
		/// <para>\param pSrcGeom The source geometry to be replicated on the alternate geometry.</para>
		/// <para>\param pAltGeom The alternate geometry to be deformed.</para>
		/// <para>\param pSrcToAltWeightedMapping A weighted mapping between the control points of the source geometry</para>
		/// <para>		and the control points of the alternate geometry, if the objects have different topology. For each control</para>
		/// <para>		point of the source geometry, there is a weighted association to one or many control points of the alternate</para>
		/// <para>		geometry. This mapping is used to perform the corresponding deformation of control points on the alternate geometry.</para>
		/// <para>\param pConvertDeformations If \c true and the connected nodes of the source geometry and the target geometry do not</para>
		/// <para>		match, then convert any transformations in the direct connections of the source geometry into animation curves on</para>
		/// <para>		the connected nodes in the target geometry. The conversion will happen from the Time Span of the exiting animation</para>
		/// <para>		layers on the source nodes.</para>
		/// <para></para>
		/// <para>\return \c true on success, \c false otherwise.</para>
		/// </summary>
		/// <returns>\c true on success, \c false otherwise.</returns>
		public unsafe bool AddAlternateGeometry(FbxNode node, FbxGeometry srcGeom, FbxGeometry altGeom, FbxWeightedMapping srcToAltWeightedMapping, bool convertDeformations)
		{
			// srcToAltWeightedMapping is dereferenced even when both geometries share a topology.
			// A wrapper must be passed every time, or a NullReferenceException is thrown.
			return Module1.KFbxGeometryConverter_AddAlternateGeometry(_Ref(), node._Ref(), srcGeom._Ref(), altGeom._Ref(), srcToAltWeightedMapping._Ref(), convertDeformations);
		}


		/// <summary>
		/// <para>This function adds an animation layer to the destination node of the destination</para>
		/// <para>geometry. The added layer contains animation curves corresponding to how the curves</para>
		/// <para>of the source geometry are deformed with the deformers of the source geometry.</para>
		/// <para>Conceptually, the destination geometry is deformed like the source geometry and</para>
		/// <para>the difference in deformation is computed into animation curves on the destination node.</para>
		/// <para>For each deformer of the source geometry:</para>
		/// <para>- the deformation caused by the deformer on the source geometry is computed</para>
		/// <para>- the deformer of the source geometry is then plugged into the destination geometry.</para>
		/// <para>- the deformation caused by the deformer on the destination geometry is computed</para>
		/// <para>- the difference in deformation between the destination geometry and the source</para>
		/// <para> geometry is computed into animation curves on the node owning the destination geometry.</para>
		/// <para>This function does not have any affect on the actual default deformation of the geometry</para>
		/// <para>as it positions it in its default shape. The destination geometry still appears</para>
		/// <para>in its default shape and is then deformed into the default shape of the source geometry</para>
		/// <para>with the animation layer added by this function. Therefore this function can be</para>
		/// <para>used each time the default shape of the source changes to compute animation for the</para>
		/// <para>destination so that it matches the default shape of the source.</para>
		/// <para></para>
		/// <para>\param pNode Node containing the animation layer to receive the animation curves.</para>
		/// <para>\param pSrcGeom Source geometry to be matched by the destination geometry.</para>
		/// <para>\param pDstGeom Destination geometry to match the source geometry.</para>
		/// <para></para>
		/// <para>\returns \c true on success, \c false otherwise.</para>
		/// </summary>
		/// <returns>\c true on success, \c false otherwise.</returns>
		public unsafe bool ConvertGeometryAnimation(FbxNode node, FbxGeometry srcGeom, FbxGeometry dstGeom)
		{
			// Each call adds an animation layer to the node. It can be repeated whenever the
			// source's default shape changes to bring the destination back in line.
			return Module1.KFbxGeometryConverter_ConvertGeometryAnimation(_Ref(), node._Ref(), srcGeom._Ref(), dstGeom._Ref());
		}


		/// <summary>
		/// <para>Computes a weighted mapping from a shape to another shape of the different</para>
		/// <para>geometry (mesh, nurb, patch) topology. For each pair of vertex from shape</para>
		/// <para>A (srcGeom) to shape B (dstGeom), the weighted mapping contains a mapping from</para>
		/// <para>index of vertex A to index of vertex B. The weight indicates the similarity</para>
		/// <para>between each pair of vertex. This function relies on a mechanism to transfer</para>
		/// <para>any control points from a shape A to a similar shape B. It is designed to compute</para>
		/// <para>weighted mapping between two identical geometries that diverged and between</para>
		/// <para>two entirely different geometries that look alike.</para>
		/// <para></para>
		/// <para>\param pNode Node holding the geometry A (srcGeom), geometry B (dstGeom)</para>
		/// <para>		and the resulting weighted mapping (srcToDstWeightedMapping). This node is used to</para>
		/// <para>		query the UVSet associated to geometries.</para>
		/// <para>\param pSrcGeom Geometry A (mesh, nurb, patch), the source of the transfer.</para>
		/// <para>\param pDstGeom Geometry B (mesh, nurb, patch), the destination of the transfer.</para>
		/// <para>\param pSrcToDstWeightedMapping The resulting weighted mapping of this function.</para>
		/// <para>\param pSwapUV If true, swap UVs of input geometries while computing weigthed mapping.</para>
		/// <para></para>
		/// <para>\return \c true on success, \c false otherwise.</para>
		/// </summary>
		/// <returns>\c true on success, \c false otherwise.</returns>
		public unsafe bool ComputeGeometryControlPointsWeightedMapping(FbxGeometry srcGeom, FbxGeometry dstGeom, FbxWeightedMapping srcToDstWeightedMapping, bool swapUV)
		{
			// The result is written into srcToDstWeightedMapping. Its Source set indexes srcGeom
			// control points and its Destination set indexes dstGeom control points.
			return Module1.KFbxGeometryConverter_ComputeGeometryControlPointsWeightedMapping(_Ref(), srcGeom._Ref(), dstGeom._Ref(), srcToDstWeightedMapping._Ref(), swapUV);
		}


		/// <summary>
		/// <para>Creates a new nurb out of a patch.</para>
		/// <para></para>
		/// <para>\param pPatch Patch object to be converted into its 'nurb' equivalent.</para>
		/// <para></para>
		/// <para>\return Pointer to the created nurb.</para>
		/// </summary>
		/// <returns>Pointer to the created nurb.</returns>
		public unsafe FbxNurb ConvertPatchToNurb(FbxPatch patch)
		{
			// The patch is left intact here, unlike ConvertPatchToNurbInPlace, which destroys it.
			return new FbxNurb(Module1.KFbxGeometryConverter_ConvertPatchToNurb(_Ref(), patch._Ref()));
		}


		/// <summary>
		/// <para>Convert a patch to a NURB. Patch is destroyed and the returned object should replace it in the scene.</para>
		/// <para></para>
		/// <para>\param pNode The node whose geometry is to be converted.</para>
		/// <para></para>
		/// <para>\return \c true on success, \c false if an error occurred during the conversion.</para>
		/// </summary>
		/// <returns>\c true on success, \c false if an error occurred during the conversion.</returns>
		public unsafe bool ConvertPatchToNurbInPlace(FbxNode node)
		{
			// The patch is destroyed. Any FbxPatch wrapper for it still holds the old pointer and
			// must not be used afterwards.
			return Module1.KFbxGeometryConverter_ConvertPatchToNurbInPlace(_Ref(), node._Ref());
		}


		/// <summary>
		/// <para>Creates a new NURBS surface out of a patch object.</para>
		/// <para></para>
		/// <para>\param pPatch Patch object to be converted into its 'NURBS surface' equivalent.</para>
		/// <para></para>
		/// <para>\return Pointer to the created NURBS surface.</para>
		/// </summary>
		/// <returns>Pointer to the created NURBS surface.</returns>
		public unsafe FbxNurbsSurface ConvertPatchToNurbsSurface(FbxPatch patch)
		{
			// Like ConvertPatchToNurb, this leaves the patch intact and wraps the new surface
			// without ownership.
			return new FbxNurbsSurface(Module1.KFbxGeometryConverter_ConvertPatchToNurbsSurface(_Ref(), patch._Ref()));
		}


		/// <summary>
		/// <para>Convert a patch to a NURBS surface. Patch is destroyed and the returned object should replace it in the scene.</para>
		/// <para></para>
		/// <para>\param pNode The node whose geometry is to be converted.</para>
		/// <para></para>
		/// <para>\return \c true on success, \c false if an error occurred during the conversion.</para>
		/// </summary>
		/// <returns>\c true on success, \c false if an error occurred during the conversion.</returns>
		public unsafe bool ConvertPatchToNurbsSurfaceInPlace(FbxNode node)
		{
			// The patch is destroyed and the node's geometry replaced, so earlier wrappers of that
			// patch must not be used.
			return Module1.KFbxGeometryConverter_ConvertPatchToNurbsSurfaceInPlace(_Ref(), node._Ref());
		}


		/// <summary>
		/// <para>Convert a NURB to a NURBS surface. The NURB is destroyed and its</para>
		/// <para>pointer is gone after this call. Use the returned pointer instead.</para>
		/// <para></para>
		/// <para>\param pNurb NURB object to convert.</para>
		/// <para></para>
		/// <para>\return New NURBS surface object of \c null if the source was \c null.</para>
		/// </summary>
		/// <returns>New NURBS surface object of \c null if the source was \c null.</returns>
		public unsafe FbxNurbsSurface ConvertNurbToNurbsSurface(FbxNurb nurb)
		{
			// The NURB passed in is destroyed, but its FbxNurb wrapper keeps the old pointer. Use
			// only the returned surface afterwards. A null native result still comes back wrapped,
			// not as a null reference.
			return new FbxNurbsSurface(Module1.KFbxGeometryConverter_ConvertNurbToNurbsSurface(_Ref(), nurb._Ref()));
		}

		/// <summary>
		/// <para>Convert a NURB surface to a NURB curve (only partially implemented).</para>
		/// <para></para>
		/// <para>\param pNurb NURB surface object to convert.</para>
		/// <para>\return</para>
		/// <para>\e NULL Invalid function parameter, or not implemented</para>
		/// </summary>
		/// <returns>\e NULL Invalid function parameter, or not implemented</returns>
		public unsafe FbxNurb ConvertNurbsSurfaceToNurb(FbxNurbsSurface nurb)
		{
			// This conversion is only partly supported natively. A null pointer inside the
			// returned wrapper means an invalid argument or an unsupported case, so check the
			// result before use.
			return new FbxNurb(Module1.KFbxGeometryConverter_ConvertNurbsSurfaceToNurb(_Ref(), nurb._Ref()));
		}

		/// <summary>
		/// <para>Convert a NURB to a NURBS surface. The NURB is destroyed and the</para>
		/// <para>returned object should replace it in the scene.</para>
		/// <para></para>
		/// <para>\param pNode The node whose geometry is to be converted.</para>
		/// <para></para>
		/// <para>\return \c true on success, \c false if an error occurred during the conversion.</para>
		/// </summary>
		/// <returns>\c true on success, \c false if an error occurred during the conversion.</returns>
		public unsafe bool ConvertNurbToNurbsSurfaceInPlace(FbxNode node)
		{
			// The NURB is destroyed in place, so wrappers of it obtained earlier must not be used
			// after a true return.
			return Module1.KFbxGeometryConverter_ConvertNurbToNurbsSurfaceInPlace(_Ref(), node._Ref());
		}

		/// <summary>
		/// <para>Convert a NURBS surface to a NURB.  The NURBS surface is destroyed and the returned</para>
		/// <para>object should replace it in the scene.</para>
		/// <para></para>
		/// <para>\param pNode The node whose geometry is to be converted.</para>
		/// <para></para>
		/// <para>\return \c true on success, \c false if an error occurred during the conversion.</para>
		/// </summary>
		/// <returns>\c true on success, \c false if an error occurred during the conversion.</returns>
		public unsafe bool ConvertNurbsSurfaceToNurbInPlace(FbxNode node)
		{
			// The NURBS surface is destroyed in place, so wrappers of it obtained earlier must not
			// be used after a true return.
			return Module1.KFbxGeometryConverter_ConvertNurbsSurfaceToNurbInPlace(_Ref(), node._Ref());
		}

		/// <summary>
		/// <para>Flip the orientation of a NURB so the V axis becomes the U axis;</para>
		/// <para></para>
		/// <para>\param pNurb NURB to be flipped.</para>
		/// <para>\param pSwapUV Swap U and V axis of NURBS.</para>
		/// <para>\param pSwapClusters Swap order of control point clusters.</para>
		/// <para>Note that NURB surfaces are always oriented the right way</para>
		/// <para>(no surface reordering is necessary).</para>
		/// <para></para>
		/// <para>\return Pointer to the created NURB (returned for compatibility with mesh converting methods).</para>
		/// </summary>
		/// <returns>Pointer to the created NURB (returned for compatibility with mesh converting methods).</returns>
		public unsafe FbxNurb FlipNurb(FbxNurb nurb, bool swapUV, bool swapClusters)
		{
			// swapUV and swapClusters act independently: one exchanges the U and V axes, the other
			// reverses the order of control point clusters.
			return new FbxNurb(Module1.KFbxGeometryConverter_FlipNurb(_Ref(), nurb._Ref(), swapUV, swapClusters));
		}

		/// <summary>
		/// <para>Flip the orientation of a NURBS surface so the V axis becomes the U axis</para>
		/// <para></para>
		/// <para>\param pNurb NURBS surface to be flipped.</para>
		/// <para>\param pSwapUV Swap U and V axis of NURBS.</para>
		/// <para>\param pSwapClusters Swap order of control point clusters.</para>
		/// <para></para>
		/// <para>\return Pointer to the created NURBS surface (returned for compatibility with mesh converting methods).</para>
		/// </summary>
		/// <returns>Pointer to the created NURBS surface (returned for compatibility with mesh converting methods).</returns>
		public unsafe FbxNurbsSurface FlipNurbsSurface(FbxNurbsSurface nurb, bool swapUV, bool swapClusters)
		{
			// This takes the same two flags as FlipNurb. The result is wrapped without ownership.
			return new FbxNurbsSurface(Module1.KFbxGeometryConverter_FlipNurbsSurface(_Ref(), nurb._Ref(), swapUV, swapClusters));
		}


		/// <summary>
		/// <para>Emulates Vertex normal mapping from a ByEdge normal mapping.</para>
		/// <para></para>
		/// <para>\param pMesh Mesh object owning the normals</para>
		/// <para>\return \c true on success, \c false otherwise.</para>
		/// </summary>
		/// <returns>\c true on success, \c false otherwise.</returns>
		public unsafe bool EmulateNormalsByPolygonVertex(FbxMesh mesh)
		{
			// The mesh must already carry normals mapped by edge. They are rewritten as
			// per-polygon-vertex normals.
			return Module1.KFbxGeometryConverter_EmulateNormalsByPolygonVertex(_Ref(), mesh._Ref());
		}


		/// <summary>
		/// <para>Computes edge smoothing data from existing normal information.</para>
		/// <para></para>
		/// <para>\param pMesh Mesh object with the normals and targeted to have edge smoothing.</para>
		/// <para>\return \c true on success, \c false otherwise.</para>
		/// </summary>
		/// <returns>\c true on success, \c false otherwise.</returns>
		public unsafe bool ComputeEdgeSmoothingFromNormals(FbxMesh mesh)
		{
			// Edge smoothing comes from normals. ComputePolygonSmoothingFromEdgeSmoothing depends
			// on it, so call this first.
			return Module1.KFbxGeometryConverter_ComputeEdgeSmoothingFromNormals(_Ref(), mesh._Ref());
		}


		/// <summary>
		/// <para>Computes polygon smoothing data from existing edge smoothing.</para>
		/// <para></para>
		/// <para>\param pMesh Mesh object with or without normals but that has previously computed edge smoothing.</para>
		/// <para>\param pIndex Index of the polygon</para>
		/// <para>\return \c true on success, \c false otherwise.</para>
		/// </summary>
		/// <returns>\c true on success, \c false otherwise.</returns>
		public unsafe bool ComputePolygonSmoothingFromEdgeSmoothing(FbxMesh mesh, int index)
		{
			// Edge smoothing must already exist on the mesh. index is passed to the native call
			// unchanged.
			return Module1.KFbxGeometryConverter_ComputePolygonSmoothingFromEdgeSmoothing(_Ref(), mesh._Ref(), index);
		}


		/// <summary>
		/// <para>Computes edge smoothing data from existing polygon smoothing information.</para>
		/// <para></para>
		/// <para>\param pMesh Mesh object with or without normals but that has previously computed polygon smoothing.</para>
		/// <para>\param pIndex Index of the polygon</para>
		/// <para>\return \c true on success, \c false otherwise.</para>
		/// </summary>
		/// <returns>\c true on success, \c false otherwise.</returns>
		public unsafe bool ComputeEdgeSmoothingFromPolygonSmoothing(FbxMesh mesh, int index)
		{
			// This is the reverse direction: polygon smoothing must exist first, and index is
			// passed unchanged.
			return Module1.KFbxGeometryConverter_ComputeEdgeSmoothingFromPolygonSmoothing(_Ref(), mesh._Ref(), index);
		}


		/// <summary>
		/// <para>Creates a coloured triangulated display version of a mesh.</para>
		/// <para></para>
		/// <para>\param pNode Node requiring the display.</para>
		/// <para>\return \c true on success, \c false otherwise.</para>
		/// </summary>
		/// <returns>\c true on success, \c false otherwise.</returns>
		public unsafe bool AddTriangulatedMeshGeometry(FbxNode node, int UVStepCoeff)
		{
			// UVStepCoeff is passed to the native call unchanged.
			return Module1.KFbxGeometryConverter_AddTriangulatedMeshGeometry(_Ref(), node._Ref(), UVStepCoeff);
		}
#pragma warning restore 1591


#region IDisposable Members

	// CA1063: Implement IDisposable Correctly
	/// <summary>
	/// Disposes this instance freeing memory as unmanaged memory.
	/// </summary>
	/// <param name="disposing">true if the instance is disposing, otherwise false.</param>
	protected virtual void Dispose(bool disposing)
	{
		// The finalizer path skips CollectManagedMemory. Both paths end in _Free_Unmanaged, so the
		// disposal state is the same either way.
		if (disposing)
		{
			_Dispose();
		}
		else
		{
			// Free unmanaged memory
			_Free_Unmanaged();
		}
	}
	
	
	/// <summary>
	/// Disposes this instance freeing memory.
	/// </summary>
	public void Dispose() 
	{
		// Call Dispose with disposing = true.
		Dispose(true);
		// take this object off the finalization queue
		// and prevent finalization code for this object
		// from executing a second time.
		GC.SuppressFinalize(this);
	}
#endregion
	}
}
