/*
 * Forwards every geometry call to the one native object held in swigCPtr. Each method turns
 * wrapper arguments into raw handles with getCPtr, passes arrays, strings, numbers and enum values
 * (cast to int) straight through, and calls the matching TD_RootIntegrated_GlobalsPINVOKE entry.
 * It then rethrows any exception the native call left pending before returning. Overloads differ
 * only in trailing arguments, and each uses its own numbered entry point. Lifetime follows the
 * same owned-pointer rule as the other wrappers, and the explicit OdGiConveyorGeometry member
 * hands out a handle for the interface view of the same object.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Implements OdGiConveyorGeometry directly instead of deriving from OdRxObject, so it keeps
    /// its own handle and ownership flag rather than sharing a base's.
    /// </summary>
    public class OdGiGeometrySimplifier : OdGiConveyorGeometry, IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Public and writable from outside; whatever value it holds when Dispose runs decides
        /// whether the native object is deleted.
        /// </summary>
        public bool swigCMemOwn;

        /// <summary>
        /// With cMemoryOwn true, this wrapper becomes responsible for freeing cPtr. With false, it
        /// only borrows the pointer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGiGeometrySimplifier(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle, so a null simplifier passed on to other native calls arrives
        /// as a null pointer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGiGeometrySimplifier obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose was never called, and frees an owned native object during garbage
        /// collection.
        /// </summary>
        ~OdGiGeometrySimplifier() {
            Dispose(false);
        }

        /// <summary>
        /// Frees the native side now and stops the finalizer from repeating the work later.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock makes the test and the reset one step, so concurrent Dispose calls delete
            // the object at most once.
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiGeometrySimplifier(swigCPtr);
                    }
                    // After this, every forwarding method would pass a zero pointer, so the
                    // wrapper must not be used once it is disposed.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Not virtual, unlike circleProc2, so subclasses cannot override it. The three points and
        /// the vector are each passed as handles, or zero for null.
        /// </summary>
        public void circleProc(OdGePoint3d arg0, OdGePoint3d arg1, OdGePoint3d arg2, OdGeVector3d arg3) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_circleProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The four-argument form (a point, a double and two vectors) calls circleProc2__SWIG_0;
        /// the double is passed by value.
        /// </summary>
        public virtual void circleProc2(OdGePoint3d arg0, double arg1, OdGeVector3d arg2, OdGeVector3d arg3) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_circleProc2__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a third vector and switches to circleProc2__SWIG_1; otherwise it converts arguments
        /// the same way as the shorter overload.
        /// </summary>
        public virtual void circleProc2(OdGePoint3d arg0, double arg1, OdGeVector3d arg2, OdGeVector3d arg3, OdGeVector3d arg4) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_circleProc2__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg4));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The three-point form. The OdGiArcType value is cast to int and passed unchecked, because
        /// that enum names no members.
        /// </summary>
        public virtual void circularArcProc(OdGePoint3d arg0, OdGePoint3d arg1, OdGePoint3d arg2, OdGiArcType arg3, OdGeVector3d arg4) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_circularArcProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), (int)arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg4));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The centre-style form, made of a point, a double, two vectors, a second double, an arc
        /// type and a final vector. It calls circularArcProc__SWIG_1 instead of __SWIG_0.
        /// </summary>
        public virtual void circularArcProc(OdGePoint3d arg0, double arg1, OdGeVector3d arg2, OdGeVector3d arg3, double arg4, OdGiArcType arg5, OdGeVector3d arg6) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_circularArcProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), arg4, (int)arg5, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg6));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// arg1 is passed by ref, so the native side can both read it and overwrite it. The
        /// caller's variable is updated on return even when a pending exception is then thrown.
        /// </summary>
        public virtual void conveyorBoundaryInfoProc(OdGeBoundBlock3d arg0, ref uint arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_conveyorBoundaryInfoProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(arg0), ref arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a curve array only, and calls the unsuffixed edgeProc entry.
        /// </summary>
        public virtual void edgeProc(OdGeCurve2dArray arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_edgeProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the one-argument form plus a matrix, which goes to edgeProc__SWIG_1. A null
        /// matrix arrives as a zero pointer.
        /// </summary>
        public virtual void edgeProc(OdGeCurve2dArray arg0, OdGeMatrix3d arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_edgeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native bool. If an exception is pending, the stored result is dropped and
        /// the exception is thrown instead.
        /// </summary>
        public virtual bool ellipArcProc(OdGeEllipArc3d arg0, double arg1) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_ellipArcProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d.getCPtr(arg0), arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The void overload takes a point array, which is passed as an array rather than through
        /// getCPtr, along with an arc type cast to int and a vector.
        /// </summary>
        public virtual void ellipArcProc(OdGeEllipArc3d arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg1, OdGiArcType arg2, OdGeVector3d arg3) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_ellipArcProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d.getCPtr(arg0), arg1, (int)arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The int array goes to the native entry as it is. This base form has no edge or face
        /// data, and it calls filledShellProc__SWIG_0.
        /// </summary>
        public virtual void filledShellProc(OdGePoint3d arg0, int[] arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_filledShellProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds EdgeData as a handle, zero when null, through filledShellProc__SWIG_1.
        /// </summary>
        public virtual void filledShellProc(OdGePoint3d arg0, int[] arg1, EdgeData arg2) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_filledShellProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1, QUALENIX.Kernel.TD_RootIntegrated.EdgeData.getCPtr(arg2));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds OdGiFaceData as well, through filledShellProc__SWIG_2. Either optional part can be
        /// null, and it then arrives as a zero pointer.
        /// </summary>
        public virtual void filledShellProc(OdGePoint3d arg0, int[] arg1, EdgeData arg2, OdGiFaceData arg3) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_filledShellProc__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1, QUALENIX.Kernel.TD_RootIntegrated.EdgeData.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData.getCPtr(arg3));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Two ints pass by value, followed by the face data handle, which is zero for null.
        /// </summary>
        public virtual void generateMeshFaces(int arg0, int arg1, OdGiFaceData arg2) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_generateMeshFaces(swigCPtr, arg0, arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData.getCPtr(arg2));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes only the MeshData handle. generateMeshFaces and this method share no state on the
        /// managed side.
        /// </summary>
        public virtual void generateMeshWires(MeshData arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_generateMeshWires(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.MeshData.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// arg1 is an out parameter that the native call fills in. The bool result is returned only
        /// when no exception is pending.
        /// </summary>
        public virtual bool generateShellFill(OdGiHatchPattern arg0, out double arg1, OdGePoint3d arg2, int[] arg3) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_generateShellFill__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern.getCPtr(arg0), out arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), arg3);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the four-argument form plus face data, through generateShellFill__SWIG_1.
        /// </summary>
        public virtual bool generateShellFill(OdGiHatchPattern arg0, out double arg1, OdGePoint3d arg2, int[] arg3, OdGiFaceData arg4) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_generateShellFill__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern.getCPtr(arg0), out arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData.getCPtr(arg4));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Adds an OdGiMapperItemEntry handle after the face data, and calls
        /// generateShellFill__SWIG_2.
        /// </summary>
        public virtual bool generateShellFill(OdGiHatchPattern arg0, out double arg1, OdGePoint3d arg2, int[] arg3, OdGiFaceData arg4, OdGiMapperItemEntry arg5) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_generateShellFill__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern.getCPtr(arg0), out arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData.getCPtr(arg4), QUALENIX.Kernel.TD_RootIntegrated.OdGiMapperItemEntry.getCPtr(arg5));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the point array unchanged with a color handle. Unlike gradientPolylineProc, it
        /// has a single form with no overloads.
        /// </summary>
        public virtual void gradientPolylineOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_gradientPolylineOut(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The shortest of four overloads, made of points and a color, which goes to
        /// gradientPolylineProc__SWIG_0. Each longer overload appends one argument and moves to the
        /// next numbered entry.
        /// </summary>
        public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_gradientPolylineProc__SWIG_0(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a vector, through gradientPolylineProc__SWIG_1.
        /// </summary>
        public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1, OdGeVector3d arg2) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_gradientPolylineProc__SWIG_1(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a second vector, through gradientPolylineProc__SWIG_2.
        /// </summary>
        public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1, OdGeVector3d arg2, OdGeVector3d arg3) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_gradientPolylineProc__SWIG_2(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// arg4 is a raw IntPtr handed straight to native code, with no HandleRef tying any managed
        /// object's lifetime to the call.
        /// </summary>
        public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1, OdGeVector3d arg2, OdGeVector3d arg3, IntPtr arg4) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_gradientPolylineProc__SWIG_3(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), arg4);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes a point, two vectors, an image handle, a bool and three doubles. This wrapper
        /// keeps no texture state between this call and uninitTexture, so any pairing between them
        /// rests with the native object.
        /// </summary>
        public virtual void initTexture(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2, OdGiRasterImage arg3, bool arg4, double arg5, double arg6, double arg7) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_initTexture(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(arg3), arg4, arg5, arg6, arg7);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes only the MeshData handle.
        /// </summary>
        public virtual void meshProc(MeshData arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_meshProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.MeshData.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The base metafile form, made of a point, two vectors and the metafile handle, which
        /// calls metafileProc__SWIG_0.
        /// </summary>
        public virtual void metafileProc(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2, OdGiMetafile arg3) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_metafileProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(arg3));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Appends one bool, through metafileProc__SWIG_1.
        /// </summary>
        public virtual void metafileProc(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2, OdGiMetafile arg3, bool arg4) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_metafileProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(arg3), arg4);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Appends a second bool, through metafileProc__SWIG_2.
        /// </summary>
        public virtual void metafileProc(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2, OdGiMetafile arg3, bool arg4, bool arg5) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_metafileProc__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(arg3), arg4, arg5);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes the curve handle; a null curve becomes a zero pointer.
        /// </summary>
        public virtual void nurbsProc(OdGeNurbCurve3d arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_nurbsProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The uint passes by value and the native bool is returned unchanged.
        /// </summary>
        public virtual bool plineArcSegmentsAsArcProc(uint arg0) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_plineArcSegmentsAsArcProc(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the polyline and matrix handles and two uint values, in that order.
        /// </summary>
        public virtual void plineProc(OdGiPolyline arg0, OdGeMatrix3d arg1, uint arg2, uint arg3) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_plineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg1), arg2, arg3);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The form without a filter calls pointCloudProc__SWIG_0.
        /// </summary>
        public virtual void pointCloudProc(OdGiPointCloud arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_pointCloudProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a filter handle, through pointCloudProc__SWIG_1. A null filter arrives as a zero
        /// pointer.
        /// </summary>
        public virtual void pointCloudProc(OdGiPointCloud arg0, OdGiPointCloudFilter arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_pointCloudProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The point array is passed directly and the vector by handle.
        /// </summary>
        public virtual void polygonOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdGeVector3d arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_polygonOut(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes only the point array, with no color or vector arguments.
        /// </summary>
        public virtual void polylineOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_polylineOut(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The first of six overloads, each of which appends one argument and uses the next
        /// numbered entry. For example, a call with points, color, transparency and one vector goes
        /// to __SWIG_2.
        /// </summary>
        public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_polypointProc__SWIG_0(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds the transparency handle, through polypointProc__SWIG_1.
        /// </summary>
        public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1, OdCmTransparency arg2) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_polypointProc__SWIG_1(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(arg2));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a vector, through polypointProc__SWIG_2.
        /// </summary>
        public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1, OdCmTransparency arg2, OdGeVector3d arg3) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_polypointProc__SWIG_2(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a second vector, through polypointProc__SWIG_3.
        /// </summary>
        public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1, OdCmTransparency arg2, OdGeVector3d arg3, OdGeVector3d arg4) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_polypointProc__SWIG_3(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg4));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds an IntPtr array whose raw pointers pass through unchanged, through
        /// polypointProc__SWIG_4.
        /// </summary>
        public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1, OdCmTransparency arg2, OdGeVector3d arg3, OdGeVector3d arg4, IntPtr[] arg5) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_polypointProc__SWIG_4(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg4), arg5);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a trailing int, through polypointProc__SWIG_5.
        /// </summary>
        public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] arg0, OdCmEntityColor arg1, OdCmTransparency arg2, OdGeVector3d arg3, OdGeVector3d arg4, IntPtr[] arg5, int arg6) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_polypointProc__SWIG_5(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg4), arg5, arg6);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The 2d point array goes as an array, while the image goes as a handle. The bool and
        /// three doubles pass by value.
        /// </summary>
        public virtual void rasterImageProc(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2, OdGiRasterImage arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] arg4, bool arg5, double arg6, double arg7, double arg8) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_rasterImageProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(arg3), arg4, arg5, arg6, arg7, arg8);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The two-point form; rayProc2 takes a point and a vector instead.
        /// </summary>
        public virtual void rayProc(OdGePoint3d arg0, OdGePoint3d arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_rayProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Point and vector form with its own entry; it is not an overload of rayProc.
        /// </summary>
        public virtual void rayProc2(OdGePoint3d arg0, OdGeVector3d arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_rayProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The int comes first and passes by value, ahead of the point and vector handles.
        /// </summary>
        public virtual void rowOfDotsProc(int arg0, OdGePoint3d arg1, OdGeVector3d arg2) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_rowOfDotsProc(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Single-point form, through setExtentsProc__SWIG_0.
        /// </summary>
        public virtual void setExtentsProc(OdGePoint3d arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_setExtentsProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a bool, through setExtentsProc__SWIG_1.
        /// </summary>
        public virtual void setExtentsProc(OdGePoint3d arg0, bool arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_setExtentsProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The int passes by value, and the text style goes as a handle, zero for null.
        /// </summary>
        public virtual void shapeProc(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2, int arg3, OdGiTextStyle arg4) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_shapeProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(arg4));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a trailing vector, through shapeProc__SWIG_1.
        /// </summary>
        public virtual void shapeProc(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2, int arg3, OdGiTextStyle arg4, OdGeVector3d arg5) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_shapeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(arg4), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg5));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The int array goes straight to the native entry with a vector handle.
        /// </summary>
        public virtual void shellFaceOut(int[] arg0, OdGeVector3d arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_shellFaceOut(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes only the ShellData handle.
        /// </summary>
        public virtual void shellProc(ShellData arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_shellProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.ShellData.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The string is passed as it is, with a bool and a text style after it.
        /// </summary>
        public virtual void textProc(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2, string arg3, bool arg4, OdGiTextStyle arg5, OdGeVector3d arg6) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_textProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), arg3, arg4, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(arg5), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg6));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same arguments as textProc plus an OdGeExtents3d handle, and it uses its own entry.
        /// </summary>
        public virtual void textProc2(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2, string arg3, bool arg4, OdGiTextStyle arg5, OdGeVector3d arg6, OdGeExtents3d arg7) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_textProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), arg3, arg4, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(arg5), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg6), QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(arg7));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The int array is passed unchanged with a vector handle.
        /// </summary>
        public virtual void triangleOut(int[] arg0, OdGeVector3d arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_triangleOut(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A char and a bool pass by value ahead of the point and bounds handles, and the native
        /// bool is returned.
        /// </summary>
        public virtual bool ttfCharProc(char arg0, bool arg1, OdGePoint3d arg2, OdGeBoundBlock3d arg3) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_ttfCharProc(swigCPtr, arg0, arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(arg3));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native int unchanged.
        /// </summary>
        public virtual int ttfCharProcFlags() {
            int ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_ttfCharProcFlags(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes no arguments beyond this object's handle.
        /// </summary>
        public virtual void uninitTexture() {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_uninitTexture(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The two-point form; xlineProc2 takes a point and a vector instead.
        /// </summary>
        public virtual void xlineProc(OdGePoint3d arg0, OdGePoint3d arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_xlineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Point and vector form with its own entry.
        /// </summary>
        public virtual void xlineProc2(OdGePoint3d arg0, OdGeVector3d arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_xlineProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// An explicit interface member, so it is reached only through an OdGiConveyorGeometry
        /// reference. The native call receives the raw swigCPtr.Handle and returns the pointer for
        /// the interface view. Wrapping that result in a HandleRef owned by this keeps the wrapper
        /// alive while the returned handle is in use.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        HandleRef OdGiConveyorGeometry.GetInterfaceCPtr() {
            return new HandleRef(this, TD_RootIntegrated_GlobalsPINVOKE.OdGiGeometrySimplifier_OdGiConveyorGeometry_GetInterfaceCPtr(swigCPtr.Handle));
        }

    }
}
