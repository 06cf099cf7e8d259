/*
 * Gives managed code access to a native one-dimensional array of person-and-organization items.
 * Construction with (Low, Up) makes the native array and stores its pointer in handle, and each
 * later call sends that handle to a matching native export. Length, Lower and Upper return native
 * integers unchanged. Array1 and ChangeArray1 hand back Array1OfPersonAndOrganizationItem wrappers
 * built from the returned pointers. A native structured exception or access violation turns into
 * OpenCascade.Exception in every method.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214
{
		/// <summary>
		/// The attribute removes the runtime security check that would otherwise run on each
		/// unmanaged call here.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		public class HArray1OfPersonAndOrganizationItem : OpenCascade.Handle
		{
			
			/// <summary>
			/// Bounds go to native code as given. Nothing on this side rejects a lower bound above
			/// the upper bound.
			/// </summary>
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfPersonAndOrganizationItem_Create_0")]
			extern static private System.IntPtr StepAP214_HArray1OfPersonAndOrganizationItem_Create_0(int Low, int Up);

			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfPersonAndOrganizationItem_Length_3")]
			extern static private int StepAP214_HArray1OfPersonAndOrganizationItem_Length_3(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfPersonAndOrganizationItem_Lower_4")]
			extern static private int StepAP214_HArray1OfPersonAndOrganizationItem_Lower_4(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfPersonAndOrganizationItem_Upper_5")]
			extern static private int StepAP214_HArray1OfPersonAndOrganizationItem_Upper_5(System.IntPtr handle);

			/// <summary>
			/// Array1 and ChangeArray1 bind to distinct native exports, although both return a
			/// pointer the same way.
			/// </summary>
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfPersonAndOrganizationItem_Array1_9")]
			extern static private System.IntPtr StepAP214_HArray1OfPersonAndOrganizationItem_Array1_9(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_HArray1OfPersonAndOrganizationItem_ChangeArray1_10")]
			extern static private System.IntPtr StepAP214_HArray1OfPersonAndOrganizationItem_ChangeArray1_10(System.IntPtr handle);

	
			
			/// <summary>
			/// Used to wrap a pointer that already came from native code. It calls no native create
			/// function.
			/// </summary>
			internal HArray1OfPersonAndOrganizationItem(System.IntPtr h):base(h)
			{
				
			}

			/// <summary>
			/// The base is given IntPtr.Zero and handle is replaced by the native result. If that
			/// call throws, the constructor throws too and no object is returned.
			/// </summary>
			public HArray1OfPersonAndOrganizationItem(int Low, int Up):base(System.IntPtr.Zero)
			{
				try
				{
					handle=StepAP214_HArray1OfPersonAndOrganizationItem_Create_0(Low, Up);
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
			/// This forwards the handle and returns the native count with no managed-side
			/// arithmetic.
			/// </summary>
			public virtual int Length()
			{
				try
				{
					int returnValue = StepAP214_HArray1OfPersonAndOrganizationItem_Length_3(handle);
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
			/// The lower bound is read back from the native array each time.
			/// </summary>
			public virtual int Lower()
			{
				try
				{
					int returnValue = StepAP214_HArray1OfPersonAndOrganizationItem_Lower_4(handle);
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
			/// The upper bound is likewise queried natively on every call.
			/// </summary>
			public virtual int Upper()
			{
				try
				{
					int returnValue = StepAP214_HArray1OfPersonAndOrganizationItem_Upper_5(handle);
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

			public virtual Array1OfPersonAndOrganizationItem Array1()
			{
				try
				{
					// Handle.Create wraps the pointer, and the as-cast gives null when the wrapper
					// is not an Array1OfPersonAndOrganizationItem, so callers should check for
					// null.
					Array1OfPersonAndOrganizationItem returnValue = OpenCascade.Handle.Create(StepAP214_HArray1OfPersonAndOrganizationItem_Array1_9(handle)) as Array1OfPersonAndOrganizationItem;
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

			public virtual Array1OfPersonAndOrganizationItem ChangeArray1()
			{
				try
				{
					// This follows the same wrap-and-cast path as Array1 but through its own
					// native export.
					Array1OfPersonAndOrganizationItem returnValue = OpenCascade.Handle.Create(StepAP214_HArray1OfPersonAndOrganizationItem_ChangeArray1_10(handle)) as Array1OfPersonAndOrganizationItem;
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
