/*
 * Wraps a native one-dimensional array of person-organization items that has explicit lower and
 * upper index bounds. The constructor asks the native library to allocate the array and keeps the
 * returned pointer in the inherited handle. Length, Lower and Upper each pass that handle back to
 * the native side and return the integer it answers. Every call turns native structured exceptions
 * and access violations into OpenCascade.Exception.
 */
namespace StepAP203 {
    using OpenCascade;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    [SuppressUnmanagedCodeSecurity]
    public class HArray1OfPersonOrganizationItem : OpenCascade.Handle {
        /// <summary>
        /// Create takes the two bounds by value and returns the new native array pointer, while the
        /// three queries take that pointer as their only argument.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_HArray1OfPersonOrganizationItem_Create_0")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP203_HArray1OfPersonOrganizationItem_Create_0(int Low, int Up);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_HArray1OfPersonOrganizationItem_Length_3")][SuppressUnmanagedCodeSecurity]static extern int StepAP203_HArray1OfPersonOrganizationItem_Length_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_HArray1OfPersonOrganizationItem_Lower_4")][SuppressUnmanagedCodeSecurity]static extern int StepAP203_HArray1OfPersonOrganizationItem_Lower_4(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_HArray1OfPersonOrganizationItem_Upper_5")][SuppressUnmanagedCodeSecurity]static extern int StepAP203_HArray1OfPersonOrganizationItem_Upper_5(IntPtr handle);

        internal HArray1OfPersonOrganizationItem(IntPtr h) : base(h) { }

        /// <summary>
        /// The handle starts at zero and is replaced by the native array pointer; if the native
        /// call faults, the exception leaves the constructor, so no wrapper is handed back.
        /// </summary>
        public  HArray1OfPersonOrganizationItem(int Low, int Up) : base(System.IntPtr.Zero){
           try
            {handle = StepAP203_HArray1OfPersonOrganizationItem_Create_0(Low,Up);}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// In Open CASCADE arrays the length is Upper − Lower + 1, so Low 1 and Up 3 give a Length
        /// of 3.
        /// </summary>
        public virtual int Length() 
        {
           try
            {int __result  = StepAP203_HArray1OfPersonOrganizationItem_Length_3(handle); return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        public virtual int Lower() 
        {
           try
            {int __result  = StepAP203_HArray1OfPersonOrganizationItem_Lower_4(handle); return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        public virtual int Upper() 
        {
           try
            {int __result  = StepAP203_HArray1OfPersonOrganizationItem_Upper_5(handle); return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }
    }
}
