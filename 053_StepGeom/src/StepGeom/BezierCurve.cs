/*
 * Wraps a native Bezier curve object as a managed BSplineCurve subclass that adds only its own
 * constructors.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace StepGeom
{
    [SuppressUnmanagedCodeSecurity]
    public class BezierCurve : BSplineCurve 
    {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepGeom_BezierCurve_Create_0();
        
        internal BezierCurve(IntPtr h):base(h) {}
        
        /// <summary>
        /// The base first gets a zero pointer, and the body then stores the pointer that Create_0
        /// returns.
        /// </summary>
        public BezierCurve ():base(IntPtr.Zero)
        {
            try
            {
                handle = StepGeom_BezierCurve_Create_0(); 
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
    }
}
