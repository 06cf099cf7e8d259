/*
 * Wraps a native geometry collector so managed code can drive it. Each public method passes the
 * stored native handle first, with its arguments converted to handles, integers or marshalled
 * buffers, to a Prc2Visualize_GlobalsPINVOKE entry point. After the call it checks the
 * pending-exception slot and rethrows any error the native side recorded. The managed object holds
 * only the handle and the inherited ownership flag; entity, fonts, traits, transforms and drawn
 * geometry all live natively. Point arrays, shell data and mesh data are copied into temporary
 * unmanaged buffers that are freed once the call returns.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.CommonApplications.Prc2Visualize
{
	/// <summary>
	/// Derives from OdGiWorldDraw_Dummy, so an instance can be passed wherever that base is
	/// accepted. The base is built from the upcast pointer, while this class keeps its own handle
	/// for the derived-class entry points.
	/// </summary>
	public class OdTvVisualize2PrcGeomCollector : OdGiWorldDraw_Dummy
	{
		/// <summary>
		/// Native pointer for this derived type, sent as the first argument of every wrapper call.
		/// Dispose resets it to IntPtr.Zero, so a repeated Dispose skips the delete. HandleRef
		/// keeps this wrapper reachable until each native call finishes.
		/// </summary>
		private HandleRef swigCPtr;

		private object locker = new object();

		/// <summary>
		/// Hidden from editor browsing because it takes a raw native pointer. The base gets the
		/// pointer returned by the upcast entry point, while this class stores cPtr unchanged.
		/// cMemoryOwn decides whether Dispose deletes the native object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdTvVisualize2PrcGeomCollector(global::System.IntPtr cPtr, bool cMemoryOwn)
			: base(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Static so it also handles null: a null wrapper yields a HandleRef around IntPtr.Zero,
		/// which is the value native code then receives for that argument.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(OdTvVisualize2PrcGeomCollector obj)
		{
			if (obj != null)
			{
				return obj.swigCPtr;
			}
			return new HandleRef(null, global::System.IntPtr.Zero);
		}

		protected override void Dispose(bool disposing)
		{
			// Locks on the instance so two concurrent Dispose calls cannot both see a non-zero
			// handle and both reach the native delete.
			lock (this)
			{
				if (swigCPtr.Handle != global::System.IntPtr.Zero)
				{
					// A wrapper created with cMemoryOwn false never deletes here, leaving the
					// native object to whoever owns it.
					if (swigCMemOwn)
					{
						// The flag is cleared before the delete call, so the native delete runs at
						// most once per wrapper even if this block is entered again.
						swigCMemOwn = false;
						Prc2Visualize_GlobalsPINVOKE.delete_OdTvVisualize2PrcGeomCollector(swigCPtr);
					}
					// Zeroed whether or not this wrapper owned the object, so later Dispose calls
					// go straight to the base.
					swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
				}
				// Reached on every Dispose call, including repeated ones, and still inside the
				// lock.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Sends the target entity id and the B-rep flag to the native collector. Nothing is cached
		/// on the managed side, and this class has no getter for either value.
		/// </summary>
		public void setEntity(OdTvEntityId entId, bool bIsBrepEnt)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setEntity(swigCPtr, OdTvEntityId.getCPtr(entId), bIsBrepEnt);
			// Errors raised during the native call are parked in a pending slot rather than
			// propagated directly. Checking right after the call and rethrowing turns them into
			// managed exceptions at the caller. Every method below repeats this check.
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// The folder string is marshalled by the P/Invoke declaration for this call only. Any
		/// later use of the folder happens natively.
		/// </summary>
		public void setCustomFontFolder(string strCustFontFolder)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setCustomFontFolder(swigCPtr, strCustFontFolder);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Forwards the prefix string in the same way as the font folder; no copy is kept in
		/// managed code.
		/// </summary>
		public void setPrefixName(string strPrefix)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setPrefixName(swigCPtr, strPrefix);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// No managed stack exists, so every push here reaches native code one-to-one. Any nesting,
		/// and its pairing with popModelTransformConvolution, is tracked only in native state.
		/// </summary>
		public void pushModelTransformForConvolution(OdGeMatrix3d xMat)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_pushModelTransformForConvolution(swigCPtr, OdGeMatrix3d.getCPtr(xMat));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Pops natively with no managed bookkeeping, so an unmatched pop is handled, or reported
		/// through the pending exception, by native code alone.
		/// </summary>
		public void popModelTransformConvolution()
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_popModelTransformConvolution(swigCPtr);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// The returned OdTvMaterialId is built with the ownership flag true, the same flag this
		/// class's Dispose checks, so the wrapper holds the native result. nColor is filled by the
		/// native call through the out parameter.
		/// </summary>
		public OdTvMaterialId getTvMaterial(OdDbStub materialId, out uint nColor, bool bForceCreate)
		{
			OdTvMaterialId result = new OdTvMaterialId(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_getTvMaterial__SWIG_0(swigCPtr, OdDbStub.getCPtr(materialId), out nColor, bForceCreate), true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Calls a separate native entry point instead of passing a value for bForceCreate, so any
		/// default for that flag is chosen natively.
		/// </summary>
		public OdTvMaterialId getTvMaterial(OdDbStub materialId, out uint nColor)
		{
			OdTvMaterialId result = new OdTvMaterialId(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_getTvMaterial__SWIG_1(swigCPtr, OdDbStub.getCPtr(materialId), out nColor), true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Same pattern as getTvMaterial: an owned id wrapper comes back, and flg is written by
		/// native code through the out parameter.
		/// </summary>
		public OdTvLinetypeId getTvLineType(OdDbStub linetypeId, out uint flg)
		{
			OdTvLinetypeId result = new OdTvLinetypeId(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_getTvLineType(swigCPtr, OdDbStub.getCPtr(linetypeId), out flg), true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Maps a raster image to an id wrapper built with ownership true.
		/// </summary>
		public OdTvRasterImageId getTvImageId(OdGiRasterImage pImg)
		{
			OdTvRasterImageId result = new OdTvRasterImageId(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_getTvImageId(swigCPtr, OdGiRasterImage.getCPtr(pImg)), true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// The obliquing angle is passed as a plain double. The one-argument overload below uses
		/// its own entry point rather than supplying an angle here.
		/// </summary>
		public OdTvTextStyleId getTvTextStyleId(OdGiTextStyle pTS, double pObliquingAngle)
		{
			OdTvTextStyleId result = new OdTvTextStyleId(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_getTvTextStyleId__SWIG_0(swigCPtr, OdGiTextStyle.getCPtr(pTS), pObliquingAngle), true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public OdTvTextStyleId getTvTextStyleId(OdGiTextStyle pTS)
		{
			OdTvTextStyleId result = new OdTvTextStyleId(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_getTvTextStyleId__SWIG_1(swigCPtr, OdGiTextStyle.getCPtr(pTS)), true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Unlike the id getters, the result comes through Helpers.GetRXObject instead of a direct
		/// constructor. The two boolean arguments are passed as shown.
		/// </summary>
		public OdGiContext context()
		{
			OdGiContext result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiContext>(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_context(swigCPtr), false, true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Built the same way as context(), through Helpers.GetRXObject with the same arguments.
		/// </summary>
		public OdGiSubEntityTraits subEntityTraits()
		{
			OdGiSubEntityTraits result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiSubEntityTraits>(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_subEntityTraits(swigCPtr), false, true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// The native integer is cast straight to OdGiRegenType with no range check, so a native
		/// value outside the named members gives an unnamed enum value rather than an error.
		/// </summary>
		public virtual OdGiRegenType regenType()
		{
			OdGiRegenType result = (OdGiRegenType)Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_regenType(swigCPtr);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// The deviation type is passed as its integer value, and the point as its wrapper handle.
		/// </summary>
		public virtual double deviation(OdGiDeviationType type, OdGePoint3d pt)
		{
			double result = Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_deviation(swigCPtr, (int)type, OdGePoint3d.getCPtr(pt));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// The trait setters from here on are virtual, so subclasses may replace them. The base
		/// versions keep no managed copy, so the getters further down read back native state.
		/// </summary>
		public virtual void setTrueColor(OdCmEntityColor color)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setTrueColor(swigCPtr, OdCmEntityColor.getCPtr(color));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// A null OdDbStub becomes a zero handle through OdDbStub.getCPtr before the native call.
		/// </summary>
		public virtual void setLineType(OdDbStub lineTypeId)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setLineType(swigCPtr, OdDbStub.getCPtr(lineTypeId));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual void setMaterial(OdDbStub materialId)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setMaterial(swigCPtr, OdDbStub.getCPtr(materialId));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual void setTransparency(OdCmTransparency transparency)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setTransparency(swigCPtr, OdCmTransparency.getCPtr(transparency));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Passes the fill type as its integer value; fillType() casts it back the same way.
		/// </summary>
		public virtual void setFillType(OdGiFillType fillType)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setFillType(swigCPtr, (int)fillType);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual void setFillPlane(OdGeVector3d pNormal)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setFillPlane__SWIG_0(swigCPtr, OdGeVector3d.getCPtr(pNormal));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Has its own native entry point rather than passing a null normal to the virtual
		/// overload, and unlike that overload it is not virtual.
		/// </summary>
		public void setFillPlane()
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setFillPlane__SWIG_1(swigCPtr);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// The flags are a raw uint, passed and returned unchanged; drawFlags() reads back the
		/// native value.
		/// </summary>
		public virtual void setDrawFlags(uint drawFlags)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setDrawFlags(swigCPtr, drawFlags);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual void setSectionable(bool bSectionableFlag)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_setSectionable(swigCPtr, bSectionableFlag);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Returns a new OdCmEntityColor built with ownership true, so the wrapper holds its own
		/// native result.
		/// </summary>
		public virtual OdCmEntityColor trueColor()
		{
			OdCmEntityColor result = new OdCmEntityColor(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_trueColor(swigCPtr), true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// A zero pointer maps to null; otherwise the stub is wrapped with the ownership flag
		/// false, unlike trueColor and transparency. The wrapping happens before the pending check,
		/// so a recorded error still throws even when a pointer came back.
		/// </summary>
		public virtual OdDbStub lineType()
		{
			IntPtr intPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_lineType(swigCPtr);
			OdDbStub result = ((!(intPtr == IntPtr.Zero)) ? new OdDbStub(intPtr, false) : null);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Same zero-to-null and non-owning wrap as lineType().
		/// </summary>
		public virtual OdDbStub material()
		{
			IntPtr intPtr = Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_material(swigCPtr);
			OdDbStub result = ((!(intPtr == IntPtr.Zero)) ? new OdDbStub(intPtr, false) : null);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Wrapped with ownership true, as in trueColor.
		/// </summary>
		public virtual OdCmTransparency transparency()
		{
			OdCmTransparency result = new OdCmTransparency(Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_transparency(swigCPtr), true);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Casts the native integer to OdGiFillType without a range check.
		/// </summary>
		public virtual OdGiFillType fillType()
		{
			OdGiFillType result = (OdGiFillType)Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_fillType(swigCPtr);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual uint drawFlags()
		{
			uint result = Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_drawFlags(swigCPtr);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual bool sectionable()
		{
			bool result = Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_sectionable(swigCPtr);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Forwards the matrix handle to native code. As with the convolution pair, any transform
		/// stack lives natively, so pushes and popModelTransform calls reach it one-to-one.
		/// </summary>
		public void pushModelTransform(OdGeMatrix3d xMat)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_pushModelTransform(swigCPtr, OdGeMatrix3d.getCPtr(xMat));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public void popModelTransform()
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_popModelTransform(swigCPtr);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// MarshalPoint3dArray copies the points into an unmanaged block. The finally frees it with
		/// FreeCoTaskMem even when the pending check throws, so no buffer outlives the call. The
		/// sub-entity marker goes across as a pointer-sized value.
		/// </summary>
		public void polyline(OdGePoint3d[] nbPoints, OdGeVector3d pNormal, IntPtr lBaseSubEntMarker)
		{
			IntPtr intPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nbPoints);
			try
			{
				Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_polyline__SWIG_0(swigCPtr, intPtr, OdGeVector3d.getCPtr(pNormal), lBaseSubEntMarker);
				if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
				{
					throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				}
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(intPtr);
			}
		}

		/// <summary>
		/// Same buffer lifetime as the full overload. This variant drops the marker and uses its
		/// own native entry point.
		/// </summary>
		public void polyline(OdGePoint3d[] nbPoints, OdGeVector3d pNormal)
		{
			IntPtr intPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nbPoints);
			try
			{
				Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_polyline__SWIG_1(swigCPtr, intPtr, OdGeVector3d.getCPtr(pNormal));
				if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
				{
					throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				}
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(intPtr);
			}
		}

		/// <summary>
		/// Sends only the point buffer. The normal and marker are not supplied here and are left to
		/// the native overload.
		/// </summary>
		public void polyline(OdGePoint3d[] nbPoints)
		{
			IntPtr intPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nbPoints);
			try
			{
				Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_polyline__SWIG_2(swigCPtr, intPtr);
				if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
				{
					throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				}
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(intPtr);
			}
		}

		/// <summary>
		/// Copies the vertex array into a temporary unmanaged buffer and frees it in finally, the
		/// same as polyline.
		/// </summary>
		public void polygon(OdGePoint3d[] numVertices)
		{
			IntPtr intPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
			try
			{
				Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_polygon(swigCPtr, intPtr);
				if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
				{
					throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				}
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(intPtr);
			}
		}

		/// <summary>
		/// Passes the curve wrapper's handle, so a null curve reaches native code as a zero handle.
		/// </summary>
		public void nurbs(OdGeNurbCurve3d nurbsCurve)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_nurbs(swigCPtr, OdGeNurbCurve3d.getCPtr(nurbsCurve));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public void circle(OdGePoint3d center, double radius, OdGeVector3d normal)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_circle(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(normal));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// The arc type is sent as its integer value. The overload below omits it and calls a
		/// separate native entry point.
		/// </summary>
		public void circularArc(OdGePoint3d center, double radius, OdGeVector3d normal, OdGeVector3d startVector, double sweepAngle, OdGiArcType arcType)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_circularArc__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(normal), OdGeVector3d.getCPtr(startVector), sweepAngle, (int)arcType);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public void circularArc(OdGePoint3d center, double radius, OdGeVector3d normal, OdGeVector3d startVector, double sweepAngle)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_circularArc__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(normal), OdGeVector3d.getCPtr(startVector), sweepAngle);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// The message string and raw flag are forwarded unchanged. The text style goes across as a
		/// handle, so a null style arrives as zero.
		/// </summary>
		public void text(OdGePoint3d position, OdGeVector3d normal, OdGeVector3d direction, string msg, bool raw, OdGiTextStyle pTextStyle)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_text(swigCPtr, OdGePoint3d.getCPtr(position), OdGeVector3d.getCPtr(normal), OdGeVector3d.getCPtr(direction), msg, raw, OdGiTextStyle.getCPtr(pTextStyle));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// MarshalShellData builds a temporary unmanaged block from the shell data, freed in
		/// finally after the call whether or not it throws.
		/// </summary>
		public void shell(ShellData numVertices)
		{
			IntPtr intPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalShellData(numVertices);
			try
			{
				Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_shell(swigCPtr, intPtr);
				if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
				{
					throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				}
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(intPtr);
			}
		}

		/// <summary>
		/// Mesh data gets the same temporary buffer treatment as shell(): marshalled, passed, then
		/// freed in finally.
		/// </summary>
		public void mesh(MeshData numRows)
		{
			IntPtr intPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalMeshData(numRows);
			try
			{
				Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_mesh(swigCPtr, intPtr);
				if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
				{
					throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				}
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(intPtr);
			}
		}

		/// <summary>
		/// Unlike the array-based calls, points, colors, transparencies and normals are each passed
		/// as the handle of a single wrapper alongside numPoints. The marker array goes through
		/// MarshalIntPtrFixedArray inline. Only this overload carries nPointSize.
		/// </summary>
		public void polypoint(int numPoints, OdGePoint3d pointList, OdCmEntityColor pColors, OdCmTransparency pTransparency, OdGeVector3d pNormals, IntPtr[] pSubEntMarkers, int nPointSize)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_polypoint__SWIG_0(swigCPtr, numPoints, OdGePoint3d.getCPtr(pointList), OdCmEntityColor.getCPtr(pColors), OdCmTransparency.getCPtr(pTransparency), OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Drops nPointSize. Each shorter polypoint overload calls its own native entry point, so
		/// defaults for omitted arguments come from native code.
		/// </summary>
		public void polypoint(int numPoints, OdGePoint3d pointList, OdCmEntityColor pColors, OdCmTransparency pTransparency, OdGeVector3d pNormals, IntPtr[] pSubEntMarkers)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_polypoint__SWIG_1(swigCPtr, numPoints, OdGePoint3d.getCPtr(pointList), OdCmEntityColor.getCPtr(pColors), OdCmTransparency.getCPtr(pTransparency), OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Drops the sub-entity marker array as well.
		/// </summary>
		public void polypoint(int numPoints, OdGePoint3d pointList, OdCmEntityColor pColors, OdCmTransparency pTransparency, OdGeVector3d pNormals)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_polypoint__SWIG_2(swigCPtr, numPoints, OdGePoint3d.getCPtr(pointList), OdCmEntityColor.getCPtr(pColors), OdCmTransparency.getCPtr(pTransparency), OdGeVector3d.getCPtr(pNormals));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Sends only the count, points, colors and transparencies.
		/// </summary>
		public void polypoint(int numPoints, OdGePoint3d pointList, OdCmEntityColor pColors, OdCmTransparency pTransparency)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_polypoint__SWIG_3(swigCPtr, numPoints, OdGePoint3d.getCPtr(pointList), OdCmEntityColor.getCPtr(pColors), OdCmTransparency.getCPtr(pTransparency));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Returns the native boolean result once the pending check has passed.
		/// </summary>
		public bool brep(OdGiBrep giBrep)
		{
			bool result = Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_brep(swigCPtr, OdGiBrep.getCPtr(giBrep));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Forwards a single point wrapper's handle to the native worldLine entry point.
		/// </summary>
		public void worldLine(OdGePoint3d points)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_worldLine(swigCPtr, OdGePoint3d.getCPtr(points));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Hands the drawable's handle to the native collector; the drawable wrapper itself is not
		/// kept.
		/// </summary>
		public void draw(OdGiDrawable pDrawable)
		{
			Prc2Visualize_GlobalsPINVOKE.OdTvVisualize2PrcGeomCollector_draw(swigCPtr, OdGiDrawable.getCPtr(pDrawable));
			if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}
	}
}
