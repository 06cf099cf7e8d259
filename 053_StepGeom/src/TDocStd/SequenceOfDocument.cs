/*
 * Wraps a native sequence of documents behind a managed class derived from
 * TCollection.BaseSequence. The public constructor allocates the native sequence and stores its
 * pointer in the inherited handle field. Every other member forwards that handle, plus any index
 * or document pointer, to one OCasToDotNet export. Document results are raw pointers wrapped by
 * OpenCascade.Handle.Create and narrowed with as. There is no index, count or null check on the
 * managed side, so range and emptiness rules are those of the native code, and its structured
 * exceptions or access violations reach callers as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace TDocStd {
    /// <summary>
    /// Element storage is native and is reached only through the inherited handle. The managed
    /// object holds no list of its own.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class SequenceOfDocument : TCollection.BaseSequence {
        /// <summary>
        /// The two Remove overloads bind to exports that differ only in their suffix. Editing an
        /// EntryPoint string changes which native function a method reaches.
        /// </summary>
        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDocStd_SequenceOfDocument_Create_0();

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_Clear_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDocStd_SequenceOfDocument_Clear_2(IntPtr handle);
        
        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_Append_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDocStd_SequenceOfDocument_Append_4(IntPtr handle, IntPtr T);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_Prepend_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDocStd_SequenceOfDocument_Prepend_6(IntPtr handle, IntPtr T);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_InsertBefore_8")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDocStd_SequenceOfDocument_InsertBefore_8(IntPtr handle, Int32 Index, IntPtr T);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_InsertAfter_10")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDocStd_SequenceOfDocument_InsertAfter_10(IntPtr handle, Int32 Index, IntPtr T);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_First_12")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDocStd_SequenceOfDocument_First_12(IntPtr handle);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_Last_13")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDocStd_SequenceOfDocument_Last_13(IntPtr handle);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_Value_15")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDocStd_SequenceOfDocument_Value_15(IntPtr handle, Int32 Index);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_SetValue_16")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDocStd_SequenceOfDocument_SetValue_16(IntPtr handle, Int32 Index, IntPtr I);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_ChangeValue_17")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDocStd_SequenceOfDocument_ChangeValue_17(IntPtr handle, Int32 Index);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_Remove_18")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDocStd_SequenceOfDocument_Remove_18(IntPtr handle, Int32 Index);

        [DllImport("OCasToDotNet", EntryPoint="TDocStd_SequenceOfDocument_Remove_19")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDocStd_SequenceOfDocument_Remove_19(IntPtr handle, Int32 FromIndex, Int32 ToIndex);

        /// <summary>
        /// Adopts an existing native pointer without allocating a new sequence.
        /// </summary>
        internal SequenceOfDocument(IntPtr h) : base(h) {
        }

        /// <summary>
        /// Starts the base with IntPtr.Zero and sets handle only after the native create returns.
        /// On failure, OpenCascade.Exception is thrown and no object is returned.
        /// </summary>
        public SequenceOfDocument() : base(IntPtr.Zero) {
            try {
                handle = TDocStd_SequenceOfDocument_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Clear changes only the native contents. The handle is left as it was, so the same object
        /// can be filled again.
        /// </summary>
        public virtual void Clear() {
            try {
                TDocStd_SequenceOfDocument_Clear_2(handle);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Append and Prepend forward the document's native pointer. The sequence keeps no managed
        /// reference to T, so the stored element and the caller's wrapper are linked only through
        /// native code.
        /// </summary>
        public virtual void Append(TDocStd.Document T) {
            try {
                TDocStd_SequenceOfDocument_Append_4(handle, T);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void Prepend(TDocStd.Document T) {
            try {
                TDocStd_SequenceOfDocument_Prepend_6(handle, T);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// InsertBefore and InsertAfter differ only in the export called. Index is forwarded
        /// unchanged, with no managed check that it lies within the current length.
        /// </summary>
        public virtual void InsertBefore(Int32 Index, TDocStd.Document T) {
            try {
                TDocStd_SequenceOfDocument_InsertBefore_8(handle, Index, T);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void InsertAfter(Int32 Index, TDocStd.Document T) {
            try {
                TDocStd_SequenceOfDocument_InsertAfter_10(handle, Index, T);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// First and Last take no index. Nothing here tests whether the sequence is empty, so that
        /// case is decided by the native export alone.
        /// </summary>
        public virtual TDocStd.Document First() {
            try {
                TDocStd.Document ret_val = OpenCascade.Handle.Create(TDocStd_SequenceOfDocument_First_12(handle)) as TDocStd.Document;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TDocStd.Document Last() {
            try {
                TDocStd.Document ret_val = OpenCascade.Handle.Create(TDocStd_SequenceOfDocument_Last_13(handle)) as TDocStd.Document;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Each call wraps the returned pointer in a new object through Handle.Create. Two calls
        /// for the same Index therefore give two managed objects, and either may be null if the
        /// wrapper is not a Document.
        /// </summary>
        public virtual TDocStd.Document Value(Int32 Index) {
            try {
                TDocStd.Document ret_val = OpenCascade.Handle.Create(TDocStd_SequenceOfDocument_Value_15(handle, Index)) as TDocStd.Document;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the element at Index with I's native pointer. A Document wrapper obtained
        /// earlier for that position is not updated or released here.
        /// </summary>
        public virtual void SetValue(Int32 Index, TDocStd.Document I) {
            try {
                TDocStd_SequenceOfDocument_SetValue_16(handle, Index, I);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// From the managed side this matches Value. Only the export differs, and the result is
        /// likewise a fresh wrapper narrowed with as.
        /// </summary>
        public virtual TDocStd.Document ChangeValue(Int32 Index) {
            try {
                TDocStd.Document ret_val = OpenCascade.Handle.Create(TDocStd_SequenceOfDocument_ChangeValue_17(handle, Index)) as TDocStd.Document;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Index goes straight to native code, so an out-of-range value surfaces only as whatever
        /// the native side raises.
        /// </summary>
        public virtual void Remove(Int32 Index) {
            try {
                TDocStd_SequenceOfDocument_Remove_18(handle, Index);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// FromIndex and ToIndex are passed as given. Their order and bounds are checked, if at
        /// all, natively.
        /// </summary>
        public virtual void Remove(Int32 FromIndex, Int32 ToIndex) {
            try {
                TDocStd_SequenceOfDocument_Remove_19(handle, FromIndex, ToIndex);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }
}
