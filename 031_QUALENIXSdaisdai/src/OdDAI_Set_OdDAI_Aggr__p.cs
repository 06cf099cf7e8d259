/*
 * Wraps a native set of aggregate pointers so managed code can build, compare, assign and read it,
 * and can create new aggregate instances from it. Calls go through the interop layer using the
 * stored handle. After each call the pending native exception is checked and rethrown. Ownership
 * of native memory is decided per wrapper by a flag. Owning wrappers delete their object on
 * Dispose, and borrowed ones only drop their handle. New aggregates are handed either to the
 * current memory transaction or to the caller.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDAI_Set_OdDAI_Aggr__p : OdDAI_AggrUnordered {
        /// <summary>
        /// Holds the pointer as this derived type sees it, apart from the one the base was given.
        /// The HandleRef keeps the wrapper reachable while a native call that receives it is
        /// running.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_Set_OdDAI_Aggr__p(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(sdai_GlobalsPINVOKE.OdDAI_Set_OdDAI_Aggr__p_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_Set_OdDAI_Aggr__p obj) {
            // A null wrapper becomes a zero handle, so null arguments reach native code as null
            // pointers instead of throwing here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so a repeated or concurrent
                        // Dispose cannot delete twice. Once the handle is zeroed, later calls skip
                        // straight to the base.
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_Set_OdDAI_Aggr__p(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs on every call, even when the handle is already zero, so the base always
                // gets to release its own copy of the pointer.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Each public constructor asks native code for a new object and passes true, so this
        /// wrapper owns and later deletes it. Any native error is rethrown right after creation.
        /// </summary>
        public OdDAI_Set_OdDAI_Aggr__p() : this(sdai_GlobalsPINVOKE.new_OdDAI_Set_OdDAI_Aggr__p__SWIG_0(), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_Set_OdDAI_Aggr__p(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_Set_OdDAI_Aggr__p__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDAI_Set_OdDAI_Aggr__p(OdDAI_Set_OdDAI_Aggr__p other) : this(sdai_GlobalsPINVOKE.new_OdDAI_Set_OdDAI_Aggr__p__SWIG_2(OdDAI_Set_OdDAI_Aggr__p.getCPtr(other)), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool IsEqual(OdDAI_Set_OdDAI_Aggr__p aggr) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Set_OdDAI_Aggr__p_IsEqual(swigCPtr, OdDAI_Set_OdDAI_Aggr__p.getCPtr(aggr));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OdDAI_Set_OdDAI_Aggr__p Assign(OdDAI_Set_OdDAI_Aggr__p right) {
            // The returned wrapper is built with ownership false, so disposing it leaves the
            // native object alone.
            OdDAI_Set_OdDAI_Aggr__p ret = new OdDAI_Set_OdDAI_Aggr__p(sdai_GlobalsPINVOKE.OdDAI_Set_OdDAI_Aggr__p_Assign__SWIG_0(swigCPtr, OdDAI_Set_OdDAI_Aggr__p.getCPtr(right)), false);
            return ret;
        }
        
        public OdArray_OdDAI_Aggr__p_OdObjectsAllocator getArray() {
            // The array wrapper is created with ownership false, so disposing it does not delete
            // the array this set hands out.
            OdArray_OdDAI_Aggr__p_OdObjectsAllocator ret = new OdArray_OdDAI_Aggr__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Set_OdDAI_Aggr__p_getArray(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void createAggrInstance(out global::QUALENIX.Sdai.sdai.OdDAI_Aggr newAggr) {
            // Starts at zero so the finally block always has a defined pointer, even if the native
            // call does not write it.
            global::System.IntPtr out_newAggr = global::System.IntPtr.Zero ;
            try {
            sdai_GlobalsPINVOKE.OdDAI_Set_OdDAI_Aggr__p_createAggrInstance(swigCPtr, out out_newAggr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            finally {
            // This still runs when a pending native exception is rethrown. Exactly one wrapper
            // owns the pointer: with a current transaction, the transaction receives an owning
            // wrapper and newAggr a non-owning one. Without a transaction, newAggr owns it.
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            if (transaction != null)
            transaction.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), out_newAggr, true));

            newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), out_newAggr, transaction == null)
            ;
            }
        }
        
    }
}
