// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdDbRasterImage : OdDbEntity {
        protected HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbRasterImage(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbRasterImage obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRasterImage(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// In this stub the constructor creates the native image but connects no director
        /// callbacks, and nothing here calls SwigDerivedClassHasMethod. A managed subclass's
        /// overrides of SubTransformBy, brightness and the other virtual methods therefore run only
        /// when managed code calls them; calls made from native code reach the native
        /// implementations. A SWIG director wrapper, which the protected SwigDerivedClassHasMethod
        /// indicates, would instead connect in this constructor any overrides that a subclass
        /// declares, so that native calls land in managed code.
        /// </summary>
        protected OdDbRasterImage() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbRasterImage(), true) {
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdResult SubTransformBy(OdGeMatrix3d arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_SubTransformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual sbyte brightness() {
            sbyte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_brightness(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdGePoint2dArray clipBoundary() {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_clipBoundary(swigCPtr);
            OdGePoint2dArray ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2dArray(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual sbyte contrast() {
            sbyte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_contrast(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void dragStatus(OdDb_DragStat arg0) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_dragStatus(swigCPtr, (int)arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual sbyte fade() {
            sbyte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_fade(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void getOrientation(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_getOrientation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual OdResult getVertices(OdGePoint3dArray arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_getVertices(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg0));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdDbObjectId imageDefId() {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_imageDefId(swigCPtr);
            OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdGeVector2d imageSize() {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_imageSize__SWIG_0(swigCPtr);
            OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdGeVector2d imageSize(bool arg0) {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_imageSize__SWIG_1(swigCPtr, arg0);
            OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdResult setBrightness(sbyte arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_setBrightness(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdResult setContrast(sbyte arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_setContrast(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OdResult setFade(sbyte arg0) {
            OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_setFade(swigCPtr, arg0);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool setOrientation(OdGePoint3d arg0, OdGeVector3d arg1, OdGeVector3d arg2) {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImage_setOrientation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// True when the method with this signature is declared by a class written outside the
        /// kernel wrappers (a managed override the kernel should call back).
        /// </summary>
        protected bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            return methodInfo != null && !methodInfo.DeclaringType.Assembly.GetName().Name.StartsWith("QUALENIX.");
        }

    }
}
