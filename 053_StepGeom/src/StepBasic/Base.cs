/*
 * Managed proxies for four native STEP basic entities: a set of seven dimensional exponents, a
 * certification type with a text description, a calendar date, and an approval made of a status
 * and a level. Each class pairs private P/Invoke declarations into OCasToDotNet.dll with public
 * wrappers that pass the stored handle as the first argument. Because of this, the managed objects
 * keep no values of their own, and every getter reads the native entity when it is called. An
 * object is made either by adopting an existing native pointer or by a parameterless native
 * creator, followed by Init or the setters. Native SEH faults and access violations are rethrown
 * as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepBasic {

	/// <summary>
	/// Seven double exponents live in the native object. Each exponent has its own setter and
	/// getter pair, and Init sets all seven in one native call.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
public class DimensionalExponents : MMgt.TShared {

	/// <summary>
	/// Takes no arguments, so the exponents' starting values are decided natively; set them through
	/// Init or the setters before reading them.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_Create_0")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepBasic_DimensionalExponents_Create_0();


	/// <summary>
	/// The seven doubles are passed by position, not by name, so this declaration's parameter order
	/// must match the native export; a mismatch puts values into the wrong exponents with no error.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_Init_1")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_DimensionalExponents_Init_1(IntPtr handle,double aLengthExponent,double aMassExponent,double aTimeExponent,double aElectricCurrentExponent,double aThermodynamicTemperatureExponent,double aAmountOfSubstanceExponent,double aLuminousIntensityExponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_SetLengthExponent_2")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_DimensionalExponents_SetLengthExponent_2(IntPtr handle,double aLengthExponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_LengthExponent_3")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern double StepBasic_DimensionalExponents_LengthExponent_3(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_SetMassExponent_4")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_DimensionalExponents_SetMassExponent_4(IntPtr handle,double aMassExponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_MassExponent_5")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern double StepBasic_DimensionalExponents_MassExponent_5(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_SetTimeExponent_6")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_DimensionalExponents_SetTimeExponent_6(IntPtr handle,double aTimeExponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_TimeExponent_7")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern double StepBasic_DimensionalExponents_TimeExponent_7(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_SetElectricCurrentExponent_8")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_DimensionalExponents_SetElectricCurrentExponent_8(IntPtr handle,double aElectricCurrentExponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_ElectricCurrentExponent_9")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern double StepBasic_DimensionalExponents_ElectricCurrentExponent_9(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_SetThermodynamicTemperatureExponent_10")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_DimensionalExponents_SetThermodynamicTemperatureExponent_10(IntPtr handle,double aThermodynamicTemperatureExponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_ThermodynamicTemperatureExponent_11")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern double StepBasic_DimensionalExponents_ThermodynamicTemperatureExponent_11(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_SetAmountOfSubstanceExponent_12")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_DimensionalExponents_SetAmountOfSubstanceExponent_12(IntPtr handle,double aAmountOfSubstanceExponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_AmountOfSubstanceExponent_13")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern double StepBasic_DimensionalExponents_AmountOfSubstanceExponent_13(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_SetLuminousIntensityExponent_14")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_DimensionalExponents_SetLuminousIntensityExponent_14(IntPtr handle,double aLuminousIntensityExponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_DimensionalExponents_LuminousIntensityExponent_15")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern double StepBasic_DimensionalExponents_LuminousIntensityExponent_15(IntPtr handle);

	/// <summary>
	/// Adopts a native pointer that already exists and allocates nothing; the pointer must refer to
	/// a native entity of this type for the later calls to make sense.
	/// </summary>
	internal DimensionalExponents(IntPtr h) : base(h){
	}

	/// <summary>
	/// The base receives IntPtr.Zero and the pointer from the native creator is written to handle
	/// only afterwards; if the creator throws, the translated exception ends construction.
	/// </summary>
	public DimensionalExponents() : base(IntPtr.Zero) {
		try {
			handle = StepBasic_DimensionalExponents_Create_0();
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The order is length, mass, time, electric current, thermodynamic temperature, amount of
	/// substance, luminous intensity. For example, Init(1,0,-1,0,0,0,0) gives length 1, time -1 and
	/// all the others 0. The values are doubles, so a fractional exponent such as 0.5 passes
	/// through as is.
	/// </summary>
	public virtual void Init(double aLengthExponent,double aMassExponent,double aTimeExponent,double aElectricCurrentExponent,double aThermodynamicTemperatureExponent,double aAmountOfSubstanceExponent,double aLuminousIntensityExponent) {
		try {
			StepBasic_DimensionalExponents_Init_1(handle,aLengthExponent,aMassExponent,aTimeExponent,aElectricCurrentExponent,aThermodynamicTemperatureExponent,aAmountOfSubstanceExponent,aLuminousIntensityExponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			// A native structured exception becomes an OpenCascade.Exception without a message,
			// and the original exception object is not attached, so native detail is lost here.
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// All seven exponents follow the same pattern: the setter sends one double to its own export,
	/// and the matching getter returns whatever the native object holds at that moment.
	/// </summary>
	public virtual void SetLengthExponent(double aLengthExponent) {
		try {
			StepBasic_DimensionalExponents_SetLengthExponent_2(handle,aLengthExponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Nothing is cached on the managed side, so two wrappers that adopt the same native pointer
	/// see each other's changes through these getters.
	/// </summary>
	public virtual double LengthExponent() {
		try {
			double ret_val = StepBasic_DimensionalExponents_LengthExponent_3(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Mass is the second Init parameter; calling this setter after Init replaces only the value
	/// that went to the mass export.
	/// </summary>
	public virtual void SetMassExponent(double aMassExponent) {
		try {
			StepBasic_DimensionalExponents_SetMassExponent_4(handle,aMassExponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual double MassExponent() {
		try {
			double ret_val = StepBasic_DimensionalExponents_MassExponent_5(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Time is the third Init parameter; in the earlier example it is the -1.
	/// </summary>
	public virtual void SetTimeExponent(double aTimeExponent) {
		try {
			StepBasic_DimensionalExponents_SetTimeExponent_6(handle,aTimeExponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual double TimeExponent() {
		try {
			double ret_val = StepBasic_DimensionalExponents_TimeExponent_7(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Electric current is the fourth Init parameter and is sent through its own export, like the
	/// others.
	/// </summary>
	public virtual void SetElectricCurrentExponent(double aElectricCurrentExponent) {
		try {
			StepBasic_DimensionalExponents_SetElectricCurrentExponent_8(handle,aElectricCurrentExponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual double ElectricCurrentExponent() {
		try {
			double ret_val = StepBasic_DimensionalExponents_ElectricCurrentExponent_9(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Thermodynamic temperature is the fifth Init parameter.
	/// </summary>
	public virtual void SetThermodynamicTemperatureExponent(double aThermodynamicTemperatureExponent) {
		try {
			StepBasic_DimensionalExponents_SetThermodynamicTemperatureExponent_10(handle,aThermodynamicTemperatureExponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual double ThermodynamicTemperatureExponent() {
		try {
			double ret_val = StepBasic_DimensionalExponents_ThermodynamicTemperatureExponent_11(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Amount of substance is the sixth Init parameter.
	/// </summary>
	public virtual void SetAmountOfSubstanceExponent(double aAmountOfSubstanceExponent) {
		try {
			StepBasic_DimensionalExponents_SetAmountOfSubstanceExponent_12(handle,aAmountOfSubstanceExponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual double AmountOfSubstanceExponent() {
		try {
			double ret_val = StepBasic_DimensionalExponents_AmountOfSubstanceExponent_13(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual void SetLuminousIntensityExponent(double aLuminousIntensityExponent) {
		try {
			StepBasic_DimensionalExponents_SetLuminousIntensityExponent_14(handle,aLuminousIntensityExponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The last of the seven pairs; it corresponds to the seventh and final Init argument.
	/// </summary>
	public virtual double LuminousIntensityExponent() {
		try {
			double ret_val = StepBasic_DimensionalExponents_LuminousIntensityExponent_15(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
	/// <summary>
	/// Holds one text description as a native HAsciiString. Init and SetDescription both supply it,
	/// and Description wraps the native pointer it gets back.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
public class CertificationType : MMgt.TShared {

	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CertificationType_Create_0")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepBasic_CertificationType_Create_0();


	/// <summary>
	/// The description crosses the boundary as a raw pointer, so the managed HAsciiString passed to
	/// Init and SetDescription must convert to IntPtr at those calls.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CertificationType_Init_1")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_CertificationType_Init_1(IntPtr handle,IntPtr aDescription);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CertificationType_Description_2")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepBasic_CertificationType_Description_2(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CertificationType_SetDescription_3")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_CertificationType_SetDescription_3(IntPtr handle,IntPtr Description);

	internal CertificationType(IntPtr h) : base(h){
	}

	/// <summary>
	/// Same two-step construction as the other classes: a zero base handle first, then the pointer
	/// from the parameterless native creator.
	/// </summary>
	public CertificationType() : base(IntPtr.Zero) {
		try {
			handle = StepBasic_CertificationType_Create_0();
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Init and SetDescription call different exports but hand over the same single string; for
	/// this type, the all-fields form has only that one field.
	/// </summary>
	public virtual void Init(TCollection.HAsciiString aDescription) {
		try {
			StepBasic_CertificationType_Init_1(handle,aDescription);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The as cast returns null instead of throwing when the wrapper from Handle.Create is not an
	/// HAsciiString.
	/// </summary>
	public virtual TCollection.HAsciiString Description() {
		try {
			TCollection.HAsciiString ret_val = OpenCascade.Handle.Create(StepBasic_CertificationType_Description_2(handle)) as TCollection.HAsciiString;
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual void SetDescription(TCollection.HAsciiString Description) {
		try {
			StepBasic_CertificationType_SetDescription_3(handle,Description);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
	/// <summary>
	/// Extends Date and adds day and month components here. The year is passed only through the
	/// Init overloads, since this class declares no year getter or setter.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
public class CalendarDate : Date {

	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CalendarDate_Create_0")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepBasic_CalendarDate_Create_0();


	/// <summary>
	/// There are two native Init exports, told apart by their numeric suffixes. This one takes only
	/// the year.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CalendarDate_Init_1")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_CalendarDate_Init_1(IntPtr handle,int aYearComponent);


	/// <summary>
	/// The native argument order is year, day, month, with day before month, and the managed
	/// three-argument Init below passes them in that order.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CalendarDate_Init_2")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_CalendarDate_Init_2(IntPtr handle,int aYearComponent,int aDayComponent,int aMonthComponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CalendarDate_SetDayComponent_3")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_CalendarDate_SetDayComponent_3(IntPtr handle,int aDayComponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CalendarDate_DayComponent_4")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern int StepBasic_CalendarDate_DayComponent_4(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CalendarDate_SetMonthComponent_5")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_CalendarDate_SetMonthComponent_5(IntPtr handle,int aMonthComponent);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_CalendarDate_MonthComponent_6")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern int StepBasic_CalendarDate_MonthComponent_6(IntPtr handle);

	internal CalendarDate(IntPtr h) : base(h){
	}

	public CalendarDate() : base(IntPtr.Zero) {
		try {
			handle = StepBasic_CalendarDate_Create_0();
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Sends only the year; day and month can be set afterwards with SetDayComponent and
	/// SetMonthComponent.
	/// </summary>
	public virtual void Init(int aYearComponent) {
		try {
			StepBasic_CalendarDate_Init_1(handle,aYearComponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Day comes before month. Both are plain ints, so calls with the two swapped still compile and
	/// run, and each value is sent as the other component.
	/// </summary>
	public virtual void Init(int aYearComponent,int aDayComponent,int aMonthComponent) {
		try {
			StepBasic_CalendarDate_Init_2(handle,aYearComponent,aDayComponent,aMonthComponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The managed code checks no ranges, so a day of 0 or 32 is passed to the native side exactly
	/// as given.
	/// </summary>
	public virtual void SetDayComponent(int aDayComponent) {
		try {
			StepBasic_CalendarDate_SetDayComponent_3(handle,aDayComponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int DayComponent() {
		try {
			int ret_val = StepBasic_CalendarDate_DayComponent_4(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Like the day setter, this checks no month range in managed code; a value such as 13 is
	/// forwarded unchanged.
	/// </summary>
	public virtual void SetMonthComponent(int aMonthComponent) {
		try {
			StepBasic_CalendarDate_SetMonthComponent_5(handle,aMonthComponent);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual int MonthComponent() {
		try {
			int ret_val = StepBasic_CalendarDate_MonthComponent_6(handle);
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
	/// <summary>
	/// Pairs an ApprovalStatus entity with a text level. Both are references to other native
	/// objects, passed in and returned as handles.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
public class Approval : MMgt.TShared {

	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_Approval_Create_0")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepBasic_Approval_Create_0();


	/// <summary>
	/// Both arguments cross as raw pointers, status first and level second, so ApprovalStatus and
	/// HAsciiString must each convert to IntPtr at the managed calls.
	/// </summary>
	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_Approval_Init_1")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_Approval_Init_1(IntPtr handle,IntPtr aStatus,IntPtr aLevel);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_Approval_SetStatus_2")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_Approval_SetStatus_2(IntPtr handle,IntPtr aStatus);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_Approval_Status_3")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepBasic_Approval_Status_3(IntPtr handle);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_Approval_SetLevel_4")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void StepBasic_Approval_SetLevel_4(IntPtr handle,IntPtr aLevel);


	[DllImport("OCasToDotNet.dll",EntryPoint="StepBasic_Approval_Level_5")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern IntPtr StepBasic_Approval_Level_5(IntPtr handle);

	internal Approval(IntPtr h) : base(h){
	}

	public Approval() : base(IntPtr.Zero) {
		try {
			handle = StepBasic_Approval_Create_0();
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Status and level are passed to the native export in the same order as this method's
	/// parameters, status first and level second.
	/// </summary>
	public virtual void Init(ApprovalStatus aStatus,TCollection.HAsciiString aLevel) {
		try {
			StepBasic_Approval_Init_1(handle,aStatus,aLevel);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual void SetStatus(ApprovalStatus aStatus) {
		try {
			StepBasic_Approval_SetStatus_2(handle,aStatus);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Wraps the pointer from the native getter with Handle.Create; the as cast turns a wrapper of
	/// any other type into null instead of throwing.
	/// </summary>
	public virtual ApprovalStatus Status() {
		try {
			ApprovalStatus ret_val = OpenCascade.Handle.Create(StepBasic_Approval_Status_3(handle)) as ApprovalStatus;
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual void SetLevel(TCollection.HAsciiString aLevel) {
		try {
			StepBasic_Approval_SetLevel_4(handle,aLevel);
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Same wrapping pattern as Status, but the expected type is HAsciiString for the level text.
	/// </summary>
	public virtual TCollection.HAsciiString Level() {
		try {
			TCollection.HAsciiString ret_val = OpenCascade.Handle.Create(StepBasic_Approval_Level_5(handle)) as TCollection.HAsciiString;
			return ret_val;
		}
		catch (System.Runtime.InteropServices.SEHException) {
			throw new OpenCascade.Exception();
		}
		catch (System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}
}
