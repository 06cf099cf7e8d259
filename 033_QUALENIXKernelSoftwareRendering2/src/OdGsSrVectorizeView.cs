/*
 * Exposes a native software-rendering vectorize view to managed code. Every public instance method
 * and property accessor forwards to a matching entry point in SoftwareRendering2D_GlobalsPINVOKE,
 * passing swigCPtr first and then the handles of any wrapped arguments. After each native call the
 * wrapper checks SWIGPendingException and rethrows any error the native side recorded, so failures
 * reach the caller as managed exceptions. Objects that native code hands back (device, geometry,
 * pipeline manager, frame context, matrix, edge rectangles) get a fresh wrapper on every call,
 * built with a false ownership flag; newGsMetafile instead goes through Helpers.GetRXObject.
 * Dispose is the only member that deletes the native view, and it leaves swigCPtr zero afterwards.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
    public class OdGsSrVectorizeView : OdGsSrBaseView {
        /// <summary>
        /// Handle to the native object under this class's own pointer type, kept apart from the
        /// upcast pointer given to the base. As a HandleRef it also keeps this wrapper reachable
        /// while a native call that received it is running. Dispose resets it to a zero pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        private object locker = new object();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGsSrVectorizeView(System.IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdGsSrVectorizeView obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            // Locking on the instance serializes concurrent Dispose calls, so two threads cannot
            // both see a non-zero handle and delete the native view twice.
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // The ownership flag is cleared before the native delete, so a repeated or
                    // reentrant Dispose finds it false and skips deletion. When this wrapper never
                    // owned the memory, the native view is left alive and only the handle is
                    // reset.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SoftwareRendering2D_GlobalsPINVOKE.delete_OdGsSrVectorizeView(swigCPtr);
                    }
                    // A zero handle makes any later Dispose skip this whole block. Every member
                    // called after this point passes a null pointer to native code.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // The base class is disposed on every call, even when the handle was already zero,
                // and this still happens inside the lock.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The method returns nothing. pRect is passed by handle, so the native side works directly
        /// on the caller's rectangle object, and the caller has to supply an existing instance.
        /// </summary>
        public  void getViewportClipRect(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect pRect) {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_getViewportClipRect(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(pRect));
            // The native side records errors instead of throwing across the boundary. This check
            // turns a recorded error into a managed exception, and the same check follows every
            // native call in this class.
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void drawViewportFrame() {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_drawViewportFrame(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void loadViewport() {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_loadViewport(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void setEdgeRects(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray rects) {
            // The native entry point takes the array's raw IntPtr (Handle) rather than the
            // HandleRef that the other methods pass.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_setEdgeRects(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray.getCPtr(rects).Handle);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray edgeRects() {
            // The array wrapper gets false as its ownership flag, the same convention this class's
            // constructor uses for a view it does not own. A new wrapper is built on every call,
            // even when the native array is the same.
            QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_edgeRects(swigCPtr), false);
            // The wrapper is built before the pending check, so when a native error is pending it
            // is simply discarded and never returned.
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public  void initMetrics() {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_initMetrics(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  bool isViewModified() {
            // The native result is read first and returned only if no native error is pending. A
            // stale true or false never escapes alongside an exception.
            bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_isViewModified(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public  void beginViewVectorization() {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_beginViewVectorization(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void endViewVectorization() {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_endViewVectorization(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  bool enabledSoftwareHLR() {
            bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_enabledSoftwareHLR(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public  bool isMoved() {
            bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_isMoved(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public  bool isValidTol(int pixTolerance) {
            // pixTolerance goes to native code unchanged as an int, and this wrapper does no range
            // check of its own.
            bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_isValidTol(swigCPtr, pixTolerance);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public  void dolly(double xDolly, double yDolly, double zDolly) {
            // The three dolly components are forwarded unchanged. Neither this method nor the
            // roll, orbit, zoom and pan methods below validate their doubles in managed code, so,
            // for example, zoom(0) reaches the native view as is.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_dolly(swigCPtr, xDolly, yDolly, zDolly);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void roll(double rollAngle) {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_roll(swigCPtr, rollAngle);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void orbit(double xOrbit, double yOrbit) {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_orbit(swigCPtr, xOrbit, yOrbit);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void zoom(double zoomFactor) {
            // zoomFactor is passed straight through; whatever the native view does with zero,
            // negative or non-finite factors is the only handling there is.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_zoom(swigCPtr, zoomFactor);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void pan(double xPan, double yPan) {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_pan(swigCPtr, xPan, yPan);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void setView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, double fieldWidth, double fieldHeight, SWIGTYPE_p_Projection projection) {
            // This overload passes the projection handle through SWIGTYPE_p_Projection.getCPtr and
            // uses the _SWIG_0 entry point.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_setView__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight, SWIGTYPE_p_Projection.getCPtr(projection));
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void setView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, double fieldWidth, double fieldHeight) {
            // This overload calls a separate native entry point, _SWIG_1, that takes no projection
            // argument at all; the managed side supplies no value for it.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_setView__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void zoomWindow(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d lowerLeft, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d upperRight) {
            // Both corners are passed by handle, and no managed check confirms that lowerLeft is
            // actually below and left of upperRight.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_zoomWindow(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(lowerLeft), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(upperRight));
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void zoomExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minPt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d maxPt) {
            // minPt and maxPt go to native code as given, and they are not reordered here.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_zoomExtents(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(maxPt));
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void setBackClip(double distance) {
            // The back and front clip distances are forwarded as raw doubles, and the managed side
            // does not enforce any order between them.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_setBackClip(swigCPtr, distance);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void setFrontClip(double distance) {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_setFrontClip(swigCPtr, distance);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void rasterImageDc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImg, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] uvBoundary, bool transparency, double brightness, double contrast, double fade) {
            // The boundary array is copied into an unmanaged buffer before the try block. If this
            // helper throws, there is no buffer yet and the finally block is never entered.
            System.IntPtr ptrToUvBoundary = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dArray(uvBoundary);
            try
            {
                // Only the buffer pointer crosses the boundary here, not a separate point count.
                SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_rasterImageDc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImg), ptrToUvBoundary, transparency, brightness, contrast, fade);
                if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } finally {
                // Runs whether the native call succeeds or a pending native error is rethrown just
                // above, so the unmanaged boundary buffer is released on both paths.
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptrToUvBoundary);
            }
        }

        public  void ownerDrawDc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiSelfGdiDrawable pDrawable, bool bDcAligned, bool bAllowClipping) {
            // bDcAligned and bAllowClipping go to native code unchanged, and pDrawable is passed
            // by handle like the geometric arguments.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_ownerDrawDc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiSelfGdiDrawable.getCPtr(pDrawable), bDcAligned, bAllowClipping);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void text(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, string msg, bool raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pStyle) {
            // msg is marshalled by the default P/Invoke string marshalling for this entry point,
            // and raw is forwarded as a plain flag.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_text(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), msg, raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pStyle));
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  OdGsSrVectorizerDevice device() {
            // The native device pointer is fetched first; a zero pointer is reported as null
            // rather than as an empty wrapper.
            System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_device(swigCPtr);
            // The device wrapper is created with false ownership and is new on each call, so two
            // calls return different wrapper instances even for the same native device.
            OdGsSrVectorizerDevice ret = (cPtr == System.IntPtr.Zero) ? null : new OdGsSrVectorizerDevice(cPtr, false);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public  void updateView() {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_updateView(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void updateScreen() {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_updateScreen(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  uint getColorRef(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor col, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency transparency) {
            // The packed uint comes from native code and is returned without any managed
            // interpretation. col and transparency are both passed by handle.
            uint ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_getColorRef(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(col), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(transparency));
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public  void getFadeParams(out uint fadeColor, out byte fadingValue) {
            // Both out values are filled by the native call through P/Invoke marshalling. If a
            // native error is pending, the exception is thrown before the caller can use them.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_getFadeParams(swigCPtr, out fadeColor, out fadingValue);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  bool isFadingEnabledAndChanged() {
            // Reports a native flag unchanged, and nothing on the managed side caches or clears it
            // between calls.
            bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_isFadingEnabledAndChanged(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject newGsMetafile() {
            // Unlike the other native pointers in this class, the new metafile pointer is wrapped
            // through Helpers.GetRXObject with both flags true instead of a direct constructor
            // call.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_newGsMetafile(swigCPtr), true, true);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public  void beginMetafile(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pMetafile) {
            // The metafile is passed by handle; a null argument reaches native code only if
            // OdRxObject.getCPtr maps null to a zero pointer.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_beginMetafile(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pMetafile));
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void endMetafile(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pMetafile) {
            // This method shares its argument handling with beginMetafile and playMetafile: only
            // the metafile's handle crosses the boundary.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_endMetafile(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pMetafile));
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void playMetafile(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pMetafile) {
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_playMetafile(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pMetafile));
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public  void onTraitsModified() {
            // Takes no arguments, and any state it updates lives entirely in the native view.
            SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_onTraitsModified(swigCPtr);
            if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdGiSrGeometry m_pGeometry {
            set {
                // The setter stores the geometry's native pointer in the native view, so the
                // native field points at the same object that the value wraps.
                SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_m_pGeometry_set(swigCPtr, OdGiSrGeometry.getCPtr(value));
                if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_m_pGeometry_get(swigCPtr);
                // Every read builds a new non-owning wrapper around the current native pointer, or
                // returns null when that pointer is zero.
                OdGiSrGeometry ret = (cPtr == System.IntPtr.Zero) ? null : new OdGiSrGeometry(cPtr, false);
                if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public OdSrConveyorPipelineManager m_pipelineManager {
            set {
                // The setter writes the manager's native pointer into the view; the managed
                // wrapper passed in is not stored on this object.
                SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_m_pipelineManager_set(swigCPtr, OdSrConveyorPipelineManager.getCPtr(value));
                if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_m_pipelineManager_get(swigCPtr);
                // Reads follow the same rule as m_pGeometry: a zero pointer returns null, and
                // anything else returns a new wrapper with false ownership.
                OdSrConveyorPipelineManager ret = (cPtr == System.IntPtr.Zero) ? null : new OdSrConveyorPipelineManager(cPtr, false);
                if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public OdSrFrameContext m_pContext {
            set {
                // The frame context is stored by native pointer, so the view refers to whatever
                // native object value wraps at the time of the call.
                SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_m_pContext_set(swigCPtr, OdSrFrameContext.getCPtr(value));
                if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_m_pContext_get(swigCPtr);
                // A fresh non-owning wrapper is created on each read, so comparing two reads by
                // reference does not tell whether the native context changed.
                OdSrFrameContext ret = (cPtr == System.IntPtr.Zero) ? null : new OdSrFrameContext(cPtr, false);
                if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d m_modelToOutput {
            set {
                // The matrix is passed by handle, and what the native field ends up holding is
                // decided entirely on the native side.
                SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_m_modelToOutput_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(value));
                if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdGsSrVectorizeView_m_modelToOutput_get(swigCPtr);
                // The getter wraps the native matrix pointer with false ownership, or returns null
                // for a zero pointer, and builds a new wrapper on every read.
                QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(cPtr, false);
                if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

    }

}
