/*
 * Hands a caller-supplied TDF.IDList to native code. Because the call returns nothing, any effect
 * shows only in that list, and native faults become OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace TDocStd {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class General {
        [DllImport("OCasToDotNet", EntryPoint="TDocStd_IDList_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TDocStd_IDList_0(IntPtr anIDList);

        public static void IDList(TDF.IDList anIDList) {
            try {
                TDocStd_IDList_0(anIDList);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }
}
