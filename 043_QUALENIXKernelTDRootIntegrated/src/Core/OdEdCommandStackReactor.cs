/*
 * Lets managed code call the notification methods of a native command-stack reactor. Each method
 * forwards the command, and the context where one is given, to the matching native entry, then
 * throws any exception the native side left pending. The methods are virtual, but each base
 * implementation only forwards to the native object. Arguments are converted with getCPtr, so null
 * arguments become null native pointers.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdEdCommandStackReactor : OdRxObject {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdEdCommandStackReactor(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdEdCommandStackReactor_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdEdCommandStackReactor obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdEdCommandStackReactor(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public virtual void commandAdded(OdEdCommand arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdEdCommandStackReactor_commandAdded(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Like commandEnded and commandFailed, this takes a command plus its context. Either may
        /// be null, in which case it is passed as a zero pointer.
        /// </summary>
        public virtual void commandCancelled(OdEdCommand arg0, OdEdCommandContext arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdEdCommandStackReactor_commandCancelled(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void commandEnded(OdEdCommand arg0, OdEdCommandContext arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdEdCommandStackReactor_commandEnded(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void commandFailed(OdEdCommand arg0, OdEdCommandContext arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdEdCommandStackReactor_commandFailed(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes only the command, like commandAdded, and sends no context pointer.
        /// </summary>
        public virtual void commandWillBeRemoved(OdEdCommand arg0) {
            TD_RootIntegrated_GlobalsPINVOKE.OdEdCommandStackReactor_commandWillBeRemoved(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand.getCPtr(arg0));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The pending-exception check follows the native call, so an error raised during this
        /// notification stops the caller before it continues.
        /// </summary>
        public virtual void commandWillStart(OdEdCommand arg0, OdEdCommandContext arg1) {
            TD_RootIntegrated_GlobalsPINVOKE.OdEdCommandStackReactor_commandWillStart(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdEdCommand.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext.getCPtr(arg1));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Forwards the unknown name and the context to the native reactor and wraps whatever
        /// command it returns.
        /// </summary>
        public virtual OdEdCommand unknownCommand(string arg0, OdEdCommandContext arg1) {
            // The wrapper is created before the pending-exception check, so if the native call
            // failed the new wrapper is dropped and the exception is thrown instead.
            OdEdCommand ret = Helpers.GetRXObject<OdEdCommand>(TD_RootIntegrated_GlobalsPINVOKE.OdEdCommandStackReactor_unknownCommand(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdEdCommandContext.getCPtr(arg1)), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
