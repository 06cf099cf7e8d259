/*
 * Wraps a native unordered aggregate whose contents are read back as an OdAnsiStringArray, and
 * routes each operation through sdai_GlobalsPINVOKE. The wrapper stores the native pointer, and
 * the base class receives an upcast copy of it together with the ownership flag that Dispose
 * checks. New objects made by the three public creating constructors are owned; results of Assign
 * and getArray are not. Pending native exceptions are turned into managed throws after the calls
 * that check for them. createAggrInstance chooses which wrapper owns the new aggregate depending
 * on whether a memory transaction is active.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai
{
	public class OdDAI_SetOfOdAnsiString : OdDAI_AggrUnordered
	{
		/// <summary>
		/// Unconverted native pointer used for every call this class makes itself.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Stores cPtr as given and passes OdDAI_SetOfOdAnsiString_SWIGUpcast(cPtr) to the base.
        /// cMemoryOwn decides whether Dispose deletes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public OdDAI_SetOfOdAnsiString(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetOfOdAnsiString_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns a zero handle for a null argument, so native calls receive a null pointer
		/// instead of this code dereferencing null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SetOfOdAnsiString obj)
		{
			if (!(obj != null))
			{
				return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			return obj.swigCPtr;
		}

		protected override void Dispose(bool disposing)
		{
			// Locks so that concurrent Dispose calls cannot both delete the same native object.
			lock (this)
			{
				if (swigCPtr.Handle != global::System.IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						// Clearing ownership first makes any second Dispose skip the delete.
						swigCMemOwn = false;
						sdai_GlobalsPINVOKE.delete_OdDAI_SetOfOdAnsiString(swigCPtr);
					}
					// Resetting to zero marks the wrapper as released, and base.Dispose follows in
					// every case.
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		private object locker = new object();

		public OdDAI_SetOfOdAnsiString() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfOdAnsiString__SWIG_0(), true)
		{
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// The aggregation type goes through its own getCPtr, so a null type is passed as a zero
		/// pointer.
		/// </summary>
		public OdDAI_SetOfOdAnsiString(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfOdAnsiString__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true)
		{
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public OdDAI_SetOfOdAnsiString(OdDAI_SetOfOdAnsiString other) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetOfOdAnsiString__SWIG_2(getCPtr(other)), true)
		{
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public bool IsEqual(OdDAI_SetOfOdAnsiString aggr)
		{
			// A null aggr reaches the native comparison as a zero pointer.
			bool result = sdai_GlobalsPINVOKE.OdDAI_SetOfOdAnsiString_IsEqual(swigCPtr, getCPtr(aggr));
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public OdDAI_SetOfOdAnsiString Assign(OdDAI_SetOfOdAnsiString right)
		{
			// Ownership false: the returned wrapper will not delete the native result when
			// disposed.
			OdDAI_SetOfOdAnsiString result = new OdDAI_SetOfOdAnsiString(sdai_GlobalsPINVOKE.OdDAI_SetOfOdAnsiString_Assign__SWIG_0(swigCPtr, getCPtr(right)), false);
			return result;
		}

		public OdAnsiStringArray getArray()
		{
			// Wrapped without ownership, so disposing the returned array wrapper does not request
			// deletion.
			OdAnsiStringArray result = new OdAnsiStringArray(sdai_GlobalsPINVOKE.OdDAI_SetOfOdAnsiString_getArray(swigCPtr), false);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

        public void createAggrInstance(out OdDAI_Aggr newAggr)
        {
            global::System.IntPtr ptrAggr = global::System.IntPtr.Zero;
            try
            {
                // ptrAggr stays zero unless the native call writes it.
                sdai_GlobalsPINVOKE.OdDAI_SetOfOdAnsiString_createAggrInstance(swigCPtr, out ptrAggr);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending)
                {
                    throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            finally
            {
                // Also runs on failure, so newAggr is always assigned. With a transaction, the
                // transaction's wrapper gets ownership true and newAggr gets false; without one,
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
