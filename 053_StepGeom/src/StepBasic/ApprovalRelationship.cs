/*
 * Wraps a native STEP approval relationship that holds a name, a description and two approvals,
 * one relating and one related. Init sets all four in a single native call, and each Set method
 * replaces one of them. Each getter reads one value back by building a wrapper from the returned
 * pointer with OpenCascade.Handle.Create and narrowing it with `as`. All calls use the pointer
 * kept in the inherited handle, and native faults surface as OpenCascade.Exception.
 */
namespace StepBasic {
    using OpenCascade;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    [SuppressUnmanagedCodeSecurity]
    public class ApprovalRelationship : MMgt.TShared {
        /// <summary>
        /// Init takes four pointers in the fixed order name, description, relating approval,
        /// related approval, and each setter and getter pair works on exactly one of these.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_Create_0")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepBasic_ApprovalRelationship_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_Init_1")][SuppressUnmanagedCodeSecurity]static extern void StepBasic_ApprovalRelationship_Init_1(IntPtr handle, IntPtr aName, IntPtr aDescription, IntPtr aRelatingApproval, IntPtr aRelatedApproval);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_SetName_2")][SuppressUnmanagedCodeSecurity]static extern void StepBasic_ApprovalRelationship_SetName_2(IntPtr handle, IntPtr aName);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_Name_3")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepBasic_ApprovalRelationship_Name_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_SetDescription_4")][SuppressUnmanagedCodeSecurity]static extern void StepBasic_ApprovalRelationship_SetDescription_4(IntPtr handle, IntPtr aDescription);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_Description_5")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepBasic_ApprovalRelationship_Description_5(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_SetRelatingApproval_6")][SuppressUnmanagedCodeSecurity]static extern void StepBasic_ApprovalRelationship_SetRelatingApproval_6(IntPtr handle, IntPtr aRelatingApproval);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_RelatingApproval_7")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepBasic_ApprovalRelationship_RelatingApproval_7(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_SetRelatedApproval_8")][SuppressUnmanagedCodeSecurity]static extern void StepBasic_ApprovalRelationship_SetRelatedApproval_8(IntPtr handle, IntPtr aRelatedApproval);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepBasic_ApprovalRelationship_RelatedApproval_9")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepBasic_ApprovalRelationship_RelatedApproval_9(IntPtr handle);

        /// <summary>
        /// Adopts a pointer that native code has already returned, without creating a new
        /// relationship.
        /// </summary>
        internal ApprovalRelationship(IntPtr h) : base(h) { }

        /// <summary>
        /// Begins with a zero handle and assigns the pointer from the native Create; if Create
        /// faults, construction ends with OpenCascade.Exception and no wrapper is produced.
        /// </summary>
        public ApprovalRelationship()  : base(System.IntPtr.Zero){
           try
            {handle = StepBasic_ApprovalRelationship_Create_0();}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// The arguments keep the native order, so swapping the two approvals here records the
        /// relationship in the opposite direction, and RelatingApproval and RelatedApproval then
        /// return each other's value.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, Approval aRelatingApproval, Approval aRelatedApproval) 
        {
           try
            {StepBasic_ApprovalRelationship_Init_1(handle,aName,aDescription,aRelatingApproval,aRelatedApproval);}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Only the name is passed, so the description and both approvals are not inputs to this
        /// native call.
        /// </summary>
        public virtual void SetName(TCollection.HAsciiString aName) 
        {
           try
            {StepBasic_ApprovalRelationship_SetName_2(handle,aName);}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns null when the wrapper built from the native pointer is not a
        /// TCollection.HAsciiString.
        /// </summary>
        public virtual TCollection.HAsciiString Name() 
        {
           try
            {TCollection.HAsciiString __result  = OpenCascade.Handle.Create(StepBasic_ApprovalRelationship_Name_3(handle)) as TCollection.HAsciiString;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Replaces only the description, the second of the two strings that Init takes.
        /// </summary>
        public virtual void SetDescription(TCollection.HAsciiString aDescription) 
        {
           try
            {StepBasic_ApprovalRelationship_SetDescription_4(handle,aDescription);}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Reads the description back with the same Handle.Create and `as` narrowing as Name, so a
        /// mismatched wrapper class gives null.
        /// </summary>
        public virtual TCollection.HAsciiString Description() 
        {
           try
            {TCollection.HAsciiString __result  = OpenCascade.Handle.Create(StepBasic_ApprovalRelationship_Description_5(handle)) as TCollection.HAsciiString;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Sets the approval in the relating role, which is the third argument of Init; the related
        /// approval is not passed to this call.
        /// </summary>
        public virtual void SetRelatingApproval(Approval aRelatingApproval) 
        {
           try
            {StepBasic_ApprovalRelationship_SetRelatingApproval_6(handle,aRelatingApproval);}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns the relating approval, or null if the wrapper built from the pointer is not a
        /// StepBasic.Approval.
        /// </summary>
        public virtual Approval RelatingApproval() 
        {
           try
            {StepBasic.Approval __result  = OpenCascade.Handle.Create(StepBasic_ApprovalRelationship_RelatingApproval_7(handle)) as StepBasic.Approval;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Sets the approval in the related role, which is Init's fourth argument; only this
        /// pointer and the handle reach the native side.
        /// </summary>
        public virtual void SetRelatedApproval(Approval aRelatedApproval) 
        {
           try
            {StepBasic_ApprovalRelationship_SetRelatedApproval_8(handle,aRelatedApproval);}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns the related approval, the counterpart of RelatingApproval; each of the two is
        /// read through its own native entry point.
        /// </summary>
        public virtual Approval RelatedApproval() 
        {
           try
            {StepBasic.Approval __result  = OpenCascade.Handle.Create(StepBasic_ApprovalRelationship_RelatedApproval_9(handle)) as StepBasic.Approval;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }
    }
}
