/*
 * Creates a native geometrically bounded wireframe shape representation and wraps its pointer.
 * Every other behaviour comes from ShapeRepresentation, which reaches the native object through
 * the inherited handle.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class GeometricallyBoundedWireframeShapeRepresentation : ShapeRepresentation
    {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_GeometricallyBoundedWireframeShapeRepresentation_Create_0")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_GeometricallyBoundedWireframeShapeRepresentation_Create_0();

		internal GeometricallyBoundedWireframeShapeRepresentation(System.IntPtr h) : base(h) {}

        // Constructors
        public GeometricallyBoundedWireframeShapeRepresentation() : base(System.IntPtr.Zero)
        {
            // Only Create runs here, and an SEH fault or access violation from it is rethrown as
            // OpenCascade.Exception.
            try {
			    handle = StepShape_GeometricallyBoundedWireframeShapeRepresentation_Create_0();	// Constructor 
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
