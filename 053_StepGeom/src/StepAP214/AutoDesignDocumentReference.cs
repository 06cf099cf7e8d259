/*
 * Wraps a native STEP AP214 document reference that links an assigned document and a source string
 * to an array of referencing items. Init fills all three at once, and SetItems replaces only the
 * array. Items, ItemsValue and NbItems read the array back as a whole, by index, or as a count.
 * All methods go through the pointer kept in the inherited handle, and native faults come back as
 * OpenCascade.Exception.
 */
namespace StepAP214 {
    using OpenCascade;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    [SuppressUnmanagedCodeSecurity]
    public class AutoDesignDocumentReference : OpenCascade.Handle {
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDocumentReference_Create_0")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignDocumentReference_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDocumentReference_Init_1")][SuppressUnmanagedCodeSecurity]static extern void StepAP214_AutoDesignDocumentReference_Init_1(IntPtr handle, IntPtr aAssignedDocument, IntPtr aSource, IntPtr aItems);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDocumentReference_Items_2")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignDocumentReference_Items_2(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDocumentReference_SetItems_3")][SuppressUnmanagedCodeSecurity]static extern void StepAP214_AutoDesignDocumentReference_SetItems_3(IntPtr handle, IntPtr aItems);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDocumentReference_ItemsValue_4")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignDocumentReference_ItemsValue_4(IntPtr handle, int num);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDocumentReference_NbItems_5")][SuppressUnmanagedCodeSecurity]static extern int StepAP214_AutoDesignDocumentReference_NbItems_5(IntPtr handle);

        /// <summary>
        /// Adopts a native pointer that was already obtained, without creating a new native object;
        /// the public constructor below is the one that allocates.
        /// </summary>
        internal AutoDesignDocumentReference(IntPtr h) : base(h) { }

        public AutoDesignDocumentReference()  : base(System.IntPtr.Zero){
           try
            {handle = StepAP214_AutoDesignDocumentReference_Create_0();}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// The three arguments are forwarded in this order to the native Init as separate pointers,
        /// and each managed wrapper is converted to its native pointer at the call.
        /// </summary>
        public virtual void Init(StepBasic.Document aAssignedDocument, TCollection.HAsciiString aSource, HArray1OfAutoDesignReferencingItem aItems) 
        {
           try
            {StepAP214_AutoDesignDocumentReference_Init_1(handle,aAssignedDocument,aSource,aItems);}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns the array as a whole; the `as` cast gives null if the pointer does not produce
        /// an HArray1OfAutoDesignReferencingItem wrapper.
        /// </summary>
        public virtual HArray1OfAutoDesignReferencingItem Items() 
        {
           try
            {HArray1OfAutoDesignReferencingItem __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignDocumentReference_Items_2(handle)) as HArray1OfAutoDesignReferencingItem;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Only the array pointer is passed, so the document and source given to Init are not among
        /// this call's inputs.
        /// </summary>
        public virtual void SetItems(HArray1OfAutoDesignReferencingItem aItems) 
        {
           try
            {StepAP214_AutoDesignDocumentReference_SetItems_3(handle,aItems);}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// num indexes into the item array, so it must lie within that array's Lower..Upper bounds;
        /// for an array built with bounds 1 and 3, the valid values are 1, 2 and 3.
        /// </summary>
        public virtual AutoDesignReferencingItem ItemsValue(int num) 
        {
           try
            {AutoDesignReferencingItem __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignDocumentReference_ItemsValue_4(handle,num)) as AutoDesignReferencingItem;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// The count matches the length of the item array, so the 1..3 array above gives 3.
        /// </summary>
        public virtual int NbItems() 
        {
           try
            {int __result  = StepAP214_AutoDesignDocumentReference_NbItems_5(handle); return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }
    }
}
