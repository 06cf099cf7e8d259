/*
 * Wraps a native unordered bag whose items are aggregates, keeping the native pointer and
 * forwarding each operation through sdai_GlobalsPINVOKE. Every public constructor obtains a native
 * pointer and passes it to the (IntPtr, bool) constructor, which gives the base class the upcast
 * pointer and keeps the original pointer for this class's own calls. After most native calls, a
 * pending native exception is rethrown as a managed one. Dispose deletes the native object only
 * when this wrapper owns it, and createAggrInstance decides who owns the new aggregate by whether
 * a memory transaction is active.
 */
namespace QUALENIX.Sdai.sdai
{
	using global::System;
	using global::System.Runtime.InteropServices;

	/// <summary>
	/// <para>Implements B.2.1.<placeholder id="image/453D86C2FC90BF3F7E475556EF64803A.png.gif" image="gm_45_45_1_38_0_3027.gif" type="image/x-gif" /> where &lt;item-type&gt; is Aggregation type.</para>
	/// <para>Corresponding C++ library: sdai</para>
	/// <para>&lt;group Adeskit_SDAI_Classes&gt;</para>
	/// </summary>
	public class OdDAI_Bag_OdDAI_Aggr__p : QUALENIX.Sdai.sdai.OdDAI_AggrUnordered {

#pragma warning disable 1591

		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		private   object locker = new object();

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdDAI_Bag_OdDAI_Aggr__p(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Aggr__p_SWIGUpcast(cPtr), cMemoryOwn) {
			// HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a
			// native call is still using the pointer.
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_Bag_OdDAI_Aggr__p obj) {
			// A null wrapper maps to a zero handle, so native code receives a null pointer instead
			// of a managed exception being thrown here.
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				// Because swigCPtr is reset to zero below, a second Dispose skips this block and
				// the native object is deleted at most once.
				if(swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
            // The flag is cleared before the delete call, so nothing later treats the object as
            // still owned.
            swigCMemOwn = false;
    sdai_GlobalsPINVOKE.delete_OdDAI_Bag_OdDAI_Aggr__p(swigCPtr);
          }
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
        // Runs whether or not the handle was already zero, so the base class is disposed on a
        // repeated call as well.
        base.Dispose(disposing);
			}
		}

#pragma warning restore 1591

		public OdDAI_Bag_OdDAI_Aggr__p() : this(sdai_GlobalsPINVOKE.new_OdDAI_Bag_OdDAI_Aggr__p__SWIG_0(), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public OdDAI_Bag_OdDAI_Aggr__p(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_Bag_OdDAI_Aggr__p__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public OdDAI_Bag_OdDAI_Aggr__p(QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Aggr__p other) : this(sdai_GlobalsPINVOKE.new_OdDAI_Bag_OdDAI_Aggr__p__SWIG_2(OdDAI_Bag_OdDAI_Aggr__p.getCPtr(other)), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsEqual(QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Aggr__p aggr) {
			// A null aggr goes to native code as a zero pointer; the result comes entirely from
			// the native comparison.
			bool returnValue = sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Aggr__p_IsEqual(swigCPtr, OdDAI_Bag_OdDAI_Aggr__p.getCPtr(aggr));
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return returnValue;
		}

		public OdDAI_Bag_OdDAI_Aggr__p Assign(OdDAI_Bag_OdDAI_Aggr__p right) {
			// Passing false makes the returned wrapper non-owning, so disposing it never deletes
			// the native object it refers to.
			OdDAI_Bag_OdDAI_Aggr__p ret = new OdDAI_Bag_OdDAI_Aggr__p(sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Aggr__p_Assign__SWIG_0(swigCPtr, OdDAI_Bag_OdDAI_Aggr__p.getCPtr(right)), false);
			return ret;
		}

		public OdArray_OdDAI_Aggr__p_OdObjectsAllocator getArray() {
			// The array wrapper is created with ownership false, so its Dispose does not delete
			// the native array.
			OdArray_OdDAI_Aggr__p_OdObjectsAllocator ret = new OdArray_OdDAI_Aggr__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Aggr__p_getArray(swigCPtr), false);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void createAggrInstance(out QUALENIX.Sdai.sdai.OdDAI_Aggr newAggr) {
			global::System.IntPtr newAggrPtr = System.IntPtr.Zero;
			try
			{
			sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Aggr__p_createAggrInstance(swigCPtr, out newAggrPtr);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
   finally
        {
            // This finally block runs even when the native call threw, so newAggr is assigned
            // before the exception leaves the method.
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            // With an active transaction, an owning wrapper is handed to the transaction and the
            // caller receives a second, non-owning wrapper; with no transaction, the caller's
            // wrapper owns the pointer, so exactly one of them owns the native aggregate.
            if (mt != null) mt.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), newAggrPtr, true));
            newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), newAggrPtr, mt == null);
        }
		}

  }

}
