/*
 * Wraps a native vertex point, a Vertex that carries a StepGeom.Point as its geometry, reached
 * through OCasToDotNet.dll entry points that take the inherited handle first. After the public
 * constructor creates the native object, Init sets the name alone or with the geometry, and
 * SetVertexGeometry replaces the point later. VertexGeometry rebuilds a managed StepGeom.Point
 * from the native pointer. Native SEH faults and access violations are rethrown as
 * OpenCascade.Exception.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class VertexPoint : Vertex
    {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_VertexPoint_Create_0")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_VertexPoint_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_VertexPoint_Init_1")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_VertexPoint_Init_1(
			System.IntPtr handle
			, System.IntPtr				aName
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_VertexPoint_Init_2")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_VertexPoint_Init_2(
			System.IntPtr handle
			, System.IntPtr				aName
			, System.IntPtr				aVertexGeometry
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_VertexPoint_SetVertexGeometry_3")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_VertexPoint_SetVertexGeometry_3(
			System.IntPtr handle
			, System.IntPtr				aVertexGeometry
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_VertexPoint_VertexGeometry_4")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_VertexPoint_VertexGeometry_4(
			System.IntPtr handle
			);

		/// <summary>
		/// Wraps an existing native pointer, which the Vertex base stores, without creating a new
		/// one.
		/// </summary>
		internal VertexPoint(System.IntPtr h) : base(h) {}

        // Constructors
        public VertexPoint() : base(System.IntPtr.Zero)
        {
            // The Vertex base gets IntPtr.Zero, and the pointer from Create then becomes the
            // handle. A failure here makes the constructor throw OpenCascade.Exception.
            try {
			    handle = StepShape_VertexPoint_Create_0();	// Constructor 
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        // Methods
        public virtual void Init(
			TCollection.HAsciiString	aName	)
        {
            try {
			    // Passes only the name; the geometry is not part of this overload.
			    StepShape_VertexPoint_Init_1(
				    handle
				    , (OpenCascade.Handle)aName
				    );

			    return ;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void Init(
			TCollection.HAsciiString	aName	,
			StepGeom.Point				aVertexGeometry	)
        {
            try {
			    // Sends the name and the point together, with the point lowered to its native
			    // pointer by the cast.
			    StepShape_VertexPoint_Init_2(
				    handle
				    , (OpenCascade.Handle)aName
				    , (OpenCascade.Handle)aVertexGeometry
				    );

			    return ;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetVertexGeometry(
			StepGeom.Point				aVertexGeometry	)
        {
            try {
			    // Replaces only the geometry; the name set through Init is not sent again.
			    StepShape_VertexPoint_SetVertexGeometry_3(
				    handle
				    , (OpenCascade.Handle)aVertexGeometry
				    );

			    return ;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepGeom.Point VertexGeometry()
        {
            try {
			    // The as cast yields null when Create returns an object that is not a
			    // StepGeom.Point, and a subclass of it passes unchanged.
			    StepGeom.Point returnValue = OpenCascade.Handle.Create(StepShape_VertexPoint_VertexGeometry_4(
				    handle
				    )) as StepGeom.Point;

			    return returnValue;	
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
