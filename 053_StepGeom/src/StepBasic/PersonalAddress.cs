/*
 * Wraps a native STEP personal address: a contact address extended with an array of people and a
 * description. Callers create the native object with the constructor and fill it in with one of
 * the two Init overloads. They then read or replace the people and the description through
 * accessors, each of which calls the native library with the stored handle. Each of the twelve
 * address fields travels as a boolean followed by a string object. All native crashes surface as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {

/// <summary>
/// Turns off the runtime's security stack walk for the unmanaged calls declared below.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class PersonalAddress : Address {
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PersonalAddress_Create_0")]
		private static extern IntPtr StepBasic_PersonalAddress_Create_0();
	/// <summary>
	/// Each bool is marshalled as a 4-byte Win32 BOOL and is followed by the string pointer it
	/// pairs with. P/Invoke binds by position only, so the order of these twenty-four value
	/// arguments must match the native export exactly.
	/// </summary>
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PersonalAddress_Init_1")]
		private static extern void StepBasic_PersonalAddress_Init_1(IntPtr handle, [MarshalAs (UnmanagedType.Bool)] bool hasAinternalLocation, IntPtr aInternalLocation, [MarshalAs (UnmanagedType.Bool)] bool hasAstreetNumber, IntPtr aStreetNumber, [MarshalAs (UnmanagedType.Bool)] bool hasAstreet, IntPtr aStreet, [MarshalAs (UnmanagedType.Bool)] bool hasApostalBox, IntPtr aPostalBox, [MarshalAs (UnmanagedType.Bool)] bool hasAtown, IntPtr aTown, [MarshalAs (UnmanagedType.Bool)] bool hasAregion, IntPtr aRegion, [MarshalAs (UnmanagedType.Bool)] bool hasApostalCode, IntPtr aPostalCode, [MarshalAs (UnmanagedType.Bool)] bool hasAcountry, IntPtr aCountry, [MarshalAs (UnmanagedType.Bool)] bool hasAfacsimileNumber, IntPtr aFacsimileNumber, [MarshalAs (UnmanagedType.Bool)] bool hasAtelephoneNumber, IntPtr aTelephoneNumber, [MarshalAs (UnmanagedType.Bool)] bool hasAelectronicMailAddress, IntPtr aElectronicMailAddress, [MarshalAs (UnmanagedType.Bool)] bool hasAtelexNumber, IntPtr aTelexNumber);
	/// <summary>
	/// Same layout as the twelve-field Init, with the people array and description pointers added
	/// at the end.
	/// </summary>
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PersonalAddress_Init_2")]
		private static extern void StepBasic_PersonalAddress_Init_2(IntPtr handle, [MarshalAs (UnmanagedType.Bool)] bool hasAinternalLocation, IntPtr aInternalLocation, [MarshalAs (UnmanagedType.Bool)] bool hasAstreetNumber, IntPtr aStreetNumber, [MarshalAs (UnmanagedType.Bool)] bool hasAstreet, IntPtr aStreet, [MarshalAs (UnmanagedType.Bool)] bool hasApostalBox, IntPtr aPostalBox, [MarshalAs (UnmanagedType.Bool)] bool hasAtown, IntPtr aTown, [MarshalAs (UnmanagedType.Bool)] bool hasAregion, IntPtr aRegion, [MarshalAs (UnmanagedType.Bool)] bool hasApostalCode, IntPtr aPostalCode, [MarshalAs (UnmanagedType.Bool)] bool hasAcountry, IntPtr aCountry, [MarshalAs (UnmanagedType.Bool)] bool hasAfacsimileNumber, IntPtr aFacsimileNumber, [MarshalAs (UnmanagedType.Bool)] bool hasAtelephoneNumber, IntPtr aTelephoneNumber, [MarshalAs (UnmanagedType.Bool)] bool hasAelectronicMailAddress, IntPtr aElectronicMailAddress, [MarshalAs (UnmanagedType.Bool)] bool hasAtelexNumber, IntPtr aTelexNumber, IntPtr aPeople, IntPtr aDescription);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PersonalAddress_SetPeople_3")]
		private static extern void StepBasic_PersonalAddress_SetPeople_3(IntPtr handle, IntPtr aPeople);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PersonalAddress_People_4")]
		private static extern IntPtr StepBasic_PersonalAddress_People_4(IntPtr handle);
	/// <summary>
	/// num is passed through unchecked, and its valid range and starting index are decided on the
	/// native side.
	/// </summary>
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PersonalAddress_PeopleValue_5")]
		private static extern IntPtr StepBasic_PersonalAddress_PeopleValue_5(IntPtr handle, Int32 num);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PersonalAddress_NbPeople_6")]
		private static extern Int32 StepBasic_PersonalAddress_NbPeople_6(IntPtr handle);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PersonalAddress_SetDescription_7")]
		private static extern void StepBasic_PersonalAddress_SetDescription_7(IntPtr handle, IntPtr aDescription);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PersonalAddress_Description_8")]
		private static extern IntPtr StepBasic_PersonalAddress_Description_8(IntPtr handle);
	/// <summary>
	/// Wraps an existing native pointer without allocating a new native object.
	/// </summary>
	internal PersonalAddress (IntPtr h) : base (h) {}

	/// <summary>
	/// Creates the native object only after the base has been given a zero pointer. If creation
	/// fails, the exception propagates and the handle assignment never happens.
	/// </summary>
	public PersonalAddress () : base (IntPtr.Zero) {
		try {
			handle = StepBasic_PersonalAddress_Create_0();
		} catch (SEHException) {
			// The SEHException's details are discarded, and callers get an OpenCascade.Exception
			// built without a message.
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			// Access violations get a fixed message, which sets them apart from the message-less
			// exception thrown for other native errors.
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Sets the twelve address fields. Each string argument is converted to its native pointer
	/// through the explicit conversion on OpenCascade.Handle and placed right after its flag,
	/// matching the native parameter order.
	/// </summary>
	public virtual void Init (bool hasAinternalLocation, TCollection.HAsciiString aInternalLocation, bool hasAstreetNumber, TCollection.HAsciiString aStreetNumber, bool hasAstreet, TCollection.HAsciiString aStreet, bool hasApostalBox, TCollection.HAsciiString aPostalBox, bool hasAtown, TCollection.HAsciiString aTown, bool hasAregion, TCollection.HAsciiString aRegion, bool hasApostalCode, TCollection.HAsciiString aPostalCode, bool hasAcountry, TCollection.HAsciiString aCountry, bool hasAfacsimileNumber, TCollection.HAsciiString aFacsimileNumber, bool hasAtelephoneNumber, TCollection.HAsciiString aTelephoneNumber, bool hasAelectronicMailAddress, TCollection.HAsciiString aElectronicMailAddress, bool hasAtelexNumber, TCollection.HAsciiString aTelexNumber) {
		try {
			StepBasic_PersonalAddress_Init_1(handle, hasAinternalLocation, (IntPtr)((OpenCascade.Handle)aInternalLocation), hasAstreetNumber, (IntPtr)((OpenCascade.Handle)aStreetNumber), hasAstreet, (IntPtr)((OpenCascade.Handle)aStreet), hasApostalBox, (IntPtr)((OpenCascade.Handle)aPostalBox), hasAtown, (IntPtr)((OpenCascade.Handle)aTown), hasAregion, (IntPtr)((OpenCascade.Handle)aRegion), hasApostalCode, (IntPtr)((OpenCascade.Handle)aPostalCode), hasAcountry, (IntPtr)((OpenCascade.Handle)aCountry), hasAfacsimileNumber, (IntPtr)((OpenCascade.Handle)aFacsimileNumber), hasAtelephoneNumber, (IntPtr)((OpenCascade.Handle)aTelephoneNumber), hasAelectronicMailAddress, (IntPtr)((OpenCascade.Handle)aElectronicMailAddress), hasAtelexNumber, (IntPtr)((OpenCascade.Handle)aTelexNumber));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Takes the same twelve flag and string pairs as the shorter overload, followed by the people
	/// array and the description, and passes all of them in a single native call.
	/// </summary>
	public virtual void Init (bool hasAinternalLocation, TCollection.HAsciiString aInternalLocation, bool hasAstreetNumber, TCollection.HAsciiString aStreetNumber, bool hasAstreet, TCollection.HAsciiString aStreet, bool hasApostalBox, TCollection.HAsciiString aPostalBox, bool hasAtown, TCollection.HAsciiString aTown, bool hasAregion, TCollection.HAsciiString aRegion, bool hasApostalCode, TCollection.HAsciiString aPostalCode, bool hasAcountry, TCollection.HAsciiString aCountry, bool hasAfacsimileNumber, TCollection.HAsciiString aFacsimileNumber, bool hasAtelephoneNumber, TCollection.HAsciiString aTelephoneNumber, bool hasAelectronicMailAddress, TCollection.HAsciiString aElectronicMailAddress, bool hasAtelexNumber, TCollection.HAsciiString aTelexNumber, StepBasic.HArray1OfPerson aPeople, TCollection.HAsciiString aDescription) {
		try {
			StepBasic_PersonalAddress_Init_2(handle, hasAinternalLocation, (IntPtr)((OpenCascade.Handle)aInternalLocation), hasAstreetNumber, (IntPtr)((OpenCascade.Handle)aStreetNumber), hasAstreet, (IntPtr)((OpenCascade.Handle)aStreet), hasApostalBox, (IntPtr)((OpenCascade.Handle)aPostalBox), hasAtown, (IntPtr)((OpenCascade.Handle)aTown), hasAregion, (IntPtr)((OpenCascade.Handle)aRegion), hasApostalCode, (IntPtr)((OpenCascade.Handle)aPostalCode), hasAcountry, (IntPtr)((OpenCascade.Handle)aCountry), hasAfacsimileNumber, (IntPtr)((OpenCascade.Handle)aFacsimileNumber), hasAtelephoneNumber, (IntPtr)((OpenCascade.Handle)aTelephoneNumber), hasAelectronicMailAddress, (IntPtr)((OpenCascade.Handle)aElectronicMailAddress), hasAtelexNumber, (IntPtr)((OpenCascade.Handle)aTelexNumber), (IntPtr)((OpenCascade.Handle)aPeople), (IntPtr)((OpenCascade.Handle)aDescription));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Passes the array's native pointer to the native setter, and nothing is stored on the managed
	/// side.
	/// </summary>
	public virtual void SetPeople (StepBasic.HArray1OfPerson aPeople) {
		try {
			StepBasic_PersonalAddress_SetPeople_3(handle, (IntPtr)((OpenCascade.Handle)aPeople));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Wraps the native people array through Handle.Create, and the `as` cast gives null if the
	/// wrapper is not an HArray1OfPerson.
	/// </summary>
	public virtual StepBasic.HArray1OfPerson People () {
		try {
			StepBasic.HArray1OfPerson __result = OpenCascade.Handle.Create(StepBasic_PersonalAddress_People_4(handle)) as StepBasic.HArray1OfPerson;
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Fetches one person by index num from the native side with no managed bounds check. The `as`
	/// cast yields null when the wrapper is not a Person.
	/// </summary>
	public virtual StepBasic.Person PeopleValue (Int32 num) {
		try {
			StepBasic.Person __result = OpenCascade.Handle.Create(StepBasic_PersonalAddress_PeopleValue_5(handle, num)) as StepBasic.Person;
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Reads the count from the native object on each call, and nothing is cached here.
	/// </summary>
	public virtual Int32 NbPeople () {
		try {
			Int32 __result = StepBasic_PersonalAddress_NbPeople_6(handle);
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Passes the description's native pointer to the native setter.
	/// </summary>
	public virtual void SetDescription (TCollection.HAsciiString aDescription) {
		try {
			StepBasic_PersonalAddress_SetDescription_7(handle, (IntPtr)((OpenCascade.Handle)aDescription));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Wraps the native description string through Handle.Create, and the `as` cast turns a wrapper
	/// of another type into null.
	/// </summary>
	public virtual TCollection.HAsciiString Description () {
		try {
			TCollection.HAsciiString __result = OpenCascade.Handle.Create(StepBasic_PersonalAddress_Description_8(handle)) as TCollection.HAsciiString;
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
