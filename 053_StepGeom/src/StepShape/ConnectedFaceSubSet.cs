/*
 * Exposes a native connected face subset to .NET, and each public member forwards its arguments
 * through one P/Invoke entry point in OCasToDotNet.dll, passing first the native pointer held in
 * the inherited handle field. The public constructor must run before Init, ParentFaceSet or
 * SetParentFaceSet, because it creates the native object that every later call targets. Objects
 * come back through OpenCascade.Handle.Create and go in through a cast to OpenCascade.Handle.
 * Native SEH faults and access violations are rethrown as OpenCascade.Exception.
 */
namespace StepShape {
    /// <summary>
    /// Applied to the class and to every import, this attribute lets each native call skip the code
    /// access security stack walk.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ConnectedFaceSubSet : ConnectedFaceSet
    {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_ConnectedFaceSubSet_Create_0")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_ConnectedFaceSubSet_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_ConnectedFaceSubSet_Init_1")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_ConnectedFaceSubSet_Init_1(
			System.IntPtr handle
			, System.IntPtr				aRepresentationItem_Name
			, System.IntPtr				aConnectedFaceSet_CfsFaces
			, System.IntPtr				aParentFaceSet
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_ConnectedFaceSubSet_ParentFaceSet_2")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_ConnectedFaceSubSet_ParentFaceSet_2(
			System.IntPtr handle
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_ConnectedFaceSubSet_SetParentFaceSet_3")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_ConnectedFaceSubSet_SetParentFaceSet_3(
			System.IntPtr handle
			, System.IntPtr				ParentFaceSet
			);

		/// <summary>
		/// Wraps a native pointer that already exists; unlike the public constructor, no native
		/// object is created here.
		/// </summary>
		internal ConnectedFaceSubSet(System.IntPtr h) : base(h) {}

        // Constructors
        public ConnectedFaceSubSet() : base(System.IntPtr.Zero)
        {
            // The base gets IntPtr.Zero because no native object exists yet, and the pointer from
            // Create then replaces it. If Create throws, the constructor throws too, and the
            // half-built wrapper never reaches the caller.
            try {
			    handle = StepShape_ConnectedFaceSubSet_Create_0();	// Constructor 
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
			HArray1OfFace				aConnectedFaceSet_CfsFaces	,
			ConnectedFaceSet			aParentFaceSet	)
        {
            try {
			    // Sets the name, the face array and the parent set in one native call, in the
			    // order the import declares them. Each cast to OpenCascade.Handle lowers a wrapper
			    // to the IntPtr that the import expects.
			    StepShape_ConnectedFaceSubSet_Init_1(
				    handle
				    , (OpenCascade.Handle)aRepresentationItem_Name
				    , (OpenCascade.Handle)aConnectedFaceSet_CfsFaces
				    , (OpenCascade.Handle)aParentFaceSet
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

        public virtual ConnectedFaceSet ParentFaceSet()
        {
            try {
			    // Create turns the native pointer into a managed object. The as cast yields null,
			    // rather than throwing, when that object is not a ConnectedFaceSet.
			    ConnectedFaceSet returnValue = OpenCascade.Handle.Create(StepShape_ConnectedFaceSubSet_ParentFaceSet_2(
				    handle
				    )) as ConnectedFaceSet;

			    return returnValue;	
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetParentFaceSet(
			ConnectedFaceSet			ParentFaceSet	)
        {
            try {
			    // ParentFaceSet here is the parameter, which hides the method of the same name, so
			    // the argument's native pointer is what gets passed.
			    StepShape_ConnectedFaceSubSet_SetParentFaceSet_3(
				    handle
				    , (OpenCascade.Handle)ParentFaceSet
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
