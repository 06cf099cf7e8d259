/*
 * Wraps a native geometry collector so managed code can send drawing primitives and settings to
 * it. Each public method turns its managed arguments into native handles or marshalled buffers,
 * makes one P/Invoke call on the stored pointer, and then rethrows any exception the native side
 * left pending. The wrapper holds two pointers to the same native object: the derived pointer kept
 * here and the upcast pointer given to the base class. Dispose deletes the native object only when
 * the wrapper owns it. Point arrays and shell data are copied into unmanaged memory for the length
 * of one call and freed in finally blocks, so any native pointer kept to them would dangle after
 * the call returns.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Visualize.Acis2Visualize;

namespace QUALENIX.Visualize.Acis2Visualize
{
    /// <summary>
    /// Derives from the base world-draw wrapper, so an instance can be passed where that wrapper
    /// type is expected; the base is constructed with the upcast pointer, not with the one stored
    /// here.
    /// </summary>
    public class OdTvGeomCollector : QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw_Dummy
    {
        /// <summary>
        /// Native pointer to the derived collector object. Wrapping it in a HandleRef keeps this
        /// wrapper from being collected while a native call that uses it is still running. Dispose
        /// sets it to zero.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        /// <summary>
        /// cPtr must point to a native collector. The base receives the pointer converted to its
        /// own class type, which under C++ multiple inheritance can have a different address than
        /// cPtr, so the two pointers must not be swapped. cMemoryOwn set to true makes this wrapper
        /// responsible for deleting the native object in Dispose.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdTvGeomCollector(IntPtr cPtr, bool cMemoryOwn) : base(Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // The derived pointer is kept separately because every call in this class goes through
            // it rather than through the base pointer.
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives native calls the pointer for a wrapper; a null wrapper yields a zero handle, so
        /// the native side receives a null pointer instead of the managed code throwing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTvGeomCollector obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) 
        { 
            // Locking on the instance serialises concurrent Dispose calls, so the ownership flag
            // is tested and cleared by one thread at a time.
            lock(this) 
            { 
                // A zero handle means the object was already disposed, so a repeated Dispose skips
                // straight to the base call.
                if (swigCPtr.Handle != IntPtr.Zero) 
                { 
                    if (swigCMemOwn) { 
                        // The ownership flag is cleared before the delete, so a later Dispose on
                        // this wrapper cannot delete the same native object a second time.
                        swigCMemOwn = false; 
                        Acis2Visualize_GlobalsPINVOKE.delete_OdTvGeomCollector(swigCPtr); 
                    }
                    // The handle is zeroed even when the wrapper did not own the object, so later
                    // calls pass a null pointer rather than one that may no longer be valid.
                    swigCPtr = new HandleRef(null, IntPtr.Zero); 
                } 
                 
                // The base is disposed last, after this class has finished with its own pointer.
                base.Dispose(disposing); 
             } 
        } 

        /// <summary>
        /// Passes the entity id's native pointer to the collector. A null id becomes a zero handle
        /// through getCPtr.
        /// </summary>
        public void setTvEntity(OdTvEntityId entityId) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_setTvEntity__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(entityId));
            // Native code cannot throw across the P/Invoke boundary, so it records a pending
            // exception instead. Each call in this class checks for one straight after the native
            // call and rethrows it here; without the check, a native failure would go unnoticed.
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the entity overload, but takes a geometry data id and calls a separate native
        /// entry point.
        /// </summary>
        public void setTvEntity(OdTvGeometryDataId entityId) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_setTvEntity__SWIG_1(swigCPtr, OdTvGeometryDataId.getCPtr(entityId));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Virtual, unlike the other setters, so a subclass can override it. The base
        /// implementation passes the color's native pointer.
        /// </summary>
        public virtual void setTrueColor(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_setTrueColor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each push should be matched by a popModelTransform, since the collector keeps the
        /// matrices as a stack.
        /// </summary>
        public void pushModelTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xMat) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_pushModelTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xMat));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes no arguments; it only works on the transform pushed most recently.
        /// </summary>
        public void popModelTransform() {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_popModelTransform(swigCPtr);
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void polyline(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nbPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, IntPtr lBaseSubEntMarker) 
        {
            // The points are copied into unmanaged memory that this method owns and must free;
            // FreeCoTaskMem in the finally block shows the helper allocates with the COM task
            // allocator.
            IntPtr ptrArr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nbPoints);
            try
            {
                // lBaseSubEntMarker is passed through unchanged as a pointer-sized value.
                Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_polyline(swigCPtr, ptrArr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), lBaseSubEntMarker);
                if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            finally
            {
                // Runs even when the pending exception is rethrown, so the buffer is never leaked.
                // FreeCoTaskMem does nothing for a zero pointer, so a null buffer from the helper
                // is harmless.
                Marshal.FreeCoTaskMem(ptrArr);
            }
        }

        /// <summary>
        /// The curve is passed by native pointer, not copied.
        /// </summary>
        public void nurbs(QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d nurbsCurve) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_nurbs(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d.getCPtr(nurbsCurve));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Center, radius and normal form of the circle; the radius goes through as a plain double
        /// with no range check here.
        /// </summary>
        public void circle(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_circle__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Three-point form: the circle is fixed by three points on it instead of a center and
        /// radius.
        /// </summary>
        public void circle(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_circle__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Center form with an explicit arc type. The enum is passed as an int, so its managed
        /// values must match the native enumeration.
        /// </summary>
        public void circularArc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d startVector, double sweepAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_circularArc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(startVector), sweepAngle, (int)arcType);
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the previous overload without the arc type, so the choice is left to the native
        /// overload.
        /// </summary>
        public void circularArc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d startVector, double sweepAngle) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_circularArc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(startVector), sweepAngle);
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Three-point arc form with an explicit arc type, again passed as an int.
        /// </summary>
        public void circularArc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_circularArc__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint), (int)arcType);
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Three-point arc form without an arc type.
        /// </summary>
        public void circularArc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_circularArc__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ellipArc(QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d ellipArc, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] endPointsOverrides, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType) 
        {
            // The end-point overrides are packed into an unmanaged buffer for the duration of the
            // call; the helper's name suggests a pair of points is expected.
            IntPtr ptrArr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPointPair(endPointsOverrides);
            try
            {
                Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_ellipArc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d.getCPtr(ellipArc), ptrArr, (int)arcType);
                if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            finally
            {
                // The zero check allows for the helper returning no buffer, for example when no
                // overrides are supplied; FreeCoTaskMem would ignore a zero pointer anyway.
                if (ptrArr != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(ptrArr);
            }
        }

        /// <summary>
        /// Same as the previous overload without the arc type, and with the same buffer lifetime.
        /// </summary>
        public void ellipArc(QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d ellipArc, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] endPointsOverrides) {
            IntPtr ptrArr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPointPair(endPointsOverrides);
            try
            {
                Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_ellipArc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d.getCPtr(ellipArc), ptrArr);
                if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            finally
            {
                if (ptrArr != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(ptrArr);
            }
        }

        /// <summary>
        /// Passes only the arc itself, with no end-point overrides and no buffer to free.
        /// </summary>
        public void ellipArc(QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d ellipArc) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_ellipArc__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d.getCPtr(ellipArc));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void shell(QUALENIX.Kernel.TD_RootIntegrated.ShellData numVertices) 
        {
            // The whole shell description is marshalled into a single unmanaged block, which is
            // released in the finally block below.
            var ptrArr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalShellData(numVertices);
            try
            {
                Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_shell(swigCPtr, ptrArr);
                if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            finally
            {
                Marshal.FreeCoTaskMem(ptrArr);
            }
        }

        /// <summary>
        /// Overload with all optional arrays plus a point size. numPoints is passed as given, with
        /// no check against the other arguments. The sub-entity markers are marshalled into a fixed
        /// array inline as part of the call.
        /// </summary>
        public void polypoint(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pointList, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, IntPtr[] pSubEntMarkers, int nPointSize) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_polypoint__SWIG_0(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointList), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the previous overload without the point size.
        /// </summary>
        public void polypoint(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pointList, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, IntPtr[] pSubEntMarkers) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_polypoint__SWIG_1(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointList), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Drops the sub-entity markers as well.
        /// </summary>
        public void polypoint(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pointList, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_polypoint__SWIG_2(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointList), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Shortest form: count, points, colors and transparency only.
        /// </summary>
        public void polypoint(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pointList, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_polypoint__SWIG_3(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointList), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native result comes back as an int and is cast to the result enum, so callers must
        /// check the returned code themselves; only pending native exceptions are thrown.
        /// </summary>
        public QUALENIX.Visualize.TV_Visualize.OdTvResult setTargetDisplayMode(QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode targetMode) {
            int ret = Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_setTargetDisplayMode(swigCPtr, (int)targetMode);
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
        }

        /// <summary>
        /// rc is passed by ref and filled in by the native call; the returned int is cast to the
        /// display-mode enum.
        /// </summary>
        public QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode getTargetDisplayMode(ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
          int ret = Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_getTargetDisplayMode__SWIG_0(swigCPtr, ref rc);
          if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode)ret;
        }

        /// <summary>
        /// Same as the previous overload but without a status code, so a native failure shows only
        /// if it sets a pending exception.
        /// </summary>
        public QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode getTargetDisplayMode() {
          int ret = Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_getTargetDisplayMode__SWIG_1(swigCPtr);
          if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode)ret;
        }

        /// <summary>
        /// Passes the color's native pointer, in the same way as setTrueColor.
        /// </summary>
        public void setColorForByLayer(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
            Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_setColorForByLayer(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native double unchanged once the pending-exception check passes.
        /// </summary>
        public double getTotalTime() {
            double ret = Acis2Visualize_GlobalsPINVOKE.OdTvGeomCollector_getTotalTime(swigCPtr);
            if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    } // OdTvGeomCollector
}
