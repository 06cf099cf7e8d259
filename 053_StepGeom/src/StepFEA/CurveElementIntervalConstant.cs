/*
 * Extends the curve element interval wrapper with a StepElement.CurveElementSectionDefinition,
 * backed by its own entry points in OCasToDotNet.dll. The inherited FinishPosition and EuAngles
 * accessors call the base class's exports with this object's `handle`. Section, SetSection and the
 * three-argument Init call this class's exports.
 */
namespace StepFEA
{
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;

	[System.Security.SuppressUnmanagedCodeSecurity]
	public class CurveElementIntervalConstant : CurveElementInterval
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementIntervalConstant_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_CurveElementIntervalConstant_Create_0();
		
		/// <summary>
		/// The native Init takes the two inherited values first and the section last.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementIntervalConstant_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_CurveElementIntervalConstant_Init_1(System.IntPtr handle, System.IntPtr aCurveElementInterval_FinishPosition, System.IntPtr aCurveElementInterval_EuAngles, System.IntPtr aSection);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementIntervalConstant_Section_2")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_CurveElementIntervalConstant_Section_2(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementIntervalConstant_SetSection_3")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_CurveElementIntervalConstant_SetSection_3(System.IntPtr handle, System.IntPtr Section);
		
		internal CurveElementIntervalConstant(System.IntPtr h): base(h)
		{
		}
		
		/// <summary>
		/// base(IntPtr.Zero) selects the parent's internal constructor, so no native
		/// CurveElementInterval object is created; `handle` is then set from this class's Create_0.
		/// </summary>
		public CurveElementIntervalConstant() : base(System.IntPtr.Zero)
		{
			try
			{
				handle = StepFEA_CurveElementIntervalConstant_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		/// <summary>
		/// This is an overload, not an override, because the parameter lists differ. Calling the
		/// inherited two-argument Init still reaches the base class's native Init, and no section
		/// is passed.
		/// </summary>
		public virtual void Init(StepFEA.CurveElementLocation aCurveElementInterval_FinishPosition, StepBasic.EulerAngles aCurveElementInterval_EuAngles, StepElement.CurveElementSectionDefinition aSection)
		{
			try
			{
				StepFEA_CurveElementIntervalConstant_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aCurveElementInterval_FinishPosition, (System.IntPtr)(OpenCascade.Handle)aCurveElementInterval_EuAngles, (System.IntPtr)(OpenCascade.Handle)aSection);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual StepElement.CurveElementSectionDefinition Section()
		{
			try
			{
				// The result is null if the wrapped pointer is not a
				// StepElement.CurveElementSectionDefinition.
				StepElement.CurveElementSectionDefinition ret_val = OpenCascade.Handle.Create(StepFEA_CurveElementIntervalConstant_Section_2(handle)) as StepElement.CurveElementSectionDefinition;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetSection(StepElement.CurveElementSectionDefinition Section)
		{
			try
			{
				// Sends the section's native pointer; the inherited finish position and angles are
				// not passed in this call.
				StepFEA_CurveElementIntervalConstant_SetSection_3(handle, (System.IntPtr)(OpenCascade.Handle)Section);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
	}
}
