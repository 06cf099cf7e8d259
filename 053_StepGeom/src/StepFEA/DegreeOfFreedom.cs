/*
 * Wraps a native degree-of-freedom value derived from StepData.SelectType, calling into
 * OCasToDotNet.dll. CaseNum and CaseMem pass an entity or a select member to native code and
 * return its integer result. NewMember returns a fresh StepData.SelectMember. There is one setter
 * and getter pair for a StepFEA.EnumeratedDegreeOfFreedom value and another for a
 * TCollection.HAsciiString value. The public constructor must create the native object before any
 * of these calls.
 */
namespace StepFEA
{
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;

	[System.Security.SuppressUnmanagedCodeSecurity]
	public class DegreeOfFreedom : StepData.SelectType
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_DegreeOfFreedom_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_DegreeOfFreedom_Create_0();
		
		/// <summary>
		/// Returns a plain int, so nothing on the way back is wrapped in a handle.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_DegreeOfFreedom_CaseNum_1")]
		[SuppressUnmanagedCodeSecurity]
		static extern int StepFEA_DegreeOfFreedom_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_DegreeOfFreedom_CaseMem_2")]
		[SuppressUnmanagedCodeSecurity]
		static extern int StepFEA_DegreeOfFreedom_CaseMem_2(System.IntPtr handle, System.IntPtr ent);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_DegreeOfFreedom_NewMember_3")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_DegreeOfFreedom_NewMember_3(System.IntPtr handle);
		
		/// <summary>
		/// MarshalAs(UnmanagedType.I4) sends the enum as a 4-byte signed integer, so the native
		/// side sees only its numeric value. Renumbering the managed enum members changes what is
		/// sent.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_DegreeOfFreedom_SetEnumeratedDegreeOfFreedom_4")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_DegreeOfFreedom_SetEnumeratedDegreeOfFreedom_4(System.IntPtr handle, [MarshalAs(UnmanagedType.I4)] StepFEA.EnumeratedDegreeOfFreedom aVal);
		
		/// <summary>
		/// The returned enum is marshaled from its underlying integer. This wrapper does not check
		/// that the number is a defined member.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_DegreeOfFreedom_EnumeratedDegreeOfFreedom_5")]
		[SuppressUnmanagedCodeSecurity]
		static extern StepFEA.EnumeratedDegreeOfFreedom StepFEA_DegreeOfFreedom_EnumeratedDegreeOfFreedom_5(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_DegreeOfFreedom_SetApplicationDefinedDegreeOfFreedom_6")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_DegreeOfFreedom_SetApplicationDefinedDegreeOfFreedom_6(System.IntPtr handle, System.IntPtr aVal);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_DegreeOfFreedom_ApplicationDefinedDegreeOfFreedom_7")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_DegreeOfFreedom_ApplicationDefinedDegreeOfFreedom_7(System.IntPtr handle);
		
		/// <summary>
		/// Wraps an existing native pointer instead of creating a new select object.
		/// </summary>
		internal DegreeOfFreedom(System.IntPtr h): base(h)
		{
		}
		
		/// <summary>
		/// The base starts at IntPtr.Zero, and `handle` is set from Create_0 afterwards.
		/// </summary>
		public DegreeOfFreedom() : base(System.IntPtr.Zero)
		{
			try
			{
				handle = StepFEA_DegreeOfFreedom_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		/// <summary>
		/// Accepts any Standard.Transient, passes its native pointer, and returns the native
		/// integer result unchanged.
		/// </summary>
		public virtual int CaseNum(Standard.Transient ent)
		{
			try
			{
				int ret_val = StepFEA_DegreeOfFreedom_CaseNum_1(handle, (System.IntPtr)(OpenCascade.Handle)ent);
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		/// <summary>
		/// Works like CaseNum, but takes a StepData.SelectMember rather than a general entity.
		/// </summary>
		public virtual int CaseMem(StepData.SelectMember ent)
		{
			try
			{
				int ret_val = StepFEA_DegreeOfFreedom_CaseMem_2(handle, (System.IntPtr)(OpenCascade.Handle)ent);
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual StepData.SelectMember NewMember()
		{
			try
			{
				// Wraps the pointer returned by the native side. The result is null if that
				// wrapper is not a StepData.SelectMember.
				StepData.SelectMember ret_val = OpenCascade.Handle.Create(StepFEA_DegreeOfFreedom_NewMember_3(handle)) as StepData.SelectMember;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetEnumeratedDegreeOfFreedom(StepFEA.EnumeratedDegreeOfFreedom aVal)
		{
			try
			{
				// The enum is passed through unchanged; the import's MarshalAs attribute fixes its
				// width at four bytes.
				StepFEA_DegreeOfFreedom_SetEnumeratedDegreeOfFreedom_4(handle, aVal);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual StepFEA.EnumeratedDegreeOfFreedom EnumeratedDegreeOfFreedom()
		{
			try
			{
				// The value comes straight from native code; no conversion or range check is
				// applied here.
				StepFEA.EnumeratedDegreeOfFreedom ret_val = StepFEA_DegreeOfFreedom_EnumeratedDegreeOfFreedom_5(handle);
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetApplicationDefinedDegreeOfFreedom(TCollection.HAsciiString aVal)
		{
			try
			{
				// Passes the string's native pointer; the managed wrapper is not kept on this
				// object.
				StepFEA_DegreeOfFreedom_SetApplicationDefinedDegreeOfFreedom_6(handle, (System.IntPtr)(OpenCascade.Handle)aVal);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual TCollection.HAsciiString ApplicationDefinedDegreeOfFreedom()
		{
			try
			{
				// Wraps the returned pointer. The `as` cast gives null when the wrapper is not a
				// TCollection.HAsciiString.
				TCollection.HAsciiString ret_val = OpenCascade.Handle.Create(StepFEA_DegreeOfFreedom_ApplicationDefinedDegreeOfFreedom_7(handle)) as TCollection.HAsciiString;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
	}
}
