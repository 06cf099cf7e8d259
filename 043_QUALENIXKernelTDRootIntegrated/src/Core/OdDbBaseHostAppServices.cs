/*
 * Wraps a native host-application services object so managed code can query it and call into it.
 * Every method follows one path. The wrapper's own pointer, any argument pointers (taken through
 * each type's getCPtr, so null arguments become zero pointers) and enum values cast to int go to a
 * matching TD_RootIntegrated_GlobalsPINVOKE entry point. After that call, any pending interop
 * exception is rethrown before the result is returned. Overloads map to separate numbered entry
 * points rather than to defaults filled in managed code. Deletion of the native object follows the
 * ownership flag shared with the OdRxObject base.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdDbBaseHostAppServices : OdRxObject {
        /// <summary>
        /// Pointer typed as this class. It is kept apart from the upcast pointer the base receives,
        /// and every method below passes this one.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Takes a raw native pointer. A cMemoryOwn value of true makes this wrapper responsible
        /// for deleting the native object on Dispose. The pointer is converted with the upcast
        /// entry point before it reaches OdRxObject, while the unconverted pointer is stored here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbBaseHostAppServices(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns an empty HandleRef for a null wrapper, so passing null to any method that takes
        /// this type sends a zero pointer to native code.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbBaseHostAppServices obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Locks on the instance so two concurrent Dispose calls can't both pass the handle check
        /// and delete the same object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                // A zero handle means this part is already released, so only the base call still
                // runs on a repeated Dispose.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so no later pass deletes the same
                        // native object again. The flag belongs to OdRxObject, so base.Dispose
                        // also sees it cleared.
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdDbBaseHostAppServices(swigCPtr);
                    }
                    // The handle is reset even when the object wasn't owned, so any later method
                    // call on this wrapper passes a zero pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base releases its own handle after this one, still inside the same lock.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Passes the builder's pointer and the BrepType as its int value. The int result comes
        /// back unchanged.
        /// </summary>
        public int BrepBuilder(OdBrepBuilder arg0, BrepType arg1) {
            int ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_BrepBuilder(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBrepBuilder.getCPtr(arg0), (int)arg1);
            // A native failure is reported through the pending-exception flag, not through the
            // return value. When the flag is set, the stored exception is thrown and ret is
            // discarded. Every method below repeats this check right after its native call.
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sends the audit info pointer, the text and the int as given. Nothing is returned, so a
        /// failure shows up only as the thrown exception.
        /// </summary>
        public void auditPrintReport(OdAuditInfo arg0, string arg1, int arg2) {
            TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_auditPrintReport(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdAuditInfo.getCPtr(arg0), arg1, arg2);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns nothing, so any paths collected come back only through arg0, the array passed by
        /// pointer.
        /// </summary>
        public void collectFilePathsInDirectory(OdStringArray arg0, string arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_collectFilePathsInDirectory__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(arg0), arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same call with an extra string. It goes to a separate native overload rather than being
        /// defaulted here.
        /// </summary>
        public void collectFilePathsInDirectory(OdStringArray arg0, string arg1, string arg2) {
            TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_collectFilePathsInDirectory__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(arg0), arg1, arg2);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public string companyName() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_companyName(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The five fileDialog overloads each add one trailing string, and each maps to its own
        /// numbered entry point. None of them fills in omitted strings in managed code.
        /// </summary>
        public string fileDialog(int arg0) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_fileDialog__SWIG_0(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string fileDialog(int arg0, string arg1) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_fileDialog__SWIG_1(swigCPtr, arg0, arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string fileDialog(int arg0, string arg1, string arg2) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_fileDialog__SWIG_2(swigCPtr, arg0, arg1, arg2);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string fileDialog(int arg0, string arg1, string arg2, string arg3) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_fileDialog__SWIG_3(swigCPtr, arg0, arg1, arg2, arg3);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string fileDialog(int arg0, string arg1, string arg2, string arg3, string arg4) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_fileDialog__SWIG_4(swigCPtr, arg0, arg1, arg2, arg3, arg4);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// findFile has three forms: the name alone, with an OdRxObject context passed by pointer
        /// (null becomes zero), and with a FindFileHint cast to int as well.
        /// </summary>
        public string findFile(string arg0) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_findFile__SWIG_0(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string findFile(string arg0, OdRxObject arg1) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_findFile__SWIG_1(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string findFile(string arg0, OdRxObject arg1, OdDbBaseHostAppServices_FindFileHint arg2) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_findFile__SWIG_2(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg1), (int)arg2);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string getAlternateFontName() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getAlternateFontName(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The no-argument form calls its own entry point. The other form passes the name format as
        /// int.
        /// </summary>
        public string getAppUserName() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getAppUserName__SWIG_0(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string getAppUserName(Qualenix_UserNameFormat arg0) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getAppUserName__SWIG_1(swigCPtr, (int)arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// arg1 is passed by ref, so whatever native code writes back replaces the caller's string.
        /// The int result is returned as given.
        /// </summary>
        public int getEnv(string arg0, ref string arg1) {
            int ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getEnv(swigCPtr, arg0, ref arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The error code crosses as an unsigned 32-bit value, and the description comes back as a
        /// managed string.
        /// </summary>
        public string getErrorDescription(uint arg0) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getErrorDescription(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string getFontMapFileName() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getFontMapFileName(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The mode comes back as a 16-bit short.
        /// </summary>
        public short getMtMode() {
            short ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getMtMode(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// getPreferableFont and getSubstituteFont take the same inputs, a font name and an
        /// OdTagFontType cast to int, and each returns the native string.
        /// </summary>
        public string getPreferableFont(string arg0, OdTagFontType arg1) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getPreferableFont(swigCPtr, arg0, (int)arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string getSubstituteFont(string arg0, OdTagFontType arg1) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getSubstituteFont(swigCPtr, arg0, (int)arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// arg1 is a C# char, a single UTF-16 unit, so a character outside the Basic Multilingual
        /// Plane can't be passed whole in one call.
        /// </summary>
        public string getSubstituteFontByChar(OdFont arg0, char arg1, OdRxObject arg2) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getSubstituteFontByChar(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdFont.getCPtr(arg0), arg1, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg2));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The folder list comes back through arg0, which is passed by pointer. The bool result is
        /// returned unchanged.
        /// </summary>
        public bool getSystemFontFolders(OdStringArray arg0) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getSystemFontFolders(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string getTempPath() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_getTempPath(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The native pointer is wrapped by Helpers.GetRXObject as an OdGsDevice, with the same
        /// flag values in all four overloads. The overloads differ only in how many context objects
        /// and whether the trailing uint are forwarded.
        /// </summary>
        public OdGsDevice gsBitmapDevice() {
            OdGsDevice ret = Helpers.GetRXObject<OdGsDevice>(TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_gsBitmapDevice__SWIG_0(swigCPtr), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdGsDevice gsBitmapDevice(OdRxObject arg0) {
            OdGsDevice ret = Helpers.GetRXObject<OdGsDevice>(TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_gsBitmapDevice__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0)), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdGsDevice gsBitmapDevice(OdRxObject arg0, OdRxObject arg1) {
            OdGsDevice ret = Helpers.GetRXObject<OdGsDevice>(TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_gsBitmapDevice__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg1)), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdGsDevice gsBitmapDevice(OdRxObject arg0, OdRxObject arg1, uint arg2) {
            OdGsDevice ret = Helpers.GetRXObject<OdGsDevice>(TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_gsBitmapDevice__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg1), arg2), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A zero pointer yields null. Otherwise the wrapper is built with ownership set, so
        /// disposing or finalizing it deletes the native meter. The wrapper exists before the
        /// exception check, so if an exception is thrown the wrapper is left for its finalizer.
        /// </summary>
        public OdDbHostAppProgressMeter newProgressMeter() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_newProgressMeter(swigCPtr);
            OdDbHostAppProgressMeter ret = (cPtr == IntPtr.Zero) ? null : new OdDbHostAppProgressMeter(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same rule as newProgressMeter: null for a zero pointer, and an owning OdDbUndoController
        /// otherwise.
        /// </summary>
        public OdDbUndoController newUndoController() {
            IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_newUndoController(swigCPtr);
            OdDbUndoController ret = (cPtr == IntPtr.Zero) ? null : new OdDbUndoController(cPtr, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike the two methods above, the stream goes through Helpers.GetRXObject rather than a
        /// direct owning constructor.
        /// </summary>
        public OdStreamBuf newUndoStream() {
            OdStreamBuf ret = Helpers.GetRXObject<OdStreamBuf>(TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_newUndoStream(swigCPtr), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The threading mode is passed as its int value, and the count comes back as int.
        /// </summary>
        public int numThreads(MultiThreadedMode arg0) {
            int ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_numThreads(swigCPtr, (int)arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// prodcode, product and program each read one value from the native object and take no
        /// arguments.
        /// </summary>
        public int prodcode() {
            int ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_prodcode(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string product() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_product(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string program() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_program(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The release getters each use their own entry point. The major and minor versions return
        /// ints, and releaseMajorMinorString returns a string.
        /// </summary>
        public string releaseMajorMinorString() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_releaseMajorMinorString(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int releaseMajorVersion() {
            int ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_releaseMajorVersion(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int releaseMinorVersion() {
            int ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_releaseMinorVersion(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hands the meter wrapper's pointer to native code. A null meter arrives as a zero
        /// pointer.
        /// </summary>
        public void releaseProgressMeter(OdDbHostAppProgressMeter arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_releaseProgressMeter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both strings go in by value, so unlike getEnv nothing is written back to the caller.
        /// </summary>
        public int setEnv(string arg0, string arg1) {
            int ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_setEnv(swigCPtr, arg0, arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This is the only virtual method here, so a subclass can replace it. arg1 is by ref and
        /// carries back what the native call writes.
        /// </summary>
        public virtual bool ttfFileNameByDescriptor(OdTtfDescriptor arg0, ref string arg1) {
            bool ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_ttfFileNameByDescriptor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTtfDescriptor.getCPtr(arg0), ref arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string versionString() {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_versionString(swigCPtr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The four warning overloads take a result code cast to int, a message, a message with a
        /// code, or two strings. Each goes to its own native entry point.
        /// </summary>
        public void warning(OdResult arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_warning__SWIG_0(swigCPtr, (int)arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void warning(string arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_warning__SWIG_1(swigCPtr, arg0);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void warning(string arg0, OdResult arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_warning__SWIG_2(swigCPtr, arg0, (int)arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void warning(string arg0, string arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdDbBaseHostAppServices_warning__SWIG_3(swigCPtr, arg0, arg1);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
