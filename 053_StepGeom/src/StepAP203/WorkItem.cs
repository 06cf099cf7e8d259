/*
 * Wraps a native STEP select type whose only alternative here is a product definition formation.
 * CaseNum lets the native side test whether a given entity is acceptable for this select.
 * ProductDefinitionFormation returns the value the select currently holds, narrowed to that type.
 */
namespace StepAP203 {
    using OpenCascade;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    [SuppressUnmanagedCodeSecurity]
    public class WorkItem : StepData.SelectType {
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_WorkItem_Create_0")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP203_WorkItem_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_WorkItem_CaseNum_1")][SuppressUnmanagedCodeSecurity]static extern int StepAP203_WorkItem_CaseNum_1(IntPtr handle, IntPtr ent);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_WorkItem_ProductDefinitionFormation_2")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP203_WorkItem_ProductDefinitionFormation_2(IntPtr handle);

        internal WorkItem(IntPtr h) : base(h) { }

        public WorkItem()  : base(System.IntPtr.Zero){
           try
            {handle = StepAP203_WorkItem_Create_0();}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// ent is a managed wrapper passed where the import expects an IntPtr, so a conversion to
        /// its native pointer is applied; the result is the native case number for ent's type, and
        /// Open CASCADE select types use 0 for no match.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) 
        {
           try
            {int __result  = StepAP203_WorkItem_CaseNum_1(handle,ent); return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        public virtual StepBasic.ProductDefinitionFormation ProductDefinitionFormation() 
        {
           // The `as` cast yields null when the wrapper built from the returned pointer is not a
           // ProductDefinitionFormation.
           try
            {StepBasic.ProductDefinitionFormation __result  = OpenCascade.Handle.Create(StepAP203_WorkItem_ProductDefinitionFormation_2(handle)) as StepBasic.ProductDefinitionFormation;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }
    }
}
