/*
 * Wraps a native curve element interval that pairs a finish position, held as a
 * CurveElementLocation, with a StepBasic.EulerAngles value. The public constructor creates the
 * native object through OCasToDotNet.dll and stores its pointer in the inherited `handle`. Init
 * sets both values at once, while each getter and setter reads or replaces one.
 * CurveElementIntervalConstant derives from this class and reuses these methods on its own handle.
 */
namespace StepFEA
{
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;

	/// <summary>
	/// As elsewhere, this attribute lets calls into OCasToDotNet.dll skip the unmanaged code
	/// permission stack walk.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class CurveElementInterval : MMgt.TShared
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementInterval_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_CurveElementInterval_Create_0();
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementInterval_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_CurveElementInterval_Init_1(System.IntPtr handle, System.IntPtr aFinishPosition, System.IntPtr aEuAngles);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementInterval_FinishPosition_2")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_CurveElementInterval_FinishPosition_2(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementInterval_SetFinishPosition_3")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_CurveElementInterval_SetFinishPosition_3(System.IntPtr handle, System.IntPtr FinishPosition);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementInterval_EuAngles_4")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_CurveElementInterval_EuAngles_4(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementInterval_SetEuAngles_5")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_CurveElementInterval_SetEuAngles_5(System.IntPtr handle, System.IntPtr EuAngles);
		
		/// <summary>
		/// CurveElementIntervalConstant passes IntPtr.Zero here, so only its own native Create runs
		/// and this class's Create_0 is never called for it.
		/// </summary>
		internal CurveElementInterval(System.IntPtr h): base(h)
		{
		}
		
		/// <summary>
		/// Starts with a zero handle in the base, then stores the pointer that Create_0 returns.
		/// </summary>
		public CurveElementInterval() : base(System.IntPtr.Zero)
		{
			try
			{
				handle = StepFEA_CurveElementInterval_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		/// <summary>
		/// Sends the finish position and then the Euler angles as native pointers. On a derived
		/// object this call goes through the derived object's handle.
		/// </summary>
		public virtual void Init(StepFEA.CurveElementLocation aFinishPosition, StepBasic.EulerAngles aEuAngles)
		{
			try
			{
				StepFEA_CurveElementInterval_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aFinishPosition, (System.IntPtr)(OpenCascade.Handle)aEuAngles);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual StepFEA.CurveElementLocation FinishPosition()
		{
			try
			{
				// The `as` cast gives null instead of throwing when the wrapped pointer is not a
				// CurveElementLocation.
				StepFEA.CurveElementLocation ret_val = OpenCascade.Handle.Create(StepFEA_CurveElementInterval_FinishPosition_2(handle)) as StepFEA.CurveElementLocation;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetFinishPosition(StepFEA.CurveElementLocation FinishPosition)
		{
			try
			{
				// Only the location's native pointer is passed; nothing is cached on the managed
				// side.
				StepFEA_CurveElementInterval_SetFinishPosition_3(handle, (System.IntPtr)(OpenCascade.Handle)FinishPosition);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual StepBasic.EulerAngles EuAngles()
		{
			try
			{
				// The result is null when the wrapper made by Handle.Create is not a
				// StepBasic.EulerAngles.
				StepBasic.EulerAngles ret_val = OpenCascade.Handle.Create(StepFEA_CurveElementInterval_EuAngles_4(handle)) as StepBasic.EulerAngles;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetEuAngles(StepBasic.EulerAngles EuAngles)
		{
			try
			{
				// Passes the angles object's native pointer to replace the stored one.
				StepFEA_CurveElementInterval_SetEuAngles_5(handle, (System.IntPtr)(OpenCascade.Handle)EuAngles);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
	}
}
