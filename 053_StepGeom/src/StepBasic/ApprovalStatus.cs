/*
 * Wraps a native approval status object that carries one name string. The parameterless
 * constructor creates the native object and stores its pointer. Init and SetName each pass an
 * HAsciiString to their own native entry point. Name reads the string back through
 * OpenCascade.Handle.Create. Native crashes are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepBasic
{
		/// <summary>
		/// This skips the per-call runtime security stack walk for the native calls below.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		public class ApprovalStatus : MMgt.TShared
		{
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalStatus_Create_0")]
			extern static private System.IntPtr StepBasic_ApprovalStatus_Create_0();
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalStatus_Init_1")]
			extern static private void StepBasic_ApprovalStatus_Init_1(System.IntPtr handle, System.IntPtr aName);

			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalStatus_SetName_2")]
			extern static private void StepBasic_ApprovalStatus_SetName_2(System.IntPtr handle, System.IntPtr aName);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalStatus_Name_3")]
			extern static private System.IntPtr StepBasic_ApprovalStatus_Name_3(System.IntPtr handle);

	
			
			/// <summary>
			/// Wraps a native pointer obtained elsewhere without creating a new object.
			/// </summary>
			internal ApprovalStatus(System.IntPtr h):base(h)
			{
				
			}

			/// <summary>
			/// The handle is zero until the native create call returns, so no method should run on
			/// a half-built instance.
			/// </summary>
			public ApprovalStatus():base(System.IntPtr.Zero)
			{
				try
				{
					handle=StepBasic_ApprovalStatus_Create_0();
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
			/// Init and SetName call different native exports with the same argument. Nothing in
			/// this class shows a difference in how they treat aName.
			/// </summary>
			public virtual void Init(TCollection.HAsciiString aName)
			{
				try
				{
					StepBasic_ApprovalStatus_Init_1(handle, aName);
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

			public virtual void SetName(TCollection.HAsciiString aName)
			{
				try
				{
					StepBasic_ApprovalStatus_SetName_2(handle, aName);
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

			public virtual TCollection.HAsciiString Name()
			{
				try
				{
					// The as-cast returns null when the wrapper built from the native pointer is
					// not an HAsciiString.
					TCollection.HAsciiString returnValue = OpenCascade.Handle.Create(StepBasic_ApprovalStatus_Name_3(handle)) as TCollection.HAsciiString;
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
        }
}
