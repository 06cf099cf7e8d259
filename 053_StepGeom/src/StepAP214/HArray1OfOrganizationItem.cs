/*
 * Exposes a native one-dimensional array of organization items to managed code. The (Low, Up)
 * constructor creates the native array and keeps its pointer in handle. Length, Lower and Upper
 * read integers straight from native code on each call. Array1 and ChangeArray1 wrap pointers from
 * two separate native entry points as Array1OfOrganizationItem. The class holds no fields of its
 * own, so every answer reflects the native state at the moment of the call.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214
{
		/// <summary>
		/// This skips the runtime security stack walk on each native call made by this class.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		public class HArray1OfOrganizationItem : OpenCascade.Handle
		{
			
			/// <summary>
			/// Low and Up are passed through unchanged. This wrapper does no check that Low is not
			/// above Up, so any such rule can only come from the native side.
			/// </summary>
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfOrganizationItem_Create_0")]
			extern static private System.IntPtr StepAP214_HArray1OfOrganizationItem_Create_0(int Low, int Up);
		
			/// <summary>
			/// Length, Lower and Upper map to separate native exports, and each returns a plain
			/// int.
			/// </summary>
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfOrganizationItem_Length_3")]
			extern static private int StepAP214_HArray1OfOrganizationItem_Length_3(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfOrganizationItem_Lower_4")]
			extern static private int StepAP214_HArray1OfOrganizationItem_Lower_4(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfOrganizationItem_Upper_5")]
			extern static private int StepAP214_HArray1OfOrganizationItem_Upper_5(System.IntPtr handle);
		
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfOrganizationItem_Array1_9")]
			extern static private System.IntPtr StepAP214_HArray1OfOrganizationItem_Array1_9(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfOrganizationItem_ChangeArray1_10")]
			extern static private System.IntPtr StepAP214_HArray1OfOrganizationItem_ChangeArray1_10(System.IntPtr handle);
		
			/// <summary>
			/// Wraps an existing native array pointer without creating a new native array.
			/// </summary>
			internal HArray1OfOrganizationItem(System.IntPtr h):base(h)
			{
				
			}

			/// <summary>
			/// The base starts with a zero pointer, and handle becomes valid only after the native
			/// create call returns.
			/// </summary>
			public HArray1OfOrganizationItem(int Low, int Up):base(System.IntPtr.Zero)
			{
				try
				{
					handle=StepAP214_HArray1OfOrganizationItem_Create_0(Low, Up);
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
			/// The count is asked of native code on every call rather than stored here.
			/// </summary>
			public virtual int Length()
			{
				try
				{
					int returnValue = StepAP214_HArray1OfOrganizationItem_Length_3(handle);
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
			/// The lower index comes from native code each time, with nothing cached in this class.
			/// </summary>
			public virtual int Lower()
			{
				try
				{
					int returnValue = StepAP214_HArray1OfOrganizationItem_Lower_4(handle);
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
			/// The upper index is also read from native code per call.
			/// </summary>
			public virtual int Upper()
			{
				try
				{
					int returnValue = StepAP214_HArray1OfOrganizationItem_Upper_5(handle);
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

			public virtual Array1OfOrganizationItem Array1()
			{
				try
				{
					// The returned pointer is wrapped by Handle.Create, and the as-cast turns any
					// wrapper that is not an Array1OfOrganizationItem into null.
					Array1OfOrganizationItem returnValue = OpenCascade.Handle.Create(StepAP214_HArray1OfOrganizationItem_Array1_9(handle)) as Array1OfOrganizationItem;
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

			public virtual Array1OfOrganizationItem ChangeArray1()
			{
				try
				{
					// This calls a different native entry point from Array1, but wraps and casts
					// the result the same way, including the null-on-mismatch rule.
					Array1OfOrganizationItem returnValue = OpenCascade.Handle.Create(StepAP214_HArray1OfOrganizationItem_ChangeArray1_10(handle)) as Array1OfOrganizationItem;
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
