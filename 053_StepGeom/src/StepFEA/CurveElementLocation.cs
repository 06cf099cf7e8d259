/*
 * Wraps a native curve element location whose only value is a StepFEA.FeaParametricPoint
 * coordinate, reached through OCasToDotNet.dll. Init and SetCoordinate both pass the coordinate's
 * native pointer but call different exports. Coordinate wraps the returned pointer again, so the
 * point is never kept in a managed field.
 */
namespace StepFEA
{
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;

	[System.Security.SuppressUnmanagedCodeSecurity]
	public class CurveElementLocation : MMgt.TShared
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementLocation_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_CurveElementLocation_Create_0();
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementLocation_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_CurveElementLocation_Init_1(System.IntPtr handle, System.IntPtr aCoordinate);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementLocation_Coordinate_2")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_CurveElementLocation_Coordinate_2(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementLocation_SetCoordinate_3")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_CurveElementLocation_SetCoordinate_3(System.IntPtr handle, System.IntPtr Coordinate);
		
		/// <summary>
		/// Wraps an existing native pointer without calling Create_0.
		/// </summary>
		internal CurveElementLocation(System.IntPtr h): base(h)
		{
		}
		
		/// <summary>
		/// `handle` stays zero until Create_0 returns a native object.
		/// </summary>
		public CurveElementLocation() : base(System.IntPtr.Zero)
		{
			try
			{
				handle = StepFEA_CurveElementLocation_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		/// <summary>
		/// Takes the same single argument as SetCoordinate, but goes through the separate Init
		/// export.
		/// </summary>
		public virtual void Init(StepFEA.FeaParametricPoint aCoordinate)
		{
			try
			{
				StepFEA_CurveElementLocation_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aCoordinate);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual StepFEA.FeaParametricPoint Coordinate()
		{
			try
			{
				// The `as` cast gives null instead of throwing when the wrapper is not a
				// FeaParametricPoint.
				StepFEA.FeaParametricPoint ret_val = OpenCascade.Handle.Create(StepFEA_CurveElementLocation_Coordinate_2(handle)) as StepFEA.FeaParametricPoint;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetCoordinate(StepFEA.FeaParametricPoint Coordinate)
		{
			try
			{
				// Passes the point's native pointer together with this object's handle.
				StepFEA_CurveElementLocation_SetCoordinate_3(handle, (System.IntPtr)(OpenCascade.Handle)Coordinate);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
	}
}
