/*
 * Wraps a native non-uniform tolerance-zone entity in a managed class, so managed code can create,
 * cast, query and dispose of it, and native code can call back into overrides written in managed
 * subclasses. Calls into native code go through DOMAINMODEL_GlobalsPINVOKE using the pointer held
 * in swigCPtr. After each call, an exception the native side left pending is rethrown in managed
 * code. The parameterless constructor runs SwigDirectorConnect, which uses reflection to find the
 * virtual methods a managed subclass overrides, wraps each one in a delegate and hands the full
 * set to the native object. The private SwigDirectorMethod callbacks then turn native pointers
 * into managed wrappers and back.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using global::System;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;

using global::QUALENIX.Kernel;
using global::QUALENIX.Kernel.TD_RootIntegrated;

using global::QUALENIX.Sdai;
using global::QUALENIX.Sdai.sdai;

/**
    Container for Domainmodel_NonUniformZoneDefinition element of C++ data
    <group DOMAINMODEL_Classes>
  
    C++ includes: DOMAINMODEL.h
 */
public class Domainmodel_NonUniformZoneDefinition : Domainmodel_ToleranceZoneDefinition {
  /// <summary>
  /// Native pointer for this class's view of the object, paired with this wrapper so the wrapper
  /// stays reachable during a platform invoke call. Dispose resets it to a zero handle, and getCPtr
  /// hands it to other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate slot per overridable method, numbered 0 to 28 to match the swigMethodTypes arrays
  /// and the delegate types below. A slot stays null unless SwigDirectorConnect finds a managed
  /// override. Holding the delegates in fields keeps them reachable for as long as this wrapper is,
  /// while native code holds callbacks made from them.
  /// </summary>
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_NonUniformZoneDefinition_28 swigDelegate28;
  private object locker = new object();

/// <summary>
/// Wraps an existing native pointer without connecting any callbacks, because only the
/// parameterless constructor calls SwigDirectorConnect. The base class receives the pointer after
/// the native upcast, so each level of the hierarchy keeps its own correctly adjusted pointer to
/// the same object. cMemoryOwn decides whether Dispose deletes the native object.
/// </summary>
[EditorBrowsable( EditorBrowsableState. Never )] 
public Domainmodel_NonUniformZoneDefinition ( IntPtr cPtr , bool cMemoryOwn ) : base ( DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_SWIGUpcast ( cPtr ) , cMemoryOwn ) {
    // Stores the pointer before the constructor body runs. The director connection in the
    // parameterless constructor needs swigCPtr, and it can use it because that constructor chains
    // through this one first.
    swigCPtr = new HandleRef ( this , cPtr ) ;
} 

[EditorBrowsable( EditorBrowsableState. Never )] 
public static HandleRef getCPtr ( Domainmodel_NonUniformZoneDefinition obj ) {
    // A null wrapper yields a zero handle, so passing null to a native call sends a null pointer
    // rather than throwing in managed code.
    return ( obj == null ) ? new HandleRef( null , IntPtr. Zero ) : obj. swigCPtr; 
}

/// <summary>
/// Releases the native object at most once. The handle must be non-zero and the wrapper must own
/// the object before delete is called. The base Dispose runs on every call, even when this level is
/// already released.
/// </summary>
protected override void Dispose ( bool disposing ) {
    lock( this ) {
      if ( swigCPtr. Handle != IntPtr. Zero ) {
        if ( swigCMemOwn ) {
          // Ownership is cleared before the native delete, so a second Dispose, or one that runs
          // after the delete throws, does not delete again.
          swigCMemOwn = false ;
          DOMAINMODEL_GlobalsPINVOKE . delete_Domainmodel_NonUniformZoneDefinition ( swigCPtr ) ;
        }
        // The zero handle marks this level as released. Later Dispose calls skip the delete, and
        // getCPtr then returns a null pointer.
        swigCPtr = new HandleRef( null , IntPtr. Zero ) ;
      }
      // The base class releases its own view of the object while the lock on this wrapper is still
      // held.
      base. Dispose ( disposing ) ;
    }
}

/// <summary>
/// Returns the native class descriptor shared by every instance. It needs no object and works
/// before any instance exists.
/// </summary>
public static OdRxClass desc () {
    OdRxClass rValue = Helpers. GetRXObject< OdRxClass> ( DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_desc (  ) , false , true ) ;
    // Errors raised on the native side during the call are recorded instead of thrown. This check
    // rethrows the recorded exception in managed code, so the result is never returned after a
    // failed native call. Every native call in this class is followed by the same check.
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
    return rValue ;
  }

public override OdRxClass isA () {
    // When a subclass overrides isA, the native virtual call would dispatch back through the
    // connected delegate to that override. A base.isA() call from the override would then loop, so
    // the explicit variant is used to reach the native implementation directly. Without an
    // override, the ordinary virtual entry point is used.
    OdRxClass rValue = Helpers. GetRXObject< OdRxClass> ( SwigDerivedClassHasMethod( "isA" , swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_isASwigExplicitDomainmodel_NonUniformZoneDefinition ( swigCPtr ) : DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_isA ( swigCPtr ) , false , true ) ;
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
    return rValue ;
  }

public override OdRxObject queryX ( OdRxClass protocolClass ) {
    // Uses the same override check as isA, with swigMethodTypes0 selecting the overload that takes
    // an OdRxClass. The protocol class crosses to native code as its own pointer.
    OdRxObject rValue = Helpers. GetRXObject< OdRxObject> ( SwigDerivedClassHasMethod( "queryX" , swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_queryXSwigExplicitDomainmodel_NonUniformZoneDefinition ( swigCPtr , OdRxClass. getCPtr ( protocolClass ) ) : DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_queryX ( swigCPtr , OdRxClass. getCPtr ( protocolClass ) ) , false , true ) ;
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
    return rValue ;
  }

/// <summary>
/// Static entry that passes the entity definition's pointer to the native initializer for this
/// type. Nothing is returned, and failures come back only through the pending-exception check.
/// </summary>
public static void initEntity ( OdDAI_Entity entity ) {
    DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_initEntity ( OdDAI_Entity. getCPtr ( entity ) ) ;
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
  }

/// <summary>
/// Creates a new native instance for the given model and wraps it. Unlike desc and isA, it passes
/// true as the second argument to Helpers.GetRXObject, as cast and the parameterless createObject
/// also do.
/// </summary>
public static Domainmodel_NonUniformZoneDefinition createObject ( OdDAI_Model model ) {
    Domainmodel_NonUniformZoneDefinition rValue = Helpers. GetRXObject< Domainmodel_NonUniformZoneDefinition> ( DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_createObject__SWIG_0 ( OdDAI_Model. getCPtr ( model ) ) , true , true ) ;
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
    return rValue ;
  }

/// <summary>
/// Asks native code to cast any runtime object to this type and wraps the result. It differs from
/// the constructors in that no callback connection is made for the returned wrapper.
/// </summary>
public static Domainmodel_NonUniformZoneDefinition cast ( OdRxObject pObj ) {
    Domainmodel_NonUniformZoneDefinition rValue = Helpers. GetRXObject< Domainmodel_NonUniformZoneDefinition> ( DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_cast ( OdRxObject. getCPtr ( pObj ) ) , true , true ) ;
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
    return rValue ;
  }

/**
    Returns the OdDAI_Entity corresponding to the subtype represented by the instance. 
    <returns>OdDAI_Entity instance</returns>
  */   
public override OdDAI_Entity getInstanceType () {
    // Picks between the explicit and virtual native calls in the same way as isA, keyed on
    // swigMethodTypes16, which has no parameters.
    OdDAI_Entity rValue = Helpers. GetRXObject< OdDAI_Entity> ( SwigDerivedClassHasMethod( "getInstanceType" , swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_getInstanceTypeSwigExplicitDomainmodel_NonUniformZoneDefinition ( swigCPtr ) : DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_getInstanceType ( swigCPtr ) , false , true ) ;
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
    return rValue ;
  }

/**
    Get the name of real object class.
    Intended for testing purposes mainly. Discouraged to use in User Code. 
  */  
protected static string getRealClassName ( IntPtr ptr ) {
    string rValue = DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_getRealClassName ( ptr ) ;
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
    return rValue ;
  }

/// <summary>
/// Same as the model-taking createObject but with no model argument. The wrapper is built through
/// the IntPtr constructor, so no managed overrides are connected to it.
/// </summary>
public static Domainmodel_NonUniformZoneDefinition createObject () {
    Domainmodel_NonUniformZoneDefinition rValue = Helpers. GetRXObject< Domainmodel_NonUniformZoneDefinition> ( DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_createObject__SWIG_1 (  ) , true , true ) ;
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
    return rValue ;
  }

/**
    Constructor. 
  */  
public Domainmodel_NonUniformZoneDefinition () : this ( DOMAINMODEL_GlobalsPINVOKE . new_Domainmodel_NonUniformZoneDefinition (  ) , true ) {
    // The native allocation has already been wrapped by the chained constructor when this check
    // runs. An exception here leaves a wrapper that owns whatever pointer came back.
    if ( DOMAINMODEL_GlobalsPINVOKE . SWIGPendingException. Pending)
      throw DOMAINMODEL_GlobalsPINVOKE. SWIGPendingException. Retrieve();
    Type type = typeof ( Domainmodel_NonUniformZoneDefinition) ;
    bool isNotShortObject = type != GetType() ;
    // GetType() already returns the runtime subclass inside a base constructor, so reflection sees
    // the overrides of the class actually being built. For a plain instance of this class, every
    // slot stays null.
    SwigDirectorConnect() ;
    DelegateHolder. OnHoldSwigDirectorDelegates< Domainmodel_NonUniformZoneDefinition>  ( this ) ;
    MemoryManager mgr = MemoryManager. GetMemoryManager (  ) ;
    mgr. GetCurrentTransaction (  ) ;
  }

  /// <summary>
  /// Fills each of the 29 delegate slots only when the runtime type overrides the matching method
  /// with exactly the parameter types in swigMethodTypesN. It then passes all slots, nulls
  /// included, to the native object in one call.
  /// </summary>
  private void SwigDirectorConnect () {
    if ( SwigDerivedClassHasMethod ( "queryX" , swigMethodTypes0 ) )
      swigDelegate0 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_0 ( SwigDirectorMethodqueryX ) ;
    if ( SwigDerivedClassHasMethod ( "isA" , swigMethodTypes1 ) )
      swigDelegate1 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_1 ( SwigDirectorMethodisA ) ;
    if ( SwigDerivedClassHasMethod ( "copyFrom" , swigMethodTypes2 ) )
      swigDelegate2 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_2 ( SwigDirectorMethodcopyFrom ) ;
    if ( SwigDerivedClassHasMethod ( "drawableType" , swigMethodTypes3 ) )
      swigDelegate3 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_3 ( SwigDirectorMethoddrawableType ) ;
    if ( SwigDerivedClassHasMethod ( "isPersistent" , swigMethodTypes4 ) )
      swigDelegate4 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_4 ( SwigDirectorMethodisPersistent ) ;
    if ( SwigDerivedClassHasMethod ( "id" , swigMethodTypes5 ) )
      swigDelegate5 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_5 ( SwigDirectorMethodid ) ;
    if ( SwigDerivedClassHasMethod ( "setGsNode" , swigMethodTypes6 ) )
      swigDelegate6 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_6 ( SwigDirectorMethodsetGsNode ) ;
    if ( SwigDerivedClassHasMethod ( "gsNode" , swigMethodTypes7 ) )
      swigDelegate7 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_7 ( SwigDirectorMethodgsNode ) ;
    if ( SwigDerivedClassHasMethod ( "subViewportDraw" , swigMethodTypes8 ) )
      swigDelegate8 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_8 ( SwigDirectorMethodsubViewportDraw ) ;
    if ( SwigDerivedClassHasMethod ( "subViewportDrawLogicalFlags" , swigMethodTypes9 ) )
      swigDelegate9 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_9 ( SwigDirectorMethodsubViewportDrawLogicalFlags ) ;
    if ( SwigDerivedClassHasMethod ( "subRegenSupportFlags" , swigMethodTypes10 ) )
      swigDelegate10 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_10 ( SwigDirectorMethodsubRegenSupportFlags ) ;
    if ( SwigDerivedClassHasMethod ( "owningModel" , swigMethodTypes11 ) )
      swigDelegate11 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_11 ( SwigDirectorMethodowningModel ) ;
    // isInstanceOf is checked twice: swigMethodTypes12 (string) finds the name overload, and
    // swigMethodTypes13 (OdDAI_Entity) finds the entity-definition overload. A subclass that
    // overrides only the string form gets slot 12 and leaves slot 13 null.
    if ( SwigDerivedClassHasMethod ( "isInstanceOf" , swigMethodTypes12 ) )
      swigDelegate12 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_12 ( SwigDirectorMethodisInstanceOf__SWIG_0 ) ;
    if ( SwigDerivedClassHasMethod ( "isInstanceOf" , swigMethodTypes13 ) )
      swigDelegate13 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_13 ( SwigDirectorMethodisInstanceOf__SWIG_1 ) ;
    if ( SwigDerivedClassHasMethod ( "isKindOf" , swigMethodTypes14 ) )
      swigDelegate14 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_14 ( SwigDirectorMethodisKindOf__SWIG_0 ) ;
    if ( SwigDerivedClassHasMethod ( "isKindOf" , swigMethodTypes15 ) )
      swigDelegate15 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_15 ( SwigDirectorMethodisKindOf__SWIG_1 ) ;
    if ( SwigDerivedClassHasMethod ( "getInstanceType" , swigMethodTypes16 ) )
      swigDelegate16 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_16 ( SwigDirectorMethodgetInstanceType ) ;
    if ( SwigDerivedClassHasMethod ( "getAttr" , swigMethodTypes17 ) )
      swigDelegate17 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_17 ( SwigDirectorMethodgetAttr ) ;
    // testAttr, like putAttr in slots 22 and 23, has two overloads, each detected on its own: by
    // name with a string, or by OdDAI_Attribute.
    if ( SwigDerivedClassHasMethod ( "testAttr" , swigMethodTypes18 ) )
      swigDelegate18 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_18 ( SwigDirectorMethodtestAttr ) ;
    if ( SwigDerivedClassHasMethod ( "testAttr" , swigMethodTypes19 ) )
      swigDelegate19 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_19 ( SwigDirectorMethodtestAttr__SWIG_1 ) ;
    if ( SwigDerivedClassHasMethod ( "setInverseCounterParts" , swigMethodTypes20 ) )
      swigDelegate20 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_20 ( SwigDirectorMethodsetInverseCounterParts ) ;
    if ( SwigDerivedClassHasMethod ( "resetInverseCounterParts" , swigMethodTypes21 ) )
      swigDelegate21 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_21 ( SwigDirectorMethodresetInverseCounterParts ) ;
    if ( SwigDerivedClassHasMethod ( "putAttr" , swigMethodTypes22 ) )
      swigDelegate22 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_22 ( SwigDirectorMethodputAttr ) ;
    if ( SwigDerivedClassHasMethod ( "putAttr" , swigMethodTypes23 ) )
      swigDelegate23 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_23 ( SwigDirectorMethodputAttr__SWIG_1 ) ;
    if ( SwigDerivedClassHasMethod ( "unsetAttr" , swigMethodTypes24 ) )
      swigDelegate24 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_24 ( SwigDirectorMethodunsetAttr ) ;
    if ( SwigDerivedClassHasMethod ( "comparedToLateImpl" , swigMethodTypes25 ) )
      swigDelegate25 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_25 ( SwigDirectorMethodcomparedToLateImpl ) ;
    if ( SwigDerivedClassHasMethod ( "copyFromLateImpl" , swigMethodTypes26 ) )
      swigDelegate26 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_26 ( SwigDirectorMethodcopyFromLateImpl ) ;
    if ( SwigDerivedClassHasMethod ( "copyFromEarlyImpl" , swigMethodTypes27 ) )
      swigDelegate27 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_27 ( SwigDirectorMethodcopyFromEarlyImpl ) ;
    if ( SwigDerivedClassHasMethod ( "getDynamicAttributesKeyData" , swigMethodTypes28 ) )
      swigDelegate28 = new SwigDelegateDomainmodel_NonUniformZoneDefinition_28 ( SwigDirectorMethodgetDynamicAttributesKeyData ) ;
    // The arguments are positional, so slot N here must stay aligned with delegate type N,
    // swigMethodTypesN and the native side's expected order. Reordering any one of them sends a
    // callback to the wrong method.
    DOMAINMODEL_GlobalsPINVOKE . Domainmodel_NonUniformZoneDefinition_director_connect ( swigCPtr , swigDelegate0 , swigDelegate1 , swigDelegate2 , swigDelegate3 , swigDelegate4 , swigDelegate5 , swigDelegate6 , swigDelegate7 , swigDelegate8 , swigDelegate9 , swigDelegate10 , swigDelegate11 , swigDelegate12 , swigDelegate13 , swigDelegate14 , swigDelegate15 , swigDelegate16 , swigDelegate17 , swigDelegate18 , swigDelegate19 , swigDelegate20 , swigDelegate21 , swigDelegate22 , swigDelegate23 , swigDelegate24 , swigDelegate25 , swigDelegate26 , swigDelegate27 , swigDelegate28 ) ;
  } 

  /// <summary>
  /// Looks up the exact overload on the runtime type, public or not, and reports whether the class
  /// that declares it lies strictly below this class. For example, if a class Zone derives from
  /// this one and overrides isA, DeclaringType is Zone and IsSubclassOf returns true. For a plain
  /// instance, DeclaringType is this class or an ancestor, and IsSubclassOf is false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod ( string methodName , Type[] methodTypes ) {
    System.Reflection.MethodInfo methodInfo = GetType(). GetMethod ( methodName , System.Reflection.BindingFlags. Public | System.Reflection.BindingFlags. NonPublic | System.Reflection.BindingFlags. Instance , null , methodTypes , null ) ;
    bool hasDerivedMethod = methodInfo. DeclaringType. IsSubclassOf( typeof ( Domainmodel_NonUniformZoneDefinition)) ;
    return hasDerivedMethod ;
  }

  /// <summary>
  /// Native code calls this when a managed override of queryX exists. It wraps the incoming
  /// pointer, calls the virtual method so the override runs, and returns the raw handle of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw handle of the descriptor. Native code receives a plain pointer, not the
    // managed wrapper.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception from the override. OdError-family exceptions go to
  /// throw_native_OdError, and any other exception's ToString text goes to
  /// throw_native_exception_string. The method then returns normally to its native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      return ;
    }              
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int because the delegate signature carries it across as a plain
    // integer.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The lambda must return a value or throw on every path. Each catch therefore rethrows after
  /// reporting, whereas the void callbacks simply fall out of the catch.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)
     (new Func<IntPtr>(                       
       () => {
         try {
           HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
           return ret.Handle;
         }
         catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
           DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
         }
         catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
           DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
         }
         catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
           DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
         }
         catch (Exception e) {
           DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
           throw e;
         } 
       }) 
     )).Invoke(                                  
    );
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Wraps the incoming graphics cache pointer before calling the override. It uses the same
      // catch chain as copyFrom.
      this.setGsNode(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      return ;
    }              
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Unlike the void callbacks, this one has no catch blocks, so an exception thrown by the
    // override is not converted here.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Wraps the viewport-draw pointer for the managed override, reporting exceptions the same
      // way as the other void callbacks.
      this.subViewportDraw(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      return ;
    }              
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Passes the override's flag value back unchanged as an unsigned integer.
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model wrapper that the override reports.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Strings cross directly, so the name reaches the string overload of isInstanceOf without any
    // wrapping.
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The pointer is wrapped as OdDAI_Entity, so overload resolution picks the entity-definition
    // form that slot 13 detected.
    return this.isInstanceOf(Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Mirrors the isInstanceOf pair for isKindOf: the string form is slot 14, and this
    // entity-definition form is slot 15.
    return this.isKindOf(Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Converts the override's attribute value to its raw handle. It rethrows after reporting, like
  /// id, because a value must be produced on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)
     (new Func<IntPtr>(                       
       () => {
         try {
           HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
           return ret.Handle;
         }
         catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
           DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
         }
         catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
           DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
         }
         catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
           DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
         }
         catch (Exception e) {
           DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
           throw e;
         } 
       }) 
     )).Invoke(                                  
    );
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, it passes true as the second argument when wrapping the attribute
  /// pointer, as does the explicit-attribute putAttr below.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the override with no arguments and reports exceptions through the shared catch chain.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
      return ;
    }              
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
      return ;
    }              
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value pointer is wrapped in a new OdRxValue, passing false, before it is handed
    // to the override together with the attribute name.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Resolves to the overload that takes an OdDAI_ExplicitAttribute, matching swigMethodTypes23
    // rather than the string-keyed form in slot 22.
    return putAttr(Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Clears the named attribute through the override. Failures are reported, not thrown, across
      // the native boundary.
      this.unsetAttr(explicitAttrName);
      return ;
    }              
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int for the delegate signature. Its meaning is left to the
    // native caller.
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance arrives as a pointer and is wrapped as OdDAI_ApplicationInstance before
      // the late copy step runs.
      this.copyFromLateImpl(Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return ;
    }              
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Has no catch blocks, so exceptions from the early copy step are not converted. Its boolean
    // result goes back unchanged.
    return this.copyFromEarlyImpl(Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection that the override builds. It uses the
  /// report-then-rethrow pattern required by value-returning lambdas.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)
     (new Func<IntPtr>(                       
       () => {
         try {
           HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
           return ret.Handle;
         }
         catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
           DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
         }
         catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
           DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
         }
         catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
           DOMAINMODEL_Globals.throw_native_OdError(e);
           throw e;
         }
         catch (Exception e) {
           DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
           throw e;
         } 
       }) 
     )).Invoke(                                  
    );
  }


  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod. Index N matches delegate slot N, so
  /// swigMethodTypes22 (string, OdRxValue) and swigMethodTypes23 (OdDAI_ExplicitAttribute,
  /// OdRxValue) separate the two putAttr overloads. An empty array selects the parameterless
  /// overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Native-facing signatures for the callbacks. Objects travel as IntPtr, names as string, enum
  /// results as int and flags as uint. Each type must match its SwigDirectorMethod and its position
  /// in the director_connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_NonUniformZoneDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_NonUniformZoneDefinition_1();
  public delegate void SwigDelegateDomainmodel_NonUniformZoneDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_NonUniformZoneDefinition_3();
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_NonUniformZoneDefinition_5();
  public delegate void SwigDelegateDomainmodel_NonUniformZoneDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_NonUniformZoneDefinition_7();
  public delegate void SwigDelegateDomainmodel_NonUniformZoneDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_NonUniformZoneDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_NonUniformZoneDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_NonUniformZoneDefinition_11();
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_NonUniformZoneDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_NonUniformZoneDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_NonUniformZoneDefinition_20();
  public delegate void SwigDelegateDomainmodel_NonUniformZoneDefinition_21();
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_NonUniformZoneDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_NonUniformZoneDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_NonUniformZoneDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_NonUniformZoneDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_NonUniformZoneDefinition_28();
} // end of class Domainmodel_NonUniformZoneDefinition.
} // end of namespace QUALENIX.Step.DOMAINMODEL.
