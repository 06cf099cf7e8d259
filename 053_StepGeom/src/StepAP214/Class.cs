/*
 * Creates a native group object and holds its handle; apart from construction, every member comes
 * from StepBasic.Group. A native fault during creation surfaces as OpenCascade.Exception.
 */
namespace StepAP214 {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Class : StepBasic.Group
    {
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_Class_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepAP214_Class_Create_0 () ;

        internal Class (System.IntPtr h) : base (h)
        {
        }

    public Class () : base (System.IntPtr.Zero)
    {
       try {
        handle = StepAP214_Class_Create_0 ();
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    };
    #pragma warning restore

}
