/*
 * Wraps a native template instance, a kind of mapped item, and adds only a constructor to what
 * MappedItem provides.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using StepRepr;
using Exception = OpenCascade.Exception;

namespace StepVisual {
	[SuppressUnmanagedCodeSecurity]
	public class TemplateInstance : MappedItem {
		#region Methods (1) 

		// Public Methods (1) 

		public TemplateInstance () 
			:base(IntPtr.Zero) 
		{try {
   // The base call reaches MappedItem's pointer constructor with a zero pointer, so no native
   // mapped item is created. The handle comes only from this export, and the inherited Init and
   // mapping methods then act on it.
   handle=StepVisual_TemplateInstance_Create_0();
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		#endregion Methods 

        #region Constructors (internal)

        internal TemplateInstance (IntPtr h) : base (h) {}

        #endregion Constructors

        #region Externs (1) 
        #region Class: TemplateInstance
		[DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_TemplateInstance_Create_0")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepVisual_TemplateInstance_Create_0 ();
		#endregion
		#endregion Externs 
	} // TemplateInstance
} // StepVisual
