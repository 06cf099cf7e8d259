/*
 * Wraps a native mapped item, a representation item that also carries a mapping source and target,
 * in a managed class. Each public method passes the inherited handle and its arguments to one
 * export of OCasToDotNet.dll. SEH faults and access violations from that call are rethrown as
 * OpenCascade.Exception, and other exceptions pass through unchanged. An object is usable once
 * either the parameterless constructor or the internal pointer constructor has set the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
using TCollection;
using Exception = OpenCascade.Exception;

namespace StepRepr {
	[SuppressUnmanagedCodeSecurity]
	public class MappedItem : RepresentationItem {
		#region Methods (5) 

		// Public Methods (5) 

		public MappedItem () 
			:base(IntPtr.Zero) 
		{try {
   // The base call goes to RepresentationItem's pointer constructor with a zero pointer, so no
   // plain representation item is created natively and the handle comes only from the mapped-item
   // export. If that export faults, the handle stays zero and the wrapped exception is raised.
   handle=StepRepr_MappedItem_Create_0();
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		/// <summary>
		/// Takes only the name, without a mapping source or target.
		/// </summary>
		public virtual void Init (HAsciiString aName) 
		{try {
    StepRepr_MappedItem_Init_1(handle, (IntPtr)aName);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		/// <summary>
		/// Sets the name, mapping source and mapping target in a single native call. Each wrapper
		/// is converted to IntPtr by its explicit conversion before it crosses.
		/// </summary>
		public virtual void Init (HAsciiString aName, RepresentationMap aMappingSource, RepresentationItem aMappingTarget) 
		{try {
    StepRepr_MappedItem_Init_2(handle, (IntPtr)aName, (IntPtr)aMappingSource, (IntPtr)aMappingTarget);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		/// <summary>
		/// Replaces only the mapping source and leaves the name and target to the native object.
		/// </summary>
		public virtual void SetMappingSource (RepresentationMap aMappingSource) 
		{try {
    StepRepr_MappedItem_SetMappingSource_3(handle, (IntPtr)aMappingSource);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual RepresentationMap MappingSource () 
		{try {
   // Handle.Create builds a managed wrapper for the returned native pointer. If that wrapper is
   // not a RepresentationMap, the as cast yields null instead of throwing.
   RepresentationMap __retres = Handle.Create(StepRepr_MappedItem_MappingSource_4(handle)) as RepresentationMap;
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		#endregion Methods 

        #region Constructors (internal)

        /// <summary>
        /// Wraps an existing native pointer without creating a native object. TemplateInstance
        /// chains here with a zero pointer before setting its own handle.
        /// </summary>
        internal MappedItem (IntPtr h) : base (h) {}

        #endregion Constructors

        #region Externs (5) 
        #region Class: MappedItem
		/// <summary>
		/// Each extern binds by its exact EntryPoint name in OCasToDotNet.dll.
		/// SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code permission stack walk
		/// on each call.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MappedItem_Create_0")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepRepr_MappedItem_Create_0 ();
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MappedItem_Init_1")] 
			[SuppressUnmanagedCodeSecurity]
			static extern void StepRepr_MappedItem_Init_1 (IntPtr handle, IntPtr aName);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MappedItem_Init_2")] 
			[SuppressUnmanagedCodeSecurity]
			static extern void StepRepr_MappedItem_Init_2 (IntPtr handle, IntPtr aName, IntPtr aMappingSource, IntPtr aMappingTarget);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MappedItem_SetMappingSource_3")] 
			[SuppressUnmanagedCodeSecurity]
			static extern void StepRepr_MappedItem_SetMappingSource_3 (IntPtr handle, IntPtr aMappingSource);
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_MappedItem_MappingSource_4")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr StepRepr_MappedItem_MappingSource_4 (IntPtr handle);
		#endregion
		#endregion Externs 
	} // MappedItem
} // StepRepr
