using System;
using System.Runtime.InteropServices;

namespace ChFi3d
{
   /// <summary>
/// A group of general-purpose functions
/// <br>
///     -   determine a face which is concave with respect to an edge,<br>
///     -   determine the second face in a loop on a surface,<br>
///     -   determine the next face on a surface about an edge,<br>
///     -   determine if two faces form a concave wire.
/// In Opencascade's API Class name is ChFi3d and is defined in ChFi3d.hxx
///
/// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class General
    {
#region Import

        /// <summary>
        /// Or1 and Or2 are out parameters marshalled as four-byte integers, matching the native
        /// enum size.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFi3d_ConcaveSide_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int ChFi3d_ConcaveSide_0(System.IntPtr S1, System.IntPtr S2, System.IntPtr E, [MarshalAs(UnmanagedType.I4)] out TopAbs.Orientation Or1, [MarshalAs(UnmanagedType.I4)] out TopAbs.Orientation Or2);

        /// <summary>
        /// Or1 and Or2 are passed by ref, so the native side reads them and writes the updated
        /// orientations back.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFi3d_NextSide_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int ChFi3d_NextSide_1([MarshalAs(UnmanagedType.I4)] ref TopAbs.Orientation Or1, [MarshalAs(UnmanagedType.I4)] ref TopAbs.Orientation Or2, [MarshalAs(UnmanagedType.I4)] TopAbs.Orientation OrSave1, [MarshalAs(UnmanagedType.I4)] TopAbs.Orientation OrSave2, int ChoixSauv);

        /// <summary>
        /// This overload updates Or in place and returns nothing.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFi3d_NextSide_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void ChFi3d_NextSide_2([MarshalAs(UnmanagedType.I4)] ref TopAbs.Orientation Or, [MarshalAs(UnmanagedType.I4)] TopAbs.Orientation OrSave, [MarshalAs(UnmanagedType.I4)] TopAbs.Orientation OrFace);

        /// <summary>
        /// The return value uses the default bool marshalling, a four-byte BOOL.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "ChFi3d_SameSide_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern bool ChFi3d_SameSide_3([MarshalAs(UnmanagedType.I4)] TopAbs.Orientation Or, [MarshalAs(UnmanagedType.I4)] TopAbs.Orientation OrSave1, [MarshalAs(UnmanagedType.I4)] TopAbs.Orientation OrSave2, [MarshalAs(UnmanagedType.I4)] TopAbs.Orientation OrFace1, [MarshalAs(UnmanagedType.I4)] TopAbs.Orientation OrFace2);
#endregion

        /// <summary>
        /// All members are static; an instance holds no state.
        /// </summary>
        public General()
        {
        }


        /// <summary>
        /// returns 1 if Or1 and Or2 have the orientation to guide the search for a surface concave with respect to the edge E.
        /// <br>
        ///     returns 2 if the surfaces are convex and if the angle between the two normals is below the tangential tolerance
        /// fo faces to chamfer.
        /// <br>
        ///     returns 3 if there is no surface concave roudn the edge E to reach.<br>
        /// That is why if the 2 surfaces are concave with respect to the edge E, two orientations are considered in
        /// order.
        /// </summary>
        public static unsafe int ConcaveSide(BRepAdaptor.Surface S1, BRepAdaptor.Surface S2, TopoDS.Edge E, out TopAbs.Orientation Or1, out TopAbs.Orientation Or2)
        {
            try
            {
                int retval;
                // The out orientations are meaningful when the result is 1. Callers should check
                // for 2 or 3 before using them.
                retval = ChFi3d_ConcaveSide_0(S1, S2, E, out Or1, out Or2);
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
        /// Returns<br>
        ///     0 if ChoixSauv=0 and the face 1 is not "same sense" with OrSave1 or if ChoixSauv!=0 and the face is not "same sense" with OrSave2,<br>
        /// - Updates the orientation of the face to take in order to follow a surface concave with respect to an edge.<br>
        /// - ChoixSauv gives the code of orientation to take to change surface if On{1,2}!=OrSave1
        /// <br>
        /// - The function returns 2 if it has found two orientations one for the first face, a second for the second face which
        /// allow to follow a surface concave with respect to an edge.
        /// </summary>
        public static int NextSide(ref TopAbs.Orientation Or1, ref TopAbs.Orientation Or2, TopAbs.Orientation OrSave1, TopAbs.Orientation OrSave2, int ChoixSauv)
        {
            try
            {
                int retval;
                // The returned code tells callers whether the updated Or1 and Or2 can be used.
                retval = ChFi3d_NextSide_1(ref Or1, ref Or2, OrSave1, OrSave2, ChoixSauv);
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
        /// Updates On for the next passage in a face<br>
        /// if On==OrSave set the value OrFace
        /// </summary>
        public static void NextSide(ref TopAbs.Orientation Or, TopAbs.Orientation OrSave, TopAbs.Orientation OrFace)
        {
            try
            {
                // Or is replaced by OrFace only when it equals OrSave; otherwise it stays as it
                // is.
                ChFi3d_NextSide_2(ref Or, OrSave, OrFace);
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
        /// function to check if 2 faces form a concave wire.
        /// </summary>
        public static bool SameSide(TopAbs.Orientation Or, TopAbs.Orientation OrSave1, TopAbs.Orientation OrSave2, TopAbs.Orientation OrFace1,  TopAbs.Orientation OrFace2)
        {
            try
            {
                bool retval;
                retval = ChFi3d_SameSide_3(Or, OrSave1, OrSave2, OrFace1, OrFace2);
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
