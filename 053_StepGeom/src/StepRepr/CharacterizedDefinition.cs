/*
 * Wraps a native select value from OCasToDotNet.dll that derives from StepData.SelectType. It
 * offers seven typed accessors, each for a different entity kind. CaseNum sends any transient
 * entity to the native side and returns the int it reports. Each accessor calls the native getter,
 * wraps the returned pointer through Handle.Create and applies an as-cast, so a result whose
 * wrapper has another type comes back as null. All native calls map SEHException and
 * AccessViolationException to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace StepRepr {
	[SuppressUnmanagedCodeSecurity]
	public class CharacterizedDefinition : StepData.SelectType {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CharacterizedDefinition_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_CharacterizedDefinition_Create_0();

		/// <summary>
		/// Takes the instance handle plus a second entity pointer and returns a plain int. This
		/// class attaches no named meaning to the returned values.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CharacterizedDefinition_CaseNum_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepRepr_CharacterizedDefinition_CaseNum_1(IntPtr handle,IntPtr ent);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CharacterizedDefinition_CharacterizedObject_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_CharacterizedDefinition_CharacterizedObject_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CharacterizedDefinition_ProductDefinition_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_CharacterizedDefinition_ProductDefinition_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CharacterizedDefinition_ProductDefinitionRelationship_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_CharacterizedDefinition_ProductDefinitionRelationship_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CharacterizedDefinition_ProductDefinitionShape_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_CharacterizedDefinition_ProductDefinitionShape_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CharacterizedDefinition_ShapeAspect_6")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_CharacterizedDefinition_ShapeAspect_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CharacterizedDefinition_ShapeAspectRelationship_7")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_CharacterizedDefinition_ShapeAspectRelationship_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CharacterizedDefinition_DocumentFile_8")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepRepr_CharacterizedDefinition_DocumentFile_8(IntPtr handle);

		/// <summary>
		/// Adopts an existing native pointer instead of creating a new select value; it is
		/// reachable only inside this assembly.
		/// </summary>
		internal CharacterizedDefinition(IntPtr h) : base(h) {}
		public CharacterizedDefinition() : base(IntPtr.Zero)
		{
			try {
				// The base starts with IntPtr.Zero, and the native instance pointer is stored only
				// after the create call returns without faulting.
				handle = StepRepr_CharacterizedDefinition_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual int CaseNum(Standard.Transient ent) {
			try {
				// The entity is converted with the same OpenCascade.Handle-to-IntPtr cast used for
				// every other object argument. The int result is returned unchanged.
				int ret = StepRepr_CharacterizedDefinition_CaseNum_1(handle,(IntPtr)(OpenCascade.Handle)ent);
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepBasic.CharacterizedObject CharacterizedObject() {
			try {
				// The as-cast turns a wrapper of any type other than CharacterizedObject into
				// null, so a null result can mean that the value holds another kind.
				StepBasic.CharacterizedObject ret = OpenCascade.Handle.Create(StepRepr_CharacterizedDefinition_CharacterizedObject_2(handle)) as StepBasic.CharacterizedObject;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepBasic.ProductDefinition ProductDefinition() {
			try {
				// Follows the same pattern as CharacterizedObject: a non-null result is guaranteed
				// to be a ProductDefinition, and anything else gives null.
				StepBasic.ProductDefinition ret = OpenCascade.Handle.Create(StepRepr_CharacterizedDefinition_ProductDefinition_3(handle)) as StepBasic.ProductDefinition;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepBasic.ProductDefinitionRelationship ProductDefinitionRelationship() {
			try {
				// Returns null through the as-cast unless the wrapper created for the native
				// pointer is a ProductDefinitionRelationship.
				StepBasic.ProductDefinitionRelationship ret = OpenCascade.Handle.Create(StepRepr_CharacterizedDefinition_ProductDefinitionRelationship_4(handle)) as StepBasic.ProductDefinitionRelationship;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepRepr.ProductDefinitionShape ProductDefinitionShape() {
			try {
				// This accessor's result type is from StepRepr, unlike the StepBasic types of the
				// first three accessors. A mismatched wrapper still yields null.
				StepRepr.ProductDefinitionShape ret = OpenCascade.Handle.Create(StepRepr_CharacterizedDefinition_ProductDefinitionShape_5(handle)) as StepRepr.ProductDefinitionShape;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepRepr.ShapeAspect ShapeAspect() {
			try {
				// Returns null through the as-cast unless the wrapper created is a ShapeAspect.
				StepRepr.ShapeAspect ret = OpenCascade.Handle.Create(StepRepr_CharacterizedDefinition_ShapeAspect_6(handle)) as StepRepr.ShapeAspect;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepRepr.ShapeAspectRelationship ShapeAspectRelationship() {
			try {
				// Returns null through the as-cast unless the wrapper created is a
				// ShapeAspectRelationship.
				StepRepr.ShapeAspectRelationship ret = OpenCascade.Handle.Create(StepRepr_CharacterizedDefinition_ShapeAspectRelationship_7(handle)) as StepRepr.ShapeAspectRelationship;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

		public virtual StepBasic.DocumentFile DocumentFile() {
			try {
				// The last of the seven typed accessors. A wrapper that is not a DocumentFile
				// becomes null through the as-cast.
				StepBasic.DocumentFile ret = OpenCascade.Handle.Create(StepRepr_CharacterizedDefinition_DocumentFile_8(handle)) as StepBasic.DocumentFile;
				return ret;
			}
			catch(System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception ();
			} catch (System.AccessViolationException)
	{
				throw new OpenCascade.Exception ("Access violation in OpenCascade");
			}
		}

	} // CharacterizedDefinition
} // StepRepr
