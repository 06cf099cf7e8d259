/*
 * Wraps a native unordered aggregate of object ids whose contents come back as OdDAIObjectIds,
 * with every operation delegated to sdai_GlobalsPINVOKE. The class keeps its own native pointer,
 * and the base gets the upcast pointer and the ownership flag that Dispose consults before
 * deleting. The parameterless, aggregation-type and copy constructors produce owned native
 * objects, while Assign and getArray wrap results they do not own. Native failures recorded as
 * pending exceptions are rethrown after most calls. createAggrInstance registers an owning wrapper
 * with the current memory transaction if there is one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai
{
	public class OdDAI_SetOfOdDAIObjectId : OdDAI_AggrUnordered
	{
		/// <summary>
		/// Pointer to the native object as this class sees it, before any upcast.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base receives OdDAI_SetOfOdDAIObjectId_SWIGUpcast(cPtr) while this class keeps cPtr.
        /// If cMemoryOwn is true, Dispose deletes the object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public OdDAI_SetOfOdDAIObjectId(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetOfOdDAIObjectId_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper becomes a zero handle, which is what native calls get when passed null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SetOfOdDAIObjectId obj)
		{
			if (!(obj != null))
			{
				return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			return obj.swigCPtr;
		}

		protected override void Dispose(bool disposing)
		{
			// Locking means only one thread can see the handle as nonzero and delete the object.
			lock (this)
			{
				if (swigCPtr.Handle != global::System.IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						// Ownership is dropped before the delete, so the object is deleted at most
						// once through this wrapper.
						swigCMemOwn = false;
						sdai_GlobalsPINVOKE.delete_OdDAI_SetOfOdDAIObjectId(swigCPtr);
					}
					// Once the handle is zero, later calls skip straight to base.Dispose.
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		private object locker = new object();

		public OdDAI_SetOfOdDAIObjectId() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfOdDAIObjectId__SWIG_0(), true)
		{
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public OdDAI_SetOfOdDAIObjectId(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfOdDAIObjectId__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true)
		{
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// A null other is passed to the native copy call as a zero pointer.
		/// </summary>
		public OdDAI_SetOfOdDAIObjectId(OdDAI_SetOfOdDAIObjectId other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfOdDAIObjectId__SWIG_2(getCPtr(other)), true)
		{
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public bool IsEqual(OdDAI_SetOfOdDAIObjectId aggr)
		{
			// getCPtr maps a null aggr to a zero pointer for the native comparison.
			bool result = sdai_GlobalsPINVOKE.OdDAI_SetOfOdDAIObjectId_IsEqual(swigCPtr, getCPtr(aggr));
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public OdDAI_SetOfOdDAIObjectId Assign(OdDAI_SetOfOdDAIObjectId right)
		{
			// The result wrapper gets ownership false, so disposing it leaves the native object
			// alone.
			OdDAI_SetOfOdDAIObjectId result = new OdDAI_SetOfOdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI_SetOfOdDAIObjectId_Assign__SWIG_0(swigCPtr, getCPtr(right)), false);
			return result;
		}

		public OdDAIObjectIds getArray()
		{
			// Ownership false marks the returned id array wrapper as not deleting the native
			// array.
			OdDAIObjectIds result = new OdDAIObjectIds(sdai_GlobalsPINVOKE.OdDAI_SetOfOdDAIObjectId_getArray(swigCPtr), false);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

        public void createAggrInstance(out OdDAI_Aggr newAggr)
        {
            // Zero until the native call sets it, so the finally block always has a value.
            global::System.IntPtr ptrAggr = global::System.IntPtr.Zero;
            try
            {
                sdai_GlobalsPINVOKE.OdDAI_SetOfOdDAIObjectId_createAggrInstance(swigCPtr, out ptrAggr);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
                {
                    throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            finally
            {
                // Executes even if the try threw. When a transaction is current, it receives the
                // wrapper created with ownership true and newAggr gets false; with no transaction,
                // newAggr gets true.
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
