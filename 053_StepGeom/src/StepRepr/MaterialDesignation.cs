/*
 * Wraps a native material designation that pairs a name with a characterized definition. Init
 * passes both values at once, and Set/get methods handle each one separately. Calls forward the
 * native pointer in handle; arguments are converted to raw pointers through OpenCascade.Handle,
 * and results are rewrapped through Handle.Create and narrowed with `as`. Native SEH and
 * access-violation failures become OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
using System.Security;

namespace StepRepr {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class MaterialDesignation : MMgt.TShared {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MaterialDesignation_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_MaterialDesignation_Create_0 ();


		/// <summary>
		/// Both value parameters are IntPtr, so the native signature cannot tell the name from the
		/// definition. The order must match the managed Init exactly.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MaterialDesignation_Init_1")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void StepRepr_MaterialDesignation_Init_1 (IntPtr handle, IntPtr aName, IntPtr aOfDefinition);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MaterialDesignation_SetName_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void StepRepr_MaterialDesignation_SetName_2 (IntPtr handle, IntPtr aName);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MaterialDesignation_Name_3")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_MaterialDesignation_Name_3 (IntPtr handle);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MaterialDesignation_SetOfDefinition_4")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void StepRepr_MaterialDesignation_SetOfDefinition_4 (IntPtr handle, IntPtr aOfDefinition);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MaterialDesignation_OfDefinition_5")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_MaterialDesignation_OfDefinition_5 (IntPtr handle);
		/// <summary>
		/// Adopts an existing native pointer as it is.
		/// </summary>
		internal MaterialDesignation(IntPtr h) : base (h){}

		/// <summary>
		/// The base constructor receives a zero pointer, and the body then stores the pointer from
		/// the native create call; Init and the Set methods rely on it.
		/// </summary>
		public MaterialDesignation () : base(IntPtr.Zero) {
			try {
				handle = StepRepr_MaterialDesignation_Create_0();
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Both arguments are converted through OpenCascade.Handle and sent in one native call, so
		/// setting them separately through SetName and SetOfDefinition passes the same values in
		/// two calls.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, StepRepr.CharacterizedDefinition aOfDefinition) {
			try {
				StepRepr_MaterialDesignation_Init_1(handle, (IntPtr)(OpenCascade.Handle) aName, (IntPtr)(OpenCascade.Handle) aOfDefinition);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual void SetName (TCollection.HAsciiString aName) {
			try {
				StepRepr_MaterialDesignation_SetName_2(handle, (IntPtr)(OpenCascade.Handle) aName);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Returns null if the rebuilt wrapper is not an HAsciiString, because of the `as` cast.
		/// </summary>
		public virtual TCollection.HAsciiString Name () {
			try {
				TCollection.HAsciiString RetVal = OpenCascade.Handle.Create(StepRepr_MaterialDesignation_Name_3(handle)) as TCollection.HAsciiString;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual void SetOfDefinition (StepRepr.CharacterizedDefinition aOfDefinition) {
			try {
				StepRepr_MaterialDesignation_SetOfDefinition_4(handle, (IntPtr)(OpenCascade.Handle) aOfDefinition);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Returns null when the created wrapper is not a CharacterizedDefinition, because of the
		/// `as` cast.
		/// </summary>
		public virtual StepRepr.CharacterizedDefinition OfDefinition () {
			try {
				StepRepr.CharacterizedDefinition RetVal = OpenCascade.Handle.Create(StepRepr_MaterialDesignation_OfDefinition_5(handle)) as StepRepr.CharacterizedDefinition;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		} // End of Class
	} // End of namespace
