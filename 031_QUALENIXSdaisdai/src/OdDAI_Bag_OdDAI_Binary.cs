/*
 * Wraps a native unordered bag of binary values, keeping the native pointer and routing every
 * operation through sdai_GlobalsPINVOKE. The public constructors create or copy a native bag and
 * pass the pointer to the (IntPtr, bool) constructor, where the base class receives the upcast
 * pointer and this class keeps the original one. Native failures are surfaced by checking for a
 * pending exception after most calls and throwing it. Ownership decides what Dispose does: only an
 * owning wrapper deletes its native bag, and createAggrInstance hands ownership of a new aggregate
 * either to the caller or to the current memory transaction.
 */
namespace QUALENIX.Sdai.sdai
{
	using global::System;
	using global::System.Runtime.InteropServices;

	/// <summary>
	/// <para>Implements B.2.1.<placeholder id="image/7C1543D551DA6BE5E36711AE5661B5F3.png.gif" image="gm_45_45_1_44_0_1516.gif" type="image/x-gif" /> (i.e. &lt;item-type&gt; is Binary).</para>
	/// <para>Corresponding C++ library: sdai</para>
	/// <para>&lt;group Adeskit_SDAI_Classes&gt;</para>
	/// </summary>
	public class OdDAI_Bag_OdDAI_Binary : QUALENIX.Sdai.sdai.OdDAI_AggrUnordered {

#pragma warning disable 1591

		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		private   object locker = new object();

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdDAI_Bag_OdDAI_Binary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Binary_SWIGUpcast(cPtr), cMemoryOwn) {
			// Holding the pointer in a HandleRef keeps this wrapper reachable for the duration of
			// each native call that receives it.
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_Bag_OdDAI_Binary obj) {
			// A null argument becomes a zero handle, which native code sees as a null pointer.
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				// A zero handle means the object was already disposed or never held a pointer, so
				// nothing is deleted twice.
				if(swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
            // Ownership is given up before the delete call, so the native bag is never released by
            // this wrapper again.
            swigCMemOwn = false;
    sdai_GlobalsPINVOKE.delete_OdDAI_Bag_OdDAI_Binary(swigCPtr);
          }
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
        // The base class is disposed in every case, including a repeated call with a zero handle.
        base.Dispose(disposing);
			}
		}

#pragma warning restore 1591

		public OdDAI_Bag_OdDAI_Binary() : this(sdai_GlobalsPINVOKE.new_OdDAI_Bag_OdDAI_Binary__SWIG_0(), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public OdDAI_Bag_OdDAI_Binary(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_Bag_OdDAI_Binary__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public OdDAI_Bag_OdDAI_Binary(QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Binary other) : this(sdai_GlobalsPINVOKE.new_OdDAI_Bag_OdDAI_Binary__SWIG_2(OdDAI_Bag_OdDAI_Binary.getCPtr(other)), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsEqual(QUALENIX.Sdai.sdai.OdDAI_Bag_OdDAI_Binary aggr) {
			// Passing null sends a zero pointer; equality is decided by the native side.
			bool returnValue = sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Binary_IsEqual(swigCPtr, OdDAI_Bag_OdDAI_Binary.getCPtr(aggr));
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return returnValue;
		}

		public OdDAI_Bag_OdDAI_Binary Assign(OdDAI_Bag_OdDAI_Binary right) {
			// The wrapper returned here does not own the native object, so disposing it leaves
			// that object alive.
			OdDAI_Bag_OdDAI_Binary ret = new OdDAI_Bag_OdDAI_Binary(sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Binary_Assign__SWIG_0(swigCPtr, OdDAI_Bag_OdDAI_Binary.getCPtr(right)), false);
			return ret;
		}

		public OdArray_OdDAI_Binary_OdObjectsAllocator getArray() {
			// Created with ownership false, so disposing the array wrapper never frees the native
			// array.
			OdArray_OdDAI_Binary_OdObjectsAllocator ret = new OdArray_OdDAI_Binary_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Binary_getArray(swigCPtr), false);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void createAggrInstance(out QUALENIX.Sdai.sdai.OdDAI_Aggr newAggr) {
			global::System.IntPtr newAggrPtr = System.IntPtr.Zero;
			try
			{
			sdai_GlobalsPINVOKE.OdDAI_Bag_OdDAI_Binary_createAggrInstance(swigCPtr, out newAggrPtr);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
   finally
        {
            // The finally block runs even on failure, guaranteeing the out parameter is set before
            // an exception propagates.
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            // If a transaction is active it receives the owning wrapper and the caller gets a
            // non-owning one; otherwise the caller's wrapper owns the pointer.
            if (mt != null) mt.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), newAggrPtr, true));
            newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), newAggrPtr, mt == null);
        }
		}

  }

}
