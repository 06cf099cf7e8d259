/*
 * Wraps a native object tying a Document source to two strings, ase and asev. The constructor
 * creates the native object and keeps its pointer in handle. Init sets all three values in one
 * native call. Source, SubjectElement and SubjectElementValue each have a getter and setter backed
 * by separate native exports. Getters wrap returned pointers through OpenCascade.Handle.Create and
 * a typed as-cast, so a wrapper of the wrong type comes back as null. Native faults are rethrown
 * as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepBasic
{
		/// <summary>
		/// This skips the runtime security stack walk for each native call made here.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		public class DocumentUsageConstraint : MMgt.TShared
		{
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_DocumentUsageConstraint_Create_0")]
			extern static private System.IntPtr StepBasic_DocumentUsageConstraint_Create_0();
			
			/// <summary>
			/// The argument order must match the native export. The two string parameters share a
			/// type, so swapping ase and asev would still compile but hand the strings to the wrong
			/// native parameters.
			/// </summary>
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_DocumentUsageConstraint_Init_1")]
			extern static private void StepBasic_DocumentUsageConstraint_Init_1(System.IntPtr handle, System.IntPtr aSource, System.IntPtr ase, System.IntPtr asev);

			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_DocumentUsageConstraint_Source_2")]
			extern static private System.IntPtr StepBasic_DocumentUsageConstraint_Source_2(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_DocumentUsageConstraint_SetSource_3")]
			extern static private void StepBasic_DocumentUsageConstraint_SetSource_3(System.IntPtr handle, System.IntPtr aSource);

			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_DocumentUsageConstraint_SubjectElement_4")]
			extern static private System.IntPtr StepBasic_DocumentUsageConstraint_SubjectElement_4(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_DocumentUsageConstraint_SetSubjectElement_5")]
			extern static private void StepBasic_DocumentUsageConstraint_SetSubjectElement_5(System.IntPtr handle, System.IntPtr ase);

			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_DocumentUsageConstraint_SubjectElementValue_6")]
			extern static private System.IntPtr StepBasic_DocumentUsageConstraint_SubjectElementValue_6(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_DocumentUsageConstraint_SetSubjectElementValue_7")]
			extern static private void StepBasic_DocumentUsageConstraint_SetSubjectElementValue_7(System.IntPtr handle, System.IntPtr asev);

	
			
			/// <summary>
			/// Wraps a pointer already produced by native code without creating a new native
			/// object.
			/// </summary>
			internal DocumentUsageConstraint(System.IntPtr h):base(h)
			{
				
			}

			/// <summary>
			/// The base starts at IntPtr.Zero, and handle holds a live pointer only after the
			/// native create call returns without throwing.
			/// </summary>
			public DocumentUsageConstraint():base(System.IntPtr.Zero)
			{
				try
				{
					handle=StepBasic_DocumentUsageConstraint_Create_0();
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			/// <summary>
			/// Sets source, ase and asev together in one native call instead of three separate
			/// setter calls.
			/// </summary>
			public virtual void Init(StepBasic.Document aSource, TCollection.HAsciiString ase, TCollection.HAsciiString asev)
			{
				try
				{
					StepBasic_DocumentUsageConstraint_Init_1(handle, aSource, ase, asev);
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			public virtual StepBasic.Document Source()
			{
				try
				{
					// The as-cast yields null when the wrapper from Handle.Create is not a
					// StepBasic.Document.
					StepBasic.Document returnValue = OpenCascade.Handle.Create(StepBasic_DocumentUsageConstraint_Source_2(handle)) as StepBasic.Document;
					return returnValue;
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			/// <summary>
			/// Only the source is replaced; the two strings stay as the native side holds them.
			/// </summary>
			public virtual void SetSource(StepBasic.Document aSource)
			{
				try
				{
					StepBasic_DocumentUsageConstraint_SetSource_3(handle, aSource);
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			public virtual TCollection.HAsciiString SubjectElement()
			{
				try
				{
					// The result is null when the returned wrapper is not an HAsciiString.
					TCollection.HAsciiString returnValue = OpenCascade.Handle.Create(StepBasic_DocumentUsageConstraint_SubjectElement_4(handle)) as TCollection.HAsciiString;
					return returnValue;
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			public virtual void SetSubjectElement(TCollection.HAsciiString ase)
			{
				try
				{
					// Sends only the ase string to native code, leaving the source and asev
					// untouched on this side.
					StepBasic_DocumentUsageConstraint_SetSubjectElement_5(handle, ase);
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			public virtual TCollection.HAsciiString SubjectElementValue()
			{
				try
				{
					// Uses the same wrap-and-cast path as SubjectElement, with null on a type
					// mismatch.
					TCollection.HAsciiString returnValue = OpenCascade.Handle.Create(StepBasic_DocumentUsageConstraint_SubjectElementValue_6(handle)) as TCollection.HAsciiString;
					return returnValue;
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			public virtual void SetSubjectElementValue(TCollection.HAsciiString asev)
			{
				try
				{
					// Replaces only asev through its own native export.
					StepBasic_DocumentUsageConstraint_SetSubjectElementValue_7(handle, asev);
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
        }
}
