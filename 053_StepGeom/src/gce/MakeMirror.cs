using System;
using System.Runtime.InteropServices;

namespace gce
{
   /// <summary>
/// Defines a transformation where symmetry is applied
/// to any geometric object. The following object types can be transformed:
/// <br>
///     -   Pnt
///     -   Lin
///     -   Pln
///     -   Circ
///     -   Elips and Hypr
/// The following symmetries are available:<br>
///     -   central symmetry with respect to a
///                 point,<br>
///     -   axial symmetry with respect to an axis on the right-hand rule,<br>
///     -   planar symmetry with respect to a plane.
/// You can also build a symmetry gp_Trsf defined with
/// a point or an axis or a planar system of coordinates (gp_Ax2).
/// You then use the function SetTransformation in -   class GTrsf or Trsf.
/// In Opencascade's API Class name is gce_MakeMirror
///
/// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MakeMirror : OpenCascade.Handle
    {
#region Import

        /// <summary>
        /// The overloads differ only in the kind of symmetry element: a point, an axis (Ax1, Lin,
        /// or Pnt plus Dir), or a plane (Pln or Ax2).
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeMirror_Create_0(ref gp.Pnt Point);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror_Create_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeMirror_Create_1(ref gp.Ax1 Axis);

        /// <summary>
        /// gp.Lin and gp.Pln are passed as pointers, while Pnt, Ax1, Dir and Ax2 are passed by ref
        /// as structs, so the two groups use different marshalling.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror_Create_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeMirror_Create_2(System.IntPtr Line);

        /// <summary>
        /// This builds an axial symmetry about the axis through Point with direction Direc, the
        /// same result as the Ax1 overload.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror_Create_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeMirror_Create_3(ref gp.Pnt Point, ref gp.Dir Direc);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror_Create_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeMirror_Create_4(System.IntPtr Plane);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror_Create_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeMirror_Create_5(ref gp.Ax2 Plane);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror_Value_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeMirror_Value_6(System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeMirror_Operator_7")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeMirror_Operator_7(System.IntPtr handle);

 #endregion

        /// <summary>
        /// internal use:  Constructor takes pointer to object
        /// </summary>
        internal MakeMirror(IntPtr h) : base(h){ }

        /// <summary>
        /// Constructs a symmetry transformation with respect to the point Point
        /// </summary>
        public unsafe MakeMirror(ref gp.Pnt Point) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // A point mirror is a central symmetry: P maps to 2*Point - P. For example, with
              // Point (1,0,0), the point (3,0,0) maps to (-1,0,0).
              handle = gce_MakeMirror_Create_0(ref Point); 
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
        /// Constructs a symmetry transformation with respect to the axis Axis
        /// </summary>
        public unsafe MakeMirror(ref gp.Ax1 Axis) : base(System.IntPtr.Zero) 
        { 
            try
            {
              handle = gce_MakeMirror_Create_1(ref Axis); 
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
        /// In 3D space, computes an axial symmetry with respect to
        /// the axis Line.
        /// </summary>
        public unsafe MakeMirror(gp.Lin Line) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // This relies on gp.Lin converting to the native pointer the import expects.
              handle = gce_MakeMirror_Create_2(Line); 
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
        /// Constructs a symmetry transformation with respect to the axis
        /// through the point Point and of direction Direc 
        /// </summary>
        public unsafe MakeMirror(ref gp.Pnt Point, ref gp.Dir Direc) : base(System.IntPtr.Zero) 
        { 
            try
            {
              handle = gce_MakeMirror_Create_3(ref Point, ref Direc); 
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
        /// In 3D space, computes a planar symmetry with respect to
        /// the plane Plane.
        /// </summary>
        public unsafe MakeMirror(gp.Pln Plane) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // A planar symmetry keeps points on Plane fixed and flips the component along the
              // plane normal.
              handle = gce_MakeMirror_Create_4(Plane); 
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
        /// Constructs a symmetry transformation with respect to the plane Plane
        /// </summary>
        public unsafe MakeMirror(ref gp.Ax2 Plane) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // Ax2 defines the mirror plane through its location and main direction, as the Ax2
              // system of the plane.
              handle = gce_MakeMirror_Create_5(ref Plane); 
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
        /// The "as" cast gives null if the native handle is not wrapped as a gp.Trsf.
        /// </summary>
        public virtual gp.Trsf Value()
        {
            try
            {
                gp.Trsf retval;
                retval = OpenCascade.Handle.Create(gce_MakeMirror_Value_6(this.handle)) as gp.Trsf;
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
        /// This gives the same transform as Value through a separate native entry point.
        /// </summary>
        public virtual gp.Trsf Operator()
        {
            try
            {
                gp.Trsf retval;
                retval = OpenCascade.Handle.Create(gce_MakeMirror_Operator_7(this.handle)) as gp.Trsf;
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
