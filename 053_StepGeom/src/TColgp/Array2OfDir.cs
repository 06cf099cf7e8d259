/*
 * Wraps a native two-dimensional array of gp.Dir directions whose row and column bounds are fixed
 * at creation. The constructors allocate the array, optionally filling it with one direction. Init
 * refills every element, and the bound and length queries describe the index ranges. SetValue,
 * Value and ChangeValue read or write single elements by row and column. Directions cross by
 * reference on the way in and as return values on the way out, and native faults become
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;
using Exception = OpenCascade.Exception;

namespace TColgp {
	[SuppressUnmanagedCodeSecurity]
	public class Array2OfDir : Handle {
		#region Methods (13) 

		// Public Methods (13) 

		public Array2OfDir (int R1, int R2, int C1, int C2) 
			:base(IntPtr.Zero) 
		{try {
   // Rows run from R1 to R2 and columns from C1 to C2, both inclusive. R1 1, R2 3, C1 0, C2 1
   // gives three rows by two columns, six directions in all.
   handle=TColgp_Array2OfDir_Create_0(R1,R2,C1,C2);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public Array2OfDir (ref gp.Dir Item, int R1, int R2, int C1, int C2) 
			:base(IntPtr.Zero) 
		{try {
   // Uses the same bounds as the other constructor but sets every element to Item. The ref
   // parameter passes the caller's gp.Dir by address to the native call.
   handle=TColgp_Array2OfDir_Create_2(ref Item,R1,R2,C1,C2);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		/// <summary>
		/// Overwrites every element with V and leaves the bounds as they were.
		/// </summary>
		public virtual void Init (ref gp.Dir V) 
		{try {
    TColgp_Array2OfDir_Init_3(handle, ref V);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		/// <summary>
		/// Releases the native array through the current handle. The handle field itself is not
		/// changed here.
		/// </summary>
		public virtual void Destroy () 
		{try {
    TColgp_Array2OfDir_Destroy_4(handle);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int ColLength () 
		{try {
   // ColLength is the number of rows, the length of one column, so with rows 1 to 3 it returns 3.
   int __retres = TColgp_Array2OfDir_ColLength_6(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int RowLength () 
		{try {
   // RowLength is the number of columns, the length of one row, so with columns 0 to 1 it returns
   // 2.
   int __retres = TColgp_Array2OfDir_RowLength_7(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int LowerCol () 
		{try {
   // The four bound queries return the limits given at construction. LowerRow to UpperRow spans
   // ColLength indices, and LowerCol to UpperCol spans RowLength.
   int __retres = TColgp_Array2OfDir_LowerCol_8(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int LowerRow () 
		{try {
   int __retres = TColgp_Array2OfDir_LowerRow_9(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int UpperCol () 
		{try {
   int __retres = TColgp_Array2OfDir_UpperCol_10(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual int UpperRow () 
		{try {
   int __retres = TColgp_Array2OfDir_UpperRow_11(handle);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual void SetValue (int Row, int Col, ref gp.Dir Value) 
		{try {
    // Row and Col are passed straight through with no managed range check. Row belongs in LowerRow
    // to UpperRow and Col in LowerCol to UpperCol, and a native fault surfaces as
    // OpenCascade.Exception.
    TColgp_Array2OfDir_SetValue_12(handle, Row, Col, ref Value);
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual gp.Dir Value (int Row, int Col) 
		{try {
   // Value returns the element marshaled back as a gp.Dir return value.
   gp.Dir __retres = TColgp_Array2OfDir_Value_13(handle, Row, Col);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		public virtual gp.Dir ChangeValue (int Row, int Col) 
		{try {
   // Calls the native modifiable accessor, but the element still arrives as a marshaled return
   // value, so SetValue is the call that stores a direction into the array.
   gp.Dir __retres = TColgp_Array2OfDir_ChangeValue_14(handle, Row, Col);
   return __retres;
}catch(SEHException){ throw new Exception(); } catch(AccessViolationException) { throw new Exception("Access violation in OpenCascade");} 
}
		#endregion Methods 

        #region Constructors (internal)

        /// <summary>
        /// Wraps an existing native array pointer without allocating.
        /// </summary>
        internal Array2OfDir (IntPtr h) : base (h) {}

        #endregion Constructors

        #region Externs (13) 
        #region Class: Array2OfDir
		/// <summary>
		/// Each extern takes the handle first, except the two creating ones. gp.Dir parameters
		/// declared ref are marshaled as pointers to the caller's value.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_Create_0")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr TColgp_Array2OfDir_Create_0 (int R1, int R2, int C1, int C2);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_Create_2")] 
			[SuppressUnmanagedCodeSecurity]
			static extern IntPtr TColgp_Array2OfDir_Create_2 (ref gp.Dir Item, int R1, int R2, int C1, int C2);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_Init_3")] 
			[SuppressUnmanagedCodeSecurity]
			static extern void TColgp_Array2OfDir_Init_3 (IntPtr handle, ref gp.Dir V);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_Destroy_4")] 
			[SuppressUnmanagedCodeSecurity]
			static extern void TColgp_Array2OfDir_Destroy_4 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_ColLength_6")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfDir_ColLength_6 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_RowLength_7")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfDir_RowLength_7 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_LowerCol_8")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfDir_LowerCol_8 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_LowerRow_9")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfDir_LowerRow_9 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_UpperCol_10")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfDir_UpperCol_10 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_UpperRow_11")] 
			[SuppressUnmanagedCodeSecurity]
			static extern int TColgp_Array2OfDir_UpperRow_11 (IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_SetValue_12")] 
			[SuppressUnmanagedCodeSecurity]
			static extern void TColgp_Array2OfDir_SetValue_12 (IntPtr handle, int Row, int Col, ref gp.Dir Value);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_Value_13")] 
			[SuppressUnmanagedCodeSecurity]
			static extern gp.Dir TColgp_Array2OfDir_Value_13 (IntPtr handle, int Row, int Col);
		[DllImport("OCasToDotNet.dll", EntryPoint="TColgp_Array2OfDir_ChangeValue_14")] 
			[SuppressUnmanagedCodeSecurity]
			static extern gp.Dir TColgp_Array2OfDir_ChangeValue_14 (IntPtr handle, int Row, int Col);
		#endregion
		#endregion Externs 
	} // Array2OfDir
} // TColgp
