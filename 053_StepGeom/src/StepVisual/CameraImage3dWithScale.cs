/*
 * Creates a native STEP camera-image-3d-with-scale object through OCasToDotNet.dll and keeps its
 * pointer; it has no members of its own beyond the two constructors, so everything else is
 * inherited from CameraImage.
 */
namespace StepVisual {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class CameraImage3dWithScale : CameraImage {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepVisual_CameraImage3dWithScale_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepVisual_CameraImage3dWithScale_Create_0();
        internal CameraImage3dWithScale(System.IntPtr h) : base(h) { }
        /// <summary>
        /// Passes a zero pointer to the base, then stores the pointer from Create_0; native faults
        /// become OpenCascade.Exception.
        /// </summary>
        public CameraImage3dWithScale() : base(System.IntPtr.Zero) {
            try {
                handle = StepVisual_CameraImage3dWithScale_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
