/*
 * Wraps a native B-rep-to-STEP filler object behind a managed handle. A constructor creates the
 * native object from a B-rep and a target model. The set... methods pass styling, geometry-form,
 * transform and container options to that object, and the convert... methods write into the model
 * entity whose id they are given and return an OdResult status. Every call goes through the same
 * swigCPtr, and after each native call a pending native error is rethrown as a managed exception.
 * Disposal deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.StepCoreTools {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai;
using QUALENIX.Kernel;

public class Brep2StepManifoldSolidBrepFiller : IDisposable {
  /// <summary>
  /// Handle to the native object. Dispose replaces it with a zero handle, so any call made after
  /// disposal passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The public constructors set it to true,
  /// and the pointer constructor takes it from its caller. Dispose clears it before deleting, so
  /// the deletion runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Brep2StepManifoldSolidBrepFiller(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Brep2StepManifoldSolidBrepFiller obj) {
    // A null wrapper maps to a zero handle, so passing null on to native code sends a null pointer
    // instead of raising an error in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: releases the native object if this wrapper still owns it, passing disposing as
  /// false.
  /// </summary>
  ~Brep2StepManifoldSolidBrepFiller() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the native object, so the finalizer has no work left to
    // do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so that two concurrent Dispose calls cannot both delete the native
    // object.
    lock(this) {
      // A zero handle means the wrapper is already disposed, so repeated Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          StepCoreTools_GlobalsPINVOKE.delete_Brep2StepManifoldSolidBrepFiller(swigCPtr);
        }
        // The handle is cleared even when the native object is not owned, so the wrapper stops
        // referring to it either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a native filler for the given B-rep, writing into pModel, with pDb passed as
  /// well. The check that follows turns a native failure during construction into a managed
  /// exception.
  /// </summary>
  public Brep2StepManifoldSolidBrepFiller(OdBrBrep brep, OdDAI_Model pModel, OdRxObject pDb) : this(StepCoreTools_GlobalsPINVOKE.new_Brep2StepManifoldSolidBrepFiller__SWIG_0(OdBrBrep.getCPtr(brep), OdDAI_Model.getCPtr(pModel), OdRxObject.getCPtr(pDb)), true) {
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument constructor, but it calls the native overload that takes no pDb.
  /// </summary>
  public Brep2StepManifoldSolidBrepFiller(OdBrBrep brep, OdDAI_Model pModel) : this(StepCoreTools_GlobalsPINVOKE.new_Brep2StepManifoldSolidBrepFiller__SWIG_1(OdBrBrep.getCPtr(brep), OdDAI_Model.getCPtr(pModel)), true) {
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads with and without transparency call separate native entry points. The
  /// two-argument form sends no transparency value.
  /// </summary>
  public void setBrepMaterialAndColor(OdDbStub material, OdCmEntityColor color, double transparency) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setBrepMaterialAndColor__SWIG_0(swigCPtr, OdDbStub.getCPtr(material), OdCmEntityColor.getCPtr(color), transparency);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBrepMaterialAndColor(OdDbStub material, OdCmEntityColor color) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setBrepMaterialAndColor__SWIG_1(swigCPtr, OdDbStub.getCPtr(material), OdCmEntityColor.getCPtr(color));
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBrepMaterial(OdDbStub material) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setBrepMaterial(swigCPtr, OdDbStub.getCPtr(material));
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBrepColor(OdCmEntityColor color) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setBrepColor(swigCPtr, OdCmEntityColor.getCPtr(color));
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBrepTransparency(double transparency) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setBrepTransparency(swigCPtr, transparency);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsNurbs(bool asNurbs) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setAsNurbs(swigCPtr, asNurbs);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The one-argument overload calls a separate native entry point that receives no dScale.
  /// </summary>
  public void setTransformation(OdGeMatrix3d transform, double dScale) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setTransformation__SWIG_0(swigCPtr, OdGeMatrix3d.getCPtr(transform), dScale);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTransformation(OdGeMatrix3d transform) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setTransformation__SWIG_1(swigCPtr, OdGeMatrix3d.getCPtr(transform));
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBrBrepTransformation(bool isTransform) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setBrBrepTransformation(swigCPtr, isTransform);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStyledItemsGlobalContainer(OdDAIObjectId containerId) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_setStyledItemsGlobalContainer(swigCPtr, OdDAIObjectId.getCPtr(containerId));
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void supportMaterialsConversion(bool isSupport) {
    StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_supportMaterialsConversion(swigCPtr, isSupport);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each convert method passes the target entity id to native code and casts the returned integer
  /// to OdResult. A pending native exception is thrown before the status is returned, so a caller
  /// gets either an exception or a status code, never both.
  /// </summary>
  public OdResult convertBrep2Model(OdDAIObjectId shapeId) {
    OdResult ret = (OdResult)StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_convertBrep2Model(swigCPtr, OdDAIObjectId.getCPtr(shapeId));
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult convertBrep2StepManifoldSolidBrep(OdDAIObjectId advancedBrepId) {
    OdResult ret = (OdResult)StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_convertBrep2StepManifoldSolidBrep(swigCPtr, OdDAIObjectId.getCPtr(advancedBrepId));
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult convertBrep2ClosedShell(OdDAIObjectId shellId) {
    OdResult ret = (OdResult)StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_convertBrep2ClosedShell(swigCPtr, OdDAIObjectId.getCPtr(shellId));
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult convertBrep2OpenShell(OdDAIObjectId shellId) {
    OdResult ret = (OdResult)StepCoreTools_GlobalsPINVOKE.Brep2StepManifoldSolidBrepFiller_convertBrep2OpenShell(swigCPtr, OdDAIObjectId.getCPtr(shellId));
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
