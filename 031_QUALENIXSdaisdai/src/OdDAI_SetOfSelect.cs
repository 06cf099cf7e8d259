/*
 * Wraps a native unordered aggregate of OdDAI_Select values, read back as
 * OdArray_OdDAI_Select_OdObjectsAllocator, and calls sdai_GlobalsPINVOKE for each operation. The
 * wrapper keeps the native pointer itself and gives the base an upcast pointer plus the ownership
 * flag that Dispose tests. Objects created by the three public creating constructors belong to the
 * wrapper, but Assign and getArray return non-owning wrappers. Most calls check for a pending
 * native exception and rethrow it. createAggrInstance lets the current memory transaction own the
 * new aggregate when one is active.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai
{
	public class OdDAI_SetOfSelect : OdDAI_AggrUnordered
	{
		/// <summary>
		/// Native pointer kept in its original form for calls made by this class.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// cPtr is stored as given, and the base gets OdDAI_SetOfSelect_SWIGUpcast(cPtr).
        /// cMemoryOwn true makes Dispose delete the object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public OdDAI_SetOfSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetOfSelect_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper yields a zero handle, so native calls see a null pointer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SetOfSelect obj)
		{
			if (!(obj != null))
			{
				return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			return obj.swigCPtr;
		}

		protected override void Dispose(bool disposing)
		{
			// Locking prevents two threads from deleting the same native object.
			lock (this)
			{
				if (swigCPtr.Handle != global::System.IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						// Clearing the flag first means a second Dispose finds nothing to delete.
						swigCMemOwn = false;
						sdai_GlobalsPINVOKE.delete_OdDAI_SetOfSelect(swigCPtr);
					}
					// A zero handle makes repeat calls skip this block, and the base is disposed
					// each time.
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		private object locker = new object();

		public OdDAI_SetOfSelect() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfSelect__SWIG_0(), true)
		{
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// getCPtr on the aggregation type turns null into a zero pointer.
		/// </summary>
		public OdDAI_SetOfSelect(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfSelect__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true)
		{
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public OdDAI_SetOfSelect(OdDAI_SetOfSelect other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfSelect__SWIG_2(getCPtr(other)), true)
		{
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public bool IsEqual(OdDAI_SetOfSelect aggr)
		{
			// A null aggr is compared natively as a zero pointer.
			bool result = sdai_GlobalsPINVOKE.OdDAI_SetOfSelect_IsEqual(swigCPtr, getCPtr(aggr));
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public OdDAI_SetOfSelect Assign(OdDAI_SetOfSelect right)
		{
			// Wrapped with ownership false, so disposing the result never deletes the native
			// object.
			OdDAI_SetOfSelect result = new OdDAI_SetOfSelect(sdai_GlobalsPINVOKE.OdDAI_SetOfSelect_Assign__SWIG_0(swigCPtr, getCPtr(right)), false);
			return result;
		}

		public OdArray_OdDAI_Select_OdObjectsAllocator getArray()
		{
			// The returned array wrapper is created with ownership false.
			OdArray_OdDAI_Select_OdObjectsAllocator result = new OdArray_OdDAI_Select_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_SetOfSelect_getArray(swigCPtr), false);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

        public void createAggrInstance(out OdDAI_Aggr newAggr)
        {
            // Initialized to zero so the finally block has a value even if the native call throws.
            global::System.IntPtr ptrAggr = global::System.IntPtr.Zero;
            try
            {
                sdai_GlobalsPINVOKE.OdDAI_SetOfSelect_createAggrInstance(swigCPtr, out ptrAggr);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
                {
                    throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            finally
            {
                // Also runs when the try throws, so newAggr is set before the exception
                // propagates. Ownership true goes only to the transaction's wrapper when a
                // transaction exists, and otherwise to newAggr.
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
