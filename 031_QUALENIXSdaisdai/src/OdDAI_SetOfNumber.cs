/*
 * Wraps a native unordered aggregate of numbers in a managed class, forwarding every operation to
 * sdai_GlobalsPINVOKE entry points. Each wrapper keeps a handle to the native object. An ownership
 * flag, handed to the base class, decides whether Dispose deletes that object. The parameterless,
 * aggregation-type and copy constructors create and own a new native object, while Assign and
 * getArray return wrappers marked as not owning. After most native calls, a pending native
 * exception is rethrown as a managed one. createAggrInstance gives ownership of a new aggregate to
 * the current memory transaction when one exists.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai
{
    public class OdDAI_SetOfNumber : OdDAI_AggrUnordered
    {
        /// <summary>
        /// This class's own pointer to the native object, kept apart from the upcast pointer given
        /// to the base. HandleRef keeps this wrapper reachable while a native call is using it.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer after OdDAI_SetOfNumber_SWIGUpcast converts it, and this
        /// class stores it unchanged. If cMemoryOwn is true, Dispose deletes the native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_SetOfNumber(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetOfNumber_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Maps a null wrapper to a zero handle, so for example IsEqual(null) passes a null native
        /// pointer instead of failing here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SetOfNumber obj)
        {
            if (!(obj != null))
            {
                return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            return obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            // Locking means two threads disposing the same wrapper cannot both reach the delete.
            lock (this)
            {
                if (swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before deleting, so a repeated Dispose finds it
                        // false and deletes nothing.
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_SetOfNumber(swigCPtr);
                    }
                    // With the handle zeroed, later Dispose calls skip this block, but the base is
                    // still disposed on every call.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        private object locker = new object();

        /// <summary>
        /// The wrapper already owns the new native object when the pending-exception check runs.
        /// </summary>
        public OdDAI_SetOfNumber() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfNumber__SWIG_0(), true)
        {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
            {
                throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public OdDAI_SetOfNumber(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfNumber__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true)
        {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
            {
                throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// getCPtr turns a null other into a zero pointer before the native copy call.
        /// </summary>
        public OdDAI_SetOfNumber(OdDAI_SetOfNumber other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfNumber__SWIG_2(getCPtr(other)), true)
        {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
            {
                throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool IsEqual(OdDAI_SetOfNumber aggr)
        {
            bool result = sdai_GlobalsPINVOKE.OdDAI_SetOfNumber_IsEqual(swigCPtr, getCPtr(aggr));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
            {
                throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public OdDAI_SetOfNumber Assign(OdDAI_SetOfNumber right)
        {
            // The native result is wrapped with ownership false, so disposing it never deletes the
            // object it refers to.
            OdDAI_SetOfNumber result = new OdDAI_SetOfNumber(sdai_GlobalsPINVOKE.OdDAI_SetOfNumber_Assign__SWIG_0(swigCPtr, getCPtr(right)), false);
            return result;
        }

        public OdArray_OdDAI_Number_OdObjectsAllocator getArray()
        {
            // The array wrapper is created with ownership false, so it is not marked to delete the
            // native array.
            OdArray_OdDAI_Number_OdObjectsAllocator result = new OdArray_OdDAI_Number_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_SetOfNumber_getArray(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
            {
                throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public void createAggrInstance(out OdDAI_Aggr newAggr)
        {
            // Starting at zero gives the finally block a defined pointer even if the native call
            // throws.
            global::System.IntPtr ptrAggr = global::System.IntPtr.Zero;
            try
            {
                sdai_GlobalsPINVOKE.OdDAI_SetOfNumber_createAggrInstance(swigCPtr, out ptrAggr);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
                {
                    throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            finally
            {
                // Runs even when the try throws, so newAggr is assigned before the exception
                // leaves. The ownership argument is true for exactly one wrapper: the one added to
                // the transaction when a transaction is current, otherwise newAggr itself.
                MemoryTransaction memoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
                if (memoryTransaction != null)
                {
                    memoryTransaction.AddObject(Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), ptrAggr, true));
                }
                newAggr = Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), ptrAggr, memoryTransaction == null);
            }
        }
    }
}
