namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    
    
    /// <summary>
    /// <para>Corresponds to C++ type: <c>OdDAI_Select</c></para>
    /// <para>(see include/Sdai/OdDAI_Select.h:51)</para>
    /// </summary>
    public class OdDAI_Select : IDisposable {
        
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the duration of each native call that
        /// receives it, so the finalizer cannot delete the native object mid-call. It is reset to
        /// zero on Dispose.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// True only when this wrapper must delete the native object. Wrappers created over
        /// borrowed pointers pass false.
        /// </summary>
        protected bool swigCMemOwn;
        
        private object locker = new object();
        
        /// <summary>
        /// Hidden from editor completion. With cMemoryOwn true, the wrapper takes over deleting
        /// cPtr, so the same pointer must not be wrapped twice with true or it would be deleted
        /// twice.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDAI_Select(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_Select obj) {
            // A null wrapper maps to a zero pointer, which is what the native side receives for a
            // null argument.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~OdDAI_Select() {
            // Runs only when Dispose was never called. The native object is then released on the
            // finalizer thread, with disposing set to false.
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
            System.GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // Serializes the finalizer and explicit Dispose calls on this instance, so the native
            // delete runs at most once.
            lock(this) {
                // A zero handle means the wrapper was already disposed or was built over a null
                // pointer, so there is nothing to release.
                if (this.swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete call. If the delete throws, a
                        // later Dispose will not try to delete the same object again.
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_Select(swigCPtr);
                    }
                    // The handle is cleared for non-owning wrappers too. Any later call on this
                    // wrapper then passes a zero pointer instead of one its owner may have freed.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// <para>Corresponds to C++ constructor: <c>OdDAI_Select(const OdDAI_Select&amp; other)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:62)</para>
        /// </summary>
        public OdDAI_Select(OdDAI_Select other) : 
                this(sdai_GlobalsPINVOKE.new_OdDAI_Select__SWIG_0(OdDAI_Select.getCPtr(other)), true) {
            // Native errors are recorded as a pending exception instead of crossing the boundary,
            // and every native call in this class is followed by this check. Here the native copy
            // already exists and this wrapper owns it when the exception is thrown, so only the
            // finalizer can release it.
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// <para>Corresponds to C++ constructor: <c>OdDAI_Select(const OdDAI_SelectType* selectType)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:63)</para>
        /// </summary>
        public OdDAI_Select(OdDAI_SelectType selectType) : 
                this(sdai_GlobalsPINVOKE.new_OdDAI_Select__SWIG_2(OdDAI_SelectType.getCPtr(selectType)), true) {
            // As with the copy constructor, a thrown pending exception leaves the newly created
            // native object owned by an unreachable wrapper.
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// <para>Corresponds to C++ constructor: <c>OdDAI_Select()</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:64)</para>
        /// </summary>
        public OdDAI_Select() : 
                this(sdai_GlobalsPINVOKE.new_OdDAI_Select__SWIG_3(), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>Assign(const OdDAI_Select&amp; other)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:66)</para>
        /// </summary>
        public OdDAI_Select Assign(OdDAI_Select other) {
            // The returned wrapper does not own its pointer. Disposing it never deletes anything,
            // and it is valid only while the native object it points to lives.
            OdDAI_Select ret = new OdDAI_Select(sdai_GlobalsPINVOKE.OdDAI_Select_Assign__SWIG_0(swigCPtr, OdDAI_Select.getCPtr(other)), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>IsEqual(const OdDAI_Select&amp; other)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:67)</para>
        /// </summary>
        public bool IsEqual(OdDAI_Select other) {
            // A null other is passed as a zero pointer; the native comparison decides what that
            // yields.
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_IsEqual(swigCPtr, OdDAI_Select.getCPtr(other));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>IsNotEqual(const OdDAI_Select&amp; other)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:68)</para>
        /// </summary>
        public bool IsNotEqual(OdDAI_Select other) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_IsNotEqual(swigCPtr, OdDAI_Select.getCPtr(other));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>exists() const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:70)</para>
        /// </summary>
        public int exists() {
            // The native result is returned as an int, with no conversion to bool.
            int ret = sdai_GlobalsPINVOKE.OdDAI_Select_exists(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>nullify()</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:71)</para>
        /// </summary>
        public void nullify() {
            sdai_GlobalsPINVOKE.OdDAI_Select_nullify(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>kind() const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:72)</para>
        /// </summary>
        public OdTCKind kind() {
            // The native int is cast to OdTCKind without a range check, so values with no named
            // member pass through unchanged.
            int ret = sdai_GlobalsPINVOKE.OdDAI_Select_kind(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (OdTCKind)ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>_d(int determinant)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:73)</para>
        /// </summary>
        public void _d(int determinant) {
            sdai_GlobalsPINVOKE.OdDAI_Select__d__SWIG_0(swigCPtr, determinant);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>_d() const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:74)</para>
        /// </summary>
        public int _d() {
            int ret = sdai_GlobalsPINVOKE.OdDAI_Select__d__SWIG_1(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>underlyingTypeName() const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:75)</para>
        /// </summary>
        public string underlyingTypeName() {
            string ret = sdai_GlobalsPINVOKE.OdDAI_Select_underlyingTypeName__SWIG_0(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>underlyingTypeName(OdString&amp; typeName) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:77)</para>
        /// </summary>
        public bool underlyingTypeName(string typeName) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_underlyingTypeName__SWIG_1(swigCPtr, typeName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setUnderlyingType(OdDAI_NamedType* newType)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:79)</para>
        /// </summary>
        public bool setUnderlyingType(OdDAI_NamedType newType) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setUnderlyingType(swigCPtr, OdDAI_NamedType.getCPtr(newType));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>type() const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:80)</para>
        /// </summary>
        public OdDAI_NamedType type() {
            OdDAI_NamedType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_Select_type(swigCPtr), false , true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setADB(OdDAI_AttributeDataBlock* dataBlock)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:82)</para>
        /// </summary>
        public bool setADB(OdDAI_AttributeDataBlock dataBlock) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setADB(swigCPtr, OdDAI_AttributeDataBlock.getCPtr(dataBlock));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setHandle(const OdDAIObjectId&amp; val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:83)</para>
        /// </summary>
        public bool setHandle(OdDAIObjectId val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setHandle(swigCPtr, OdDAIObjectId.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setInt32(odint32 val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:84)</para>
        /// </summary>
        public bool setInt32(int val) {
            // Each setter returns the native result as is. The wrapper never checks it, so a false
            // result has to be handled by the caller.
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setInt32(swigCPtr, val);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setBool(bool val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:85)</para>
        /// </summary>
        public bool setBool(bool val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setBool(swigCPtr, val);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setBoolean(const OdDAI_Boolean* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:86)</para>
        /// </summary>
        public bool setBoolean(OdDAI_Boolean val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setBoolean(swigCPtr, OdDAI_Boolean.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setDouble(double val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:87)</para>
        /// </summary>
        public bool setDouble(double val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setDouble(swigCPtr, val);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setString(const OdString&amp; val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:88)</para>
        /// </summary>
        public bool setString(string val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setString(swigCPtr, val);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setOdString(const char* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:89)</para>
        /// </summary>
        public bool setOdString(string val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setOdString(swigCPtr, val);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setBinary(const OdString&amp; val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:90)</para>
        /// </summary>
        public bool setBinary(string val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setBinary__SWIG_0(swigCPtr, val);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setBinary(const OdDAI_Binary* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:91)</para>
        /// </summary>
        public bool setBinary(OdDAI_Binary val) {
            // A null val is passed as a zero pointer. The caller keeps ownership of the wrapper it
            // passed in.
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setBinary__SWIG_1(swigCPtr, OdDAI_Binary.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setLogical(const OdDAI_Logical* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:93)</para>
        /// </summary>
        public bool setLogical(OdDAI_Logical val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setLogical(swigCPtr, OdDAI_Logical.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setInt32Array(const OdArray&lt;OdInt32&gt;* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:94)</para>
        /// </summary>
        public bool setInt32Array(OdArrayInt val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setInt32Array(swigCPtr, OdArrayInt.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setHandleArray(const OdArray&lt;OdDAIObjectId&gt;* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:95)</para>
        /// </summary>
        public bool setHandleArray(OdDAIObjectIds val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setHandleArray(swigCPtr, OdDAIObjectIds.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setDoubleArray(const OdArray&lt;double&gt;* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:96)</para>
        /// </summary>
        public bool setDoubleArray(OdDoubleValuesArray val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setDoubleArray(swigCPtr, OdDoubleValuesArray.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setEnum(unsigned int val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:98)</para>
        /// </summary>
        public bool setEnum(uint val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setEnum__SWIG_0(swigCPtr, val);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setEnum(const OdString&amp; val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:99)</para>
        /// </summary>
        public bool setEnum(string val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setEnum__SWIG_1(swigCPtr, val);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setEnum(const OdDAI_EnumValueInfo* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:100)</para>
        /// </summary>
        public bool setEnum(OdDAI_EnumValueInfo val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setEnum__SWIG_2(swigCPtr, OdDAI_EnumValueInfo.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setEnum(const OdDAI_Enum* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:101)</para>
        /// </summary>
        public bool setEnum(OdDAI_Enum val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setEnum__SWIG_3(swigCPtr, OdDAI_Enum.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setAggr(const OdDAI_Aggr* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:103)</para>
        /// </summary>
        public bool setAggr(OdDAI_Aggr val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setAggr(swigCPtr, OdDAI_Aggr.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setNumber(const OdDAI_Number* val)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:104)</para>
        /// </summary>
        public bool setNumber(OdDAI_Number val) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setNumber(swigCPtr, OdDAI_Number.getCPtr(val));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getADB(OdDAI_AttributeDataBlock* dataBlock) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:106)</para>
        /// </summary>
        public bool getADB(OdDAI_AttributeDataBlock dataBlock) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_getADB(swigCPtr, OdDAI_AttributeDataBlock.getCPtr(dataBlock));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getInt32(OdInt32&amp; ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:108)</para>
        /// </summary>
        public bool getInt32(out int ret) {
            // The bool result is returned unchanged. ret holds whatever the native side wrote, so
            // check the bool before using it.
            bool ret_ = sdai_GlobalsPINVOKE.OdDAI_Select_getInt32(swigCPtr, out ret);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret_;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getDouble(double&amp; ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:109)</para>
        /// </summary>
        public bool getDouble(out double ret) {
            bool ret_ = sdai_GlobalsPINVOKE.OdDAI_Select_getDouble(swigCPtr, out ret);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret_;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getBool(bool&amp; ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:110)</para>
        /// </summary>
        public bool getBool(out bool ret) {
            bool ret_ = sdai_GlobalsPINVOKE.OdDAI_Select_getBool(swigCPtr, out ret);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret_;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getBoolean(OdDAI_Boolean* ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:111)</para>
        /// </summary>
        public bool getBoolean(OdDAI_Boolean ret) {
            // The caller's object is passed by pointer for the native side to write into. A null
            // argument passes a zero pointer.
            bool ret_ = sdai_GlobalsPINVOKE.OdDAI_Select_getBoolean(swigCPtr, OdDAI_Boolean.getCPtr(ret));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret_;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getString(OdString&amp; ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:113)</para>
        /// </summary>
        public bool getString(ref string ret) {
            // The string is copied into a UTF-16 buffer so that the native side receives a pointer
            // it can replace. A null ret gives a zero pointer.
            IntPtr ret_ = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(ret);
            System.IntPtr save_ret_ = ret_;
            try {
                bool ret__ = sdai_GlobalsPINVOKE.OdDAI_Select_getString__SWIG_0(swigCPtr, ref ret_);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret__;
            } finally {
                // Only a replaced pointer is read back. If the native side leaves the buffer
                // pointer as it was, ret keeps the caller's value even when the call returns true.
                // Because this is in finally, it also runs when a pending native exception is
                // rethrown.
                if (ret_ != save_ret_) {
                    ret = System.Runtime.InteropServices.Marshal.PtrToStringUni(ret_);
                }
                // The native side may free the buffer it was given and hand back a new one, so the
                // final pointer is freed, once.
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ret_);
            }
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getString(char* ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:114)</para>
        /// </summary>
        public bool getString(string ret) {
            bool ret_ = sdai_GlobalsPINVOKE.OdDAI_Select_getString__SWIG_1(swigCPtr, ret);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret_;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getHandle(OdDAIObjectId&amp; res) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:115)</para>
        /// </summary>
        public bool getHandle(OdDAIObjectId res) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_getHandle__SWIG_0(swigCPtr, OdDAIObjectId.getCPtr(res));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getHandle() const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:117)</para>
        /// </summary>
        public OdDAIObjectId getHandle() {
            // This wrapper owns its native object id, so disposing it deletes that id.
            OdDAIObjectId ret = new OdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI_Select_getHandle__SWIG_1(swigCPtr), true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getHandleId() const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:118)</para>
        /// </summary>
        public OdDbHandle getHandleId() {
            // Non-owning: disposing the returned handle wrapper never deletes the native handle,
            // and it is valid only as long as the native object it refers to.
            OdDbHandle ret = new OdDbHandle(sdai_GlobalsPINVOKE.OdDAI_Select_getHandleId(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getLogical(OdDAI_Logical* ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:120)</para>
        /// </summary>
        public bool getLogical(OdDAI_Logical ret) {
            bool ret_ = sdai_GlobalsPINVOKE.OdDAI_Select_getLogical(swigCPtr, OdDAI_Logical.getCPtr(ret));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret_;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getBINARY(OdString&amp; res) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:122)</para>
        /// </summary>
        public bool getBINARY(ref string res) {
            // Same scheme as the reference getString. res is copied into a UTF-16 buffer and is
            // read back only if the native side hands back a different pointer.
            IntPtr res_ = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(res);
            System.IntPtr save_res_ = res_;
            try {
                bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_getBINARY(swigCPtr, ref res_);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } finally {
                // An unchanged pointer leaves res as passed in, including null.
                if (res_ != save_res_) {
                    res = System.Runtime.InteropServices.Marshal.PtrToStringUni(res_);
                }
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(res_);
            }
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getInt32Array(OdArray&lt;OdInt32&gt;* res) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:123)</para>
        /// </summary>
        public bool getInt32Array(OdArrayInt res) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_getInt32Array(swigCPtr, OdArrayInt.getCPtr(res));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getHandleArray(OdArray&lt;OdDAIObjectId&gt;* res) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:124)</para>
        /// </summary>
        public bool getHandleArray(OdDAIObjectIds res) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_getHandleArray(swigCPtr, OdDAIObjectIds.getCPtr(res));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getDoubleArray(OdArray&lt;double&gt;* res) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:125)</para>
        /// </summary>
        public bool getDoubleArray(OdDoubleValuesArray res) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_getDoubleArray(swigCPtr, OdDoubleValuesArray.getCPtr(res));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getBinary(OdDAI_Binary** res) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:127)</para>
        /// </summary>
        public bool getBinary(out OdDAI_Binary res) {
            // Starts at zero, so if the native call throws before setting it, the finally block
            // still works with a zero pointer.
            IntPtr res_ = System.IntPtr.Zero;
            
            
            try {
                bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_getBinary__SWIG_0(swigCPtr, out res_);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } finally {
                // The wrapper for the returned pointer is built in finally, so res is assigned
                // even when the call throws. With a memory transaction open, an owning wrapper
                // goes to the transaction and res gets a non-owning one. With no transaction, res
                // itself owns the native object. Either way exactly one wrapper is responsible for
                // releasing it.
                MemoryTransaction tr=MemoryManager.GetMemoryManager().GetCurrentTransaction();
                if (tr != null)
                  tr.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Binary>(typeof(OdDAI_Binary), res_, true));
                // Ownership is the inverse of the transaction test above, so the native object
                // never gets two owning wrappers.
                res = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Binary>(typeof(OdDAI_Binary), res_, tr == null);
            }
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getBinary(OdDAI_Binary* res) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:128)</para>
        /// </summary>
        public bool getBinary(OdDAI_Binary res) {
            // The caller supplies and keeps ownership of res. The native side receives only its
            // pointer.
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_getBinary__SWIG_1(swigCPtr, OdDAI_Binary.getCPtr(res));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getEnum(OdDAI_Enum** ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:129)</para>
        /// </summary>
        public bool getEnum(out OdDAI_Enum ret) {
            // Starts at zero for the same reason as in getBinary: the finally block reads it even
            // when the call throws.
            IntPtr ret_ = System.IntPtr.Zero;
            
            
            try {
                bool ret__ = sdai_GlobalsPINVOKE.OdDAI_Select_getEnum__SWIG_0(swigCPtr, out ret_);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret__;
            } finally {
                // Same ownership split as in getBinary. An open transaction holds the owning
                // wrapper and ret gets a non-owning one; with no transaction, ret owns the native
                // enum value.
                MemoryTransaction tr=MemoryManager.GetMemoryManager().GetCurrentTransaction();
                if (tr != null)
                  tr.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Enum>(typeof(OdDAI_Enum), ret_, true));
                ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Enum>(typeof(OdDAI_Enum), ret_, tr == null);
            }
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getEnum(OdString&amp; ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:130)</para>
        /// </summary>
        public bool getEnum(string ret) {
            bool ret_ = sdai_GlobalsPINVOKE.OdDAI_Select_getEnum__SWIG_1(swigCPtr, ret);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret_;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getEnum(OdDAI_EnumValueInfo* ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:131)</para>
        /// </summary>
        public bool getEnum(OdDAI_EnumValueInfo ret) {
            bool ret_ = sdai_GlobalsPINVOKE.OdDAI_Select_getEnum__SWIG_2(swigCPtr, OdDAI_EnumValueInfo.getCPtr(ret));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret_;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getAggr(OdDAI_Aggr** ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:133)</para>
        /// </summary>
        public bool getAggr(out OdDAI_Aggr ret) {
            // Zero until the native call sets it; the finally block below always reads it.
            IntPtr ret_ = System.IntPtr.Zero;
            
            
            try {
                bool ret__ = sdai_GlobalsPINVOKE.OdDAI_Select_getAggr(swigCPtr, out ret_);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret__;
            } finally {
                // As in getBinary, a wrapper owning the aggregate goes to the open transaction if
                // there is one; otherwise ret itself owns it.
                MemoryTransaction tr=MemoryManager.GetMemoryManager().GetCurrentTransaction();
                if (tr != null)
                  tr.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), ret_, true));
                ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), ret_, tr == null);
            }
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getNumber(OdDAI_Number** ret) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:135)</para>
        /// </summary>
        public bool getNumber(ref OdDAI_Number ret) {
            // The caller's existing object, if any, is passed by its native pointer, so the native
            // side can fill it in place or replace the pointer. A null ret passes a zero pointer.
            IntPtr ret_ = (ret == null) ? IntPtr.Zero : OdDAI_Number.getCPtr(ret).Handle;
            System.IntPtr save_ret_ = ret_;
            try {
                bool ret__ = sdai_GlobalsPINVOKE.OdDAI_Select_getNumber(swigCPtr, ref ret_);
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret__;
            } finally {
                // When both the passed and the returned pointers are zero, ret ends as null.
                if (ret_ == IntPtr.Zero)
                  ret = null;
                // A changed pointer means the native side supplied a different object, so ret is
                // rebound to a new wrapper over it. An unchanged non-zero pointer leaves the
                // caller's object in ret.
                if (ret_ != save_ret_) {
                    ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_Number>(ret_, true, false);
                }
            }
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getValue(OdRxValue&amp; getTo) const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:136)</para>
        /// </summary>
        public bool getValue(OdRxValue getTo) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_getValue(swigCPtr, OdRxValue.getCPtr(getTo));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>setValue(const OdRxValue&amp; setFrom)</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:137)</para>
        /// </summary>
        public bool setValue(OdRxValue setFrom) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Select_setValue(swigCPtr, OdRxValue.getCPtr(setFrom));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// <para>Corresponds to C++ method: <c>getSchemaType() const</c></para>
        /// <para>(see include/Sdai/OdDAI_Select.h:138)</para>
        /// </summary>
        public OdDAI_SelectType getSchemaType() {
            OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SelectType>(sdai_GlobalsPINVOKE.OdDAI_Select_getSchemaType(swigCPtr), false , true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
