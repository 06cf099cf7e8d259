/*
 * Binds three native document-framework types from OCasToDotNet.dll to managed classes. They are a
 * sequence of ApplicationDelta objects, the Owner attribute that links TDF.Data and a
 * TDocStd.Document, and ApplicationDelta itself, which exposes a document sequence and a name.
 * Each class keeps its native pointer in the inherited handle field, set by a constructor, and
 * every method forwards that pointer with its arguments to one P/Invoke entry point. Arguments go
 * out as raw pointers through an OpenCascade.Handle conversion, and results come back through
 * OpenCascade.Handle.Create with an as cast. SEH faults and access violations are rethrown as
 * OpenCascade.Exception at each call.
 */
using System;
using System.Runtime.InteropServices;
namespace TDocStd {
	/// <summary>
	/// Mirrors TDF.LabelSequence member for member, with ApplicationDelta elements in place of
	/// labels; both derive from TCollection.BaseSequence and hide its members with new.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class SequenceOfApplicationDelta: TCollection.BaseSequence  {
		/// <summary>
		/// Library and export are resolved on first call. DllNotFoundException and
		/// EntryPointNotFoundException are not among the caught types and reach the caller as
		/// thrown.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_SequenceOfApplicationDelta_Create_0();
		/// <summary>
		/// Wraps a pointer already obtained, with no native call and no zero check.
		/// </summary>
		internal SequenceOfApplicationDelta(IntPtr h):base(h){}
		/// <summary>
		/// The base gets a zero handle first, and the native constructor's pointer replaces it; a
		/// fault there aborts construction with OpenCascade.Exception.
		/// </summary>
		public SequenceOfApplicationDelta():base(IntPtr.Zero)  {
			try {	handle = TDocStd_SequenceOfApplicationDelta_Create_0();
			}
			catch (SEHException ex) {
				// Only SEHException and AccessViolationException are translated, into a new
				// OpenCascade.Exception without the original attached; anything else propagates
				// unchanged.
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_Clear_2")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_SequenceOfApplicationDelta_Clear_2(IntPtr handle);
		/// <summary>
		/// new hides the base member instead of overriding it, so a call through a
		/// TCollection.BaseSequence reference does not reach this method.
		/// </summary>
		public virtual new void Clear()  {
			try {	TDocStd_SequenceOfApplicationDelta_Clear_2(handle);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_Append_4")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_SequenceOfApplicationDelta_Append_4(IntPtr handle, IntPtr T);
		
		public virtual new void Append(TDocStd.ApplicationDelta T)  {
			// Only the delta's native pointer is sent; this wrapper keeps no managed reference to
			// the ApplicationDelta.
			try {	TDocStd_SequenceOfApplicationDelta_Append_4(handle, (IntPtr)(OpenCascade.Handle)T);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_Prepend_6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_SequenceOfApplicationDelta_Prepend_6(IntPtr handle, IntPtr T);
		
		public virtual new void Prepend(TDocStd.ApplicationDelta T)  {
			try {	TDocStd_SequenceOfApplicationDelta_Prepend_6(handle, (IntPtr)(OpenCascade.Handle)T);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_InsertBefore_8")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_SequenceOfApplicationDelta_InsertBefore_8(IntPtr handle, int Index, IntPtr T);
		
		/// <summary>
		/// Index goes through unchecked, and range handling belongs to native code; the same holds
		/// for InsertAfter, Value, SetValue, ChangeValue and Remove below.
		/// </summary>
		public virtual new void InsertBefore(int Index, TDocStd.ApplicationDelta T)  {
			try {	TDocStd_SequenceOfApplicationDelta_InsertBefore_8(handle, Index, (IntPtr)(OpenCascade.Handle)T);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_InsertAfter_10")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_SequenceOfApplicationDelta_InsertAfter_10(IntPtr handle, int Index, IntPtr T);
		
		public virtual new void InsertAfter(int Index, TDocStd.ApplicationDelta T)  {
			try {	TDocStd_SequenceOfApplicationDelta_InsertAfter_10(handle, Index, (IntPtr)(OpenCascade.Handle)T);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_First_12")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_SequenceOfApplicationDelta_First_12(IntPtr handle);
		public virtual new TDocStd.ApplicationDelta First()  {
			// The as cast gives null rather than an exception when Handle.Create returns an object
			// of another type.
			try {	TDocStd.ApplicationDelta result = ((OpenCascade.Handle.Create(TDocStd_SequenceOfApplicationDelta_First_12(handle))) as TDocStd.ApplicationDelta);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_Last_13")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_SequenceOfApplicationDelta_Last_13(IntPtr handle);
		public virtual new TDocStd.ApplicationDelta Last()  {
			try {	TDocStd.ApplicationDelta result = ((OpenCascade.Handle.Create(TDocStd_SequenceOfApplicationDelta_Last_13(handle))) as TDocStd.ApplicationDelta);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_Value_15")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_SequenceOfApplicationDelta_Value_15(IntPtr handle, int Index);
		public virtual new TDocStd.ApplicationDelta Value(int Index)  {
			try {	TDocStd.ApplicationDelta result = ((OpenCascade.Handle.Create(TDocStd_SequenceOfApplicationDelta_Value_15(handle, Index))) as TDocStd.ApplicationDelta);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_SetValue_16")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_SequenceOfApplicationDelta_SetValue_16(IntPtr handle, int Index, IntPtr I);
		
		public virtual new void SetValue(int Index, TDocStd.ApplicationDelta I)  {
			try {	TDocStd_SequenceOfApplicationDelta_SetValue_16(handle, Index, (IntPtr)(OpenCascade.Handle)I);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_ChangeValue_17")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_SequenceOfApplicationDelta_ChangeValue_17(IntPtr handle, int Index);
		public virtual new TDocStd.ApplicationDelta ChangeValue(int Index)  {
			// Wrapped exactly as Value, so any difference between the two lies on the native side.
			try {	TDocStd.ApplicationDelta result = ((OpenCascade.Handle.Create(TDocStd_SequenceOfApplicationDelta_ChangeValue_17(handle, Index))) as TDocStd.ApplicationDelta);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_Remove_18")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_SequenceOfApplicationDelta_Remove_18(IntPtr handle, int Index);
		public virtual new void Remove(int Index)  {
			try {	TDocStd_SequenceOfApplicationDelta_Remove_18(handle, Index);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_SequenceOfApplicationDelta_Remove_19")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_SequenceOfApplicationDelta_Remove_19(IntPtr handle, int FromIndex, int ToIndex);
		
		/// <summary>
		/// FromIndex and ToIndex are forwarded as given, with no ordering or range check here.
		/// </summary>
		public virtual new void Remove(int FromIndex, int ToIndex)  {
			try {	TDocStd_SequenceOfApplicationDelta_Remove_19(handle, FromIndex, ToIndex);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
	}
	
	
	/// <summary>
	/// A TDF.Attribute wrapper whose static members act through a TDF.Data argument, while its
	/// instance members act through this attribute's own handle.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class Owner: TDF.Attribute  {
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_GetID_0")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_Owner_GetID_0();
		/// <summary>
		/// Static and takes no handle, so it can be called without an Owner instance; the GUID is
		/// wrapped through Handle.Create like the other results.
		/// </summary>
		public static Standard.GUID GetID()  {
			try {	Standard.GUID result = ((OpenCascade.Handle.Create(TDocStd_Owner_GetID_0())) as Standard.GUID);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_SetDocument_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_Owner_SetDocument_1(IntPtr indata, IntPtr doc);
		
		/// <summary>
		/// Static form: it sends the data's and the document's pointers with no Owner handle
		/// involved, so it acts through the TDF.Data argument rather than any Owner instance.
		/// </summary>
		public static void SetDocument(TDF.Data indata, TDocStd.Document doc)  {
			try {	TDocStd_Owner_SetDocument_1((IntPtr)(OpenCascade.Handle)indata, (IntPtr)(OpenCascade.Handle)doc);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_GetDocument_2")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_Owner_GetDocument_2(IntPtr ofdata);
		
		/// <summary>
		/// Returns null through the as cast if the wrapped result is not a TDocStd.Document.
		/// </summary>
		public static TDocStd.Document GetDocument(TDF.Data ofdata)  {
			try {	TDocStd.Document result = ((OpenCascade.Handle.Create(TDocStd_Owner_GetDocument_2((IntPtr)(OpenCascade.Handle)ofdata))) as TDocStd.Document);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Adopts an existing native pointer, with no native call.
		/// </summary>
		internal Owner(IntPtr h):base(h){}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_Create_3")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_Owner_Create_3();
		/// <summary>
		/// Native creation replaces the zero handle passed to the base; on a fault the constructor
		/// throws and no Owner is returned.
		/// </summary>
		public Owner():base(IntPtr.Zero)  {
			try {	handle = TDocStd_Owner_Create_3();
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_SetDocument_4")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_Owner_SetDocument_4(IntPtr handle, IntPtr document);
		
		/// <summary>
		/// Instance form: unlike the static SetDocument, this sends the attribute's own handle
		/// together with the document.
		/// </summary>
		public virtual new void SetDocument(TDocStd.Document document)  {
			try {	TDocStd_Owner_SetDocument_4(handle, (IntPtr)(OpenCascade.Handle)document);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_GetDocument_5")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_Owner_GetDocument_5(IntPtr handle);
		/// <summary>
		/// Reads back through this attribute's handle, whereas the static GetDocument starts from a
		/// TDF.Data.
		/// </summary>
		public virtual new TDocStd.Document GetDocument()  {
			try {	TDocStd.Document result = ((OpenCascade.Handle.Create(TDocStd_Owner_GetDocument_5(handle))) as TDocStd.Document);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_ID_6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_Owner_ID_6(IntPtr handle);
		/// <summary>
		/// Hides the base ID rather than overriding it, so a caller holding a TDF.Attribute
		/// reference gets the base member; whether the result equals GetID is decided natively.
		/// </summary>
		public virtual new Standard.GUID ID()  {
			try {	Standard.GUID result = ((OpenCascade.Handle.Create(TDocStd_Owner_ID_6(handle))) as Standard.GUID);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_Restore_7")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_Owner_Restore_7(IntPtr handle, IntPtr With);
		
		/// <summary>
		/// With is passed as a raw pointer whatever its runtime type, and no managed type check is
		/// made.
		/// </summary>
		public virtual new void Restore(TDF.Attribute With)  {
			try {	TDocStd_Owner_Restore_7(handle, (IntPtr)(OpenCascade.Handle)With);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_NewEmpty_8")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_Owner_NewEmpty_8(IntPtr handle);
		/// <summary>
		/// The as cast gives a TDF.Attribute, or null if Handle.Create produced another type.
		/// </summary>
		public virtual new TDF.Attribute NewEmpty()  {
			try {	TDF.Attribute result = ((OpenCascade.Handle.Create(TDocStd_Owner_NewEmpty_8(handle))) as TDF.Attribute);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_Owner_Paste_9")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_Owner_Paste_9(IntPtr handle, IntPtr Into, IntPtr RT);
		
		/// <summary>
		/// The target attribute and the relocation table are sent as raw pointers after this
		/// attribute's handle, in that order.
		/// </summary>
		public virtual new void Paste(TDF.Attribute Into, TDF.RelocationTable RT)  {
			try {	TDocStd_Owner_Paste_9(handle, (IntPtr)(OpenCascade.Handle)Into, (IntPtr)(OpenCascade.Handle)RT);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
	}
	
	
	/// <summary>
	/// Derives from MMgt.TShared. Unlike the sequence and Owner wrappers, its methods are declared
	/// virtual without new, so subclasses can override them.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class ApplicationDelta: MMgt.TShared  {
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_ApplicationDelta_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_ApplicationDelta_Create_0();
		internal ApplicationDelta(IntPtr h):base(h){}
		/// <summary>
		/// Creates a native delta and stores its pointer in place of the zero handle given to the
		/// base.
		/// </summary>
		public ApplicationDelta():base(IntPtr.Zero)  {
			try {	handle = TDocStd_ApplicationDelta_Create_0();
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_ApplicationDelta_GetDocuments_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_ApplicationDelta_GetDocuments_1(IntPtr handle);
		/// <summary>
		/// The as cast gives null if the wrapped result is not a TDocStd.SequenceOfDocument.
		/// </summary>
		public virtual TDocStd.SequenceOfDocument GetDocuments()  {
			try {	TDocStd.SequenceOfDocument result = ((OpenCascade.Handle.Create(TDocStd_ApplicationDelta_GetDocuments_1(handle))) as TDocStd.SequenceOfDocument);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_ApplicationDelta_GetName_2")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern IntPtr TDocStd_ApplicationDelta_GetName_2(IntPtr handle);
		/// <summary>
		/// The name comes back as a TCollection.ExtendedString wrapper through the same
		/// Handle.Create path as other results, not as a managed string.
		/// </summary>
		public virtual TCollection.ExtendedString GetName()  {
			try {	TCollection.ExtendedString result = ((OpenCascade.Handle.Create(TDocStd_ApplicationDelta_GetName_2(handle))) as TCollection.ExtendedString);
				return result;
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="TDocStd_ApplicationDelta_SetName_3")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		static extern void TDocStd_ApplicationDelta_SetName_3(IntPtr handle, IntPtr theName);
		
		/// <summary>
		/// Only the native pointer of theName is sent, and this wrapper keeps no managed reference
		/// to it.
		/// </summary>
		public virtual void SetName(TCollection.ExtendedString theName)  {
			try {	TDocStd_ApplicationDelta_SetName_3(handle, (IntPtr)(OpenCascade.Handle)theName);
			}
			catch (SEHException ex) {
				throw new OpenCascade.Exception ();
			}
			catch (AccessViolationException ex) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
	}
	
}
