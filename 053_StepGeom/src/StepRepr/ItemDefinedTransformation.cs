/*
 * Wraps a native item-defined transformation record holding a name, a description and two
 * representation items. Init passes all four values to the native object in one call, while each
 * Set/get pair replaces or reads a single value. String values travel as TCollection.HAsciiString
 * handles and items as StepRepr.RepresentationItem handles. Each call forwards the native pointer
 * held in handle, and native SEH or access-violation failures come back as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
using System.Security;

namespace StepRepr {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ItemDefinedTransformation : OpenCascade.Handle {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_ItemDefinedTransformation_Create_0 ();


		/// <summary>
		/// All parameters are IntPtr, so the compiler cannot catch a change in their order. The
		/// four values must stay in the same order as the managed Init parameters, or fields would
		/// be swapped silently.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_Init_1")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void StepRepr_ItemDefinedTransformation_Init_1 (IntPtr handle, IntPtr aName, IntPtr aDescription, IntPtr aTransformItem1, IntPtr aTransformItem2);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_SetName_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void StepRepr_ItemDefinedTransformation_SetName_2 (IntPtr handle, IntPtr aName);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_Name_3")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_ItemDefinedTransformation_Name_3 (IntPtr handle);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_SetDescription_4")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void StepRepr_ItemDefinedTransformation_SetDescription_4 (IntPtr handle, IntPtr aDescription);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_Description_5")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_ItemDefinedTransformation_Description_5 (IntPtr handle);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_SetTransformItem1_6")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void StepRepr_ItemDefinedTransformation_SetTransformItem1_6 (IntPtr handle, IntPtr aItem);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_TransformItem1_7")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_ItemDefinedTransformation_TransformItem1_7 (IntPtr handle);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_SetTransformItem2_8")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void StepRepr_ItemDefinedTransformation_SetTransformItem2_8 (IntPtr handle, IntPtr aItem);


		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ItemDefinedTransformation_TransformItem2_9")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_ItemDefinedTransformation_TransformItem2_9 (IntPtr handle);
		/// <summary>
		/// Adopts an existing native pointer without creating a new native object.
		/// </summary>
		internal ItemDefinedTransformation(IntPtr h) : base (h){}

		/// <summary>
		/// The base constructor runs with a zero pointer, and the body then stores the pointer from
		/// the native create call for the later Init and Set calls.
		/// </summary>
		public ItemDefinedTransformation () : base(IntPtr.Zero) {
			try {
				handle = StepRepr_ItemDefinedTransformation_Create_0();
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Each argument is converted to a raw pointer through OpenCascade.Handle before the single
		/// native call; the Set methods can later replace any one of them.
		/// </summary>
		public virtual void Init (TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, StepRepr.RepresentationItem aTransformItem1, StepRepr.RepresentationItem aTransformItem2) {
			try {
				StepRepr_ItemDefinedTransformation_Init_1(handle, (IntPtr)(OpenCascade.Handle) aName, (IntPtr)(OpenCascade.Handle) aDescription, (IntPtr)(OpenCascade.Handle) aTransformItem1, (IntPtr)(OpenCascade.Handle) aTransformItem2);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual void SetName (TCollection.HAsciiString aName) {
			try {
				StepRepr_ItemDefinedTransformation_SetName_2(handle, (IntPtr)(OpenCascade.Handle) aName);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// `as` returns null if the wrapper built from the returned pointer is not an HAsciiString.
		/// </summary>
		public virtual TCollection.HAsciiString Name () {
			try {
				TCollection.HAsciiString RetVal = OpenCascade.Handle.Create(StepRepr_ItemDefinedTransformation_Name_3(handle)) as TCollection.HAsciiString;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual void SetDescription (TCollection.HAsciiString aDescription) {
			try {
				StepRepr_ItemDefinedTransformation_SetDescription_4(handle, (IntPtr)(OpenCascade.Handle) aDescription);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// Description reads its string the same way as Name, only through a different export.
		/// </summary>
		public virtual TCollection.HAsciiString Description () {
			try {
				TCollection.HAsciiString RetVal = OpenCascade.Handle.Create(StepRepr_ItemDefinedTransformation_Description_5(handle)) as TCollection.HAsciiString;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// TransformItem1 uses the _6/_7 exports and TransformItem2 the _8/_9 exports. Mixing up
		/// the suffixes would read or write the wrong item with no compile error.
		/// </summary>
		public virtual void SetTransformItem1 (StepRepr.RepresentationItem aItem) {
			try {
				StepRepr_ItemDefinedTransformation_SetTransformItem1_6(handle, (IntPtr)(OpenCascade.Handle) aItem);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// The result is typed only as RepresentationItem. The `as` cast narrows no further, so
		/// callers that need a subtype must cast again.
		/// </summary>
		public virtual StepRepr.RepresentationItem TransformItem1 () {
			try {
				StepRepr.RepresentationItem RetVal = OpenCascade.Handle.Create(StepRepr_ItemDefinedTransformation_TransformItem1_7(handle)) as StepRepr.RepresentationItem;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		public virtual void SetTransformItem2 (StepRepr.RepresentationItem aItem) {
			try {
				StepRepr_ItemDefinedTransformation_SetTransformItem2_8(handle, (IntPtr)(OpenCascade.Handle) aItem);
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		/// <summary>
		/// The second item reads through its own export but with the same wrapping and
		/// null-on-mismatch narrowing as TransformItem1.
		/// </summary>
		public virtual StepRepr.RepresentationItem TransformItem2 () {
			try {
				StepRepr.RepresentationItem RetVal = OpenCascade.Handle.Create(StepRepr_ItemDefinedTransformation_TransformItem2_9(handle)) as StepRepr.RepresentationItem;
				return RetVal;
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		} // End of Class
	} // End of namespace
