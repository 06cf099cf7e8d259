/*
 * Wraps a native STEP document-reference object from OCasToDotNet.dll behind an IntPtr handle, and
 * exposes creation, initialisation and access to its item list. Every public member passes the
 * handle to one exported function. Each member turns the two native failure exceptions,
 * SEHException and AccessViolationException, into OpenCascade.Exception. A constructor must have
 * set the handle before any other member is called, because each call passes it to the native side
 * unchecked. Values that come back are wrapped through OpenCascade.Handle.Create and narrowed with
 * an as-cast.
 */
namespace StepAP203
{
    using System;

    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class CcDesignSpecificationReference : StepBasic.DocumentReference
    {
        #region Import Section

        /// <summary>
        /// Each import binds one exported entry point by name, and its handle argument is the
        /// native object the call acts on.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP203_CcDesignSpecificationReference_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP203_CcDesignSpecificationReference_Create_0();

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP203_CcDesignSpecificationReference_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepAP203_CcDesignSpecificationReference_Init_1(IntPtr handle, IntPtr aDocumentReference_AssignedDocument, IntPtr aDocumentReference_Source, IntPtr aItems);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP203_CcDesignSpecificationReference_Items_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP203_CcDesignSpecificationReference_Items_2(IntPtr handle);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP203_CcDesignSpecificationReference_SetItems_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepAP203_CcDesignSpecificationReference_SetItems_3(IntPtr handle, IntPtr Items);
        #endregion

        #region Constructor

        /// <summary>
        /// Adopts a native object that already exists, and makes no native call.
        /// </summary>
        internal CcDesignSpecificationReference(IntPtr h) : base(h)
        {
        }
        /// <summary>
        /// The base class receives IntPtr.Zero, and the real handle is stored afterwards from the
        /// native create call.
        /// </summary>
        public CcDesignSpecificationReference() : base(IntPtr.Zero)
        {
            try
            {
                handle = StepAP203_CcDesignSpecificationReference_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The managed wrappers are passed where the import expects IntPtr, so they go over as
        /// their native handles, and all three values are set in one native call.
        /// </summary>
        public virtual void Init(StepBasic.Document aDocumentReference_AssignedDocument, TCollection.HAsciiString aDocumentReference_Source, StepAP203.HArray1OfSpecifiedItem aItems)
        {
            try
            {
                StepAP203_CcDesignSpecificationReference_Init_1(handle, aDocumentReference_AssignedDocument, aDocumentReference_Source, aItems);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepAP203.HArray1OfSpecifiedItem Items()
        {
            try
            {
                // If the wrapper that Handle.Create produces is not an HArray1OfSpecifiedItem, the
                // as-cast gives null instead of throwing.
                StepAP203.HArray1OfSpecifiedItem ret_val = OpenCascade.Handle.Create(StepAP203_CcDesignSpecificationReference_Items_2(handle)) as HArray1OfSpecifiedItem;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetItems(StepAP203.HArray1OfSpecifiedItem Items)
        {
            try
            {
                // Replaces the item array on the native object in one call; this class holds no
                // managed copy that would need updating.
                StepAP203_CcDesignSpecificationReference_SetItems_3(handle, Items);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        #endregion
    }
}
