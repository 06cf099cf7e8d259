/*
 * Binds a native STEP swept-area-solid entity to .NET. Each method converts its managed arguments
 * to native pointers and calls an OCasToDotNet.dll export, passing the inherited handle field
 * first. The parameterless constructor creates the native object, while the internal one wraps a
 * pointer that already exists. Init and SetSweptArea write the name and swept area, and SweptArea
 * reads the area back as a managed wrapper.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class SweptAreaSolid : SolidModel {
        /// <summary>
        /// SuppressUnmanagedCodeSecurity on these imports skips the per-call stack walk for
        /// unmanaged-code permission that the runtime would otherwise perform.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_SweptAreaSolid_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepShape_SweptAreaSolid_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_SweptAreaSolid_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepShape_SweptAreaSolid_Init_1(System.IntPtr handle, System.IntPtr aName);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_SweptAreaSolid_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepShape_SweptAreaSolid_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aSweptArea);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_SweptAreaSolid_SetSweptArea_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void StepShape_SweptAreaSolid_SetSweptArea_3(System.IntPtr handle, System.IntPtr aSweptArea);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_SweptAreaSolid_SweptArea_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepShape_SweptAreaSolid_SweptArea_4(System.IntPtr handle);
        /// <summary>
        /// Adopts an existing native pointer as is; no native call is made, so nothing can fail
        /// here.
        /// </summary>
        internal SweptAreaSolid(System.IntPtr h) : base(h) { }
        /// <summary>
        /// The base receives a zero pointer because the native object does not exist yet; handle is
        /// assigned only once Create_0 returns.
        /// </summary>
        public SweptAreaSolid() : base(System.IntPtr.Zero) {
            try {
                handle = StepShape_SweptAreaSolid_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                // Native structured exceptions are rethrown as OpenCascade.Exception, and access
                // violations also get a message, so callers handle one exception type; every
                // native call below uses the same two catch clauses.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Sets the name only; the swept area is left to the other overload or to SetSweptArea.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName) {
            try {
                StepShape_SweptAreaSolid_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aName);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Both arguments pass through the explicit OpenCascade.Handle conversion to become native
        /// pointers before the single native call.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, StepGeom.CurveBoundedSurface aSweptArea) {
            try {
                StepShape_SweptAreaSolid_Init_2(handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aSweptArea);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void SetSweptArea(StepGeom.CurveBoundedSurface aSweptArea) {
            try {
                StepShape_SweptAreaSolid_SetSweptArea_3(handle, (System.IntPtr)(OpenCascade.Handle)aSweptArea);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The as cast gives null instead of throwing when OpenCascade.Handle.Create does not yield
        /// a CurveBoundedSurface.
        /// </summary>
        public virtual StepGeom.CurveBoundedSurface SweptArea() {
            try {
                StepGeom.CurveBoundedSurface ret_val;
                ret_val = OpenCascade.Handle.Create(StepShape_SweptAreaSolid_SweptArea_4(handle)) as StepGeom.CurveBoundedSurface;
                return ret_val;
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
