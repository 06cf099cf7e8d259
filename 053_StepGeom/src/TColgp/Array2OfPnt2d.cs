/*
 * Wraps a native two-dimensional array of gp.Pnt2d points in OCasToDotNet.dll, indexed by
 * inclusive row and column bounds fixed at creation. A constructor creates the native array and
 * stores its pointer in handle. The bound queries, Init, SetValue, Value and ChangeValue then pass
 * handle, along with any row and column indices, to the matching native export, and Destroy asks
 * the native side to release the array. Points go into native calls by ref and come back by value,
 * and native faults are rethrown as OpenCascade.Exception.
 */
namespace TColgp {
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity]
    public class Array2OfPnt2d : OpenCascade.Handle {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr TColgp_Array2OfPnt2d_Create_0(int R1, int R2, int C1, int C2);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr TColgp_Array2OfPnt2d_Create_2(ref gp.Pnt2d Item, int R1, int R2, int C1, int C2);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void TColgp_Array2OfPnt2d_Init_3(System.IntPtr handle, ref gp.Pnt2d V);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void TColgp_Array2OfPnt2d_Destroy_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int TColgp_Array2OfPnt2d_ColLength_6(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int TColgp_Array2OfPnt2d_RowLength_7(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int TColgp_Array2OfPnt2d_LowerCol_8(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int TColgp_Array2OfPnt2d_LowerRow_9(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int TColgp_Array2OfPnt2d_UpperCol_10(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern int TColgp_Array2OfPnt2d_UpperRow_11(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void TColgp_Array2OfPnt2d_SetValue_12(System.IntPtr handle, int Row, int Col, ref gp.Pnt2d Value);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern gp.Pnt2d TColgp_Array2OfPnt2d_Value_13(System.IntPtr handle, int Row, int Col);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern gp.Pnt2d TColgp_Array2OfPnt2d_ChangeValue_14(System.IntPtr handle, int Row, int Col);

        internal Array2OfPnt2d(System.IntPtr h) : base(h) { }

        /// <summary>
        /// R1..R2 bound the rows and C1..C2 the columns, both inclusive. For example, R1=1, R2=3,
        /// C1=0, C2=4 make 3 rows by 5 columns, giving LowerRow 1, UpperRow 3, LowerCol 0 and
        /// UpperCol 4.
        /// </summary>
        public Array2OfPnt2d(int R1, int R2, int C1, int C2) : base(System.IntPtr.Zero) {
            try {
                handle = TColgp_Array2OfPnt2d_Create_0(R1, R2, C1, C2);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Uses the same four bounds as the other constructor, with Item handed to the native
        /// Create_2 by reference.
        /// </summary>
        public Array2OfPnt2d(ref gp.Pnt2d Item, int R1, int R2, int C1, int C2) : base(System.IntPtr.Zero) {
            try {
                handle = TColgp_Array2OfPnt2d_Create_2(ref Item, R1, R2, C1, C2);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Overwrites every element of the array with V.
        /// </summary>
        public virtual void Init(ref gp.Pnt2d V) {
            try {
                TColgp_Array2OfPnt2d_Init_3(handle, ref V);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Asks the native library to release the array. handle is not cleared here, so the wrapper
        /// keeps the same pointer afterwards.
        /// </summary>
        public virtual void Destroy() {
            try {
                TColgp_Array2OfPnt2d_Destroy_4(handle);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the number of rows, which is the length of one column. With rows 1..3 it returns
        /// 3.
        /// </summary>
        public virtual int ColLength() {
            try {
                int a = TColgp_Array2OfPnt2d_ColLength_6(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the number of columns, which is the length of one row. With columns 0..4 it
        /// returns 5.
        /// </summary>
        public virtual int RowLength() {
            try {
                int a = TColgp_Array2OfPnt2d_RowLength_7(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int LowerCol() {
            try {
                int a = TColgp_Array2OfPnt2d_LowerCol_8(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int LowerRow() {
            try {
                int a = TColgp_Array2OfPnt2d_LowerRow_9(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int UpperCol() {
            try {
                int a = TColgp_Array2OfPnt2d_UpperCol_10(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int UpperRow() {
            try {
                int a = TColgp_Array2OfPnt2d_UpperRow_11(handle);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The managed side does no bounds check. Row and Col go straight to the native array,
        /// which uses its own bounds, so with rows 1..3 the first row is Row 1, not 0.
        /// </summary>
        public virtual void SetValue(int Row, int Col, ref gp.Pnt2d Value) {
            try {
                TColgp_Array2OfPnt2d_SetValue_12(handle, Row, Col, ref Value);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the point at (Row, Col) as the gp.Pnt2d value marshalled back from the native
        /// call.
        /// </summary>
        public virtual gp.Pnt2d Value(int Row, int Col) {
            try {
                gp.Pnt2d a = TColgp_Array2OfPnt2d_Value_13(handle, Row, Col);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Calls the native change-access export but, like Value, hands back the gp.Pnt2d value
        /// that the call returns.
        /// </summary>
        public virtual gp.Pnt2d ChangeValue(int Row, int Col) {
            try {
                gp.Pnt2d a = TColgp_Array2OfPnt2d_ChangeValue_14(handle, Row, Col);
                return a;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
