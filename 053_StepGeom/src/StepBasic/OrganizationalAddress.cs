/*
 * Wraps a native organizational address: optional text fields, a list of organizations and a
 * description, all held on the native side and reached through P/Invoke into OCasToDotNet.dll.
 * After construction, the caller fills the object through one of two Init overloads, the longer of
 * which also takes the organizations and description, or through the individual setters. Getters
 * wrap returned native pointers with OpenCascade.Handle.Create and cast the result, so a type
 * mismatch gives null. Every public method turns native structured exceptions and access
 * violations into OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace StepBasic
{
	[SuppressUnmanagedCodeSecurity]
	public class OrganizationalAddress : Address
	{
		/// <summary>
		/// Wraps an existing native pointer; no new native object is created.
		/// </summary>
		internal OrganizationalAddress(IntPtr h) : base(h) {}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_OrganizationalAddress_Create_0();

		/// <summary>
		/// Starts the base with a zero pointer and replaces handle with the pointer returned by the
		/// native Create call; if that call faults, the constructor throws and no wrapper is
		/// returned.
		/// </summary>
		public OrganizationalAddress() : base(System.IntPtr.Zero)
		{
			try {
				handle = StepBasic_OrganizationalAddress_Create_0();
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Each has-flag is marshalled as a four-byte Win32 BOOL and comes right before the string
		/// pointer it qualifies, so the argument order here must match the native export exactly.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_OrganizationalAddress_Init_1(IntPtr handle, [MarshalAs(UnmanagedType.Bool)] bool hasAinternalLocation, IntPtr aInternalLocation, [MarshalAs(UnmanagedType.Bool)] bool hasAstreetNumber, IntPtr aStreetNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAstreet, IntPtr aStreet, [MarshalAs(UnmanagedType.Bool)] bool hasApostalBox, IntPtr aPostalBox, [MarshalAs(UnmanagedType.Bool)] bool hasAtown, IntPtr aTown, [MarshalAs(UnmanagedType.Bool)] bool hasAregion, IntPtr aRegion, [MarshalAs(UnmanagedType.Bool)] bool hasApostalCode, IntPtr aPostalCode, [MarshalAs(UnmanagedType.Bool)] bool hasAcountry, IntPtr aCountry, [MarshalAs(UnmanagedType.Bool)] bool hasAfacsimileNumber, IntPtr aFacsimileNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAtelephoneNumber, IntPtr aTelephoneNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAelectronicMailAddress, IntPtr aElectronicMailAddress, [MarshalAs(UnmanagedType.Bool)] bool hasAtelexNumber, IntPtr aTelexNumber);

		/// <summary>
		/// Each string comes with a has-flag that tells the native side whether that optional field
		/// is present. Flag and string are forwarded as given, so a false flag with a non-null
		/// string reaches the native side unchanged. This overload takes no organizations or
		/// description; SetOrganizations and SetDescription can supply those.
		/// </summary>
		public virtual void Init(bool hasAinternalLocation, TCollection.HAsciiString aInternalLocation, bool hasAstreetNumber, TCollection.HAsciiString aStreetNumber, bool hasAstreet, TCollection.HAsciiString aStreet, bool hasApostalBox, TCollection.HAsciiString aPostalBox, bool hasAtown, TCollection.HAsciiString aTown, bool hasAregion, TCollection.HAsciiString aRegion, bool hasApostalCode, TCollection.HAsciiString aPostalCode, bool hasAcountry, TCollection.HAsciiString aCountry, bool hasAfacsimileNumber, TCollection.HAsciiString aFacsimileNumber, bool hasAtelephoneNumber, TCollection.HAsciiString aTelephoneNumber, bool hasAelectronicMailAddress, TCollection.HAsciiString aElectronicMailAddress, bool hasAtelexNumber, TCollection.HAsciiString aTelexNumber)
		{
			try {
				// Each wrapper argument goes through its explicit IntPtr conversion, and each flag
				// stays next to the field that follows it.
				StepBasic_OrganizationalAddress_Init_1(handle, hasAinternalLocation, (IntPtr) aInternalLocation, hasAstreetNumber, (IntPtr) aStreetNumber, hasAstreet, (IntPtr) aStreet, hasApostalBox, (IntPtr) aPostalBox, hasAtown, (IntPtr) aTown, hasAregion, (IntPtr) aRegion, hasApostalCode, (IntPtr) aPostalCode, hasAcountry, (IntPtr) aCountry, hasAfacsimileNumber, (IntPtr) aFacsimileNumber, hasAtelephoneNumber, (IntPtr) aTelephoneNumber, hasAelectronicMailAddress, (IntPtr) aElectronicMailAddress, hasAtelexNumber, (IntPtr) aTelexNumber);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				// Access violations get a fixed message, and the caught exception object is not
				// passed on.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Same layout as the first Init export, with the organizations array pointer and the
		/// description pointer appended at the end.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_OrganizationalAddress_Init_2(IntPtr handle, [MarshalAs(UnmanagedType.Bool)] bool hasAinternalLocation, IntPtr aInternalLocation, [MarshalAs(UnmanagedType.Bool)] bool hasAstreetNumber, IntPtr aStreetNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAstreet, IntPtr aStreet, [MarshalAs(UnmanagedType.Bool)] bool hasApostalBox, IntPtr aPostalBox, [MarshalAs(UnmanagedType.Bool)] bool hasAtown, IntPtr aTown, [MarshalAs(UnmanagedType.Bool)] bool hasAregion, IntPtr aRegion, [MarshalAs(UnmanagedType.Bool)] bool hasApostalCode, IntPtr aPostalCode, [MarshalAs(UnmanagedType.Bool)] bool hasAcountry, IntPtr aCountry, [MarshalAs(UnmanagedType.Bool)] bool hasAfacsimileNumber, IntPtr aFacsimileNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAtelephoneNumber, IntPtr aTelephoneNumber, [MarshalAs(UnmanagedType.Bool)] bool hasAelectronicMailAddress, IntPtr aElectronicMailAddress, [MarshalAs(UnmanagedType.Bool)] bool hasAtelexNumber, IntPtr aTelexNumber, IntPtr aOrganizations, IntPtr aDescription);

		/// <summary>
		/// Adds the organizations array and the description to the twelve flag-and-string pairs, so
		/// the whole record is set in one native call.
		/// </summary>
		public virtual void Init(bool hasAinternalLocation, TCollection.HAsciiString aInternalLocation, bool hasAstreetNumber, TCollection.HAsciiString aStreetNumber, bool hasAstreet, TCollection.HAsciiString aStreet, bool hasApostalBox, TCollection.HAsciiString aPostalBox, bool hasAtown, TCollection.HAsciiString aTown, bool hasAregion, TCollection.HAsciiString aRegion, bool hasApostalCode, TCollection.HAsciiString aPostalCode, bool hasAcountry, TCollection.HAsciiString aCountry, bool hasAfacsimileNumber, TCollection.HAsciiString aFacsimileNumber, bool hasAtelephoneNumber, TCollection.HAsciiString aTelephoneNumber, bool hasAelectronicMailAddress, TCollection.HAsciiString aElectronicMailAddress, bool hasAtelexNumber, TCollection.HAsciiString aTelexNumber, HArray1OfOrganization aOrganizations, TCollection.HAsciiString aDescription)
		{
			try {
				StepBasic_OrganizationalAddress_Init_2(handle, hasAinternalLocation, (IntPtr) aInternalLocation, hasAstreetNumber, (IntPtr) aStreetNumber, hasAstreet, (IntPtr) aStreet, hasApostalBox, (IntPtr) aPostalBox, hasAtown, (IntPtr) aTown, hasAregion, (IntPtr) aRegion, hasApostalCode, (IntPtr) aPostalCode, hasAcountry, (IntPtr) aCountry, hasAfacsimileNumber, (IntPtr) aFacsimileNumber, hasAtelephoneNumber, (IntPtr) aTelephoneNumber, hasAelectronicMailAddress, (IntPtr) aElectronicMailAddress, hasAtelexNumber, (IntPtr) aTelexNumber, (IntPtr) aOrganizations, (IntPtr) aDescription);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_OrganizationalAddress_SetOrganizations_3(IntPtr handle, IntPtr aOrganizations);

		/// <summary>
		/// Hands the array's native pointer to the native object; Organizations, OrganizationsValue
		/// and NbOrganizations are the matching readers.
		/// </summary>
		public virtual void SetOrganizations(HArray1OfOrganization aOrganizations)
		{
			try {
				StepBasic_OrganizationalAddress_SetOrganizations_3(handle, (IntPtr) aOrganizations);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_OrganizationalAddress_Organizations_4(IntPtr handle);

		/// <summary>
		/// Wraps the returned native array pointer, or returns null if Handle.Create yields
		/// something other than HArray1OfOrganization.
		/// </summary>
		public virtual HArray1OfOrganization Organizations()
		{
			try {
				HArray1OfOrganization __ret = OpenCascade.Handle.Create(StepBasic_OrganizationalAddress_Organizations_4(handle)) as HArray1OfOrganization;
				return __ret;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_OrganizationalAddress_OrganizationsValue_5(IntPtr handle, int num);

		/// <summary>
		/// num is forwarded unchecked, so any bounds check happens on the native side, and a native
		/// fault there comes back as OpenCascade.Exception. NbOrganizations gives the count to
		/// index against.
		/// </summary>
		public virtual Organization OrganizationsValue(int num)
		{
			try {
				Organization __ret = OpenCascade.Handle.Create(StepBasic_OrganizationalAddress_OrganizationsValue_5(handle, num)) as Organization;
				return __ret;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepBasic_OrganizationalAddress_NbOrganizations_6(IntPtr handle);

		/// <summary>
		/// Reads the count directly as an int from the native call, with no wrapper created.
		/// </summary>
		public virtual int NbOrganizations()
		{
			try {
				int __ret = StepBasic_OrganizationalAddress_NbOrganizations_6(handle);
				return __ret;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_OrganizationalAddress_SetDescription_7(IntPtr handle, IntPtr aDescription);

		/// <summary>
		/// Passes the description string's native pointer to the native object; Description is the
		/// matching reader.
		/// </summary>
		public virtual void SetDescription(TCollection.HAsciiString aDescription)
		{
			try {
				StepBasic_OrganizationalAddress_SetDescription_7(handle, (IntPtr) aDescription);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_OrganizationalAddress_Description_8(IntPtr handle);

		public virtual TCollection.HAsciiString Description()
		{
			try {
				// The as cast yields null when the wrapped result is not an HAsciiString.
				TCollection.HAsciiString __ret = OpenCascade.Handle.Create(StepBasic_OrganizationalAddress_Description_8(handle)) as TCollection.HAsciiString;
				return __ret;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


	} // OrganizationalAddress
} // StepBasic
