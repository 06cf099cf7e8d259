/*
 * Wraps a native heap-held one-dimensional array of style context selects. The array's inclusive
 * index range is set once by the constructor. Length, Lower and Upper report that range. Array1
 * and ChangeArray1 return the contained array as an Array1OfStyleContextSelect wrapper, through
 * the read and modifiable native accessors respectively. Each call passes the inherited handle to
 * an OCasToDotNet.dll export and turns SEH faults or access violations into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
using Exception = OpenCascade.Exception;

namespace StepVisual {
	[SuppressUnmanagedCodeSecurity]
	public class HArray1OfStyleContextSelect : Handle {
		#region Methods (6) 

		// Public Methods (6) 

		public HArray1OfStyleContextSelect (int Low, int Up) 
			:base(IntPtr.Zero) 
		{try {
   // Low and Up are both inclusive. Low 0 and Up 2 give three elements at indices 0, 1 and 2, so
   // Length returns 3.
   handle=StepVisual_HArray1OfStyleContextSelect_Create_0(Low,Up);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int Length () 
		{try {
   // Equals Upper minus Lower plus one, so in the 0 to 2 example it is 3.
   int __retres = StepVisual_HArray1OfStyleContextSelect_Length_3(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int Lower () 
		{try {
   int __retres = StepVisual_HArray1OfStyleContextSelect_Lower_4(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int Upper () 
		{try {
   int __retres = StepVisual_HArray1OfStyleContextSelect_Upper_5(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual Array1OfStyleContextSelect Array1 () 
		{try {
   // Handle.Create turns the native array pointer into a managed wrapper. The as cast gives null
   // when that wrapper is not an Array1OfStyleContextSelect.
   Array1OfStyleContextSelect __retres = Handle.Create(StepVisual_HArray1OfStyleContextSelect_Array1_9(handle)) as Array1OfStyleContextSelect;
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual Array1OfStyleContextSelect ChangeArray1 () 
		{try {
   // Uses the native modifiable accessor instead of the read accessor, and is otherwise identical
   // to Array1.
   Array1OfStyleContextSelect __retres = Handle.Create(StepVisual_HArray1OfStyleContextSelect_ChangeArray1_10(handle)) as Array1OfStyleContextSelect;
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		#endregion Methods 

        #region Constructors (internal)

        /// <summary>
        /// Adopts an existing native pointer, so no new array is allocated.
        /// </summary>
        internal HArray1OfStyleContextSelect (IntPtr h) : base (h) {}

        #endregion Constructors

        #region Externs (6) 
        #region Class: HArray1OfStyleContextSelect
		/// <summary>
		/// Only the creating export takes bounds, and the others take just the handle.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfStyleContextSelect_Create_0")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepVisual_HArray1OfStyleContextSelect_Create_0 (int Low, int Up);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfStyleContextSelect_Length_3")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int StepVisual_HArray1OfStyleContextSelect_Length_3 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfStyleContextSelect_Lower_4")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int StepVisual_HArray1OfStyleContextSelect_Lower_4 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfStyleContextSelect_Upper_5")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int StepVisual_HArray1OfStyleContextSelect_Upper_5 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfStyleContextSelect_Array1_9")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepVisual_HArray1OfStyleContextSelect_Array1_9 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfStyleContextSelect_ChangeArray1_10")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepVisual_HArray1OfStyleContextSelect_ChangeArray1_10 (IntPtr handle);
		#endregion
		#endregion Externs 
	} // HArray1OfStyleContextSelect
} // StepVisual
