/*
 * Wraps a native array of PolyInternalNode objects and forwards each call through P/Invoke into
 * OCasToDotNet.dll, using the pointer held in the handle field of the OpenCascade.Handle base. A
 * constructor gets that pointer first, and every later method reads or changes the same native
 * array through it. Each wrapper turns an SEHException or AccessViolationException raised across
 * the native boundary into an OpenCascade.Exception, so callers catch one type. The element and
 * whole-array accessors turn the native pointers they get back into managed wrappers through
 * OpenCascade.Handle.Create.
 */
namespace HLRAlgo {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class HArray1OfPINod : OpenCascade.Handle {
        /// <summary>
        /// The number at the end of each entry point's name follows the order of the managed
        /// wrappers below, and every entry point except the two creators takes the existing native
        /// pointer as its first argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr HLRAlgo_HArray1OfPINod_Create_0 (int Low, int Up);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr HLRAlgo_HArray1OfPINod_Create_1 (int Low, int Up, System.IntPtr V);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void HLRAlgo_HArray1OfPINod_Init_2 (System.IntPtr handle, System.IntPtr V);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static int HLRAlgo_HArray1OfPINod_Length_3 (System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static int HLRAlgo_HArray1OfPINod_Lower_4 (System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static int HLRAlgo_HArray1OfPINod_Upper_5 (System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static void HLRAlgo_HArray1OfPINod_SetValue_6 (System.IntPtr handle, int Index, System.IntPtr Value);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr HLRAlgo_HArray1OfPINod_Value_7 (System.IntPtr handle, int Index);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr HLRAlgo_HArray1OfPINod_ChangeValue_8 (System.IntPtr handle, int Index);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr HLRAlgo_HArray1OfPINod_Array1_9 (System.IntPtr handle);
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity]
        extern static System.IntPtr HLRAlgo_HArray1OfPINod_ChangeArray1_10 (System.IntPtr handle);
        /// <summary>
        /// Takes an existing native pointer as it is, without calling either native creator.
        /// </summary>
        internal HArray1OfPINod (System.IntPtr h) : base (h) {}
        /// <summary>
        /// The base gets IntPtr.Zero first, and the pointer is stored only after the native creator
        /// returns; if that call fails, the translated exception leaves the constructor, so no
        /// wrapper is handed back.
        /// </summary>
        public HArray1OfPINod (int Low, int Up) : base (System.IntPtr.Zero) {
           try {
              handle = HLRAlgo_HArray1OfPINod_Create_0 (Low, Up);
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        /// <summary>
        /// Works like the two-bound constructor, but also passes V, converted explicitly to IntPtr,
        /// to the native creator along with the bounds.
        /// </summary>
        public HArray1OfPINod (int Low, int Up, HLRAlgo.PolyInternalNode V) : base (System.IntPtr.Zero) {
           try {
              handle = HLRAlgo_HArray1OfPINod_Create_1 (Low, Up, (System.IntPtr)(V));
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        /// <summary>
        /// Passes V's pointer to the native Init on the current array; like every public member
        /// here it is virtual, so a subclass can override it.
        /// </summary>
        public virtual void Init (HLRAlgo.PolyInternalNode V) {
           try {
              HLRAlgo_HArray1OfPINod_Init_2 (handle, (System.IntPtr)(V));
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        /// <summary>
        /// Length, Lower and Upper return the native int unchanged; nothing is cached on the
        /// managed side, so each call crosses into OCasToDotNet.dll again.
        /// </summary>
        public virtual int Length () {
           try {
              System.Int32 ret = HLRAlgo_HArray1OfPINod_Length_3 (handle);
              return ret;
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        public virtual int Lower () {
           try {
              System.Int32 ret = HLRAlgo_HArray1OfPINod_Lower_4 (handle);
              return ret;
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        public virtual int Upper () {
           try {
              System.Int32 ret = HLRAlgo_HArray1OfPINod_Upper_5 (handle);
              return ret;
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        /// <summary>
        /// Index and Value's pointer go straight to native code with no managed range check; any
        /// failure shows up only as the native exception, turned into OpenCascade.Exception here.
        /// </summary>
        public virtual void SetValue (int Index, HLRAlgo.PolyInternalNode Value) {
           try {
              HLRAlgo_HArray1OfPINod_SetValue_6 (handle, Index, (System.IntPtr)(Value));
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        /// <summary>
        /// Builds a new managed wrapper around the returned pointer with OpenCascade.Handle.Create;
        /// the as cast gives null instead of throwing if the created object is not a
        /// PolyInternalNode.
        /// </summary>
        public virtual HLRAlgo.PolyInternalNode Value (int Index) {
           try {
              PolyInternalNode ret = OpenCascade.Handle.Create (HLRAlgo_HArray1OfPINod_Value_7 (handle, Index)) as PolyInternalNode;
              return ret;
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        /// <summary>
        /// Uses its own native entry, separate from Value's, but the managed side treats the result
        /// the same way, wrapping it with Handle.Create and casting it with as.
        /// </summary>
        public virtual HLRAlgo.PolyInternalNode ChangeValue (int Index) {
           try {
              PolyInternalNode ret = OpenCascade.Handle.Create (HLRAlgo_HArray1OfPINod_ChangeValue_8 (handle, Index)) as PolyInternalNode;
              return ret;
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        /// <summary>
        /// Wraps the pointer to the underlying Array1OfPINod; the as cast likewise gives null if
        /// Handle.Create returns an object of another type.
        /// </summary>
        public virtual HLRAlgo.Array1OfPINod Array1 () {
           try {
              Array1OfPINod ret = OpenCascade.Handle.Create (HLRAlgo_HArray1OfPINod_Array1_9 (handle)) as Array1OfPINod;
              return ret;
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
        /// <summary>
        /// Works like Array1 through its own native entry, with the same wrapping and cast.
        /// </summary>
        public virtual HLRAlgo.Array1OfPINod ChangeArray1 () {
           try {
              Array1OfPINod ret = OpenCascade.Handle.Create (HLRAlgo_HArray1OfPINod_ChangeArray1_10 (handle)) as Array1OfPINod;
              return ret;
           } catch (System.Runtime.InteropServices.SEHException) {
              throw new OpenCascade.Exception ();
           } catch (System.AccessViolationException) {
              throw new OpenCascade.Exception ("Access violation in OpenCascade");
           }
        }
    }
}
