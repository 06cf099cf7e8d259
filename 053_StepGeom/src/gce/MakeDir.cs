using System;
using System.Runtime.InteropServices;

namespace gce
{
   /// <summary>
/// This class implements the following algorithm used
/// to create a unit vector or a direction:<br>
///     -   Builds a unit vector from coordinates or Vec<br>
///     -   Builds a unit vector from 2 points (direction P1,P2)
/// Note: if the vector cannot be normalized, this construction
/// algorithm returns a status "error".
/// You can query this algorithm about the construction error by calling a function named IsDone.
/// Then, if a construction error is detected, you can obtain detailed information about this error in a status variable with an enumerated value:<br>
///     -   gce_Done - if no error occurred.<br>
///     -   gce_NullVector - if (Vec ==>Magnitude = 0).<br>
///     -   gce_ConfusedPoints - if (P1.Distance(P2) <= gp::Resolution()).
/// The function named Value makes it possible to
/// query this algorithm about the result of the construction; this query can be
/// done anytime after the construction.
/// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MakeDir : Root
    {
#region Import

        /// <summary>
        /// Every constructor normalizes its input. A zero-length input or confused points leave the
        /// native builder in an error state rather than throwing here.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeDir_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeDir_Create_0(ref gp.Vec V);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeDir_Create_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeDir_Create_1(ref gp.XYZ Coord);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeDir_Create_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeDir_Create_2(double Xv, double Yv, double Zv);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeDir_Create_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeDir_Create_3(ref gp.Pnt P1, ref gp.Pnt P2);

        /// <summary>
        /// gp.Dir is returned by value as a struct, unlike the handle-returning Value methods in
        /// the other builders.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeDir_Value_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Dir gce_MakeDir_Value_4(System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeDir_Operator_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern gp.Dir gce_MakeDir_Operator_5(System.IntPtr handle);

 #endregion

        /// <summary>
        /// internal use:  Constructor takes pointer to object
        /// </summary>
        internal MakeDir(IntPtr h) : base(h) { }

        /// <summary>
        /// Normalizes the vector Vector. V
        /// The vector V can't be normalized, if its magnitude  is lower or equal to Resolution from package gp
        /// </summary>
        public unsafe MakeDir(ref gp.Vec V) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // V is normalized, for example (3,0,4), which has length 5, becomes (0.6,0,0.8).
              handle = gce_MakeDir_Create_0(ref V); 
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
        /// Normalizes the coordinates Coord.
        /// The vector of coordinates Coord. X,Y,Z can't be normalized if its X,Y,Z are lower than Resolution from package gp
        /// </summary>
        public unsafe MakeDir(ref gp.XYZ Coord) : base(System.IntPtr.Zero) 
        { 
            try
            {
              handle = gce_MakeDir_Create_1(ref Coord); 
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
        /// Creates a direction of coordinates Xv,Yv,Zv.
        /// The vector of coordinates Xv,Yv,Zv can't be normalized if its X,Y,Z are lower than Resolution from package gp.-
        /// </summary>
        public unsafe MakeDir(double Xv, double Yv, double Zv) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // (0,0,0) cannot be normalized; the result is then undefined unless the builder
              // reports an error status.
              handle = gce_MakeDir_Create_2(Xv, Yv, Zv); 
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
        /// Makes a unit vector with 2 given points P1 and P2.
        /// The resulting unit vector gives the direction from P1 for P2
        /// The two points P1 and P2 must not be confused
        /// If P1.Distance (P2) <= Resolution. from package gp
        /// </summary>
        public unsafe MakeDir(ref gp.Pnt P1, ref gp.Pnt P2) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // The direction runs from P1 to P2. For example, P1 (0,0,0) and P2 (0,2,0) give
              // (0,1,0).
              handle = gce_MakeDir_Create_3(ref P1, ref P2); 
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
        /// Returns the constructed direction
        /// </summary>
        public virtual gp.Dir Value()
        {
            try
            {
                gp.Dir retval;
                // This does not check construction success; calling it after a failed construction
                // may raise a native exception, which is rethrown as OpenCascade.Exception.
                retval = gce_MakeDir_Value_4(this.handle);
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
        /// Returns the constructed direction
        /// </summary>
        public virtual gp.Dir Operator()
        {
            try
            {
                gp.Dir retval;
                // This is the same query as Value through a separate native export.
                retval = gce_MakeDir_Operator_5(this.handle);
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
