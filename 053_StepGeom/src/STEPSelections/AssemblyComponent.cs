/*
 * Wraps a native assembly-component object that pairs a shape definition representation with a
 * sequence of assembly links. It offers creation, two getters and two setters, each backed by a
 * function exported from OCasToDotNet.dll. Every member passes the native pointer held in the
 * inherited handle field, plus any arguments converted to raw pointers, to one exported function.
 * Returned pointers are wrapped back into managed objects through OpenCascade.Handle.Create. A
 * constructor must have filled handle before the getters or setters are used, and native SEH or
 * access-violation failures surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
using System.Security;

namespace STEPSelections {
	/// <summary>
	/// Suppressing unmanaged code security skips the runtime's security stack walk on each native
	/// call under code access security; the attribute is also repeated on every import below.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class AssemblyComponent : MMgt.TShared {
		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyComponent_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr STEPSelections_AssemblyComponent_Create_0 ();


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyComponent_Create_1")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr STEPSelections_AssemblyComponent_Create_1 (IntPtr sdr, IntPtr list);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyComponent_GetSDR_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr STEPSelections_AssemblyComponent_GetSDR_2 (IntPtr handle);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyComponent_GetList_3")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr STEPSelections_AssemblyComponent_GetList_3 (IntPtr handle);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyComponent_SetSDR_4")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_AssemblyComponent_SetSDR_4 (IntPtr handle, IntPtr sdr);


		[DllImport("OCasToDotNet.dll", EntryPoint="STEPSelections_AssemblyComponent_SetList_5")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void STEPSelections_AssemblyComponent_SetList_5 (IntPtr handle, IntPtr list);
		/// <summary>
		/// Adopts an existing native pointer as it is, instead of creating a new native object.
		/// </summary>
		internal AssemblyComponent(IntPtr h) : base (h){}

		/// <summary>
		/// The base constructor receives a zero pointer, and the body then stores the pointer
		/// returned by the native create call. If that call fails, the exception leaves the
		/// constructor and no wrapper is returned.
		/// </summary>
		public AssemblyComponent () : base(IntPtr.Zero) {
			try {
				handle = STEPSelections_AssemblyComponent_Create_0();
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Both arguments are converted to raw pointers through OpenCascade.Handle before the
		/// native create call, so the new object starts with this representation and link sequence
		/// rather than empty.
		/// </summary>
		public AssemblyComponent (StepShape.ShapeDefinitionRepresentation sdr, STEPSelections.HSequenceOfAssemblyLink list) : base(IntPtr.Zero) {
			try {
				handle = STEPSelections_AssemblyComponent_Create_1((IntPtr)(OpenCascade.Handle) sdr, (IntPtr)(OpenCascade.Handle) list);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual StepShape.ShapeDefinitionRepresentation GetSDR () {
			try {
				// The `as` cast yields null instead of throwing when the wrapper built by
				// Handle.Create is not a ShapeDefinitionRepresentation.
				StepShape.ShapeDefinitionRepresentation RetVal = OpenCascade.Handle.Create(STEPSelections_AssemblyComponent_GetSDR_2(handle)) as StepShape.ShapeDefinitionRepresentation;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual STEPSelections.HSequenceOfAssemblyLink GetList () {
			try {
				// GetList narrows the same way, so a wrapper of another type comes back as null.
				STEPSelections.HSequenceOfAssemblyLink RetVal = OpenCascade.Handle.Create(STEPSelections_AssemblyComponent_GetList_3(handle)) as STEPSelections.HSequenceOfAssemblyLink;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// The class keeps no managed copy of sdr; only its converted pointer reaches the native
		/// object, so GetSDR always reads the value back from the native side.
		/// </summary>
		public virtual void SetSDR (StepShape.ShapeDefinitionRepresentation sdr) {
			try {
				STEPSelections_AssemblyComponent_SetSDR_4(handle, (IntPtr)(OpenCascade.Handle) sdr);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual void SetList (STEPSelections.HSequenceOfAssemblyLink list) {
			try {
				STEPSelections_AssemblyComponent_SetList_5(handle, (IntPtr)(OpenCascade.Handle) list);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		} // End of Class
	} // End of namespace
