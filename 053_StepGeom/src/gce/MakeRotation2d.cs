using System;
using System.Runtime.InteropServices;

namespace gce
{
   /// <summary>
/// Defines a transformation where 2D rotation is applied
/// to any 2D geometric object. The following object types can be transformed:
/// <br>
///     -   Pnt2d
///     -   Lin2d
///     -   Circ2d
///     -   Elips2d
///     -   Hypr2d and Parab2d.
/// Warning
/// You can also build a rotation gp_Trsf2d
/// defined with -  an angle of rotation, in radians,
///                -   a point which is the center of the rotation
/// You then use the function SetTransformation in class GTrsf2d or Trsf2d
/// In Opencascade's API Class name is gce_MakeRotation2d
///
/// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MakeRotation2d : OpenCascade.Handle
    {
#region Import

        /// <summary>
        /// The rotation center is passed by reference and Angle by value, in radians.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeRotation2d_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeRotation2d_Create_0(ref gp.Pnt2d Point, double Angle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeRotation2d_Value_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeRotation2d_Value_1(System.IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeRotation2d_Operator_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr gce_MakeRotation2d_Operator_2(System.IntPtr handle);

 #endregion

        /// <summary>
        /// internal use:  Constructor takes pointer to object
        /// </summary>
        internal MakeRotation2d(IntPtr h) : base(h){ }

        /// <summary>
        /// This constructor builds a rotation of Angle radians about Point. For example, Angle =
        /// Math.PI / 2 turns the point (1,0) about the origin to (0,1).
        /// </summary>
        public unsafe MakeRotation2d(ref gp.Pnt2d Point, double Angle) : base(System.IntPtr.Zero) 
        { 
            try
            {
              // The handle holds the native construction object; the Trsf2d is fetched only later
              // through Value or Operator.
              handle = gce_MakeRotation2d_Create_0(ref Point, Angle); 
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
        /// Each call wraps the native result in a new managed object. The "as" cast gives null if
        /// the created handle is not a gp.Trsf2d.
        /// </summary>
        public virtual gp.Trsf2d Value()
        {
            try
            {
                gp.Trsf2d retval;
                retval = OpenCascade.Handle.Create(gce_MakeRotation2d_Value_1(this.handle)) as gp.Trsf2d;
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
        /// This gives the same transform as Value through a separate native export.
        /// </summary>
        public virtual gp.Trsf2d Operator()
        {
            try
            {
                gp.Trsf2d retval;
                retval = OpenCascade.Handle.Create(gce_MakeRotation2d_Operator_2(this.handle)) as gp.Trsf2d;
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
