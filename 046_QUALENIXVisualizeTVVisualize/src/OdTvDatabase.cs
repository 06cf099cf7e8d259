/*
 * Wraps a native database object behind a handle and forwards calls to it. The calls create, find,
 * remove, clear and iterate many kinds of named content, and also write, export, import, append
 * and answer queries. Each public virtual method passes swigCPtr and its arguments to a matching
 * static function on TV_Visualize_GlobalsPINVOKE. It then checks SWIGPendingException and rethrows
 * anything recorded, and finally wraps the returned pointer in a new wrapper object or casts the
 * returned int to an enum. The only per-instance state is the swigCPtr handle, set in the
 * constructor and cleared in Dispose, so calls made after Dispose pass a zero handle. Overloads
 * ending in ref OdTvResult also receive a status code from native code; the overloads without it
 * get no status back.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Derives from OdTvIObjectWithXdata but keeps its own handle alongside the one handed to the base
/// constructor. The base receives the pointer after OdTvDatabase_SWIGUpcast, while swigCPtr keeps
/// the pointer exactly as given. So calls declared in this class use the unconverted pointer, and
/// members inherited from the base work with whatever the base stored. Dispose resets swigCPtr
/// first and then hands on to base.Dispose.
/// </summary>
public class OdTvDatabase : OdTvIObjectWithXdata {
  /// <summary>
  /// Native pointer for this object, paired with this wrapper inside a HandleRef so the garbage
  /// collector cannot reclaim the wrapper while a P/Invoke call that received the handle is still
  /// running. It becomes a zero handle after Dispose and stays zero from then on. Every instance
  /// method below sends it as the first native argument.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Releases the native object at most once. The whole body runs under lock(this), so two threads
  /// disposing together cannot both see a non-zero handle and both delete. Any other code that
  /// locks on this same instance contends with it. Example: an owning wrapper disposed twice takes
  /// the delete path the first time; the second call finds a zero handle and only reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means Dispose already ran or the wrapper was built around a null pointer. In
      // both cases there is nothing of this class's to delete, so the body skips straight to
      // disposing the base.
      if(this.swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is not declared in this class, so it comes from a base type. Only when it is
        // true does this wrapper delete the native object. When it is false the pointer is simply
        // forgotten below and the native object is left in place.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete runs. Even if OdTvDatabase_delete throws,
          // a later Dispose on this wrapper sees the flag false and does not try to delete the
          // same pointer a second time.
          swigCMemOwn = false;
          // Frees the native object through swigCPtr, the pointer as originally passed to the
          // constructor, rather than the upcast pointer the base holds.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDatabase(swigCPtr);
        }
        // Resetting to a zero handle with a null wrapper makes later Dispose calls skip the delete
        // branch. It also makes getCPtr return a zero handle for this instance, so a disposed
        // database passed to other code arrives there as a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed on every path, including when the handle was already zero, and still
      // inside the lock. Its own cleanup is therefore serialized with this class's and happens
      // after swigCPtr has been zeroed.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hidden from editor completion because it takes a raw native pointer. The base receives the
  /// pointer converted by OdTvDatabase_SWIGUpcast together with the cMemoryOwn flag, while this
  /// class keeps the unconverted pointer. The ownership flag goes only to the base; Dispose here
  /// reads the inherited swigCMemOwn to decide whether to delete. A wrapper built around
  /// IntPtr.Zero gets a zero handle, and its Dispose never calls the native delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDatabase(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_SWIGUpcast(cPtr), cMemoryOwn) {
    // this is stored as the HandleRef wrapper so that the managed object stays reachable for the
    // duration of any native call using the handle, even if the caller has dropped every other
    // reference to it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static accessor for the raw handle of another OdTvDatabase, used when one has to be passed to
  /// native code. A null argument yields a HandleRef around IntPtr.Zero instead of throwing, so
  /// native code receives a null pointer. A disposed wrapper also yields a zero handle, because
  /// Dispose reset its field.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDatabase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a model under the given name and wraps the returned native pointer in a new
  /// OdTvModelId, passing true as the second constructor argument. That is the position this
  /// class's own constructor uses for the ownership flag. The OdTvModel_Type enum crosses the
  /// boundary as its int value and bNeedSaveInFile is forwarded untouched. rc is written by the
  /// native call. Unless an exception is pending, a wrapper object is returned whatever rc says, so
  /// rc is the place to check.
  /// </summary>
  public virtual OdTvModelId createModel(string name, OdTvModel_Type type, bool bNeedSaveInFile, ref OdTvResult rc) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createModel__SWIG_0(swigCPtr, name, (int)type, bNeedSaveInFile, ref rc), true);
    // If the native call recorded an exception, Retrieve hands it back and it is thrown here,
    // before the wrapper reaches the caller. Every method in this class repeats this check
    // directly after its native call, so a caller never receives a result from a call that raised
    // one.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter overload drops trailing parameters and calls its own numbered native entry point
  /// (__SWIG_1, __SWIG_2, __SWIG_3). The values used for the dropped parameters are decided on the
  /// native side, not here. Without rc, the only failure signal visible in managed code is a
  /// pending exception.
  /// </summary>
  public virtual OdTvModelId createModel(string name, OdTvModel_Type type, bool bNeedSaveInFile) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createModel__SWIG_1(swigCPtr, name, (int)type, bNeedSaveInFile), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits bNeedSaveInFile as well as rc, so whether the model is saved with the file is left
  /// entirely to the __SWIG_2 entry point.
  /// </summary>
  public virtual OdTvModelId createModel(string name, OdTvModel_Type type) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createModel__SWIG_2(swigCPtr, name, (int)type), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only form. Neither the model type nor the save flag is sent, so both come from whatever
  /// the __SWIG_3 entry point uses.
  /// </summary>
  public virtual OdTvModelId createModel(string name) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createModel__SWIG_3(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a model that refers to another model by path and name. The three strings are passed in
  /// order: name, then databasePath, then modelName. Both of the last two are plain strings, so
  /// swapping them compiles fine and sends a model name where a path is expected. The type goes as
  /// its int value and bForcePartialMode as a plain bool.
  /// </summary>
  public virtual OdTvModelId createModelReference(string name, string databasePath, string modelName, OdTvModel_Type type, bool bForcePartialMode, ref OdTvResult rc) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createModelReference__SWIG_0(swigCPtr, name, databasePath, modelName, (int)type, bForcePartialMode, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops rc only; status reporting is lost, but the type and partial-mode flag are still sent.
  /// </summary>
  public virtual OdTvModelId createModelReference(string name, string databasePath, string modelName, OdTvModel_Type type, bool bForcePartialMode) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createModelReference__SWIG_1(swigCPtr, name, databasePath, modelName, (int)type, bForcePartialMode), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops bForcePartialMode as well, leaving that choice to the __SWIG_2 entry point.
  /// </summary>
  public virtual OdTvModelId createModelReference(string name, string databasePath, string modelName, OdTvModel_Type type) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createModelReference__SWIG_2(swigCPtr, name, databasePath, modelName, (int)type), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the three strings; the model type and the partial-mode flag are both left to native
  /// code.
  /// </summary>
  public virtual OdTvModelId createModelReference(string name, string databasePath, string modelName) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createModelReference__SWIG_3(swigCPtr, name, databasePath, modelName), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the id's native handle through OdTvModelId.getCPtr and converts the returned int to
  /// OdTvResult with a plain cast. That cast never validates: an int with no named member, say
  /// 12345, still comes back as (OdTvResult)12345 without an exception. Nothing in this method
  /// disposes or changes the managed OdTvModelId passed in, whatever the outcome.
  /// </summary>
  public virtual OdTvResult removeModel(OdTvModelId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeModel(swigCPtr, OdTvModelId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Acts on the whole model collection with only the database handle as input. As with
  /// removeModel, the outcome is the unvalidated enum cast and no managed state in this class
  /// changes.
  /// </summary>
  public virtual OdTvResult clearModels() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearModels(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Looks a model up by name and always wraps what the native side returns, unless an exception is
  /// pending. A missing name therefore still yields an OdTvModelId object rather than null, and the
  /// result has to be judged from rc or from the id itself.
  /// </summary>
  public virtual OdTvModelId findModel(string name, ref OdTvResult rc) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findModel__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without rc, a failed lookup can only be recognized through the state of the returned id; the
  /// wrapper is never null.
  /// </summary>
  public virtual OdTvModelId findModel(string name) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findModel__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the id-returning methods, the iterator is built through
  /// Helpers.GetObject&lt;OdTvModelsIterator&gt; with two true flags instead of a direct
  /// constructor call. Whatever type selection or null handling applies to the returned pointer
  /// happens in Helpers, not in this class.
  /// </summary>
  public virtual OdTvModelsIterator getModelsIterator(ref OdTvResult rc) {
    OdTvModelsIterator ret = Helpers.GetObject<OdTvModelsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getModelsIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same iterator construction through Helpers.GetObject; only the rc status channel is missing.
  /// </summary>
  public virtual OdTvModelsIterator getModelsIterator() {
    OdTvModelsIterator ret = Helpers.GetObject<OdTvModelsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getModelsIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Block creation takes just a name. The returned pointer becomes a new OdTvBlockId, built with
  /// true as its second argument like the model ids above, and rc receives the native status.
  /// </summary>
  public virtual OdTvBlockId createBlock(string name, ref OdTvResult rc) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBlock__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only block creation with no status. Duplicate or invalid names surface only as a pending
  /// exception or through the returned id.
  /// </summary>
  public virtual OdTvBlockId createBlock(string name) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBlock__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The block id is reduced to its native handle before the call, and the result follows the same
  /// unchecked int-to-OdTvResult cast as removeModel.
  /// </summary>
  public virtual OdTvResult removeBlock(OdTvBlockId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeBlock(swigCPtr, OdTvBlockId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears every block in one native call, with no argument other than the database handle.
  /// </summary>
  public virtual OdTvResult clearBlocks() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearBlocks(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Name lookup for blocks. Like findModel it returns a new non-null wrapper whether or not a
  /// block matched, so rc carries the answer.
  /// </summary>
  public virtual OdTvBlockId findBlock(string name, ref OdTvResult rc) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findBlock__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup without rc; the returned OdTvBlockId must be inspected to know whether anything was
  /// found.
  /// </summary>
  public virtual OdTvBlockId findBlock(string name) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findBlock__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Block iterator built through Helpers.GetObject with the same two true flags as the model
  /// iterator.
  /// </summary>
  public virtual OdTvBlocksIterator getBlocksIterator(ref OdTvResult rc) {
    OdTvBlocksIterator ret = Helpers.GetObject<OdTvBlocksIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getBlocksIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Block iterator without a status code.
  /// </summary>
  public virtual OdTvBlocksIterator getBlocksIterator() {
    OdTvBlocksIterator ret = Helpers.GetObject<OdTvBlocksIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getBlocksIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a linetype from an OdTvLinetypeElementArray. Only the array's native handle crosses
  /// over, through OdTvLinetypeElementArray.getCPtr, so the elements are read by native code from
  /// that native array object and are not copied element by element here.
  /// </summary>
  public virtual OdTvLinetypeId createLinetype(string name, OdTvLinetypeElementArray elements, ref OdTvResult rc) {
    OdTvLinetypeId ret = new OdTvLinetypeId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createLinetype__SWIG_0(swigCPtr, name, OdTvLinetypeElementArray.getCPtr(elements), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Array form without rc.
  /// </summary>
  public virtual OdTvLinetypeId createLinetype(string name, OdTvLinetypeElementArray elements) {
    OdTvLinetypeId ret = new OdTvLinetypeId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createLinetype__SWIG_1(swigCPtr, name, OdTvLinetypeElementArray.getCPtr(elements)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer-plus-count form: nElements and the native handle of elements are forwarded side by
  /// side. No managed code checks that the count matches what the pointer refers to. For example,
  /// nElements 4 with a pointer to fewer elements reaches native code unchanged.
  /// </summary>
  public virtual OdTvLinetypeId createLinetype(string name, int nElements, OdTvLinetypeElementPtr elements, ref OdTvResult rc) {
    OdTvLinetypeId ret = new OdTvLinetypeId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createLinetype__SWIG_2(swigCPtr, name, nElements, OdTvLinetypeElementPtr.getCPtr(elements), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer-plus-count form without rc. The count is still forwarded unchecked.
  /// </summary>
  public virtual OdTvLinetypeId createLinetype(string name, int nElements, OdTvLinetypeElementPtr elements) {
    OdTvLinetypeId ret = new OdTvLinetypeId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createLinetype__SWIG_3(swigCPtr, name, nElements, OdTvLinetypeElementPtr.getCPtr(elements)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes one linetype by its id's native handle and returns the cast status.
  /// </summary>
  public virtual OdTvResult removeLinetype(OdTvLinetypeId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeLinetype(swigCPtr, OdTvLinetypeId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all linetypes in one call.
  /// </summary>
  public virtual OdTvResult clearLinetypes() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearLinetypes(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Name lookup returning a new OdTvLinetypeId wrapper, never null, with the status in rc.
  /// </summary>
  public virtual OdTvLinetypeId findLinetype(string name, ref OdTvResult rc) {
    OdTvLinetypeId ret = new OdTvLinetypeId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findLinetype__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup without rc.
  /// </summary>
  public virtual OdTvLinetypeId findLinetype(string name) {
    OdTvLinetypeId ret = new OdTvLinetypeId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findLinetype__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Linetype iterator built through Helpers.GetObject.
  /// </summary>
  public virtual OdTvLinetypesIterator getLinetypesIterator(ref OdTvResult rc) {
    OdTvLinetypesIterator ret = Helpers.GetObject<OdTvLinetypesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getLinetypesIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same iterator without rc.
  /// </summary>
  public virtual OdTvLinetypesIterator getLinetypesIterator() {
    OdTvLinetypesIterator ret = Helpers.GetObject<OdTvLinetypesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getLinetypesIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a layer by name. The returned pointer becomes a new OdTvLayerId, with true passed as
  /// the second constructor argument.
  /// </summary>
  public virtual OdTvLayerId createLayer(string name, ref OdTvResult rc) {
    OdTvLayerId ret = new OdTvLayerId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createLayer__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer creation without a status code.
  /// </summary>
  public virtual OdTvLayerId createLayer(string name) {
    OdTvLayerId ret = new OdTvLayerId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createLayer__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a layer by its id's native handle; the int result is cast to OdTvResult without range
  /// checking.
  /// </summary>
  public virtual OdTvResult removeLayer(OdTvLayerId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeLayer(swigCPtr, OdTvLayerId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all layers through a single native call.
  /// </summary>
  public virtual OdTvResult clearLayers() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearLayers(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Name lookup for layers. The wrapper is created unconditionally, so rc is how a miss shows up.
  /// </summary>
  public virtual OdTvLayerId findLayer(string name, ref OdTvResult rc) {
    OdTvLayerId ret = new OdTvLayerId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findLayer__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer lookup without rc.
  /// </summary>
  public virtual OdTvLayerId findLayer(string name) {
    OdTvLayerId ret = new OdTvLayerId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findLayer__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer iterator created via Helpers.GetObject with both flags true.
  /// </summary>
  public virtual OdTvLayersIterator getLayersIterator(ref OdTvResult rc) {
    OdTvLayersIterator ret = Helpers.GetObject<OdTvLayersIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getLayersIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer iterator without rc.
  /// </summary>
  public virtual OdTvLayersIterator getLayersIterator() {
    OdTvLayersIterator ret = Helpers.GetObject<OdTvLayersIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getLayersIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a text style by name and wraps the pointer in a new OdTvTextStyleId.
  /// </summary>
  public virtual OdTvTextStyleId createTextStyle(string name, ref OdTvResult rc) {
    OdTvTextStyleId ret = new OdTvTextStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createTextStyle__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text style creation without a status code.
  /// </summary>
  public virtual OdTvTextStyleId createTextStyle(string name) {
    OdTvTextStyleId ret = new OdTvTextStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createTextStyle__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a text style through its id's native handle.
  /// </summary>
  public virtual OdTvResult removeTextStyle(OdTvTextStyleId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeTextStyle(swigCPtr, OdTvTextStyleId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all text styles.
  /// </summary>
  public virtual OdTvResult clearTextStyles() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearTextStyles(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Text style lookup by name; the returned wrapper is never null, and rc reports the outcome.
  /// </summary>
  public virtual OdTvTextStyleId findTextStyle(string name, ref OdTvResult rc) {
    OdTvTextStyleId ret = new OdTvTextStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findTextStyle__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup without rc.
  /// </summary>
  public virtual OdTvTextStyleId findTextStyle(string name) {
    OdTvTextStyleId ret = new OdTvTextStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findTextStyle__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text style iterator via Helpers.GetObject.
  /// </summary>
  public virtual OdTvTextStylesIterator getTextStylesIterator(ref OdTvResult rc) {
    OdTvTextStylesIterator ret = Helpers.GetObject<OdTvTextStylesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getTextStylesIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text style iterator without rc.
  /// </summary>
  public virtual OdTvTextStylesIterator getTextStylesIterator() {
    OdTvTextStylesIterator ret = Helpers.GetObject<OdTvTextStylesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getTextStylesIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a material by name and returns a new OdTvMaterialId wrapper.
  /// </summary>
  public virtual OdTvMaterialId createMaterial(string name, ref OdTvResult rc) {
    OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createMaterial__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Material creation without a status code.
  /// </summary>
  public virtual OdTvMaterialId createMaterial(string name) {
    OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createMaterial__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a material by its id's native handle.
  /// </summary>
  public virtual OdTvResult removeMaterial(OdTvMaterialId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeMaterial(swigCPtr, OdTvMaterialId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all materials.
  /// </summary>
  public virtual OdTvResult clearMaterials() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearMaterials(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Plain name lookup for materials. The comparator overloads below use separate native entry
  /// points (__SWIG_2 to __SWIG_4).
  /// </summary>
  public virtual OdTvMaterialId findMaterial(string name, ref OdTvResult rc) {
    OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findMaterial__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name lookup without rc.
  /// </summary>
  public virtual OdTvMaterialId findMaterial(string name) {
    OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findMaterial__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Searches using a caller-supplied OdTvMaterialComparator. Its native handle is sent right after
  /// the database handle and ahead of the name. Only the handle crosses over, so the comparator
  /// object must stay alive on the caller's side for the duration of the call.
  /// </summary>
  public virtual OdTvMaterialId findMaterial(OdTvMaterialComparator pCmp, string name, ref OdTvResult rc) {
    OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findMaterial__SWIG_2(swigCPtr, OdTvMaterialComparator.getCPtr(pCmp), name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparator plus name, without rc.
  /// </summary>
  public virtual OdTvMaterialId findMaterial(OdTvMaterialComparator pCmp, string name) {
    OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findMaterial__SWIG_3(swigCPtr, OdTvMaterialComparator.getCPtr(pCmp), name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparator-only form. No name is sent at all, so the match depends only on what the comparator
  /// and the __SWIG_4 entry point do.
  /// </summary>
  public virtual OdTvMaterialId findMaterial(OdTvMaterialComparator pCmp) {
    OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findMaterial__SWIG_4(swigCPtr, OdTvMaterialComparator.getCPtr(pCmp)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Material iterator via Helpers.GetObject.
  /// </summary>
  public virtual OdTvMaterialsIterator getMaterialsIterator(ref OdTvResult rc) {
    OdTvMaterialsIterator ret = Helpers.GetObject<OdTvMaterialsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getMaterialsIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Material iterator without rc.
  /// </summary>
  public virtual OdTvMaterialsIterator getMaterialsIterator() {
    OdTvMaterialsIterator ret = Helpers.GetObject<OdTvMaterialsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getMaterialsIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File-backed image: name and pathName go across as strings, and bLoad is forwarded as given.
  /// When or whether the file is read is decided natively. The managed side does not check that the
  /// path exists.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, string pathName, bool bLoad, ref OdTvResult rc) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_0(swigCPtr, name, pathName, bLoad, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File-backed form without rc.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, string pathName, bool bLoad) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_1(swigCPtr, name, pathName, bLoad), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only name and pathName. The load flag is left to the __SWIG_2 entry point.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, string pathName) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_2(swigCPtr, name, pathName), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw-pixel form. The format enum is sent as an int, width and height as uint, and the byte
  /// array is converted by Helpers.MarshalbyteFixedArray before the call. Example: a 640 by 480
  /// image passes 640 and 480 unchanged. iAlignment is also forwarded untouched, and no managed
  /// check ties data.Length to the width, height or alignment.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, OdTvRasterImage_Format format, uint width, uint height, byte[] data, uint iAlignment, ref OdTvResult rc) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_3(swigCPtr, name, (int)format, width, height, Helpers.MarshalbyteFixedArray(data), iAlignment, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw-pixel form without rc; the byte array is still converted through
  /// Helpers.MarshalbyteFixedArray.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, OdTvRasterImage_Format format, uint width, uint height, byte[] data, uint iAlignment) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_4(swigCPtr, name, (int)format, width, height, Helpers.MarshalbyteFixedArray(data), iAlignment), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw-pixel form that also drops iAlignment, leaving alignment to the __SWIG_5 entry point.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, OdTvRasterImage_Format format, uint width, uint height, byte[] data) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_5(swigCPtr, name, (int)format, width, height, Helpers.MarshalbyteFixedArray(data)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Palette form. paletteData and data are each converted separately through
  /// Helpers.MarshalbyteFixedArray, palette first. paletteSize, the bits-per-index enum (sent as
  /// int), width, height and iAlignment are forwarded in the declared order. Sizes are not checked
  /// against the array lengths here.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, OdTvRasterImage_Format paletteformat, uint paletteSize, byte[] paletteData, OdTvRasterImage_BitPerIndex bpi, uint width, uint height, byte[] data, uint iAlignment, ref OdTvResult rc) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_6(swigCPtr, name, (int)paletteformat, paletteSize, Helpers.MarshalbyteFixedArray(paletteData), (int)bpi, width, height, Helpers.MarshalbyteFixedArray(data), iAlignment, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Palette form without rc. Both byte arrays are still converted before the call.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, OdTvRasterImage_Format paletteformat, uint paletteSize, byte[] paletteData, OdTvRasterImage_BitPerIndex bpi, uint width, uint height, byte[] data, uint iAlignment) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_7(swigCPtr, name, (int)paletteformat, paletteSize, Helpers.MarshalbyteFixedArray(paletteData), (int)bpi, width, height, Helpers.MarshalbyteFixedArray(data), iAlignment), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Palette form that also drops iAlignment. Nine arguments reach the __SWIG_8 entry point.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, OdTvRasterImage_Format paletteformat, uint paletteSize, byte[] paletteData, OdTvRasterImage_BitPerIndex bpi, uint width, uint height, byte[] data) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_8(swigCPtr, name, (int)paletteformat, paletteSize, Helpers.MarshalbyteFixedArray(paletteData), (int)bpi, width, height, Helpers.MarshalbyteFixedArray(data)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Form with no format enum: width, height, data, bInverted and iAlignment only. C# overload
  /// resolution picks it when the second argument is a uint rather than an OdTvRasterImage_Format,
  /// so passing an enum value there selects the format overloads instead.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, uint width, uint height, byte[] data, bool bInverted, uint iAlignment, ref OdTvResult rc) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_9(swigCPtr, name, width, height, Helpers.MarshalbyteFixedArray(data), bInverted, iAlignment, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same form as above without rc; bInverted and iAlignment are both still sent.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, uint width, uint height, byte[] data, bool bInverted, uint iAlignment) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_10(swigCPtr, name, width, height, Helpers.MarshalbyteFixedArray(data), bInverted, iAlignment), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops iAlignment as well; bInverted is still forwarded as a plain bool.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, uint width, uint height, byte[] data, bool bInverted) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_11(swigCPtr, name, width, height, Helpers.MarshalbyteFixedArray(data), bInverted), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest pixel form: just the name, the dimensions and the converted byte array.
  /// </summary>
  public virtual OdTvRasterImageId createRasterImage(string name, uint width, uint height, byte[] data) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRasterImage__SWIG_12(swigCPtr, name, width, height, Helpers.MarshalbyteFixedArray(data)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a raster image through its id's native handle and returns the unvalidated status cast.
  /// </summary>
  public virtual OdTvResult removeRasterImage(OdTvRasterImageId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeRasterImage(swigCPtr, OdTvRasterImageId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all raster images.
  /// </summary>
  public virtual OdTvResult clearRasterImages() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearRasterImages(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Image lookup by name. It always returns a new OdTvRasterImageId, so rc tells whether one was
  /// found.
  /// </summary>
  public virtual OdTvRasterImageId findRasterImage(string name, ref OdTvResult rc) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findRasterImage__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Image lookup without rc.
  /// </summary>
  public virtual OdTvRasterImageId findRasterImage(string name) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findRasterImage__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raster image iterator through Helpers.GetObject.
  /// </summary>
  public virtual OdTvRasterImagesIterator getRasterImagesIterator(ref OdTvResult rc) {
    OdTvRasterImagesIterator ret = Helpers.GetObject<OdTvRasterImagesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getRasterImagesIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raster image iterator without rc.
  /// </summary>
  public virtual OdTvRasterImagesIterator getRasterImagesIterator() {
    OdTvRasterImagesIterator ret = Helpers.GetObject<OdTvRasterImagesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getRasterImagesIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Window-based device. wnd_handle is a raw IntPtr forwarded as is, the rectangle crosses as
  /// OdTvDCRect's native handle, and the device kind goes as its int value. bAllowShare and
  /// strVectorizerName complete the arguments; the shorter overloads leave them to native code.
  /// Nothing here checks that the handle refers to a live window.
  /// </summary>
  public virtual OdTvGsDeviceId createDevice(string name, IntPtr wnd_handle, OdTvDCRect wndRect, OdTvGsDevice_Name device, bool bAllowShare, string strVectorizerName, ref OdTvResult rc) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDevice__SWIG_0(swigCPtr, name, wnd_handle, OdTvDCRect.getCPtr(wndRect), (int)device, bAllowShare, strVectorizerName, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Window device without rc.
  /// </summary>
  public virtual OdTvGsDeviceId createDevice(string name, IntPtr wnd_handle, OdTvDCRect wndRect, OdTvGsDevice_Name device, bool bAllowShare, string strVectorizerName) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDevice__SWIG_1(swigCPtr, name, wnd_handle, OdTvDCRect.getCPtr(wndRect), (int)device, bAllowShare, strVectorizerName), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also drops strVectorizerName, so the vectorizer choice comes from the __SWIG_2 entry point.
  /// </summary>
  public virtual OdTvGsDeviceId createDevice(string name, IntPtr wnd_handle, OdTvDCRect wndRect, OdTvGsDevice_Name device, bool bAllowShare) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDevice__SWIG_2(swigCPtr, name, wnd_handle, OdTvDCRect.getCPtr(wndRect), (int)device, bAllowShare), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Window handle, rectangle and device kind only. bAllowShare and the vectorizer name are both
  /// left to native code.
  /// </summary>
  public virtual OdTvGsDeviceId createDevice(string name, IntPtr wnd_handle, OdTvDCRect wndRect, OdTvGsDevice_Name device) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDevice__SWIG_3(swigCPtr, name, wnd_handle, OdTvDCRect.getCPtr(wndRect), (int)device), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same parameter layout as createDevice, but the second argument is a context pointer and goes
  /// to a different native entry point. Both are IntPtr, so the compiler cannot stop a window
  /// handle being passed here. The method chosen is what decides how native code treats the
  /// pointer.
  /// </summary>
  public virtual OdTvGsDeviceId createDeviceWithContext(string name, IntPtr wnd_context, OdTvDCRect wndRect, OdTvGsDevice_Name device, bool bAllowShare, string strVectorizerName, ref OdTvResult rc) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDeviceWithContext__SWIG_0(swigCPtr, name, wnd_context, OdTvDCRect.getCPtr(wndRect), (int)device, bAllowShare, strVectorizerName, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Context form without rc.
  /// </summary>
  public virtual OdTvGsDeviceId createDeviceWithContext(string name, IntPtr wnd_context, OdTvDCRect wndRect, OdTvGsDevice_Name device, bool bAllowShare, string strVectorizerName) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDeviceWithContext__SWIG_1(swigCPtr, name, wnd_context, OdTvDCRect.getCPtr(wndRect), (int)device, bAllowShare, strVectorizerName), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Context form that also drops the vectorizer name.
  /// </summary>
  public virtual OdTvGsDeviceId createDeviceWithContext(string name, IntPtr wnd_context, OdTvDCRect wndRect, OdTvGsDevice_Name device, bool bAllowShare) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDeviceWithContext__SWIG_2(swigCPtr, name, wnd_context, OdTvDCRect.getCPtr(wndRect), (int)device, bAllowShare), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Context form with context, rectangle and device kind only.
  /// </summary>
  public virtual OdTvGsDeviceId createDeviceWithContext(string name, IntPtr wnd_context, OdTvDCRect wndRect, OdTvGsDevice_Name device) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDeviceWithContext__SWIG_3(swigCPtr, name, wnd_context, OdTvDCRect.getCPtr(wndRect), (int)device), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Third IntPtr-based variant. HDC goes to its own native entry point with the same rectangle,
  /// device kind, sharing flag and vectorizer name. As with the context form, the IntPtr type does
  /// not stop another kind of handle being supplied.
  /// </summary>
  public virtual OdTvGsDeviceId createDeviceWithHDC(string name, IntPtr HDC, OdTvDCRect wndRect, OdTvGsDevice_Name device, bool bAllowShare, string strVectorizerName, ref OdTvResult rc) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDeviceWithHDC__SWIG_0(swigCPtr, name, HDC, OdTvDCRect.getCPtr(wndRect), (int)device, bAllowShare, strVectorizerName, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HDC form without rc.
  /// </summary>
  public virtual OdTvGsDeviceId createDeviceWithHDC(string name, IntPtr HDC, OdTvDCRect wndRect, OdTvGsDevice_Name device, bool bAllowShare, string strVectorizerName) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDeviceWithHDC__SWIG_1(swigCPtr, name, HDC, OdTvDCRect.getCPtr(wndRect), (int)device, bAllowShare, strVectorizerName), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HDC form that also drops strVectorizerName.
  /// </summary>
  public virtual OdTvGsDeviceId createDeviceWithHDC(string name, IntPtr HDC, OdTvDCRect wndRect, OdTvGsDevice_Name device, bool bAllowShare) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDeviceWithHDC__SWIG_2(swigCPtr, name, HDC, OdTvDCRect.getCPtr(wndRect), (int)device, bAllowShare), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HDC form with handle, rectangle and device kind only.
  /// </summary>
  public virtual OdTvGsDeviceId createDeviceWithHDC(string name, IntPtr HDC, OdTvDCRect wndRect, OdTvGsDevice_Name device) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDeviceWithHDC__SWIG_3(swigCPtr, name, HDC, OdTvDCRect.getCPtr(wndRect), (int)device), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only device. No window, rectangle, device kind or vectorizer is supplied from managed
  /// code; everything else is chosen by the __SWIG_4 entry point.
  /// </summary>
  public virtual OdTvGsDeviceId createDevice(string name, ref OdTvResult rc) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDevice__SWIG_4(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only device without rc.
  /// </summary>
  public virtual OdTvGsDeviceId createDevice(string name) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createDevice__SWIG_5(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Off-screen device sized by x and y. These are sent as signed ints with no range check, so a
  /// negative value such as -1 reaches native code as -1. The device kind is cast to int, and the
  /// last two arguments mirror the window forms.
  /// </summary>
  public virtual OdTvGsDeviceId createBitmapDevice(string name, int x, int y, OdTvGsDevice_Name device, bool bAllowShare, string strVectorizerName, ref OdTvResult rc) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBitmapDevice__SWIG_0(swigCPtr, name, x, y, (int)device, bAllowShare, strVectorizerName, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bitmap device without rc.
  /// </summary>
  public virtual OdTvGsDeviceId createBitmapDevice(string name, int x, int y, OdTvGsDevice_Name device, bool bAllowShare, string strVectorizerName) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBitmapDevice__SWIG_1(swigCPtr, name, x, y, (int)device, bAllowShare, strVectorizerName), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bitmap device that also drops strVectorizerName.
  /// </summary>
  public virtual OdTvGsDeviceId createBitmapDevice(string name, int x, int y, OdTvGsDevice_Name device, bool bAllowShare) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBitmapDevice__SWIG_2(swigCPtr, name, x, y, (int)device, bAllowShare), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bitmap device with only the size and device kind.
  /// </summary>
  public virtual OdTvGsDeviceId createBitmapDevice(string name, int x, int y, OdTvGsDevice_Name device) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBitmapDevice__SWIG_3(swigCPtr, name, x, y, (int)device), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only bitmap device; the size comes entirely from the __SWIG_4 entry point.
  /// </summary>
  public virtual OdTvGsDeviceId createBitmapDevice(string name, ref OdTvResult rc) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBitmapDevice__SWIG_4(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only bitmap device without rc.
  /// </summary>
  public virtual OdTvGsDeviceId createBitmapDevice(string name) {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBitmapDevice__SWIG_5(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a device through OdTvGsDeviceId.getCPtr and returns the unvalidated cast status. The
  /// managed id object is left as it was.
  /// </summary>
  public virtual OdTvResult removeDevice(OdTvGsDeviceId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeDevice(swigCPtr, OdTvGsDeviceId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all devices in one call.
  /// </summary>
  public virtual OdTvResult clearDevices() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearDevices(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Device iterator via Helpers.GetObject; there is no name-based find for devices in this class.
  /// </summary>
  public virtual OdTvDevicesIterator getDevicesIterator(ref OdTvResult rc) {
    OdTvDevicesIterator ret = Helpers.GetObject<OdTvDevicesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getDevicesIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Device iterator without rc.
  /// </summary>
  public virtual OdTvDevicesIterator getDevicesIterator() {
    OdTvDevicesIterator ret = Helpers.GetObject<OdTvDevicesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getDevicesIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a visual style, passing the native handle of an existing style vsId with the new name.
  /// The two name-only overloads further down send no such handle.
  /// </summary>
  public virtual OdTvVisualStyleId createVisualStyle(string name, OdTvVisualStyleId vsId, ref OdTvResult rc) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createVisualStyle__SWIG_0(swigCPtr, name, OdTvVisualStyleId.getCPtr(vsId), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without rc.
  /// </summary>
  public virtual OdTvVisualStyleId createVisualStyle(string name, OdTvVisualStyleId vsId) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createVisualStyle__SWIG_1(swigCPtr, name, OdTvVisualStyleId.getCPtr(vsId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only visual style creation with status.
  /// </summary>
  public virtual OdTvVisualStyleId createVisualStyle(string name, ref OdTvResult rc) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createVisualStyle__SWIG_2(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only visual style creation without status.
  /// </summary>
  public virtual OdTvVisualStyleId createVisualStyle(string name) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createVisualStyle__SWIG_3(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a visual style through its id's native handle.
  /// </summary>
  public virtual OdTvResult removeVisualStyle(OdTvVisualStyleId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeVisualStyle(swigCPtr, OdTvVisualStyleId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all visual styles.
  /// </summary>
  public virtual OdTvResult clearVisualStyles() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearVisualStyles(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Visual style lookup by name. It returns a new wrapper in every non-exception case, so rc shows
  /// whether it matched.
  /// </summary>
  public virtual OdTvVisualStyleId findVisualStyle(string name, ref OdTvResult rc) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findVisualStyle__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visual style lookup without rc.
  /// </summary>
  public virtual OdTvVisualStyleId findVisualStyle(string name) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findVisualStyle__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visual style iterator via Helpers.GetObject.
  /// </summary>
  public virtual OdTvVisualStylesIterator getVisualStylesIterator(ref OdTvResult rc) {
    OdTvVisualStylesIterator ret = Helpers.GetObject<OdTvVisualStylesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getVisualStylesIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visual style iterator without rc.
  /// </summary>
  public virtual OdTvVisualStylesIterator getVisualStylesIterator() {
    OdTvVisualStylesIterator ret = Helpers.GetObject<OdTvVisualStylesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getVisualStylesIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The background kind is an OdTvGsViewBackgroundId_BackgroundTypes enum cast to int, and the
  /// returned pointer is wrapped as an OdTvGsViewBackgroundId. Both overloads require the kind,
  /// which has no native default here.
  /// </summary>
  public virtual OdTvGsViewBackgroundId createBackground(string name, OdTvGsViewBackgroundId_BackgroundTypes bgType, ref OdTvResult rc) {
    OdTvGsViewBackgroundId ret = new OdTvGsViewBackgroundId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBackground__SWIG_0(swigCPtr, name, (int)bgType, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Background creation without rc.
  /// </summary>
  public virtual OdTvGsViewBackgroundId createBackground(string name, OdTvGsViewBackgroundId_BackgroundTypes bgType) {
    OdTvGsViewBackgroundId ret = new OdTvGsViewBackgroundId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createBackground__SWIG_1(swigCPtr, name, (int)bgType), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a background by its id's native handle.
  /// </summary>
  public virtual OdTvResult removeBackground(OdTvGsViewBackgroundId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeBackground(swigCPtr, OdTvGsViewBackgroundId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all backgrounds.
  /// </summary>
  public virtual OdTvResult clearBackgrounds() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearBackgrounds(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Background lookup by name, with status in rc.
  /// </summary>
  public virtual OdTvGsViewBackgroundId findBackground(string name, ref OdTvResult rc) {
    OdTvGsViewBackgroundId ret = new OdTvGsViewBackgroundId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findBackground__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Background lookup without rc.
  /// </summary>
  public virtual OdTvGsViewBackgroundId findBackground(string name) {
    OdTvGsViewBackgroundId ret = new OdTvGsViewBackgroundId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findBackground__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Background iterator built through Helpers.GetObject.
  /// </summary>
  public virtual OdTvGsViewBackgroundsIterator getBackgroundsIterator(ref OdTvResult rc) {
    OdTvGsViewBackgroundsIterator ret = Helpers.GetObject<OdTvGsViewBackgroundsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getBackgroundsIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Background iterator without rc.
  /// </summary>
  public virtual OdTvGsViewBackgroundsIterator getBackgroundsIterator() {
    OdTvGsViewBackgroundsIterator ret = Helpers.GetObject<OdTvGsViewBackgroundsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getBackgroundsIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only highlight style creation. The overloads at __SWIG_2 and __SWIG_3 also take an
  /// existing highlight style.
  /// </summary>
  public virtual OdTvHighlightStyleId createHighlightStyle(string name, ref OdTvResult rc) {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createHighlightStyle__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only highlight style without rc.
  /// </summary>
  public virtual OdTvHighlightStyleId createHighlightStyle(string name) {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createHighlightStyle__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native handle of an existing highlightStyleId alongside the new name.
  /// </summary>
  public virtual OdTvHighlightStyleId createHighlightStyle(string name, OdTvHighlightStyleId highlightStyleId, ref OdTvResult rc) {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createHighlightStyle__SWIG_2(swigCPtr, name, OdTvHighlightStyleId.getCPtr(highlightStyleId), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without status.
  /// </summary>
  public virtual OdTvHighlightStyleId createHighlightStyle(string name, OdTvHighlightStyleId highlightStyleId) {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createHighlightStyle__SWIG_3(swigCPtr, name, OdTvHighlightStyleId.getCPtr(highlightStyleId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a highlight style through its id's native handle.
  /// </summary>
  public virtual OdTvResult removeHighlightStyle(OdTvHighlightStyleId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeHighlightStyle(swigCPtr, OdTvHighlightStyleId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all highlight styles.
  /// </summary>
  public virtual OdTvResult clearHighlightStyles() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearHighlightStyles(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Highlight style lookup by name. It always yields a wrapper unless an exception is pending.
  /// </summary>
  public virtual OdTvHighlightStyleId findHighlightStyle(string name, ref OdTvResult rc) {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findHighlightStyle__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Highlight style lookup without rc.
  /// </summary>
  public virtual OdTvHighlightStyleId findHighlightStyle(string name) {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findHighlightStyle__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Highlight style iterator through Helpers.GetObject.
  /// </summary>
  public virtual OdTvHighlightStylesIterator getHighlightStylesIterator(ref OdTvResult rc) {
    OdTvHighlightStylesIterator ret = Helpers.GetObject<OdTvHighlightStylesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getHighlightStylesIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Highlight style iterator without rc.
  /// </summary>
  public virtual OdTvHighlightStylesIterator getHighlightStylesIterator() {
    OdTvHighlightStylesIterator ret = Helpers.GetObject<OdTvHighlightStylesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getHighlightStylesIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new OdTvVSFVersion wrapping the native pointer. It is built the same way as the ids,
  /// with true as the second argument, so each call gives a separate managed object.
  /// </summary>
  public virtual OdTvVSFVersion getVSFVersion(ref OdTvResult rc) {
    OdTvVSFVersion ret = new OdTvVSFVersion(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getVSFVersion__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Version query without rc.
  /// </summary>
  public virtual OdTvVSFVersion getVSFVersion() {
    OdTvVSFVersion ret = new OdTvVSFVersion(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getVSFVersion__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the options object's native handle to the database; this wrapper keeps no reference to
  /// it. The result is the cast status.
  /// </summary>
  public virtual OdTvResult setVSFExportOptions(OdTvVSFExportOptions options) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_setVSFExportOptions(swigCPtr, OdTvVSFExportOptions.getCPtr(options));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a fresh OdTvVSFExportOptions wrapper on every call, so two calls give two distinct
  /// managed objects even when they describe the same native state.
  /// </summary>
  public virtual OdTvVSFExportOptions getVSFExportOptions(ref OdTvResult rc) {
    OdTvVSFExportOptions ret = new OdTvVSFExportOptions(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getVSFExportOptions__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Export options query without rc.
  /// </summary>
  public virtual OdTvVSFExportOptions getVSFExportOptions() {
    OdTvVSFExportOptions ret = new OdTvVSFExportOptions(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getVSFExportOptions__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to a named file with an explicit options handle. The one-argument overload at __SWIG_1
  /// sends no options, so which options apply in that case is decided natively.
  /// </summary>
  public virtual OdTvResult writeFile(string filename, OdTvVSFExportOptions pOptions) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_writeFile__SWIG_0(swigCPtr, filename, OdTvVSFExportOptions.getCPtr(pOptions));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// File write without options.
  /// </summary>
  public virtual OdTvResult writeFile(string filename) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_writeFile__SWIG_1(swigCPtr, filename);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// writeVSFX is split by its first argument: a string goes to __SWIG_0 or __SWIG_1, and an
  /// OdStreamBuf goes to __SWIG_2 or __SWIG_3. This one sends a file name plus options.
  /// </summary>
  public virtual OdTvResult writeVSFX(string filename, OdTvVSFExportOptions pOptions) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_writeVSFX__SWIG_0(swigCPtr, filename, OdTvVSFExportOptions.getCPtr(pOptions));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// File-name writeVSFX without options.
  /// </summary>
  public virtual OdTvResult writeVSFX(string filename) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_writeVSFX__SWIG_1(swigCPtr, filename);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Writes into a caller-supplied OdStreamBuf, passed by handle. Nothing in this method closes or
  /// disposes the stream.
  /// </summary>
  public virtual OdTvResult write(OdStreamBuf buff, OdTvVSFExportOptions pOptions) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_write__SWIG_0(swigCPtr, OdStreamBuf.getCPtr(buff), OdTvVSFExportOptions.getCPtr(pOptions));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Stream write without options.
  /// </summary>
  public virtual OdTvResult write(OdStreamBuf buff) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_write__SWIG_1(swigCPtr, OdStreamBuf.getCPtr(buff));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Stream form of writeVSFX with options. As with write, the stream stays the caller's to manage
  /// afterwards.
  /// </summary>
  public virtual OdTvResult writeVSFX(OdStreamBuf pStream, OdTvVSFExportOptions pOptions) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_writeVSFX__SWIG_2(swigCPtr, OdStreamBuf.getCPtr(pStream), OdTvVSFExportOptions.getCPtr(pOptions));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Stream form of writeVSFX without options.
  /// </summary>
  public virtual OdTvResult writeVSFX(OdStreamBuf pStream) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_writeVSFX__SWIG_3(swigCPtr, OdStreamBuf.getCPtr(pStream));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Takes an OdTvBaseExportParams by handle and returns only a status. Every detail of the target
  /// comes from that parameter object.
  /// </summary>
  public virtual OdTvResult exportTo(OdTvBaseExportParams pParams) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_exportTo(swigCPtr, OdTvBaseExportParams.getCPtr(pParams));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Same pattern as exportTo, with an OdTvBaseAppendToParams object.
  /// </summary>
  public virtual OdTvResult appendTo(OdTvBaseAppendToParams pParams) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_appendTo(swigCPtr, OdTvBaseAppendToParams.getCPtr(pParams));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the string produced by the P/Invoke declaration directly, with no managed
  /// post-processing. rc reports the status.
  /// </summary>
  public virtual string getFilename(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getFilename__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File name without rc.
  /// </summary>
  public virtual string getFilename() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getFilename__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw IntPtr unwrapped. No wrapper, HandleRef or ownership flag is attached, so
  /// nothing in managed code releases what it points at or ties its lifetime to this database
  /// wrapper.
  /// </summary>
  public virtual IntPtr getInternalDatabase(ref OdTvResult rc) {
    IntPtr ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getInternalDatabase__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw internal pointer without rc; the same unwrapped handling applies.
  /// </summary>
  public virtual IntPtr getInternalDatabase() {
    IntPtr ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getInternalDatabase__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given OdTvCDATree under a name. The tree crosses by handle, and the result is a new
  /// OdTvCDATreeStorageId wrapper.
  /// </summary>
  public virtual OdTvCDATreeStorageId addCDATreeStorage(string name, OdTvCDATree pTree, ref OdTvResult rc) {
    OdTvCDATreeStorageId ret = new OdTvCDATreeStorageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_addCDATreeStorage__SWIG_0(swigCPtr, name, OdTvCDATree.getCPtr(pTree), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tree storage creation without rc.
  /// </summary>
  public virtual OdTvCDATreeStorageId addCDATreeStorage(string name, OdTvCDATree pTree) {
    OdTvCDATreeStorageId ret = new OdTvCDATreeStorageId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_addCDATreeStorage__SWIG_1(swigCPtr, name, OdTvCDATree.getCPtr(pTree)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a tree storage through its id's native handle.
  /// </summary>
  public virtual OdTvResult removeCDATreeStorage(OdTvCDATreeStorageId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeCDATreeStorage(swigCPtr, OdTvCDATreeStorageId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all tree storages.
  /// </summary>
  public virtual OdTvResult clearCDATreeStorages() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearCDATreeStorages(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Tree storage iterator through Helpers.GetObject. There is no name-based find for tree storages
  /// here.
  /// </summary>
  public virtual OdTvCDATreeStoragesIterator getCDATreeStoragesIterator(ref OdTvResult rc) {
    OdTvCDATreeStoragesIterator ret = Helpers.GetObject<OdTvCDATreeStoragesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getCDATreeStoragesIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tree storage iterator without rc.
  /// </summary>
  public virtual OdTvCDATreeStoragesIterator getCDATreeStoragesIterator() {
    OdTvCDATreeStoragesIterator ret = Helpers.GetObject<OdTvCDATreeStoragesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getCDATreeStoragesIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bAlreadyExist is an out parameter filled in by the native call. No managed default is set
  /// first, and the C# definite-assignment rule is met by the P/Invoke out argument. The returned
  /// OdTvRegAppId is wrapped the same way whichever value the flag gets.
  /// </summary>
  public virtual OdTvRegAppId registerAppName(string appName, out bool bAlreadyExist, ref OdTvResult rc) {
    OdTvRegAppId ret = new OdTvRegAppId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_registerAppName__SWIG_0(swigCPtr, appName, out bAlreadyExist, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registration without rc; bAlreadyExist is still written by native code.
  /// </summary>
  public virtual OdTvRegAppId registerAppName(string appName, out bool bAlreadyExist) {
    OdTvRegAppId ret = new OdTvRegAppId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_registerAppName__SWIG_1(swigCPtr, appName, out bAlreadyExist), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The object handle is a ulong passed as is. The returned int is cast to OdTv_HandledObjectType
  /// with no validation, so an unexpected value becomes an unnamed enum value rather than an error.
  /// </summary>
  public virtual OdTv_HandledObjectType getObjectTypeByHandle(ulong h, ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getObjectTypeByHandle__SWIG_0(swigCPtr, h, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTv_HandledObjectType)ret;
  }

  /// <summary>
  /// Handle type query without rc.
  /// </summary>
  public virtual OdTv_HandledObjectType getObjectTypeByHandle(ulong h) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getObjectTypeByHandle__SWIG_1(swigCPtr, h);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTv_HandledObjectType)ret;
  }

  /// <summary>
  /// Imports through an OdTvBaseImportParams object and returns a new OdTvModelId. The overloads
  /// that also take a modelId return an OdTvBlockId instead, so the return type changes with the
  /// argument list.
  /// </summary>
  public virtual OdTvModelId append(OdTvBaseImportParams pParams, ref OdTvResult rc) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_append__SWIG_0(swigCPtr, OdTvBaseImportParams.getCPtr(pParams), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Import without rc.
  /// </summary>
  public virtual OdTvModelId append(OdTvBaseImportParams pParams) {
    OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_append__SWIG_1(swigCPtr, OdTvBaseImportParams.getCPtr(pParams)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Import into an existing model. The model id's native handle is sent after the params handle,
  /// and the result is wrapped as an OdTvBlockId.
  /// </summary>
  public virtual OdTvBlockId append(OdTvBaseImportParams pParams, OdTvModelId modelId, ref OdTvResult rc) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_append__SWIG_2(swigCPtr, OdTvBaseImportParams.getCPtr(pParams), OdTvModelId.getCPtr(modelId), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same without rc.
  /// </summary>
  public virtual OdTvBlockId append(OdTvBaseImportParams pParams, OdTvModelId modelId) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_append__SWIG_3(swigCPtr, OdTvBaseImportParams.getCPtr(pParams), OdTvModelId.getCPtr(modelId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads step down from two flags to one to none, each through its own native entry
  /// point. Each returns the cast OdTvResult.
  /// </summary>
  public virtual OdTvResult addPartialViewIndexes(bool bUpdateExisting, bool bExtendedMode) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_addPartialViewIndexes__SWIG_0(swigCPtr, bUpdateExisting, bExtendedMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends only bUpdateExisting; the extended-mode setting comes from the __SWIG_1 entry point.
  /// </summary>
  public virtual OdTvResult addPartialViewIndexes(bool bUpdateExisting) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_addPartialViewIndexes__SWIG_1(swigCPtr, bUpdateExisting);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends neither flag.
  /// </summary>
  public virtual OdTvResult addPartialViewIndexes() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_addPartialViewIndexes__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a bool straight from native code, with bCheckExtents forwarded. No status enum is
  /// involved apart from rc.
  /// </summary>
  public virtual bool hasPartialViewIndexes(bool bCheckExtents, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_hasPartialViewIndexes__SWIG_0(swigCPtr, bCheckExtents, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index check without rc.
  /// </summary>
  public virtual bool hasPartialViewIndexes(bool bCheckExtents) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_hasPartialViewIndexes__SWIG_1(swigCPtr, bCheckExtents);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index check with no flag; bCheckExtents is left to the __SWIG_2 entry point.
  /// </summary>
  public virtual bool hasPartialViewIndexes() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_hasPartialViewIndexes__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native statistic pointer in a new OdTvDatabaseStatistic. Each call produces its own
  /// managed object.
  /// </summary>
  public virtual OdTvDatabaseStatistic getStatistic(ref OdTvResult rc) {
    OdTvDatabaseStatistic ret = new OdTvDatabaseStatistic(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getStatistic__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Statistics without rc.
  /// </summary>
  public virtual OdTvDatabaseStatistic getStatistic() {
    OdTvDatabaseStatistic ret = new OdTvDatabaseStatistic(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getStatistic__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts a partial import for a file name. This class keeps no flag recording that it was
  /// called; beginPartialImport, writeObjectPartial and endPartialImport are independent native
  /// calls on the same handle.
  /// </summary>
  public virtual OdTvResult beginPartialImport(string filename) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_beginPartialImport(swigCPtr, filename);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends one entity's native handle and returns the cast status. Managed code does not check that
  /// beginPartialImport ran first.
  /// </summary>
  public virtual OdTvResult writeObjectPartial(OdTvEntityId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_writeObjectPartial(swigCPtr, OdTvEntityId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Ends the partial import with only the database handle.
  /// </summary>
  public virtual OdTvResult endPartialImport() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_endPartialImport(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Takes no arguments beyond the database handle and returns only the cast status. No managed
  /// state records that notifications were turned off.
  /// </summary>
  public virtual OdTvResult disableInternalNotifications() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_disableInternalNotifications(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Looks an entity up by a ulong handle and returns a new OdTvEntityId, never null.
  /// bNeedSearchInBlocks is forwarded, and the one-argument overload leaves it to native code.
  /// </summary>
  public virtual OdTvEntityId findEntity(ulong originalDatabaseHandle, bool bNeedSearchInBlocks, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntity__SWIG_0(swigCPtr, originalDatabaseHandle, bNeedSearchInBlocks, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity lookup without rc.
  /// </summary>
  public virtual OdTvEntityId findEntity(ulong originalDatabaseHandle, bool bNeedSearchInBlocks) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntity__SWIG_1(swigCPtr, originalDatabaseHandle, bNeedSearchInBlocks), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity lookup by handle alone.
  /// </summary>
  public virtual OdTvEntityId findEntity(ulong originalDatabaseHandle) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntity__SWIG_2(swigCPtr, originalDatabaseHandle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same inputs as findEntity, but the result is wrapped as an OdTvEntityIdsArray.
  /// </summary>
  public virtual OdTvEntityIdsArray findEntities(ulong originalDatabaseHandle, bool bNeedSearchInBlocks, ref OdTvResult rc) {
    OdTvEntityIdsArray ret = new OdTvEntityIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntities__SWIG_0(swigCPtr, originalDatabaseHandle, bNeedSearchInBlocks, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Array lookup without rc.
  /// </summary>
  public virtual OdTvEntityIdsArray findEntities(ulong originalDatabaseHandle, bool bNeedSearchInBlocks) {
    OdTvEntityIdsArray ret = new OdTvEntityIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntities__SWIG_1(swigCPtr, originalDatabaseHandle, bNeedSearchInBlocks), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Array lookup by handle alone.
  /// </summary>
  public virtual OdTvEntityIdsArray findEntities(ulong originalDatabaseHandle) {
    OdTvEntityIdsArray ret = new OdTvEntityIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntities__SWIG_2(swigCPtr, originalDatabaseHandle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the meter's native handle, and this wrapper keeps no reference to the managed
  /// OdDbHostAppProgressMeter. If native code holds on to the meter, the caller must keep the
  /// managed object alive.
  /// </summary>
  public virtual OdTvResult setProgressMeter(OdDbHostAppProgressMeter pProgressMeter) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_setProgressMeter(swigCPtr, OdDbHostAppProgressMeter.getCPtr(pProgressMeter));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The OdCodePageId enum is cast to int for the call, and the int result is cast back to
  /// OdTvResult.
  /// </summary>
  public virtual OdTvResult setCodePage(OdCodePageId cp) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_setCodePage(swigCPtr, (int)cp);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Creates an animation action. bNeedSaveInFile is forwarded as with createModel, and the result
  /// is a new OdTvAnimationActionId.
  /// </summary>
  public virtual OdTvAnimationActionId createAnimationAction(string name, bool bNeedSaveInFile, ref OdTvResult rc) {
    OdTvAnimationActionId ret = new OdTvAnimationActionId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createAnimationAction__SWIG_0(swigCPtr, name, bNeedSaveInFile, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Animation action without rc.
  /// </summary>
  public virtual OdTvAnimationActionId createAnimationAction(string name, bool bNeedSaveInFile) {
    OdTvAnimationActionId ret = new OdTvAnimationActionId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createAnimationAction__SWIG_1(swigCPtr, name, bNeedSaveInFile), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only animation action; the save flag is left to the __SWIG_2 entry point.
  /// </summary>
  public virtual OdTvAnimationActionId createAnimationAction(string name) {
    OdTvAnimationActionId ret = new OdTvAnimationActionId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createAnimationAction__SWIG_2(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes an animation action through its id's native handle.
  /// </summary>
  public virtual OdTvResult removeAnimationAction(OdTvAnimationActionId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeAnimationAction(swigCPtr, OdTvAnimationActionId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all animation actions.
  /// </summary>
  public virtual OdTvResult clearAnimationActions() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearAnimationActions(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Animation action iterator built through Helpers.GetObject.
  /// </summary>
  public virtual OdTvAnimationActionsIterator getAnimationActionsIterator(ref OdTvResult rc) {
    OdTvAnimationActionsIterator ret = Helpers.GetObject<OdTvAnimationActionsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getAnimationActionsIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Animation action iterator without rc.
  /// </summary>
  public virtual OdTvAnimationActionsIterator getAnimationActionsIterator() {
    OdTvAnimationActionsIterator ret = Helpers.GetObject<OdTvAnimationActionsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getAnimationActionsIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an animation container using the same name-plus-save-flag pattern as actions.
  /// </summary>
  public virtual OdTvAnimationContainerId createAnimationContainer(string name, bool bNeedSaveInFile, ref OdTvResult rc) {
    OdTvAnimationContainerId ret = new OdTvAnimationContainerId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createAnimationContainer__SWIG_0(swigCPtr, name, bNeedSaveInFile, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Container creation without rc.
  /// </summary>
  public virtual OdTvAnimationContainerId createAnimationContainer(string name, bool bNeedSaveInFile) {
    OdTvAnimationContainerId ret = new OdTvAnimationContainerId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createAnimationContainer__SWIG_1(swigCPtr, name, bNeedSaveInFile), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only container creation.
  /// </summary>
  public virtual OdTvAnimationContainerId createAnimationContainer(string name) {
    OdTvAnimationContainerId ret = new OdTvAnimationContainerId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createAnimationContainer__SWIG_2(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes an animation container by its id's native handle.
  /// </summary>
  public virtual OdTvResult removeAnimationContainer(OdTvAnimationContainerId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeAnimationContainer(swigCPtr, OdTvAnimationContainerId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all animation containers.
  /// </summary>
  public virtual OdTvResult clearAnimationContainers() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearAnimationContainers(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Container iterator through Helpers.GetObject.
  /// </summary>
  public virtual OdTvAnimationContainersIterator getAnimationContainersIterator(ref OdTvResult rc) {
    OdTvAnimationContainersIterator ret = Helpers.GetObject<OdTvAnimationContainersIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getAnimationContainersIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Container iterator without rc.
  /// </summary>
  public virtual OdTvAnimationContainersIterator getAnimationContainersIterator() {
    OdTvAnimationContainersIterator ret = Helpers.GetObject<OdTvAnimationContainersIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getAnimationContainersIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the folder path as a string. No managed check is made that the folder exists.
  /// </summary>
  public virtual OdTvResult setCustomImageFolder(string strFolderPath) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_setCustomImageFolder(swigCPtr, strFolderPath);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the folder string from native code, with status in rc.
  /// </summary>
  public virtual string getCustomImageFolder(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getCustomImageFolder__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Folder query without rc.
  /// </summary>
  public virtual string getCustomImageFolder() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getCustomImageFolder__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The unit enum comes back as the return value, and the coefficient arrives through the out
  /// double. The int result is cast to OdTv_Units without validation.
  /// </summary>
  public virtual OdTv_Units getUnits(out double userDefCoefToMeters, ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getUnits__SWIG_0(swigCPtr, out userDefCoefToMeters, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTv_Units)ret;
  }

  /// <summary>
  /// Unit query without rc; the coefficient is still written.
  /// </summary>
  public virtual OdTv_Units getUnits(out double userDefCoefToMeters) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getUnits__SWIG_1(swigCPtr, out userDefCoefToMeters);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTv_Units)ret;
  }

  /// <summary>
  /// Parameterless form. It drops the coefficient entirely and returns only the unit enum.
  /// </summary>
  public virtual OdTv_Units getUnits() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getUnits__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTv_Units)ret;
  }

  /// <summary>
  /// Associates a visual style with a preferable-style kind. The kind enum is cast to int and the
  /// style goes by handle.
  /// </summary>
  public virtual OdTvResult setPreferableVisualStyle(OdTvDatabase_PreferableVisualStylesType type, OdTvVisualStyleId visStyleId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_setPreferableVisualStyle(swigCPtr, (int)type, OdTvVisualStyleId.getCPtr(visStyleId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads back the style for a kind as a new OdTvVisualStyleId wrapper.
  /// </summary>
  public virtual OdTvVisualStyleId getPreferableVisualStyle(OdTvDatabase_PreferableVisualStylesType type, ref OdTvResult rc) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getPreferableVisualStyle__SWIG_0(swigCPtr, (int)type, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read without rc.
  /// </summary>
  public virtual OdTvVisualStyleId getPreferableVisualStyle(OdTvDatabase_PreferableVisualStylesType type) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getPreferableVisualStyle__SWIG_1(swigCPtr, (int)type), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a bool, and the kind arrives through the out enum, which native code assigns directly.
  /// </summary>
  public virtual bool isPreferableVisualStyle(OdTvVisualStyleId visStyleId, out OdTvDatabase_PreferableVisualStylesType type, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_isPreferableVisualStyle__SWIG_0(swigCPtr, OdTvVisualStyleId.getCPtr(visStyleId), out type, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query without rc.
  /// </summary>
  public virtual bool isPreferableVisualStyle(OdTvVisualStyleId visStyleId, out OdTvDatabase_PreferableVisualStylesType type) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_isPreferableVisualStyle__SWIG_1(swigCPtr, OdTvVisualStyleId.getCPtr(visStyleId), out type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes entityId and geometryId as existing wrapper objects and sends their native handles. It
  /// creates no new wrapper and returns an OdTvDatabase_FindEntityResult cast from int, unlike the
  /// two shorter overloads that return a fresh OdTvEntityId.
  /// </summary>
  public virtual OdTvDatabase_FindEntityResult findEntityByHandle(ulong handle, OdTvEntityId entityId, OdTvGeometryDataId geometryId, ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntityByHandle__SWIG_0(swigCPtr, handle, OdTvEntityId.getCPtr(entityId), OdTvGeometryDataId.getCPtr(geometryId), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvDatabase_FindEntityResult)ret;
  }

  /// <summary>
  /// Same handle-based search without rc.
  /// </summary>
  public virtual OdTvDatabase_FindEntityResult findEntityByHandle(ulong handle, OdTvEntityId entityId, OdTvGeometryDataId geometryId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntityByHandle__SWIG_1(swigCPtr, handle, OdTvEntityId.getCPtr(entityId), OdTvGeometryDataId.getCPtr(geometryId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvDatabase_FindEntityResult)ret;
  }

  /// <summary>
  /// Handle-only search that returns a new OdTvEntityId instead of a result code.
  /// </summary>
  public virtual OdTvEntityId findEntityByHandle(ulong handle, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntityByHandle__SWIG_2(swigCPtr, handle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handle-only search without rc.
  /// </summary>
  public virtual OdTvEntityId findEntityByHandle(ulong handle) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findEntityByHandle__SWIG_3(swigCPtr, handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four overloads share this name but return different types. Without a device they return a
  /// bool; with a device id they return an OdTvDatabase_DeviceGsCacheInfo cast from int.
  /// </summary>
  public virtual bool hasStoredGsCache(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_hasStoredGsCache__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Database-wide cache check without rc.
  /// </summary>
  public virtual bool hasStoredGsCache() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_hasStoredGsCache__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-device form. The device id's native handle is sent, and the int result becomes an
  /// OdTvDatabase_DeviceGsCacheInfo with no range check.
  /// </summary>
  public virtual OdTvDatabase_DeviceGsCacheInfo hasStoredGsCache(OdTvGsDeviceId deviceId, ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_hasStoredGsCache__SWIG_2(swigCPtr, OdTvGsDeviceId.getCPtr(deviceId), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvDatabase_DeviceGsCacheInfo)ret;
  }

  /// <summary>
  /// Per-device form without rc.
  /// </summary>
  public virtual OdTvDatabase_DeviceGsCacheInfo hasStoredGsCache(OdTvGsDeviceId deviceId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_hasStoredGsCache__SWIG_3(swigCPtr, OdTvGsDeviceId.getCPtr(deviceId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvDatabase_DeviceGsCacheInfo)ret;
  }

  /// <summary>
  /// Creates render settings, sending the native handle of an existing rsId with the new name. The
  /// name-only overloads send none.
  /// </summary>
  public virtual OdTvRtRenderSettingsId createRayTraceRenderSettings(string name, OdTvRtRenderSettingsId rsId, ref OdTvResult rc) {
    OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRayTraceRenderSettings__SWIG_0(swigCPtr, name, OdTvRtRenderSettingsId.getCPtr(rsId), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without rc.
  /// </summary>
  public virtual OdTvRtRenderSettingsId createRayTraceRenderSettings(string name, OdTvRtRenderSettingsId rsId) {
    OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRayTraceRenderSettings__SWIG_1(swigCPtr, name, OdTvRtRenderSettingsId.getCPtr(rsId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only render settings with status.
  /// </summary>
  public virtual OdTvRtRenderSettingsId createRayTraceRenderSettings(string name, ref OdTvResult rc) {
    OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRayTraceRenderSettings__SWIG_2(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only render settings without status.
  /// </summary>
  public virtual OdTvRtRenderSettingsId createRayTraceRenderSettings(string name) {
    OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_createRayTraceRenderSettings__SWIG_3(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes one render settings object through its id's native handle.
  /// </summary>
  public virtual OdTvResult removeRayTraceRenderSettings(OdTvRtRenderSettingsId id) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_removeRayTraceRenderSettings(swigCPtr, OdTvRtRenderSettingsId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Clears all render settings objects in one native call and returns the cast status.
  /// </summary>
  public virtual OdTvResult clearRayTraceRenderSettingss() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_clearRayTraceRenderSettingss(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Render settings lookup by name. It returns a new wrapper, never null.
  /// </summary>
  public virtual OdTvRtRenderSettingsId findRayTraceRenderSettings(string name, ref OdTvResult rc) {
    OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findRayTraceRenderSettings__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup without rc.
  /// </summary>
  public virtual OdTvRtRenderSettingsId findRayTraceRenderSettings(string name) {
    OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_findRayTraceRenderSettings__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Render settings iterator built through Helpers.GetObject.
  /// </summary>
  public virtual OdTvRtRenderSettingsIterator getRayTraceRenderSettingsIterator(ref OdTvResult rc) {
    OdTvRtRenderSettingsIterator ret = Helpers.GetObject<OdTvRtRenderSettingsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getRayTraceRenderSettingsIterator__SWIG_0(swigCPtr, ref rc), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Render settings iterator without rc.
  /// </summary>
  public virtual OdTvRtRenderSettingsIterator getRayTraceRenderSettingsIterator() {
    OdTvRtRenderSettingsIterator ret = Helpers.GetObject<OdTvRtRenderSettingsIterator>(TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getRayTraceRenderSettingsIterator__SWIG_1(swigCPtr), true,true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected: it takes a raw pointer instead of using swigCPtr, so it can be called
  /// without an instance of this class. The string is returned after the usual pending-exception
  /// check.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
	string ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabase_getRealClassName(ptr);
	if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

}

}
