/*
 * Wraps one native select object so managed code can query it. The public constructor asks native
 * code for a new instance and stores the returned pointer in handle. Every other method passes
 * that handle to its own native entry point. CaseNum sends the handle plus an entity pointer and
 * returns the native integer as it is. The six typed accessors each turn a returned pointer into a
 * managed wrapper through OpenCascade.Handle.Create and a typed as-cast. Native crashes surface to
 * callers only as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepAP214
{
		/// <summary>
		/// This attribute skips the runtime's security stack walk on each call into unmanaged code
		/// from this class, so the many small native calls avoid that per-call cost.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		public class AutoDesignPresentedItemSelect : StepData.SelectType
		{
			
			/// <summary>
			/// Each import binds by the exact EntryPoint text. The C# method name can change
			/// freely, but the EntryPoint must match the native export, or the first call fails
			/// with EntryPointNotFoundException.
			/// </summary>
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPresentedItemSelect_Create_0")]
			extern static private System.IntPtr StepAP214_AutoDesignPresentedItemSelect_Create_0();

			/// <summary>
			/// The entity crosses the boundary as IntPtr, so the Standard.Transient given to
			/// CaseNum must be convertible to IntPtr for the call to compile.
			/// </summary>
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPresentedItemSelect_CaseNum_1")]
			extern static private int StepAP214_AutoDesignPresentedItemSelect_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
			
			/// <summary>
			/// These accessor imports take only the handle and return a raw pointer, which the
			/// matching public method wraps.
			/// </summary>
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionRelationship_2")]
			extern static private System.IntPtr StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionRelationship_2(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPresentedItemSelect_ProductDefinition_3")]
			extern static private System.IntPtr StepAP214_AutoDesignPresentedItemSelect_ProductDefinition_3(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionShape_4")]
			extern static private System.IntPtr StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionShape_4(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPresentedItemSelect_RepresentationRelationship_5")]
			extern static private System.IntPtr StepAP214_AutoDesignPresentedItemSelect_RepresentationRelationship_5(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPresentedItemSelect_ShapeAspect_6")]
			extern static private System.IntPtr StepAP214_AutoDesignPresentedItemSelect_ShapeAspect_6(System.IntPtr handle);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignPresentedItemSelect_DocumentRelationship_7")]
			extern static private System.IntPtr StepAP214_AutoDesignPresentedItemSelect_DocumentRelationship_7(System.IntPtr handle);	

	
			
			/// <summary>
			/// Wraps a pointer already obtained from native code. No native object is created here,
			/// so whoever passes h decides which native instance this wrapper refers to.
			/// </summary>
			internal AutoDesignPresentedItemSelect(System.IntPtr h):base(h)
			{
				
			}

			/// <summary>
			/// The base gets IntPtr.Zero first and handle is assigned in the body, so if the native
			/// create call throws, no wrapper with a live pointer is ever returned.
			/// </summary>
			public AutoDesignPresentedItemSelect():base(System.IntPtr.Zero)
			{
				try
				{
					handle=StepAP214_AutoDesignPresentedItemSelect_Create_0();
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					// A native structured exception reaches managed code as SEHException and is
					// replaced by an OpenCascade.Exception with no message. The same two catch
					// blocks guard every method in this class.
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					// An access violation gets a fixed message, so callers can tell it apart from
					// other native failures.
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			/// <summary>
			/// The result is whatever integer the native side reports for this handle and entity.
			/// No range check or mapping happens on the managed side.
			/// </summary>
			public virtual int CaseNum(Standard.Transient ent)
			{
				try
				{
					int returnValue = StepAP214_AutoDesignPresentedItemSelect_CaseNum_1(handle, ent);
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

			public virtual StepBasic.ProductDefinitionRelationship ProductDefinitionRelationship()
			{
				try
				{
					// Handle.Create builds a managed wrapper for the returned pointer. The as-cast
					// yields null instead of throwing when that wrapper is not a
					// ProductDefinitionRelationship, so callers must test for null.
					StepBasic.ProductDefinitionRelationship returnValue = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionRelationship_2(handle)) as StepBasic.ProductDefinitionRelationship;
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

			public virtual StepBasic.ProductDefinition ProductDefinition()
			{
				try
				{
					// This uses the same create-and-cast path as above. A wrapper of any other
					// type becomes null here.
					StepBasic.ProductDefinition returnValue = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_ProductDefinition_3(handle)) as StepBasic.ProductDefinition;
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

			public virtual StepRepr.ProductDefinitionShape ProductDefinitionShape()
			{
				try
				{
					// A pointer whose wrapper is not a ProductDefinitionShape comes back as null
					// rather than raising an InvalidCastException.
					StepRepr.ProductDefinitionShape returnValue = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_ProductDefinitionShape_4(handle)) as StepRepr.ProductDefinitionShape;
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

			public virtual StepRepr.RepresentationRelationship RepresentationRelationship()
			{
				try
				{
					// The pointer is converted through the same Handle.Create and as-cast pattern,
					// so a mismatched type returns null.
					StepRepr.RepresentationRelationship returnValue = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_RepresentationRelationship_5(handle)) as StepRepr.RepresentationRelationship;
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

			public virtual StepRepr.ShapeAspect ShapeAspect()
			{
				try
				{
					// This method has the same null-on-mismatch rule as the other typed accessors.
					StepRepr.ShapeAspect returnValue = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_ShapeAspect_6(handle)) as StepRepr.ShapeAspect;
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

			public virtual StepBasic.DocumentRelationship DocumentRelationship()
			{
				try
				{
					// This is the last accessor and uses the same pattern. A
					// non-DocumentRelationship wrapper is returned as null.
					StepBasic.DocumentRelationship returnValue = OpenCascade.Handle.Create(StepAP214_AutoDesignPresentedItemSelect_DocumentRelationship_7(handle)) as StepBasic.DocumentRelationship;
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
