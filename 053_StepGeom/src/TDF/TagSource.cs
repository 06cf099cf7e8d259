/*
 * Exposes a native tag-source attribute to managed code. Each public member calls one OCasToDotNet
 * export through a private P/Invoke declaration. Returned pointers are wrapped by
 * OpenCascade.Handle.Create and narrowed with as, while Int32 results come back directly. Instance
 * members pass the inherited handle field, so the object needs a pointer set by one of its two
 * constructors. Native structured exceptions and access violations are rethrown as
 * OpenCascade.Exception, and every other exception propagates unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace TDF {
    /// <summary>
    /// The base type is TDF.Attribute, not System.Attribute, because types in the enclosing TDF
    /// namespace take precedence over names brought in by a using directive.
    /// SuppressUnmanagedCodeSecurity makes native calls skip the runtime's stack walk for
    /// unmanaged-code permission.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class TagSource : Attribute {
        /// <summary>
        /// The EntryPoint string, not the C# method name, decides which export is bound. A wrong
        /// string fails at the first call with EntryPointNotFoundException, and none of the catch
        /// blocks translate that exception.
        /// </summary>
        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_GetID_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDF_TagSource_GetID_0();

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_Set_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDF_TagSource_Set_1(IntPtr label);

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_NewChild_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDF_TagSource_NewChild_2(IntPtr L);
    
        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_Create_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDF_TagSource_Create_3();

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_NewTag_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern Int32 TDF_TagSource_NewTag_4(IntPtr handle);

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_NewChild_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDF_TagSource_NewChild_5(IntPtr handle);

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_Get_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern Int32 TDF_TagSource_Get_6(IntPtr handle);

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_Set_7")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDF_TagSource_Set_7(IntPtr handle, Int32 T);

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_ID_8")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDF_TagSource_ID_8(IntPtr handle);

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_Restore_9")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDF_TagSource_Restore_9(IntPtr handle, IntPtr with);

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_NewEmpty_10")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TDF_TagSource_NewEmpty_10(IntPtr handle);

        [DllImport("OCasToDotNet", EntryPoint="TDF_TagSource_Paste_11")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDF_TagSource_Paste_11(IntPtr handle, IntPtr Into, IntPtr RT);

        /// <summary>
        /// Adopts a pointer produced elsewhere, without calling the native create export.
        /// </summary>
        internal TagSource(IntPtr h) : base(h) {
        }

        public static Standard.GUID GetID() {
            try {
                // If Handle.Create yields an object that is not a Standard.GUID, as gives null
                // instead of throwing, so callers may receive null.
                Standard.GUID ret_val = OpenCascade.Handle.Create(TDF_TagSource_GetID_0()) as Standard.GUID;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// This static overload takes a label, while the instance Set(Int32) takes an integer, and
        /// C# picks between them by argument type. The label is passed where the import expects
        /// IntPtr, through the wrapper's conversion to its native pointer.
        /// </summary>
        public static TDF.TagSource Set(TDF.Label label) {
            try {
                TDF.TagSource ret_val = OpenCascade.Handle.Create(TDF_TagSource_Set_1(label)) as TDF.TagSource;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Takes the label explicitly, whereas the instance NewChild below uses this attribute's
        /// own handle. Both narrow the result to TDF.Label with as.
        /// </summary>
        public static TDF.Label NewChild(TDF.Label L) {
            try {
                TDF.Label ret_val = OpenCascade.Handle.Create(TDF_TagSource_NewChild_2(L)) as TDF.Label;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The base first gets IntPtr.Zero, and handle is assigned inside the try so that a failing
        /// native create is translated. If it throws, the caller gets no object.
        /// </summary>
        public TagSource() : base(IntPtr.Zero) {
            try {
                handle = TDF_TagSource_Create_3();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Int32 results, here and in Get, bypass Handle.Create, so they are never null and
        /// allocate no wrapper.
        /// </summary>
        public virtual Int32 NewTag() {
            try {
                Int32 ret_val = TDF_TagSource_NewTag_4(handle);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TDF.Label NewChild() {
            try {
                TDF.Label ret_val = OpenCascade.Handle.Create(TDF_TagSource_NewChild_5(handle)) as TDF.Label;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Get and Set(Int32) read and write the integer on the native side each time, because the
        /// managed class keeps no copy of it.
        /// </summary>
        public virtual Int32 Get() {
            try {
                Int32 ret_val = TDF_TagSource_Get_6(handle);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void Set(Int32 T) {
            try {
                TDF_TagSource_Set_7(handle, T);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Instance counterpart of the static GetID. It queries through this object's handle rather
        /// than the static export.
        /// </summary>
        public virtual Standard.GUID ID() {
            try {
                Standard.GUID ret_val = OpenCascade.Handle.Create(TDF_TagSource_ID_8(handle)) as Standard.GUID;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Restore and Paste pass other attribute wrappers as raw pointers with no managed type
        /// check, so a mismatched attribute type is left entirely to native code.
        /// </summary>
        public virtual void Restore(TDF.Attribute with) {
            try {
                TDF_TagSource_Restore_9(handle, with);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The result is typed only as TDF.Attribute, so callers needing TagSource members must
        /// cast it.
        /// </summary>
        public virtual TDF.Attribute NewEmpty() {
            try {
                TDF.Attribute ret_val = OpenCascade.Handle.Create(TDF_TagSource_NewEmpty_10(handle)) as TDF.Attribute;
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void Paste(TDF.Attribute Into, TDF.RelocationTable RT) {
            try {
                TDF_TagSource_Paste_11(handle, Into, RT);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }
}
