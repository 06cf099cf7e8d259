/*
 * Wraps a native subface, a Face that also records a parent face with its own OCasToDotNet.dll
 * getter and setter. Init here sends the name, the bounds array and the parent together. The
 * inherited Face members still read and replace the bounds later. Native SEH faults and access
 * violations are rethrown as OpenCascade.Exception.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Subface : Face
    {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Subface_Create_0")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Subface_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Subface_Init_1")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Subface_Init_1(
			System.IntPtr handle
			, System.IntPtr				aRepresentationItem_Name
			, System.IntPtr				aFace_Bounds
			, System.IntPtr				aParentFace
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Subface_ParentFace_2")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Subface_ParentFace_2(
			System.IntPtr handle
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Subface_SetParentFace_3")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Subface_SetParentFace_3(
			System.IntPtr handle
			, System.IntPtr				ParentFace
			);

		/// <summary>
		/// Wraps an existing native pointer; the Face base keeps it unchanged.
		/// </summary>
		internal Subface(System.IntPtr h) : base(h) {}

        // Constructors
        public Subface() : base(System.IntPtr.Zero)
        {
            // IntPtr.Zero reaches the Face base first, and Create then supplies the real native
            // pointer.
            try {
			    handle = StepShape_Subface_Create_0();	// Constructor 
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
			TCollection.HAsciiString	aRepresentationItem_Name	,
			HArray1OfFaceBound			aFace_Bounds	,
			Face						aParentFace	)
        {
            try {
			    // Adds a three-argument overload. The two inherited Face.Init overloads stay
			    // available and pass no parent face.
			    StepShape_Subface_Init_1(
				    handle
				    , (OpenCascade.Handle)aRepresentationItem_Name
				    , (OpenCascade.Handle)aFace_Bounds
				    , (OpenCascade.Handle)aParentFace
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

        public virtual Face ParentFace()
        {
            try {
			    // Because Subface derives from Face, the as cast accepts a Subface result and
			    // returns null only for a non-Face object.
			    Face returnValue = OpenCascade.Handle.Create(StepShape_Subface_ParentFace_2(
				    handle
				    )) as Face;

			    return returnValue;	
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetParentFace(
			Face						ParentFace	)
        {
            try {
			    // The parameter ParentFace hides the method of that name, so its native pointer is
			    // what gets sent.
			    StepShape_Subface_SetParentFace_3(
				    handle
				    , (OpenCascade.Handle)ParentFace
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

    }	
}
