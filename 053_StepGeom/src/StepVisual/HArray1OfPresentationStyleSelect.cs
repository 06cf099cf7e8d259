/*
 * Wraps a native heap-held one-dimensional array of presentation style selects whose index bounds
 * are fixed at construction. The constructor creates the native array for the inclusive range Low
 * to Up. Length, Lower and Upper read that range back. Array1 and ChangeArray1 expose the
 * contained array as an Array1OfPresentationStyleSelect wrapper. Every call goes through the
 * inherited handle to an OCasToDotNet.dll export, and native faults are rethrown as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
using Exception = OpenCascade.Exception;

namespace StepVisual {
	[SuppressUnmanagedCodeSecurity]
	public class HArray1OfPresentationStyleSelect : Handle {
		#region Methods (6) 

		// Public Methods (6) 

		public HArray1OfPresentationStyleSelect (int Low, int Up) 
			:base(IntPtr.Zero) 
		{try {
   // The bounds are passed unchanged. For Low 1 and Up 5 the array holds five elements indexed 1
   // to 5, so Lower returns 1, Upper returns 5 and Length returns 5.
   handle=StepVisual_HArray1OfPresentationStyleSelect_Create_0(Low,Up);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int Length () 
		{try {
   // Length counts the indices from Lower to Upper inclusive, that is Upper minus Lower plus one.
   int __retres = StepVisual_HArray1OfPresentationStyleSelect_Length_3(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int Lower () 
		{try {
   // Lower and Upper return the Low and Up given to the constructor.
   int __retres = StepVisual_HArray1OfPresentationStyleSelect_Lower_4(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int Upper () 
		{try {
   int __retres = StepVisual_HArray1OfPresentationStyleSelect_Upper_5(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual Array1OfPresentationStyleSelect Array1 () 
		{try {
   // Reads the contained array through the native read accessor. Handle.Create wraps the pointer,
   // and the as cast yields null if that wrapper is not an Array1OfPresentationStyleSelect.
   Array1OfPresentationStyleSelect __retres = Handle.Create(StepVisual_HArray1OfPresentationStyleSelect_Array1_9(handle)) as Array1OfPresentationStyleSelect;
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual Array1OfPresentationStyleSelect ChangeArray1 () 
		{try {
   // Differs from Array1 only in calling the native modifiable accessor, which is the one meant
   // for changing elements in place. The result is wrapped and cast the same way.
   Array1OfPresentationStyleSelect __retres = Handle.Create(StepVisual_HArray1OfPresentationStyleSelect_ChangeArray1_10(handle)) as Array1OfPresentationStyleSelect;
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		#endregion Methods 

        #region Constructors (internal)

        /// <summary>
        /// Wraps an existing native array pointer without allocating a new array.
        /// </summary>
        internal HArray1OfPresentationStyleSelect (IntPtr h) : base (h) {}

        #endregion Constructors

        #region Externs (6) 
        #region Class: HArray1OfPresentationStyleSelect
		/// <summary>
		/// The bounds cross as plain ints, and every other extern takes only the handle.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfPresentationStyleSelect_Create_0")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepVisual_HArray1OfPresentationStyleSelect_Create_0 (int Low, int Up);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfPresentationStyleSelect_Length_3")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int StepVisual_HArray1OfPresentationStyleSelect_Length_3 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfPresentationStyleSelect_Lower_4")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int StepVisual_HArray1OfPresentationStyleSelect_Lower_4 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfPresentationStyleSelect_Upper_5")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int StepVisual_HArray1OfPresentationStyleSelect_Upper_5 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfPresentationStyleSelect_Array1_9")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepVisual_HArray1OfPresentationStyleSelect_Array1_9 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_HArray1OfPresentationStyleSelect_ChangeArray1_10")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepVisual_HArray1OfPresentationStyleSelect_ChangeArray1_10 (IntPtr handle);
		#endregion
		#endregion Externs 
	} // HArray1OfPresentationStyleSelect
} // StepVisual
