/*
 * Wraps a native unit object whose calls cover dimensional exponents, a name, a conversion factor
 * and a length unit, building on the ConversionBasedUnit wrapper. After the constructor creates
 * the native object, one of two Init overloads fills it. One overload takes only the exponents,
 * and the other also takes a name and a MeasureWithUnit factor. SetLengthUnit and LengthUnit store
 * and read the length-unit part through their own native calls. All native faults surface as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepBasic
{
		/// <summary>
		/// This suppresses the runtime security stack walk on each unmanaged call from this class.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		public class ConversionBasedUnitAndLengthUnit : StepBasic.ConversionBasedUnit
		{
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndLengthUnit_Create_0")]
			extern static private System.IntPtr StepBasic_ConversionBasedUnitAndLengthUnit_Create_0();

			/// <summary>
			/// The two Init imports are separate exports, Init_1 and Init_2. C# overload resolution
			/// picks between the public Init methods by argument count, so each reaches its
			/// matching export.
			/// </summary>
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndLengthUnit_Init_1")]
			extern static private void StepBasic_ConversionBasedUnitAndLengthUnit_Init_1(System.IntPtr handle, System.IntPtr aDimensions);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndLengthUnit_Init_2")]
			extern static private void StepBasic_ConversionBasedUnitAndLengthUnit_Init_2(System.IntPtr handle, System.IntPtr aDimensions, System.IntPtr aName, System.IntPtr aConversionFactor);

			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndLengthUnit_SetLengthUnit_3")]
			extern static private void StepBasic_ConversionBasedUnitAndLengthUnit_SetLengthUnit_3(System.IntPtr handle, System.IntPtr aLengthUnit);
			
			[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ConversionBasedUnitAndLengthUnit_LengthUnit_4")]
			extern static private System.IntPtr StepBasic_ConversionBasedUnitAndLengthUnit_LengthUnit_4(System.IntPtr handle);

	
			
			/// <summary>
			/// Wraps an existing native pointer and creates nothing natively.
			/// </summary>
			internal ConversionBasedUnitAndLengthUnit(System.IntPtr h):base(h)
			{
				
			}

			/// <summary>
			/// The base receives a zero pointer, and handle is set only once native creation
			/// succeeds.
			/// </summary>
			public ConversionBasedUnitAndLengthUnit():base(System.IntPtr.Zero)
			{
				try
				{
					handle=StepBasic_ConversionBasedUnitAndLengthUnit_Create_0();
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			/// <summary>
			/// Only the exponents are sent. Whatever the native side does with name and factor in
			/// this case is decided there.
			/// </summary>
			public virtual void Init(StepBasic.DimensionalExponents aDimensions)
			{
				try
				{
					StepBasic_ConversionBasedUnitAndLengthUnit_Init_1(handle, aDimensions);
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			/// <summary>
			/// Each of the three wrappers is converted to IntPtr for the call, in the order
			/// dimensions, name, conversion factor, which must match the native export's parameter
			/// order.
			/// </summary>
			public virtual void Init(StepBasic.DimensionalExponents aDimensions, TCollection.HAsciiString aName, StepBasic.MeasureWithUnit aConversionFactor)
			{
				try
				{
					StepBasic_ConversionBasedUnitAndLengthUnit_Init_2(handle, aDimensions, aName, aConversionFactor);
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			/// <summary>
			/// Replaces only the length-unit part; the values given to Init are not passed again.
			/// </summary>
			public virtual void SetLengthUnit(StepBasic.LengthUnit aLengthUnit)
			{
				try
				{
					StepBasic_ConversionBasedUnitAndLengthUnit_SetLengthUnit_3(handle, aLengthUnit);
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}

			public virtual StepBasic.LengthUnit LengthUnit()
			{
				try
				{
					// The pointer is wrapped by Handle.Create, and a wrapper that is not a
					// StepBasic.LengthUnit becomes null through the as-cast.
					StepBasic.LengthUnit returnValue = OpenCascade.Handle.Create(StepBasic_ConversionBasedUnitAndLengthUnit_LengthUnit_4(handle)) as StepBasic.LengthUnit;
					return returnValue;
				}
				catch(System.Runtime.InteropServices.SEHException SEHexc)
				{
					throw new OpenCascade.Exception();
				}
				catch(System.AccessViolationException AccessVexc)
				{
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}
			}
	

        }
}
