/*
 * Exposes a native hyperbola object to .NET by keeping a handle in the OpenCascade.Handle base and
 * forwarding every operation by P/Invoke to OCasToDotNet.dll. Each public member passes that
 * stored handle as the first native argument, so the handle is the one piece of state that setters
 * and in-place transforms change and that getters read. Axes, points and lengths come straight
 * back from the native call. Members that yield another hyperbola receive a native pointer and
 * wrap it through OpenCascade.Handle.Create. Every call sits in the same try block, which turns
 * SEHException and AccessViolationException into OpenCascade.Exception, so callers have one
 * exception type to handle.
 */
using System;
using System.Runtime.InteropServices;

namespace gp
{
    /// <summary>
    /// The attribute suppresses the code-access-security stack walk that the runtime would
    /// otherwise perform on each transition into unmanaged code, and it is repeated on every extern
    /// declaration below.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Hypr : OpenCascade.Handle
    {
        /// <summary>
        /// Each native entry point carries a numeric suffix, so every C# member binds to its own
        /// exported name, even where several C# overloads share a name. The name is resolved in
        /// OCasToDotNet.dll on first use. DllNotFoundException and EntryPointNotFoundException are
        /// not among the caught types, so they reach the caller unchanged.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Create_0();
        /// <summary>
        /// Axis-system, axis, point and vector arguments are declared ref throughout. Callers must
        /// therefore pass a variable, such as a local, field or array element, and not a property
        /// or method result.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Create_1(ref gp.Ax2 A2, double MajorRadius, double MinorRadius);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_SetAxis_2(System.IntPtr handle, ref gp.Ax1 A1);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_SetLocation_3(System.IntPtr handle, ref gp.Pnt P);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_SetMajorRadius_4(System.IntPtr handle, double MajorRadius);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_SetMinorRadius_5(System.IntPtr handle, double MinorRadius);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_SetPosition_6(System.IntPtr handle, ref gp.Ax2 A2);
        /// <summary>
        /// Geometric queries like this one return the Ax1, Pnt, Ax2 or double directly from the
        /// native function without any handle wrapping; only the members that yield a hyperbola go
        /// through IntPtr.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Ax1 gp_Hypr_Asymptote1_7(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Ax1 gp_Hypr_Asymptote2_8(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Ax1 gp_Hypr_Axis_9(System.IntPtr handle);
        /// <summary>
        /// Returns a native pointer rather than a value; the public wrapper passes it to
        /// OpenCascade.Handle.Create to get the managed object that represents it.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_ConjugateBranch1_10(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_ConjugateBranch2_11(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Ax1 gp_Hypr_Directrix1_12(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Ax1 gp_Hypr_Directrix2_13(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double gp_Hypr_Eccentricity_14(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double gp_Hypr_Focal_15(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Pnt gp_Hypr_Focus1_16(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Pnt gp_Hypr_Focus2_17(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Pnt gp_Hypr_Location_18(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double gp_Hypr_MajorRadius_19(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double gp_Hypr_MinorRadius_20(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_OtherBranch_21(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double gp_Hypr_Parameter_22(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Ax2 gp_Hypr_Position_23(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Ax1 gp_Hypr_XAxis_24(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Ax1 gp_Hypr_YAxis_25(System.IntPtr handle);
        /// <summary>
        /// The Mirror entry points differ only in their argument type (a point, an axis or an axis
        /// system), and their suffixes keep the three exported names apart.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_Mirror_26(System.IntPtr handle, ref gp.Pnt P);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Mirrored_27(System.IntPtr handle, ref gp.Pnt P);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_Mirror_28(System.IntPtr handle, ref gp.Ax1 A1);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Mirrored_29(System.IntPtr handle, ref gp.Ax1 A1);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_Mirror_30(System.IntPtr handle, ref gp.Ax2 A2);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Mirrored_31(System.IntPtr handle, ref gp.Ax2 A2);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_Rotate_32(System.IntPtr handle, ref gp.Ax1 A1, double Ang);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Rotated_33(System.IntPtr handle, ref gp.Ax1 A1, double Ang);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_Scale_34(System.IntPtr handle, ref gp.Pnt P, double S);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Scaled_35(System.IntPtr handle, ref gp.Pnt P, double S);
        /// <summary>
        /// The transformation travels as a raw IntPtr, unlike the ref arguments elsewhere, so the
        /// public Transform and Transformed first cast their gp.Trsf to IntPtr.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_Transform_36(System.IntPtr handle, System.IntPtr T);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Transformed_37(System.IntPtr handle, System.IntPtr T);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_Translate_38(System.IntPtr handle, ref gp.Vec V);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Translated_39(System.IntPtr handle, ref gp.Vec V);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void gp_Hypr_Translate_40(System.IntPtr handle, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gp_Hypr_Translated_41(System.IntPtr handle, ref gp.Pnt P1, ref gp.Pnt P2);
        /// <summary>
        /// Attaches a pointer that already exists on the native side, without creating anything;
        /// being internal, it is unavailable to code outside this assembly.
        /// </summary>
        internal Hypr(System.IntPtr h) : base(h) { }
        /// <summary>
        /// The base starts with IntPtr.Zero and the native default hyperbola is requested
        /// afterwards, so if creation fails the constructor throws and no object reaches the
        /// caller.
        /// </summary>
        public Hypr() : base(System.IntPtr.Zero)
        {
            try
            {
                // The returned pointer goes into the base's handle field, which every later call
                // passes back to the native library.
                handle = gp_Hypr_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // The runtime raises SEHException when native code signals a structured exception;
                // it is replaced by a parameterless OpenCascade.Exception, and the SEHException is
                // not attached to it.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                // An access violation gets its own message, so callers can tell a memory fault
                // apart from other native failures.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Nothing on this side checks the radii before they reach native code; whatever the native
        /// constructor does with a negative or zero value decides the outcome, and a native failure
        /// arrives as OpenCascade.Exception.
        /// </summary>
        public Hypr(ref gp.Ax2 A2, double MajorRadius, double MinorRadius) : base(System.IntPtr.Zero)
        {
            try
            {
                handle = gp_Hypr_Create_1(ref A2, MajorRadius, MinorRadius);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The change is made to the native object behind the stored handle, so every later query
        /// on this instance, such as Focus1, Directrix1 or the asymptotes, reflects the new axis.
        /// </summary>
        public virtual void SetAxis(ref gp.Ax1 A1)
        {
            try
            {
                gp_Hypr_SetAxis_2(handle, ref A1);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Only the point is handed over, so the radii stay as they were; with a=3 and b=4, Focus1
        /// would still lie 5 from the new center along XAxis.
        /// </summary>
        public virtual void SetLocation(ref gp.Pnt P)
        {
            try
            {
                gp_Hypr_SetLocation_3(handle, ref P);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The major radius a is the center-to-vertex distance, and together with the minor radius
        /// b it drives every derived length through c = sqrt(a² + b²). For example, a=3 and b=4
        /// give c=5.
        /// </summary>
        public virtual void SetMajorRadius(double MajorRadius)
        {
            try
            {
                gp_Hypr_SetMajorRadius_4(handle, MajorRadius);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Changing b moves the foci but not the vertices: with a=3, lowering b from 4 to 0 brings
        /// c from 5 down to 3, placing the foci on the vertices.
        /// </summary>
        public virtual void SetMinorRadius(double MinorRadius)
        {
            try
            {
                gp_Hypr_SetMinorRadius_5(handle, MinorRadius);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Replaces the whole placement (center, main axis and in-plane directions) in one call,
        /// whereas SetAxis and SetLocation each pass only one part.
        /// </summary>
        public virtual void SetPosition(ref gp.Ax2 A2)
        {
            try
            {
                gp_Hypr_SetPosition_6(handle, ref A2);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The asymptotes pass through the center with slope ±b/a in the XAxis/YAxis frame. With
        /// a=3 and b=4, Asymptote1 rises 4 along YAxis for every 3 along XAxis.
        /// </summary>
        public virtual gp.Ax1 Asymptote1()
        {
            try
            {
                gp.Ax1 t = gp_Hypr_Asymptote1_7(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Asymptote2 is the mirror image of Asymptote1 across XAxis, with slope -b/a, which is
        /// -4/3 in the same example.
        /// </summary>
        public virtual gp.Ax1 Asymptote2()
        {
            try
            {
                gp.Ax1 t = gp_Hypr_Asymptote2_8(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the main axis of the placement, the same axis that SetAxis replaces and that
        /// Position includes.
        /// </summary>
        public virtual gp.Ax1 Axis()
        {
            try
            {
                gp.Ax1 t = gp_Hypr_Axis_9(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The result is a native pointer wrapped by OpenCascade.Handle.Create. Because of the as
        /// cast, if Create yields some other type the method returns null instead of throwing, so
        /// callers should check the result.
        /// </summary>
        public virtual gp.Hypr ConjugateBranch1()
        {
            try
            {
                // The conjugate branch swaps the roles of the radii: with a=3 and b=4 it opens
                // along YAxis with major radius 4 and minor radius 3, and shares the same
                // asymptotes.
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_ConjugateBranch1_10(handle)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Performs the same radius swap as ConjugateBranch1, but on the opposite side of the
        /// center, opening toward negative YAxis.
        /// </summary>
        public virtual gp.Hypr ConjugateBranch2()
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_ConjugateBranch2_11(handle)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The directrices are parallel to YAxis at distance a²/c from the center. With a=3 and b=4
        /// that is 9/5 = 1.8, which lies between the center and the vertex at 3.
        /// </summary>
        public virtual gp.Ax1 Directrix1()
        {
            try
            {
                gp.Ax1 t = gp_Hypr_Directrix1_12(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Directrix2 is the reflection of Directrix1 through the center, at -1.8 in the same
        /// example.
        /// </summary>
        public virtual gp.Ax1 Directrix2()
        {
            try
            {
                gp.Ax1 t = gp_Hypr_Directrix2_13(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Eccentricity is c/a, which exceeds 1 whenever b &gt; 0; with a=3 and b=4 it is 5/3 ≈
        /// 1.667. A zero major radius leaves it undefined, and the native side decides what happens
        /// in that case.
        /// </summary>
        public virtual double Eccentricity()
        {
            try
            {
                double t = gp_Hypr_Eccentricity_14(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Focal is the distance between the two foci, 2c, which is 10 for a=3 and b=4.
        /// </summary>
        public virtual double Focal()
        {
            try
            {
                double t = gp_Hypr_Focal_15(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Focus1 lies at +c along XAxis from the center, at local (5, 0) for a=3 and b=4; Focus2
        /// is its counterpart at (-5, 0).
        /// </summary>
        public virtual gp.Pnt Focus1()
        {
            try
            {
                gp.Pnt t = gp_Hypr_Focus1_16(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual gp.Pnt Focus2()
        {
            try
            {
                gp.Pnt t = gp_Hypr_Focus2_17(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Location is the center of the placement, the point that SetLocation writes and that
        /// translations, rotations, mirrors and scaling move.
        /// </summary>
        public virtual gp.Pnt Location()
        {
            try
            {
                gp.Pnt t = gp_Hypr_Location_18(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads back a as it was last set by the constructor, SetMajorRadius, or a Scale or
        /// Transform call.
        /// </summary>
        public virtual double MajorRadius()
        {
            try
            {
                double t = gp_Hypr_MajorRadius_19(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual double MinorRadius()
        {
            try
            {
                double t = gp_Hypr_MinorRadius_20(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The other branch keeps both radii and reverses XAxis, giving the curve on the far side
        /// of the center, whose vertex is at -a.
        /// </summary>
        public virtual gp.Hypr OtherBranch()
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_OtherBranch_21(handle)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Parameter is the semi-latus rectum b²/a, which is 16/3 ≈ 5.333 for a=3 and b=4. It is
        /// the half-width of the branch measured through a focus, perpendicular to XAxis.
        /// </summary>
        public virtual double Parameter()
        {
            try
            {
                double t = gp_Hypr_Parameter_22(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the full placement as one Ax2, combining the values that Location, Axis, XAxis
        /// and YAxis report separately.
        /// </summary>
        public virtual gp.Ax2 Position()
        {
            try
            {
                gp.Ax2 t = gp_Hypr_Position_23(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// XAxis runs from the center toward the vertex of this branch, and the Focus1 and
        /// Directrix1 positions are measured along it.
        /// </summary>
        public virtual gp.Ax1 XAxis()
        {
            try
            {
                gp.Ax1 t = gp_Hypr_XAxis_24(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// YAxis is perpendicular to XAxis in the plane of the curve; the directrices are parallel
        /// to it and the conjugate branches open along it.
        /// </summary>
        public virtual gp.Ax1 YAxis()
        {
            try
            {
                gp.Ax1 t = gp_Hypr_YAxis_25(handle);
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Mirror, Rotate, Scale, Transform and Translate act on the native object behind this
        /// handle and return nothing. Each -ed partner instead returns its result through a pointer
        /// wrapped by OpenCascade.Handle.Create. A point mirror reflects the curve through P, so a
        /// center at (1,0,0) mirrored through the origin ends up at (-1,0,0).
        /// </summary>
        public virtual void Mirror(ref gp.Pnt P)
        {
            try
            {
                gp_Hypr_Mirror_26(handle, ref P);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// As with the other wrapped results, the as cast can return null rather than throwing.
        /// </summary>
        public virtual gp.Hypr Mirrored(ref gp.Pnt P)
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_Mirrored_27(handle, ref P)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reflects the curve across the line A1; the radii stay the same and only the placement
        /// changes.
        /// </summary>
        public virtual void Mirror(ref gp.Ax1 A1)
        {
            try
            {
                gp_Hypr_Mirror_28(handle, ref A1);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual gp.Hypr Mirrored(ref gp.Ax1 A1)
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_Mirrored_29(handle, ref A1)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reflects the curve across the plane through A2's location whose normal is A2's main
        /// direction.
        /// </summary>
        public virtual void Mirror(ref gp.Ax2 A2)
        {
            try
            {
                gp_Hypr_Mirror_30(handle, ref A2);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual gp.Hypr Mirrored(ref gp.Ax2 A2)
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_Mirrored_31(handle, ref A2)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Ang is in radians, the OpenCascade convention. Rotating by Math.PI about the main axis
        /// through the center lays the curve onto the position OtherBranch reports.
        /// </summary>
        public virtual void Rotate(ref gp.Ax1 A1, double Ang)
        {
            try
            {
                gp_Hypr_Rotate_32(handle, ref A1, Ang);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Moves the curve the same way Rotate does, but returns the result as a separate wrapper.
        /// </summary>
        public virtual gp.Hypr Rotated(ref gp.Ax1 A1, double Ang)
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_Rotated_33(handle, ref A1, Ang)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Scaling about P by S multiplies both radii by |S| and moves the center's offset from P
        /// by S. With a=3, b=4 and S=2 the radii become 6 and 8; a negative S also turns the
        /// placement, as a point mirror through P would.
        /// </summary>
        public virtual void Scale(ref gp.Pnt P, double S)
        {
            try
            {
                gp_Hypr_Scale_34(handle, ref P, S);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Produces the same geometry as Scale, with the result returned through a wrapped pointer
        /// that may be null after the as cast.
        /// </summary>
        public virtual gp.Hypr Scaled(ref gp.Pnt P, double S)
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_Scaled_35(handle, ref P, S)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// T is converted by its explicit cast to IntPtr, unlike the point, axis and vector
        /// arguments, which travel by ref.
        /// </summary>
        public virtual void Transform(gp.Trsf T)
        {
            try
            {
                gp_Hypr_Transform_36(handle, (System.IntPtr)T);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The transformed hyperbola comes back as a native pointer wrapped like the other -ed
        /// results, so a null return remains possible.
        /// </summary>
        public virtual gp.Hypr Transformed(gp.Trsf T)
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_Transformed_37(handle, (System.IntPtr)T)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Translation moves only the placement, so the radii, Eccentricity, Focal and Parameter
        /// are unchanged. For example, V=(2,0,0) shifts Location and both foci by 2 along X.
        /// </summary>
        public virtual void Translate(ref gp.Vec V)
        {
            try
            {
                gp_Hypr_Translate_38(handle, ref V);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual gp.Hypr Translated(ref gp.Vec V)
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_Translated_39(handle, ref V)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Translates by the vector from P1 to P2, so P1=(0,0,0) and P2=(1,2,0) act like Translate
        /// with V=(1,2,0); equal points leave the curve where it is.
        /// </summary>
        public virtual void Translate(ref gp.Pnt P1, ref gp.Pnt P2)
        {
            try
            {
                gp_Hypr_Translate_40(handle, ref P1, ref P2);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Produces the same movement as the two-point Translate, with the result returned through
        /// a wrapped pointer.
        /// </summary>
        public virtual gp.Hypr Translated(ref gp.Pnt P1, ref gp.Pnt P2)
        {
            try
            {
                gp.Hypr t = OpenCascade.Handle.Create(gp_Hypr_Translated_41(handle, ref P1, ref P2)) as gp.Hypr;
                return t;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
