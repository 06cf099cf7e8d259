/*
 * Wraps a native curve-to-surface extremum calculator held behind a handle, exposing its setup and
 * result queries to .NET code. Each constructor creates the native object and stores the returned
 * pointer in the inherited handle field; every later method passes that handle back to a matching
 * export of OCasToDotNet.dll. The expected order is to build the object with a curve and surface,
 * or build it empty and call Init, then read NbExtrema and the per-index or nearest-pair results.
 * Native structured exceptions and access violations raised across the call are rethrown as
 * OpenCascade.Exception, so callers handle a single exception type.
 */
namespace GeomAPI {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ExtremaCurveSurface : OpenCascade.Handle {
        /// <summary>
        /// Each import names its export explicitly through EntryPoint, so the numeric suffix must
        /// match the native export exactly or the call fails when it first binds.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr GeomAPI_ExtremaCurveSurface_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_Create_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr GeomAPI_ExtremaCurveSurface_Create_1(System.IntPtr Curve, System.IntPtr Surface);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_Create_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr GeomAPI_ExtremaCurveSurface_Create_2(System.IntPtr Curve, System.IntPtr Surface, System.Double Wmin, System.Double Wmax, System.Double Umin, System.Double Umax, System.Double Vmin, System.Double Vmax);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_Init_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void GeomAPI_ExtremaCurveSurface_Init_3(System.IntPtr handle, System.IntPtr Curve, System.IntPtr Surface);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_Init_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void GeomAPI_ExtremaCurveSurface_Init_4(System.IntPtr handle, System.IntPtr Curve, System.IntPtr Surface, System.Double Wmin, System.Double Wmax, System.Double Umin, System.Double Umax, System.Double Vmin, System.Double Vmax);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_NbExtrema_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.Int32 GeomAPI_ExtremaCurveSurface_NbExtrema_5(System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_Points_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void GeomAPI_ExtremaCurveSurface_Points_6(System.IntPtr handle, System.Int32 Index, out gp.Pnt P1, out gp.Pnt P2);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_Parameters_7")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void GeomAPI_ExtremaCurveSurface_Parameters_7(System.IntPtr handle, System.Int32 Index, out System.Double W, out System.Double U, out System.Double V);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_Distance_8")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.Double GeomAPI_ExtremaCurveSurface_Distance_8(System.IntPtr handle, System.Int32 Index);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_NearestPoints_9")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void GeomAPI_ExtremaCurveSurface_NearestPoints_9(System.IntPtr handle, out gp.Pnt PC, out gp.Pnt PS);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_LowerDistanceParameters_10")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void GeomAPI_ExtremaCurveSurface_LowerDistanceParameters_10(System.IntPtr handle, out System.Double W, out System.Double U, out System.Double V);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GeomAPI_ExtremaCurveSurface_LowerDistance_11")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.Double GeomAPI_ExtremaCurveSurface_LowerDistance_11(System.IntPtr handle);
        /// <summary>
        /// Wraps a pointer that already exists, with no native call, so ownership of that pointer
        /// passes to this instance.
        /// </summary>
        internal ExtremaCurveSurface(System.IntPtr h) : base(h) {
        }
        /// <summary>
        /// The base is given a zero pointer first and the field is set only after the native call
        /// returns, so a failed creation leaves handle at zero.
        /// </summary>
        public ExtremaCurveSurface() : base(System.IntPtr.Zero) {
            try {
                handle = GeomAPI_ExtremaCurveSurface_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Curve and Surface are passed where the import expects IntPtr, which relies on an
        /// implicit conversion from these wrapper types to their native pointers.
        /// </summary>
        public ExtremaCurveSurface(Geom.Curve Curve, Geom.Surface Surface) : base(System.IntPtr.Zero) {
            try {
                handle = GeomAPI_ExtremaCurveSurface_Create_1(Curve, Surface);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Same as the two-argument constructor but restricts the search to the given parameter
        /// ranges, for example Wmin 0 and Wmax 1 to search only that span of the curve.
        /// </summary>
        public ExtremaCurveSurface(Geom.Curve Curve, Geom.Surface Surface, System.Double Wmin, System.Double Wmax, System.Double Umin, System.Double Umax, System.Double Vmin, System.Double Vmax) : base(System.IntPtr.Zero) {
            try {
                handle = GeomAPI_ExtremaCurveSurface_Create_2(Curve, Surface, Wmin, Wmax, Umin, Umax, Vmin, Vmax);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reuses the existing handle rather than creating a new one, so results from an earlier
        /// computation on this object are replaced, not kept.
        /// </summary>
        public virtual void Init(Geom.Curve Curve, Geom.Surface Surface) {
            try {
                GeomAPI_ExtremaCurveSurface_Init_3(handle, Curve, Surface);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Bounded form of Init; the six limits are forwarded unchanged in the order W, U, V.
        /// </summary>
        public virtual void Init(Geom.Curve Curve, Geom.Surface Surface, System.Double Wmin, System.Double Wmax, System.Double Umin, System.Double Umax, System.Double Vmin, System.Double Vmax) {
            try {
                GeomAPI_ExtremaCurveSurface_Init_4(handle, Curve, Surface, Wmin, Wmax, Umin, Umax, Vmin, Vmax);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The count sets the valid range for Index in Points, Parameters and Distance; under the
        /// one-based OpenCASCADE convention a result of 3 allows indices 1 to 3.
        /// </summary>
        public virtual System.Int32 NbExtrema() {
            try {
                return GeomAPI_ExtremaCurveSurface_NbExtrema_5(handle);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Index selects one extremum; an index outside the range given by NbExtrema reaches native
        /// code unchecked and surfaces as an OpenCascade.Exception if it fails there.
        /// </summary>
        public virtual void Points(System.Int32 Index, out gp.Pnt P1, out gp.Pnt P2) {
            try {
                GeomAPI_ExtremaCurveSurface_Points_6(handle, Index, out P1, out P2);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// W is the curve parameter and U, V are the surface parameters of the same extremum that
        /// Points returns for this Index.
        /// </summary>
        public virtual void Parameters(System.Int32 Index, out System.Double W, out System.Double U, out System.Double V) {
            try {
                GeomAPI_ExtremaCurveSurface_Parameters_7(handle, Index, out W, out U, out V);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the distance between the two points that Points gives for the same Index.
        /// </summary>
        public virtual System.Double Distance(System.Int32 Index) {
            try {
                return GeomAPI_ExtremaCurveSurface_Distance_8(handle, Index);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Takes no index: the native side picks the pair with the smallest distance among all
        /// extrema, with PC on the curve and PS on the surface.
        /// </summary>
        public virtual void NearestPoints(out gp.Pnt PC, out gp.Pnt PS) {
            try {
                GeomAPI_ExtremaCurveSurface_NearestPoints_9(handle, out PC, out PS);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Gives the parameters of the same closest pair that NearestPoints returns, so the two
        /// calls agree when made without an Init between them.
        /// </summary>
        public virtual void LowerDistanceParameters(out System.Double W, out System.Double U, out System.Double V) {
            try {
                GeomAPI_ExtremaCurveSurface_LowerDistanceParameters_10(handle, out W, out U, out V);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the distance between the points from NearestPoints, which matches the smallest
        /// Distance value over every valid index.
        /// </summary>
        public virtual System.Double LowerDistance() {
            try {
                return GeomAPI_ExtremaCurveSurface_LowerDistance_11(handle);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
