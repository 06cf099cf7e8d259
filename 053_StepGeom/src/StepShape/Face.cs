/*
 * Wraps a native face whose state is a name and an array of face bounds, reached through
 * OCasToDotNet.dll entry points that receive the inherited handle first. After the public
 * constructor creates the native object, Init sets the name alone or with the bounds array, and
 * SetBounds replaces the array later. Bounds returns the whole array, while NbBounds and
 * BoundsValue read its count and single entries. Callers can therefore loop without holding the
 * array wrapper. Native SEH faults and access violations are rethrown as OpenCascade.Exception.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Face : TopologicalRepresentationItem
    {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Face_Create_0")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Face_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Face_Init_1")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Face_Init_1(
			System.IntPtr handle
			, System.IntPtr				aName
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Face_Init_2")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Face_Init_2(
			System.IntPtr handle
			, System.IntPtr				aName
			, System.IntPtr				aBounds
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Face_SetBounds_3")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_Face_SetBounds_3(
			System.IntPtr handle
			, System.IntPtr				aBounds
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Face_Bounds_4")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Face_Bounds_4(
			System.IntPtr handle
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Face_BoundsValue_5")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_Face_BoundsValue_5(
			System.IntPtr handle
			, System.Int32				num
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_Face_NbBounds_6")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.Int32 StepShape_Face_NbBounds_6(				// NOTE mapped type: Standard_Integer
			System.IntPtr handle
			);

		/// <summary>
		/// Wraps an existing native pointer without creating a face.
		/// </summary>
		internal Face(System.IntPtr h) : base(h) {}

        // Constructors
        public Face() : base(System.IntPtr.Zero)
        {
            // IntPtr.Zero goes to the base first because the native face does not exist until
            // Create returns.
            try {
			    handle = StepShape_Face_Create_0();	// Constructor 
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
			    // Passes only the name; the bounds are not part of this overload.
			    StepShape_Face_Init_1(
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
			HArray1OfFaceBound			aBounds	)
        {
            try {
			    // Sends the name and the whole bounds array in one call, in the import's order.
			    StepShape_Face_Init_2(
				    handle
				    , (OpenCascade.Handle)aName
				    , (OpenCascade.Handle)aBounds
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

        public virtual void SetBounds(
			HArray1OfFaceBound			aBounds	)
        {
            try {
			    // Replaces the bounds array as a whole; there is no setter for a single bound
			    // here.
			    StepShape_Face_SetBounds_3(
				    handle
				    , (OpenCascade.Handle)aBounds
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

        public virtual HArray1OfFaceBound Bounds()
        {
            try {
			    // The as cast yields null when the object from Create is not an
			    // HArray1OfFaceBound.
			    HArray1OfFaceBound returnValue = OpenCascade.Handle.Create(StepShape_Face_Bounds_4(
				    handle
				    )) as HArray1OfFaceBound;

			    return returnValue;	
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual FaceBound BoundsValue(
			int			num	)
        {
            try {
			    // num goes to native code with no managed range check, so take the count from
			    // NbBounds. A native failure reported as an SEH exception or access violation
			    // surfaces as OpenCascade.Exception through the catches below.
			    FaceBound returnValue = OpenCascade.Handle.Create(StepShape_Face_BoundsValue_5(
				    handle
				    , num
				    )) as FaceBound;

			    return returnValue;	
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual int NbBounds()
        {
            try {
			    // The count comes fresh from native code on each call, so a later SetBounds is
			    // reflected at once.
			    int returnValue = StepShape_Face_NbBounds_6(
				    handle
				    );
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
