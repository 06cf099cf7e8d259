/*
 * Wraps a native CSG select value that holds an integer content type, a boolean result and a CSG
 * primitive, and each has its own getter and setter entry point in OCasToDotNet.dll. Of the
 * classes in this document, only this one derives straight from OpenCascade.Handle. Every method
 * passes the inherited handle first, so the public constructor must have created the native object
 * before any getter or setter runs. The managed side does not tie the three values to one another;
 * each setter sends only its own argument.
 */
namespace StepShape {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class CsgSelect : OpenCascade.Handle
    {
        /// <summary>
        /// Each import names its exported symbol explicitly through EntryPoint, so renaming the C#
        /// method leaves the native binding unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_CsgSelect_Create_0")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_CsgSelect_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_CsgSelect_SetTypeOfContent_1")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_CsgSelect_SetTypeOfContent_1(
			System.IntPtr handle
			, System.Int32				aTypeOfContent
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_CsgSelect_TypeOfContent_2")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.Int32 StepShape_CsgSelect_TypeOfContent_2(				// NOTE mapped type: Standard_Integer
			System.IntPtr handle
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_CsgSelect_BooleanResult_3")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_CsgSelect_BooleanResult_3(
			System.IntPtr handle
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_CsgSelect_SetBooleanResult_4")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_CsgSelect_SetBooleanResult_4(
			System.IntPtr handle
			, System.IntPtr				aBooleanResult
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_CsgSelect_CsgPrimitive_5")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr StepShape_CsgSelect_CsgPrimitive_5(
			System.IntPtr handle
			);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepShape_CsgSelect_SetCsgPrimitive_6")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void StepShape_CsgSelect_SetCsgPrimitive_6(
			System.IntPtr handle
			, System.IntPtr				aCsgPrimitive
			);

		/// <summary>
		/// Wraps an existing native pointer without creating a new native object.
		/// </summary>
		internal CsgSelect(System.IntPtr h) : base(h) {}

        // Constructors
        public CsgSelect() : base(System.IntPtr.Zero)
        {
            // The base is given IntPtr.Zero first, and the pointer from Create then replaces it.
            // An SEH fault or access violation during creation ends the constructor with
            // OpenCascade.Exception.
            try {
			    handle = StepShape_CsgSelect_Create_0();	// Constructor 
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        // Methods
        public virtual void SetTypeOfContent(
			int			aTypeOfContent	)
        {
            try {
			    // The integer goes to native code unchanged, with no range check on the managed
			    // side.
			    StepShape_CsgSelect_SetTypeOfContent_1(
				    handle
				    , aTypeOfContent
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

        public virtual int TypeOfContent()
        {
            try {
			    // The value is returned exactly as the native call reports it; nothing is cached,
			    // so each call goes to native code.
			    int returnValue = StepShape_CsgSelect_TypeOfContent_2(				// NOTE mapped type: Standard_Integer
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

        /// <summary>
        /// In the return type, the local declaration and the as cast, BooleanResult names the type
        /// rather than this method, because C# looks up only types in those positions.
        /// </summary>
        public virtual BooleanResult BooleanResult()
        {
            try {
			    // The as cast gives null, not an exception, when Create yields an object that is
			    // not a BooleanResult.
			    BooleanResult returnValue = OpenCascade.Handle.Create(StepShape_CsgSelect_BooleanResult_3(
				    handle
				    )) as BooleanResult;

			    return returnValue;	
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetBooleanResult(
			BooleanResult				aBooleanResult	)
        {
            try {
			    // The cast to OpenCascade.Handle picks that base type's conversion to the IntPtr
			    // the import takes. Only the boolean result slot is sent in this call.
			    StepShape_CsgSelect_SetBooleanResult_4(
				    handle
				    , (OpenCascade.Handle)aBooleanResult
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

        /// <summary>
        /// As with BooleanResult, the name CsgPrimitive in type positions resolves to the type, not
        /// to this method.
        /// </summary>
        public virtual CsgPrimitive CsgPrimitive()
        {
            try {
			    // A result that is not a CsgPrimitive becomes null through the as cast.
			    CsgPrimitive returnValue = OpenCascade.Handle.Create(StepShape_CsgSelect_CsgPrimitive_5(
				    handle
				    )) as CsgPrimitive;

			    return returnValue;	
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetCsgPrimitive(
			CsgPrimitive				aCsgPrimitive	)
        {
            try {
			    // Sends only the primitive's native pointer; the content type and the boolean
			    // result are not passed by this wrapper.
			    StepShape_CsgSelect_SetCsgPrimitive_6(
				    handle
				    , (OpenCascade.Handle)aCsgPrimitive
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
