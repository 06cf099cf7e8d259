/*
 * Exposes a native curve element property object to .NET through P/Invoke calls into
 * OCasToDotNet.dll. The object carries a property id, a description, interval definitions, end
 * offsets and end releases. Each public method passes the `handle` inherited from MMgt.TShared,
 * plus the native pointers of its arguments, to one exported function. No value is kept in a
 * managed field, so every read goes back to the native object. The public constructor must run
 * first so that `handle` points at a native object; Init then sets all five values in one call,
 * and each setter replaces one.
 */
namespace StepFEA
{
	using System.Runtime.InteropServices;
	using System.Security;
	using OpenCascade;

	/// <summary>
	/// The attribute on the class and on each import removes the runtime's stack walk for unmanaged
	/// code permission, so native calls skip that check each time they are made.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class Curve3dElementProperty : MMgt.TShared
	{
		/// <summary>
		/// Each import binds by the exact EntryPoint string, and the numeric suffix is part of the
		/// exported name. Renaming the managed method keeps the binding, but a changed EntryPoint
		/// only fails at the first call, with EntryPointNotFoundException.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_Curve3dElementProperty_Create_0();
		
		/// <summary>
		/// After the object's own handle, the argument order must match the native export: property
		/// id, description, interval definitions, end offsets, end releases, all as raw pointers.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_Curve3dElementProperty_Init_1(System.IntPtr handle, System.IntPtr aPropertyId, System.IntPtr aDescription, System.IntPtr aIntervalDefinitions, System.IntPtr aEndOffsets, System.IntPtr aEndReleases);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_PropertyId_2")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_Curve3dElementProperty_PropertyId_2(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetPropertyId_3")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_Curve3dElementProperty_SetPropertyId_3(System.IntPtr handle, System.IntPtr PropertyId);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_Description_4")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_Curve3dElementProperty_Description_4(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetDescription_5")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_Curve3dElementProperty_SetDescription_5(System.IntPtr handle, System.IntPtr Description);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_IntervalDefinitions_6")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_Curve3dElementProperty_IntervalDefinitions_6(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetIntervalDefinitions_7")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_Curve3dElementProperty_SetIntervalDefinitions_7(System.IntPtr handle, System.IntPtr IntervalDefinitions);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_EndOffsets_8")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_Curve3dElementProperty_EndOffsets_8(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetEndOffsets_9")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_Curve3dElementProperty_SetEndOffsets_9(System.IntPtr handle, System.IntPtr EndOffsets);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_EndReleases_10")]
		[SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr StepFEA_Curve3dElementProperty_EndReleases_10(System.IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_Curve3dElementProperty_SetEndReleases_11")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepFEA_Curve3dElementProperty_SetEndReleases_11(System.IntPtr handle, System.IntPtr EndReleases);
		
		/// <summary>
		/// Lets code in this assembly wrap a native pointer that already exists, without creating a
		/// new native object.
		/// </summary>
		internal Curve3dElementProperty(System.IntPtr h): base(h)
		{
		}
		
		/// <summary>
		/// The base starts with IntPtr.Zero and `handle` is assigned only after Create_0 returns.
		/// If the native call faults, the constructor throws and the caller gets no object.
		/// </summary>
		public Curve3dElementProperty() : base(System.IntPtr.Zero)
		{
			// SEHException becomes an OpenCascade.Exception with no message, and
			// AccessViolationException becomes one with a fixed message, so callers catch a single
			// type. The original exception is not attached as an inner exception. Every method in
			// these wrappers uses the same pair of handlers.
			try
			{
				handle = StepFEA_Curve3dElementProperty_Create_0();
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		/// <summary>
		/// Converts each argument to its native pointer, first by an explicit cast to
		/// OpenCascade.Handle and then to IntPtr, and passes all five in the order the import
		/// declares.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aPropertyId, TCollection.HAsciiString aDescription, HArray1OfCurveElementInterval aIntervalDefinitions, HArray1OfCurveElementEndOffset aEndOffsets, HArray1OfCurveElementEndRelease aEndReleases)
		{
			try
			{
				StepFEA_Curve3dElementProperty_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aPropertyId, (System.IntPtr)(OpenCascade.Handle)aDescription, (System.IntPtr)(OpenCascade.Handle)aIntervalDefinitions, (System.IntPtr)(OpenCascade.Handle)aEndOffsets, (System.IntPtr)(OpenCascade.Handle)aEndReleases);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual TCollection.HAsciiString PropertyId()
		{
			try
			{
				// OpenCascade.Handle.Create turns the returned raw pointer into a managed wrapper.
				// The `as` cast gives null instead of throwing when that wrapper is not a
				// TCollection.HAsciiString.
				TCollection.HAsciiString ret_val = OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_PropertyId_2(handle)) as TCollection.HAsciiString;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetPropertyId(TCollection.HAsciiString PropertyId)
		{
			try
			{
				// The wrapper passed in is not stored in any field here; only its native pointer
				// crosses to the native side.
				StepFEA_Curve3dElementProperty_SetPropertyId_3(handle, (System.IntPtr)(OpenCascade.Handle)PropertyId);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual TCollection.HAsciiString Description()
		{
			try
			{
				// Uses the same wrapping as PropertyId, so the result can be null after the `as`
				// cast.
				TCollection.HAsciiString ret_val = OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_Description_4(handle)) as TCollection.HAsciiString;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetDescription(TCollection.HAsciiString Description)
		{
			try
			{
				// Passes only the description's native pointer together with this object's handle.
				StepFEA_Curve3dElementProperty_SetDescription_5(handle, (System.IntPtr)(OpenCascade.Handle)Description);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual HArray1OfCurveElementInterval IntervalDefinitions()
		{
			try
			{
				// The result is null when the wrapper built from the returned pointer is not an
				// HArray1OfCurveElementInterval.
				HArray1OfCurveElementInterval ret_val = OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_IntervalDefinitions_6(handle)) as HArray1OfCurveElementInterval;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetIntervalDefinitions(HArray1OfCurveElementInterval IntervalDefinitions)
		{
			try
			{
				// Replaces the interval array through its native pointer; the elements are not
				// copied or checked on the managed side.
				StepFEA_Curve3dElementProperty_SetIntervalDefinitions_7(handle, (System.IntPtr)(OpenCascade.Handle)IntervalDefinitions);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual HArray1OfCurveElementEndOffset EndOffsets()
		{
			try
			{
				// The result is null if the wrapped pointer is not an
				// HArray1OfCurveElementEndOffset.
				HArray1OfCurveElementEndOffset ret_val = OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_EndOffsets_8(handle)) as HArray1OfCurveElementEndOffset;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetEndOffsets(HArray1OfCurveElementEndOffset EndOffsets)
		{
			try
			{
				// Hands the end offset array's native pointer to the native setter.
				StepFEA_Curve3dElementProperty_SetEndOffsets_9(handle, (System.IntPtr)(OpenCascade.Handle)EndOffsets);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual HArray1OfCurveElementEndRelease EndReleases()
		{
			try
			{
				// The result is null if the wrapped pointer is not an
				// HArray1OfCurveElementEndRelease.
				HArray1OfCurveElementEndRelease ret_val = OpenCascade.Handle.Create(StepFEA_Curve3dElementProperty_EndReleases_10(handle)) as HArray1OfCurveElementEndRelease;
				return ret_val;
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
		
		public virtual void SetEndReleases(HArray1OfCurveElementEndRelease EndReleases)
		{
			try
			{
				// Hands the end release array's native pointer to the native setter, the last of
				// the five values Init also sets.
				StepFEA_Curve3dElementProperty_SetEndReleases_11(handle, (System.IntPtr)(OpenCascade.Handle)EndReleases);
			}
			catch(System.Runtime.InteropServices.SEHException)
			{ throw new OpenCascade.Exception(); }
			catch(System.AccessViolationException)
			{ throw new OpenCascade.Exception("Access violation in OpenCascade"); }
		}
	}
}
