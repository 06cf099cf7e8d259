/*
 * Wraps a native STEP model through functions exported by OCasToDotNet.dll and keeps only the
 * native pointer in the inherited handle. Each method passes that pointer to one exported
 * function, along with the native pointers taken from any entity arguments, so every entity given
 * to the header or label calls must already be a wrapped object. Results that are native objects
 * come back through Handle.Create and an as-cast. Native SEH faults and access violations are
 * rethrown as OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
using Exception = OpenCascade.Exception;

namespace StepData {
	[SuppressUnmanagedCodeSecurity]
	public class StepModel : OpenCascade.Handle {
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepData_StepModel_Create_0();
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepData_StepModel_Reservate_1(IntPtr handle, int nbent);
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepData_StepModel_Entity_2(IntPtr handle, int num);
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepData_StepModel_ClearHeader_8(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepData_StepModel_AddHeaderEntity_9(IntPtr handle, IntPtr ent);
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepData_StepModel_ClearLabels_12(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepData_StepModel_SetIdentLabel_13(IntPtr handle, IntPtr ent, int ident);
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern int StepData_StepModel_IdentLabel_14(IntPtr handle, IntPtr ent);
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepData_StepModel_StringLabel_16(IntPtr handle, IntPtr ent);
		
		/// <summary>
		/// Wraps a pointer that already refers to a native model, without calling the create
		/// function.
		/// </summary>
		internal StepModel (IntPtr h) : base(h) {}
		
		/// <summary>
		/// Starts the base with IntPtr.Zero and then replaces the handle with the one from the
		/// create function; if that call faults, the constructor throws and the caller never gets
		/// an object.
		/// </summary>
		public StepModel () : base(IntPtr.Zero) {
			try {
				handle = StepData_StepModel_Create_0();
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void Reservate (int nbent) {
			try {
				StepData_StepModel_Reservate_1(handle, nbent);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// The as-cast yields null rather than throwing if the object built by Handle.Create from
		/// the returned pointer is not a Standard.Transient.
		/// </summary>
		public virtual Standard.Transient Entity (int num) {
			try {
				Standard.Transient ret_val = Handle.Create(StepData_StepModel_Entity_2(handle, num)) as Standard.Transient;
				return ret_val;
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void ClearHeader () {
			try {
				StepData_StepModel_ClearHeader_8(handle);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// The entity is cast to Handle and converted to IntPtr so that only its native pointer
		/// crosses the boundary; SetIdentLabel, IdentLabel and StringLabel use the same conversion.
		/// </summary>
		public virtual void AddHeaderEntity (Standard.Transient ent) {
			try {
				StepData_StepModel_AddHeaderEntity_9(handle, (IntPtr)(Handle)ent);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void ClearLabels () {
			try {
				StepData_StepModel_ClearLabels_12(handle);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void SetIdentLabel (Standard.Transient ent, int ident) {
			try {
				StepData_StepModel_SetIdentLabel_13(handle, (IntPtr)(Handle)ent, ident);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Returns the native int as it comes back; this wrapper adds no check or mapping of its
		/// value.
		/// </summary>
		public virtual int IdentLabel (Standard.Transient ent) {
			try {
				int ret_val = StepData_StepModel_IdentLabel_14(handle, (IntPtr)(Handle)ent);
				return ret_val;
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Works like Entity: the as-cast turns a wrapper of any other type into null instead of an
		/// exception.
		/// </summary>
		public virtual TCollection.HAsciiString StringLabel (Standard.Transient ent) {
			try {
				TCollection.HAsciiString ret_val = Handle.Create(StepData_StepModel_StringLabel_16(handle, (IntPtr)(Handle)ent)) as TCollection.HAsciiString;
				return ret_val;
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
	}
}
