/*
 * Wraps a native STEP select value behind an IntPtr handle, with creation, a case lookup and one
 * typed accessor, each forwarding to an OCasToDotNet.dll export; SEHException and
 * AccessViolationException from native code resurface as OpenCascade.Exception.
 */
namespace StepAP203
{
    using System;

    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class StartRequestItem : StepData.SelectType
    {
        #region Import Section

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP203_StartRequestItem_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP203_StartRequestItem_Create_0();

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP203_StartRequestItem_CaseNum_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.Int32 StepAP203_StartRequestItem_CaseNum_1(IntPtr handle, IntPtr ent);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP203_StartRequestItem_ProductDefinitionFormation_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP203_StartRequestItem_ProductDefinitionFormation_2(IntPtr handle);
        #endregion

        #region Constructor

        /// <summary>
        /// Adopts an existing native handle as is.
        /// </summary>
        internal StartRequestItem(IntPtr h) : base(h)
        {
        }
        /// <summary>
        /// Starts the base with IntPtr.Zero, then stores the handle returned by the native create
        /// call.
        /// </summary>
        public StartRequestItem() : base(IntPtr.Zero)
        {
            try
            {
                handle = StepAP203_StartRequestItem_Create_0();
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
        /// Asks the native select which case number the given entity falls under, and returns that
        /// integer unchanged, with no managed range check.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent)
        {
            try
            {
                // ent is passed where an IntPtr is expected, so it travels as its native handle.
                int ret_val = StepAP203_StartRequestItem_CaseNum_1(handle, ent);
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

        /// <summary>
        /// Fetches the value held by the select, typed as ProductDefinitionFormation.
        /// </summary>
        public virtual StepBasic.ProductDefinitionFormation ProductDefinitionFormation()
        {
            try
            {
                // When the wrapper built from the returned pointer is of some other type, the
                // as-cast yields null, so callers get null rather than an exception.
                StepBasic.ProductDefinitionFormation ret_val = OpenCascade.Handle.Create(StepAP203_StartRequestItem_ProductDefinitionFormation_2(handle)) as StepBasic.ProductDefinitionFormation;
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

        #endregion
    }
}
