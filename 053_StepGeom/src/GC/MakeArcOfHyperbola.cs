using System;
using System.Runtime.InteropServices;

namespace GC
{
   /// <summary>
/// Performs the construction of
/// -   a arc of hyperbola from:
/// o   an existing branch of hyperbola,
/// o   defined by its two parameters lying in the range
/// <br>
///     [0,2.*PI],
/// o   and the direction of travel.
/// In Opencascade's API Class name is GC_MakeArcOfHyperbola
///
/// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MakeArcOfHyperbola : Root
    {
#region Import

        /// <summary>
        /// Each DllImport entry point must exist under this exact name in OCasToDotNet.dll, or the
        /// first call throws EntryPointNotFoundException instead of OpenCascade.Exception.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfHyperbola_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr GC_MakeArcOfHyperbola_Create_0(System.IntPtr Hypr, double Alpha1, double Alpha2, [MarshalAs(UnmanagedType.Bool)] bool Sense);

        [DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfHyperbola_Create_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr GC_MakeArcOfHyperbola_Create_1(System.IntPtr Hypr, ref gp.Pnt P, double Alpha, [MarshalAs(UnmanagedType.Bool)] bool Sense);

        [DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfHyperbola_Create_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr GC_MakeArcOfHyperbola_Create_2(System.IntPtr Hypr, ref gp.Pnt P1, ref gp.Pnt P2, [MarshalAs(UnmanagedType.Bool)] bool Sense);

        [DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfHyperbola_Value_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr GC_MakeArcOfHyperbola_Value_3(System.IntPtr handle);

        /// <summary>
        /// Value and Operator each have their own entry point, but both results are wrapped as a
        /// Geom.TrimmedCurve.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "GC_MakeArcOfHyperbola_Operator_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr GC_MakeArcOfHyperbola_Operator_4(System.IntPtr handle);

 #endregion

        /// <summary>
        /// internal use:  Constructor takes pointer to object
        /// </summary>
        internal MakeArcOfHyperbola(IntPtr h) : base(h) { }

        /// <summary>
        /// Constructs the arc of curve Hypr between the parameters Alpha1 and Alpha2. Alpha1 and Alpha2
        /// are given in radians. Since the parameter of the hyperbola is not limited, Alpha1 may be between
        /// 0 and 2.*PI and Alpha2 between PI and 2.*PI, but the two points with respective parameters Alpha1
        /// and Alpha2 must be different. Sense = True indicates that the arc of hyperbola is traversed
        /// in the trigonometric sense as the value of the parameter increases. Otherwise it indicates a
        /// decrease of the parameter. 
        /// </summary>
        public unsafe MakeArcOfHyperbola(gp.Hypr Hypr, double Alpha1, double Alpha2, bool Sense) : base(System.IntPtr.Zero) 
        { 
            // The constructor chains to base with IntPtr.Zero, so if the native call fails the
            // wrapper keeps a null handle and the caller gets an exception instead of an object.
            try
            {
              // Hypr is passed where an IntPtr is declared, so this relies on gp.Hypr converting
              // to its native pointer.
              handle = GC_MakeArcOfHyperbola_Create_0(Hypr, Alpha1, Alpha2, Sense); 
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
              // Native structured exceptions surface as SEHException; they are rethrown as
              // OpenCascade.Exception so callers only need to catch one type. The original
              // exception is not passed on.
              throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
              // An access violation is usually a null or stale handle passed to native code. It is
              // turned into a managed exception with a fixed message.
              throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Constructs the arc of curve Hypr between the point P and the point of parameter Alpha on Hypr,
        ///        And in the direction given by Sense<br>
        /// o   If Sense is True, the arc of hyperbola is traversed in the trigonometric sense as the value of the parameter increases.<br>
        /// o   Otherwise it is the decrease of the parameter which gives the direction of travel.<br>
        /// If Alpha is outside the trigonometric domain [0, 2.*PI], it is normalized by algorithm.
        /// </summary>
        public unsafe MakeArcOfHyperbola(gp.Hypr Hypr, ref gp.Pnt P, double Alpha, bool Sense) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // The native call gets the address of P; a native write would show up in the
              // caller's variable.
              handle = GC_MakeArcOfHyperbola_Create_1(Hypr, ref P, Alpha, Sense); 
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
              throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
              throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Constructs the arc of curve Hypr between the points P1 and P2.<br>
        /// The points P1(X1,Y1) and P2(X2,Y2) and the method evaluates Alpha1 and Alpha2.<br>
        /// The parameter Alpha1 and Alpha2 are given in radians and are between 0 and 2.*PI.<br>
        /// Sense= True indicates that the arc of hyperbola is traversed in the trigonometric sense as the value of the parameter increases.<br>
        /// Otherwise it is the decrease of parameter that gives the direction of travel.
        /// </summary>
        public unsafe MakeArcOfHyperbola(gp.Hypr Hypr, ref gp.Pnt P1, ref gp.Pnt P2, bool Sense) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // P1 and P2 give the two ends of the arc; they must be different points for the
              // native construction to find a valid arc.
              handle = GC_MakeArcOfHyperbola_Create_2(Hypr, ref P1, ref P2, Sense); 
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
              throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
              throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the constructed arc of curve
        /// </summary>
        public virtual Geom.TrimmedCurve Value()
        {
            try
            {
                Geom.TrimmedCurve retval;
                // The "as" cast gives null rather than throwing if Handle.Create returns something
                // other than a TrimmedCurve, so callers must allow for a null result.
                retval = OpenCascade.Handle.Create(GC_MakeArcOfHyperbola_Value_3(this.handle)) as Geom.TrimmedCurve;
                return retval;
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }

        }

        /// <summary>
        /// Returns the constructed arc of trimmed curve
        /// </summary>
        public virtual Geom.TrimmedCurve Operator()
        {
            try
            {
                Geom.TrimmedCurve retval;
                // This returns the same kind of result as Value through a separate native entry
                // point.
                retval = OpenCascade.Handle.Create(GC_MakeArcOfHyperbola_Operator_4(this.handle)) as Geom.TrimmedCurve;
                return retval;
            }
            catch (System.Runtime.InteropServices.SEHException e)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }

        }

    }   // end class
    
}
