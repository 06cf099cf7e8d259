/*
 * Creates a native shape dimension representation and wraps its pointer. All further behaviour is
 * inherited from ShapeRepresentation through the handle field.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ShapeDimensionRepresentation : ShapeRepresentation
    {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_ShapeDimensionRepresentation_Create_0")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_ShapeDimensionRepresentation_Create_0();

		internal ShapeDimensionRepresentation(System.IntPtr h) : base(h) {}

        // Constructors
        public ShapeDimensionRepresentation() : base(System.IntPtr.Zero)
        {
            // The base gets IntPtr.Zero until Create supplies the pointer, and a failure ends
            // construction with OpenCascade.Exception.
            try {
			    handle = StepShape_ShapeDimensionRepresentation_Create_0();	// Constructor 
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
