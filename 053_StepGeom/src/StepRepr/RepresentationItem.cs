/*
 * Wraps a native representation item, a shared object that holds a name, and exposes creation,
 * initialisation and name access to managed code. Each method hands the inherited handle to one
 * OCasToDotNet.dll export. SEH faults become an OpenCascade.Exception with no message, and access
 * violations become one with a message.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
using TCollection;
using MMgt;
using Exception = OpenCascade.Exception;

namespace StepRepr {
	[SuppressUnmanagedCodeSecurity]
	public class RepresentationItem : TShared {
		#region Methods (4) 

		// Public Methods (4) 

		public RepresentationItem () 
			:base(IntPtr.Zero) 
		{try {
   // Chains to the TShared pointer constructor with a zero pointer, then replaces the handle with
   // a newly created native item. If the export faults, the handle stays zero.
   handle=StepRepr_RepresentationItem_Create_0();
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		/// <summary>
		/// Init and SetName each forward the same name argument to their own native export.
		/// </summary>
		public virtual void Init (HAsciiString aName) 
		{try {
    StepRepr_RepresentationItem_Init_1(handle, (IntPtr)aName);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual void SetName (HAsciiString aName) 
		{try {
    StepRepr_RepresentationItem_SetName_2(handle, (IntPtr)aName);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual HAsciiString Name () 
		{try {
   // The returned pointer is wrapped by Handle.Create. If that wrapper is not an HAsciiString, the
   // as cast returns null.
   HAsciiString __retres = Handle.Create(StepRepr_RepresentationItem_Name_3(handle)) as HAsciiString;
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		#endregion Methods 

        #region Constructors (internal)

        /// <summary>
        /// MappedItem chains here with a zero pointer so that its own native constructor produces
        /// the handle, not this class's Create export.
        /// </summary>
        internal RepresentationItem (IntPtr h) : base (h) {}

        #endregion Constructors

        #region Externs (4) 
        #region Class: RepresentationItem
		/// <summary>
		/// Every extern after Create takes the handle as its first argument, and names pass across
		/// as IntPtr.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentationItem_Create_0")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepRepr_RepresentationItem_Create_0 ();
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentationItem_Init_1")] 
			[SuppressUnmanagedCodeSecurity]
			static extern void StepRepr_RepresentationItem_Init_1 (IntPtr handle, IntPtr aName);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentationItem_SetName_2")] 
			[SuppressUnmanagedCodeSecurity]
			static extern void StepRepr_RepresentationItem_SetName_2 (IntPtr handle, IntPtr aName);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentationItem_Name_3")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepRepr_RepresentationItem_Name_3 (IntPtr handle);
		#endregion
		#endregion Externs 
	} // RepresentationItem
} // StepRepr
