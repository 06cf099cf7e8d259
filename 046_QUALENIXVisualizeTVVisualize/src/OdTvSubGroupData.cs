/*
 * Wraps a native sub-group so managed code can rename it, move it, set its display attributes,
 * track which views it depends on, and append, remove or walk its child geometry. Each public
 * method passes its arguments to a matching native entry point, with wrapper objects turned into
 * handles through getCPtr and enums cast to int. It then checks the shared pending-exception flag
 * and throws before returning. Getters and append methods usually come in pairs: one takes ref
 * OdTvResult so the native call can write a status, the other has no status argument. Array
 * overloads move managed points, radii or face data into unmanaged blocks that are freed in
 * finally blocks. Dispose deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX.Visualize.TV_Visualize {
	/// <summary>
	/// Holds two views of the same native sub-group. The base class receives the pointer after the
	/// native upcast, while this class keeps the unconverted pointer in its private swigCPtr. Each
	/// instance method here passes swigCPtr first to the native side, so a wrapper whose handle has
	/// been zeroed by Dispose sends a null pointer on every later call.
	/// </summary>
	public class OdTvSubGroupData : OdTvIObject {
		/// <summary>
		/// Releases the native sub-group at most once per wrapper and then runs base-class
		/// disposal. A second call finds a zero handle and goes straight to base.Dispose. The
		/// disposing flag is not read here, so explicit disposal and a call with false take the
		/// same path.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Locking on the wrapper makes the check-then-delete sequence atomic against a
			// concurrent Dispose on the same instance. Without it, two threads could both see a
			// live handle and delete the native object twice.
			lock(this) {
				// A zero handle means an earlier Dispose already ran, or the wrapper was built
				// around a null pointer. Either way there is nothing native to delete, and only
				// the base-class step below remains.
				if(swigCPtr.Handle != IntPtr.Zero) {
					// Only a wrapper that owns its native memory deletes it; one built with
					// cMemoryOwn false just forgets the pointer. Ownership is cleared before the
					// delete call, so if that call throws or Dispose is entered again on the same
					// thread, the object is not deleted a second time.
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TV_Visualize_GlobalsPINVOKE.delete_OdTvSubGroupData(swigCPtr);
					}
					// The handle is zeroed whether or not this wrapper owned the memory. This is
					// what makes a repeated Dispose skip the delete, and it means later method
					// calls pass IntPtr.Zero to native code instead of a freed address.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Runs inside the lock and on every path, including when the handle was already
				// zero, so base-class disposal happens each time this method runs.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Overloads that take ref OdTvResult pass rc to the native call by reference, so the
		/// callee can write a status there while also returning the value. Callers should read rc
		/// after the call rather than trust the returned value alone. The overload without rc below
		/// calls a separate native entry point and gives the caller no status.
		/// </summary>
		public virtual string getName(ref OdTvResult rc) {
			// The native return is already a managed string by the time the pending-exception
			// check runs, because the conversion happens as part of the interop call itself.
			string ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getName__SWIG_0(swigCPtr, ref rc);
			// A failure during the native call can leave an exception pending in
			// TV_Visualize_GlobalsPINVOKE. Checking Pending right after the call and throwing what
			// Retrieve returns lets the caller see that failure before ret is handed back. Every
			// native call in this class is followed by the same check. Without it, the method
			// would return ret as if the call had succeeded.
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same lookup without a status argument. Here a failure reaches the caller only through
		/// the pending-exception check, never through a result code.
		/// </summary>
		public virtual string getName() {
			string ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getName__SWIG_1(swigCPtr);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The name is passed as a managed string and converted for native code by the interop
		/// call. The native status comes back as a raw value and is cast to OdTvResult, the same
		/// way as in every method here that returns OdTvResult.
		/// </summary>
		public virtual OdTvResult setName(string sName) {
			// The cast does not check the value, so whatever code the native side returns reaches
			// the caller as an OdTvResult, even one that matches no named member.
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setName(swigCPtr, sName);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the native answer to the empty test unchanged. rc carries the status separately,
		/// so a false result with a failing rc should not be read as not empty.
		/// </summary>
		public virtual bool isEmpty(ref OdTvResult rc) {
			bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_isEmpty__SWIG_0(swigCPtr, ref rc);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Status-free form of the empty test. It calls its own native entry point, and failures
		/// surface only as a thrown pending exception.
		/// </summary>
		public virtual bool isEmpty() {
			bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_isEmpty__SWIG_1(swigCPtr);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The three rotation values pass straight through as doubles. Their unit and the order in
		/// which they are applied are decided by the native function, not by anything in this
		/// wrapper.
		/// </summary>
		public virtual OdTvResult rotate(double x, double y, double z) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_rotate(swigCPtr, x, y, z);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Rotates by ang about aVector through center. The vector and the point cross as handles
		/// from their own getCPtr, and no managed copy of either is made here.
		/// </summary>
		public virtual OdTvResult rotateAxis(OdGeVector3d aVector, double ang, OdGePoint3d center) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_rotateAxis__SWIG_0(swigCPtr, OdGeVector3d.getCPtr(aVector), ang, OdGePoint3d.getCPtr(center));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The center argument is left out entirely, so whatever pivot the native overload without
		/// it uses applies. Switching between the two rotateAxis overloads can therefore move the
		/// result even with the same vector and angle.
		/// </summary>
		public virtual OdTvResult rotateAxis(OdGeVector3d aVector, double ang) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_rotateAxis__SWIG_1(swigCPtr, OdGeVector3d.getCPtr(aVector), ang);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes the offset as three separate doubles. The overload below takes it as a vector
		/// handle and calls a different native entry point.
		/// </summary>
		public virtual OdTvResult translate(double x, double y, double z) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_translate__SWIG_0(swigCPtr, x, y, z);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Vector form of translate. Only the handle from OdGeVector3d.getCPtr crosses, and the
		/// caller's vector object is not changed by anything in this method.
		/// </summary>
		public virtual OdTvResult translate(OdGeVector3d aVector) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_translate__SWIG_1(swigCPtr, OdGeVector3d.getCPtr(aVector));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The per-axis factors are passed on without any check here. A zero or negative factor
		/// reaches the native function as given, and only the returned status or a pending
		/// exception shows whether it was accepted.
		/// </summary>
		public virtual OdTvResult scale(double x, double y, double z) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_scale(swigCPtr, x, y, z);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sends the matrix by handle. setModelingMatrix and appendModelingMatrix take identical
		/// arguments but call distinct native functions, so exchanging one for the other compiles
		/// unchanged while doing something different.
		/// </summary>
		public virtual OdTvResult setModelingMatrix(OdGeMatrix3d matrix) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setModelingMatrix(swigCPtr, OdGeMatrix3d.getCPtr(matrix));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The native function returns a pointer to a matrix. That pointer is wrapped with true as
		/// the second constructor argument, following the cMemoryOwn convention of this class's own
		/// constructor, where true lets Dispose delete the native object. The getters for color,
		/// line weight, line type, layer, visibility, transparency, material, mapper, visual style
		/// and view dependencies wrap their results the same way.
		/// </summary>
		public virtual OdGeMatrix3d getModelingMatrix(ref OdTvResult rc) {
			OdGeMatrix3d ret = new OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getModelingMatrix__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Status-free counterpart of the matrix getter above. It also hands back a new wrapper
		/// built with true on every call.
		/// </summary>
		public virtual OdGeMatrix3d getModelingMatrix() {
			OdGeMatrix3d ret = new OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getModelingMatrix__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Forwards the matrix to a native function separate from setModelingMatrix, even though
		/// both have the same signature. Keep the two calls distinct when editing either one.
		/// </summary>
		public virtual OdTvResult appendModelingMatrix(OdGeMatrix3d matrix) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendModelingMatrix(swigCPtr, OdGeMatrix3d.getCPtr(matrix));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The attribute setters from here to setVisualStyle share one shape. The definition or id
		/// object becomes a handle through its own getCPtr and is passed after this sub-group's
		/// handle, and the native result is cast to OdTvResult. setLinetypeScale differs only in
		/// taking a plain double.
		/// </summary>
		public virtual OdTvResult setColor(OdTvColorDef color) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setColor(swigCPtr, OdTvColorDef.getCPtr(color));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call returns a fresh managed wrapper. Two calls give two distinct objects, so
		/// reference equality between results says nothing about whether the colors match.
		/// </summary>
		public virtual OdTvColorDef getColor(ref OdTvResult rc) {
			OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getColor__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvColorDef getColor() {
			OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getColor__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Line weight is set by definition object. Its handle is all that crosses, and nothing in
		/// this method changes the lw wrapper.
		/// </summary>
		public virtual OdTvResult setLineWeight(OdTvLineWeightDef lw) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setLineWeight(swigCPtr, OdTvLineWeightDef.getCPtr(lw));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns a new OdTvLineWeightDef wrapped with true, and writes the native status into rc.
		/// </summary>
		public virtual OdTvLineWeightDef getLineWeight(ref OdTvResult rc) {
			OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getLineWeight__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvLineWeightDef getLineWeight() {
			OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getLineWeight__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sets the line type by definition object. The scale applied to that line type is a
		/// separate value, set through setLinetypeScale below.
		/// </summary>
		public virtual OdTvResult setLinetype(OdTvLinetypeDef lt) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setLinetype(swigCPtr, OdTvLinetypeDef.getCPtr(lt));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvLinetypeDef getLinetype(ref OdTvResult rc) {
			OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getLinetype__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvLinetypeDef getLinetype() {
			OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getLinetype__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The scale goes across as a plain double with no range check here, so zero, negative or
		/// NaN values reach the native side unchanged.
		/// </summary>
		public virtual OdTvResult setLinetypeScale(double linetypeScale) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setLinetypeScale(swigCPtr, linetypeScale);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The double comes straight from the native getter. If the call fails without raising a
		/// pending exception, rc is the only sign of the failure, so check it before using the
		/// value.
		/// </summary>
		public virtual double getLinetypeScale(ref OdTvResult rc) {
			double ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getLinetypeScale__SWIG_0(swigCPtr, ref rc);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual double getLinetypeScale() {
			double ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getLinetypeScale__SWIG_1(swigCPtr);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Layer assignment by definition object, passed as a handle in the same way as the other
		/// attribute setters.
		/// </summary>
		public virtual OdTvResult setLayer(OdTvLayerDef layer) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setLayer(swigCPtr, OdTvLayerDef.getCPtr(layer));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call builds a new OdTvLayerDef around the returned native pointer, with ownership
		/// passed to the wrapper as for the other getters.
		/// </summary>
		public virtual OdTvLayerDef getLayer(ref OdTvResult rc) {
			OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getLayer__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvLayerDef getLayer() {
			OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getLayer__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Visibility is passed as a definition object rather than a bool, so whatever states
		/// OdTvVisibilityDef can hold are passed on unchanged.
		/// </summary>
		public virtual OdTvResult setVisibility(OdTvVisibilityDef visible) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setVisibility(swigCPtr, OdTvVisibilityDef.getCPtr(visible));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvVisibilityDef getVisibility(ref OdTvResult rc) {
			OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getVisibility__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvVisibilityDef getVisibility() {
			OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getVisibility__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Transparency by definition object. Range limits, if any, are enforced on the native
		/// side, not here.
		/// </summary>
		public virtual OdTvResult setTransparency(OdTvTransparencyDef transparency) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setTransparency(swigCPtr, OdTvTransparencyDef.getCPtr(transparency));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvTransparencyDef getTransparency(ref OdTvResult rc) {
			OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getTransparency__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvTransparencyDef getTransparency() {
			OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getTransparency__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Material by definition object. The mapper that goes with it is set through its own
		/// native function, setMaterialMapper, and this call does not touch it.
		/// </summary>
		public virtual OdTvResult setMaterial(OdTvMaterialDef material) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setMaterial(swigCPtr, OdTvMaterialDef.getCPtr(material));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvMaterialDef getMaterial(ref OdTvResult rc) {
			OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getMaterial__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvMaterialDef getMaterial() {
			OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getMaterial__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Mapper definitions travel separately from setMaterial. Setting one does not call the
		/// other in this wrapper.
		/// </summary>
		public virtual OdTvResult setMaterialMapper(OdTvMapperDef mapper) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setMaterialMapper(swigCPtr, OdTvMapperDef.getCPtr(mapper));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvMapperDef getMaterialMapper(ref OdTvResult rc) {
			OdTvMapperDef ret = new OdTvMapperDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getMaterialMapper__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvMapperDef getMaterialMapper() {
			OdTvMapperDef ret = new OdTvMapperDef(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getMaterialMapper__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes a visual style by id rather than by definition, and the handle of the id wrapper
		/// is what crosses.
		/// </summary>
		public virtual OdTvResult setVisualStyle(OdTvVisualStyleId vsId) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_setVisualStyle(swigCPtr, OdTvVisualStyleId.getCPtr(vsId));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns a new id wrapper constructed with true around the native pointer, and writes the
		/// status into rc.
		/// </summary>
		public virtual OdTvVisualStyleId getVisualStyle(ref OdTvResult rc) {
			OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getVisualStyle__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvVisualStyleId getVisualStyle() {
			OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getVisualStyle__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// View dependencies are managed by id. Add and remove each send one view id handle and
		/// return the native status.
		/// </summary>
		public virtual OdTvResult addViewDependency(OdTvGsViewId viewId) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_addViewDependency(swigCPtr, OdTvGsViewId.getCPtr(viewId));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Removes a single view id. Passing an id that was never added is handled on the native
		/// side, and the result shows the outcome.
		/// </summary>
		public virtual OdTvResult removeViewDependency(OdTvGsViewId viewId) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_removeViewDependency(swigCPtr, OdTvGsViewId.getCPtr(viewId));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes no argument and works on the whole set of dependencies of this sub-group,
		/// returning the native status.
		/// </summary>
		public virtual OdTvResult removeViewDependencies() {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_removeViewDependencies(swigCPtr);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the native answer unchanged. rc tells a false answer from a failed query.
		/// </summary>
		public virtual bool isViewDependent(ref OdTvResult rc) {
			bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_isViewDependent__SWIG_0(swigCPtr, ref rc);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual bool isViewDependent() {
			bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_isViewDependent__SWIG_1(swigCPtr);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the list of dependencies as a new OdTvGesViewIdsArray wrapper built with true,
		/// so the caller's wrapper takes ownership of the native array it receives.
		/// </summary>
		public virtual OdTvGsViewIdsArray getViewDependencies(ref OdTvResult rc) {
			OdTvGsViewIdsArray ret = new OdTvGsViewIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getViewDependencies__SWIG_0(swigCPtr, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGsViewIdsArray getViewDependencies() {
			OdTvGsViewIdsArray ret = new OdTvGsViewIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getViewDependencies__SWIG_1(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Every append method from here follows one pattern. The arguments become handles, raw
		/// pointers or plain values, and the native function returns a pointer. That pointer is
		/// wrapped in a new OdTvGeometryDataId with true, and the id is what the caller uses later,
		/// for example with removeGeometryData. This overload takes a start point and an end point.
		/// </summary>
		public virtual OdTvGeometryDataId appendPolyline(OdGePoint3d start, OdGePoint3d end, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolyline__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(start), OdGePoint3d.getCPtr(end), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Two-point form without a status argument. It calls a separate native entry point.
		/// </summary>
		public virtual OdTvGeometryDataId appendPolyline(OdGePoint3d start, OdGePoint3d end) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolyline__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(start), OdGePoint3d.getCPtr(end)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Vector containers cross as the raw IntPtr from getCPtr(...).Handle, not as a HandleRef
		/// like the point and vector arguments elsewhere.
		/// </summary>
		public virtual OdTvGeometryDataId appendPolyline(OdGePoint3dVector points, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolyline__SWIG_2(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendPolyline(OdGePoint3dVector points) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolyline__SWIG_3(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A managed array cannot be handed over as it is. Helpers.MarshalPoint3dArray turns it
		/// into an unmanaged block whose address is passed on, and the block is freed with
		/// Marshal.FreeCoTaskMem in finally.
		/// </summary>
		public virtual OdTvGeometryDataId appendPolyline(OdGePoint3d[] nPoints, ref OdTvResult rc) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      // The try starts only after marshalling has returned, so if the helper itself fails there is
      // no block yet for finally to free. Everything after this point, including the
      // pending-exception throw, still reaches the free.
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolyline__SWIG_4(swigCPtr, pNPoints, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        // Freeing in finally limits the unmanaged block to the length of this method, on the
        // return path and on the throw path alike.
        Marshal.FreeCoTaskMem(pNPoints);
      }
		}

		/// <summary>
		/// Same marshal, call and free sequence as above, without a status argument.
		/// </summary>
		public virtual OdTvGeometryDataId appendPolyline(OdGePoint3d[] nPoints) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolyline__SWIG_5(swigCPtr, pNPoints), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
      }
		}

		/// <summary>
		/// A circle given by three points. The overload with center, radius and normal calls its
		/// own native entry point.
		/// </summary>
		public virtual OdTvGeometryDataId appendCircle(OdGePoint3d firstPoint, OdGePoint3d secondPoint, OdGePoint3d thirdPoint, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCircle__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), OdGePoint3d.getCPtr(thirdPoint), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendCircle(OdGePoint3d firstPoint, OdGePoint3d secondPoint, OdGePoint3d thirdPoint) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCircle__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), OdGePoint3d.getCPtr(thirdPoint)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The radius passes as a double with no sign or zero check in this wrapper. The center and
		/// normal cross as handles.
		/// </summary>
		public virtual OdTvGeometryDataId appendCircle(OdGePoint3d center, double radius, OdGeVector3d normal, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCircle__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(normal), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendCircle(OdGePoint3d center, double radius, OdGeVector3d normal) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCircle__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(normal)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// An arc through start, middle and end points. appendCircleWedge takes the same three
		/// points but calls a different native function.
		/// </summary>
		public virtual OdTvGeometryDataId appendCircleArc(OdGePoint3d startPoint, OdGePoint3d middlePoint, OdGePoint3d endPoint, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCircleArc__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(startPoint), OdGePoint3d.getCPtr(middlePoint), OdGePoint3d.getCPtr(endPoint), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendCircleArc(OdGePoint3d startPoint, OdGePoint3d middlePoint, OdGePoint3d endPoint) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCircleArc__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(startPoint), OdGePoint3d.getCPtr(middlePoint), OdGePoint3d.getCPtr(endPoint)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same arguments as appendCircleArc, routed to a separate native entry point. Swapping the
		/// two compiles unchanged.
		/// </summary>
		public virtual OdTvGeometryDataId appendCircleWedge(OdGePoint3d startPoint, OdGePoint3d middlePoint, OdGePoint3d endPoint, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCircleWedge__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(startPoint), OdGePoint3d.getCPtr(middlePoint), OdGePoint3d.getCPtr(endPoint), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendCircleWedge(OdGePoint3d startPoint, OdGePoint3d middlePoint, OdGePoint3d endPoint) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCircleWedge__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(startPoint), OdGePoint3d.getCPtr(middlePoint), OdGePoint3d.getCPtr(endPoint)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// An ellipse from a center and two points, all passed by handle. How the major and minor
		/// points are interpreted is left to the native function.
		/// </summary>
		public virtual OdTvGeometryDataId appendEllipse(OdGePoint3d centerPoint, OdGePoint3d majorPoint, OdGePoint3d minorPoint, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendEllipse__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(centerPoint), OdGePoint3d.getCPtr(majorPoint), OdGePoint3d.getCPtr(minorPoint), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendEllipse(OdGePoint3d centerPoint, OdGePoint3d majorPoint, OdGePoint3d minorPoint) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendEllipse__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(centerPoint), OdGePoint3d.getCPtr(majorPoint), OdGePoint3d.getCPtr(minorPoint)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Adds startAng and endAng to the ellipse arguments. Both are passed as doubles without
		/// any normalising or range check here.
		/// </summary>
		public virtual OdTvGeometryDataId appendEllipticArc(OdGePoint3d centerPoint, OdGePoint3d majorPoint, OdGePoint3d minorPoint, double startAng, double endAng, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendEllipticArc__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(centerPoint), OdGePoint3d.getCPtr(majorPoint), OdGePoint3d.getCPtr(minorPoint), startAng, endAng, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendEllipticArc(OdGePoint3d centerPoint, OdGePoint3d majorPoint, OdGePoint3d minorPoint, double startAng, double endAng) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendEllipticArc__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(centerPoint), OdGePoint3d.getCPtr(majorPoint), OdGePoint3d.getCPtr(minorPoint), startAng, endAng), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The polygon vertices go as one container pointer. Whether the outline is closed
		/// automatically is decided natively.
		/// </summary>
		public virtual OdTvGeometryDataId appendPolygon(OdGePoint3dVector points, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolygon__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendPolygon(OdGePoint3dVector points) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolygon__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Array form of appendPolygon. It uses the same single-block marshal and finally free as
		/// the array polyline overloads.
		/// </summary>
		public virtual OdTvGeometryDataId appendPolygon(OdGePoint3d[] nPoints, ref OdTvResult rc) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolygon__SWIG_2(swigCPtr, pNPoints, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
      }
		}

		public virtual OdTvGeometryDataId appendPolygon(OdGePoint3d[] nPoints) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPolygon__SWIG_3(swigCPtr, pNPoints), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
      }
		}

		/// <summary>
		/// A shell takes vertex points and an integer face list as two raw container pointers. The
		/// face list is read by the native function, and this wrapper does not check it against the
		/// number of points.
		/// </summary>
		public virtual OdTvGeometryDataId appendShell(OdGePoint3dVector points, OdInt32Array faces, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShell__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendShell(OdGePoint3dVector points, OdInt32Array faces) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShell__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The points and the face list are each marshalled into their own unmanaged block before
		/// the try, and both blocks are freed in the finally.
		/// </summary>
		public virtual OdTvGeometryDataId appendShell(OdGePoint3d[] nPoints, int[] faceListSize, ref OdTvResult rc) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      // The int array goes through Helpers.MarshalInt32FixedArray, a different helper from the one
      // used for points.
      IntPtr pFaceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShell__SWIG_2(swigCPtr, pNPoints, pFaceListSize, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        // Both blocks are released in the same finally whether the native call returns or a
        // pending exception is thrown.
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pFaceListSize);
      }
		}

		public virtual OdTvGeometryDataId appendShell(OdGePoint3d[] nPoints, int[] faceListSize) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pFaceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShell__SWIG_3(swigCPtr, pNPoints, pFaceListSize), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pFaceListSize);
      }
		}

		/// <summary>
		/// Builds shell geometry from a cylinder between point1 and point2. caps is cast to int for
		/// the native side, and nDiv passes unchanged.
		/// </summary>
		public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps, int nDiv, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromCylinder__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps, nDiv, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps, int nDiv) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromCylinder__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps, nDiv), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Overloads that drop trailing arguments call their own native entry points. For example,
		/// appendShellFromCylinder(p1, p2, 0.5) reaches the __SWIG_3 entry with only the two points
		/// and the radius, so caps and nDiv are whatever that native overload uses.
		/// </summary>
		public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromCylinder__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromCylinder__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Array form for several segments. Points and radii are marshalled into separate unmanaged
		/// blocks, with the radii going through Helpers.MarshaldoubleFixedArray, and this wrapper
		/// does not compare the lengths of the two arrays.
		/// </summary>
		public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps, int nDiv, ref OdTvResult rc) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      // The doubles helper is used here instead of the point helper, and its block is freed
      // alongside the points in finally.
      IntPtr pNRadii = Helpers.MarshaldoubleFixedArray(nRadii);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromCylinder__SWIG_4(swigCPtr, pNPoints, pNRadii, (int)caps, nDiv, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pNRadii);
      }
		}

		public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps, int nDiv) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pNRadii = Helpers.MarshaldoubleFixedArray(nRadii);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromCylinder__SWIG_5(swigCPtr, pNPoints, pNRadii, (int)caps, nDiv), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pNRadii);
      }
		}

		public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pNRadii = Helpers.MarshaldoubleFixedArray(nRadii);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromCylinder__SWIG_6(swigCPtr, pNPoints, pNRadii, (int)caps), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pNRadii);
      }
		}

		/// <summary>
		/// Shortest array overload, passing only the two blocks. Capping and division count are
		/// left to the __SWIG_7 entry point.
		/// </summary>
		public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d[] nPoints, double[] nRadii) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pNRadii = Helpers.MarshaldoubleFixedArray(nRadii);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromCylinder__SWIG_7(swigCPtr, pNPoints, pNRadii), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pNRadii);
      }
		}

		/// <summary>
		/// Shell geometry from a sphere. The axis and primeMeridian vectors go as handles, and nDiv
		/// passes as an int.
		/// </summary>
		public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian, int nDiv, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromSphere__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian), nDiv, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian, int nDiv) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromSphere__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian), nDiv), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromSphere__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Keeps only center, radius and axis, so primeMeridian and nDiv are whatever the __SWIG_3
		/// native overload uses.
		/// </summary>
		public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius, OdGeVector3d axis) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromSphere__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shortest sphere-shell form. Only the center handle and the radius cross.
		/// </summary>
		public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromSphere__SWIG_4(swigCPtr, OdGePoint3d.getCPtr(center), radius), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shell geometry from a box given by a center and three extents. baseNormal and lengthDir
		/// cross as vector handles, and the extents are passed on unchecked.
		/// </summary>
		public virtual OdTvGeometryDataId appendShellFromBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal, OdGeVector3d lengthDir, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromBox__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal), OdGeVector3d.getCPtr(lengthDir), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendShellFromBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal, OdGeVector3d lengthDir) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromBox__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal), OdGeVector3d.getCPtr(lengthDir)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendShellFromBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromBox__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Drops both direction vectors, so orientation comes from the __SWIG_3 native overload
		/// alone.
		/// </summary>
		public virtual OdTvGeometryDataId appendShellFromBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendShellFromBox__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Rows and columns are unsigned and pass unchanged next to the vertex container. This
		/// wrapper does not compare them with the number of vertices.
		/// </summary>
		public virtual OdTvGeometryDataId appendMesh(uint nRows, uint nColumns, OdGePoint3dVector verticesArray, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendMesh__SWIG_0(swigCPtr, nRows, nColumns, OdGePoint3dVector.getCPtr(verticesArray).Handle, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendMesh(uint nRows, uint nColumns, OdGePoint3dVector verticesArray) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendMesh__SWIG_1(swigCPtr, nRows, nColumns, OdGePoint3dVector.getCPtr(verticesArray).Handle), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Array form of appendMesh. The vertices are marshalled into one unmanaged block, freed in
		/// finally after the call.
		/// </summary>
		public virtual OdTvGeometryDataId appendMesh(uint nRows, uint nColumns, OdGePoint3d[] nVertices, ref OdTvResult rc) {
      IntPtr pNVertices = Helpers.MarshalPoint3dArray(nVertices);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendMesh__SWIG_2(swigCPtr, nRows, nColumns, pNVertices, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNVertices);
      }
		}

		public virtual OdTvGeometryDataId appendMesh(uint nRows, uint nColumns, OdGePoint3d[] nVertices) {
      IntPtr pNVertices = Helpers.MarshalPoint3dArray(nVertices);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendMesh__SWIG_3(swigCPtr, nRows, nColumns, pNVertices), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNVertices);
      }
		}

		/// <summary>
		/// Adds a sphere as its own geometry kind, separate from appendShellFromSphere, through a
		/// different native function with the same center, radius and vector arguments.
		/// </summary>
		public virtual OdTvGeometryDataId appendSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendSphere__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendSphere__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendSphere(OdGePoint3d center, double radius, OdGeVector3d axis) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendSphere__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Shortest sphere form. Only the center handle and the radius cross.
		/// </summary>
		public virtual OdTvGeometryDataId appendSphere(OdGePoint3d center, double radius) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendSphere__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(center), radius), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Cylinder between two points with a capping mode, which is cast to int. This is a
		/// separate native function from appendShellFromCylinder.
		/// </summary>
		public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCylinder__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCylinder__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCylinder__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Multi-segment cylinder from a point container and an OdDoubleArray of radii, both passed
		/// as raw pointers. Their lengths are not compared here.
		/// </summary>
		public virtual OdTvGeometryDataId appendCylinder(OdGePoint3dVector points, OdDoubleArray radii, OdTvCylinderData_Capping caps, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCylinder__SWIG_3(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdDoubleArray.getCPtr(radii).Handle, (int)caps, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendCylinder(OdGePoint3dVector points, OdDoubleArray radii, OdTvCylinderData_Capping caps) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCylinder__SWIG_4(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdDoubleArray.getCPtr(radii).Handle, (int)caps), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendCylinder(OdGePoint3dVector points, OdDoubleArray radii) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCylinder__SWIG_5(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdDoubleArray.getCPtr(radii).Handle), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Array form. The points and radii are marshalled into two unmanaged blocks, and both are
		/// freed in finally.
		/// </summary>
		public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps, ref OdTvResult rc) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pNRadii = Helpers.MarshaldoubleFixedArray(nRadii);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCylinder__SWIG_6(swigCPtr, pNPoints, pNRadii, (int)caps, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pNRadii);
      }
		}

		public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pNRadii = Helpers.MarshaldoubleFixedArray(nRadii);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCylinder__SWIG_7(swigCPtr, pNPoints, pNRadii, (int)caps), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pNRadii);
      }
		}

		/// <summary>
		/// Drops caps, leaving the capping mode to the __SWIG_8 native overload.
		/// </summary>
		public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d[] nPoints, double[] nRadii) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pNRadii = Helpers.MarshaldoubleFixedArray(nRadii);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendCylinder__SWIG_8(swigCPtr, pNPoints, pNRadii), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pNRadii);
      }
		}

		/// <summary>
		/// Adds a box as its own geometry kind, separate from appendShellFromBox, with the same
		/// center, extents and direction arguments.
		/// </summary>
		public virtual OdTvGeometryDataId appendBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal, OdGeVector3d lengthDir, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendBox__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal), OdGeVector3d.getCPtr(lengthDir), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal, OdGeVector3d lengthDir) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendBox__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal), OdGeVector3d.getCPtr(lengthDir)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendBox__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Box from center and extents only. No direction vectors cross.
		/// </summary>
		public virtual OdTvGeometryDataId appendBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendBox__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the B-rep and pDb by handle. pDb is typed as a plain OdRxObject, so any object of
		/// that type fits the signature, and this wrapper does not check its kind.
		/// </summary>
		public virtual OdTvGeometryDataId appendBrep(OdBrBrep brep, OdRxObject pDb, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendBrep__SWIG_0(swigCPtr, OdBrBrep.getCPtr(brep), OdRxObject.getCPtr(pDb), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendBrep(OdBrBrep brep, OdRxObject pDb) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendBrep__SWIG_1(swigCPtr, OdBrBrep.getCPtr(brep), OdRxObject.getCPtr(pDb)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// ref_point crosses by handle, and msg as a managed string converted by the interop call.
		/// </summary>
		public virtual OdTvGeometryDataId appendText(OdGePoint3d ref_point, string msg, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendText__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(ref_point), msg, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendText(OdGePoint3d ref_point, string msg) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendText__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(ref_point), msg), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A NURBS curve from a degree, control points, weights and knots, the last three as raw
		/// container pointers. start, end and knotTol pass as doubles, and the shorter overloads
		/// drop them from the right.
		/// </summary>
		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start, double end, double knotTol, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_0(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start, end, knotTol, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start, double end, double knotTol) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_1(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start, end, knotTol), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start, double end) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_2(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start, end), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Keeps start but drops end and knotTol, so those two come from the __SWIG_3 native
		/// overload.
		/// </summary>
		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_3(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_4(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Control points and knots are marshalled into unmanaged blocks, but weights is handed to
		/// the native call as the managed double array itself. Its conversion is left to the
		/// interop declaration, and only the two marshalled blocks are freed in finally.
		/// </summary>
		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start, double end, double knotTol, ref OdTvResult rc) {
      IntPtr pNControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
      IntPtr pNKnots = Helpers.MarshaldoubleFixedArray(nKnots);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_5(swigCPtr, degree, pNControlPoints, weights, pNKnots, start, end, knotTol, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNControlPoints);
        Marshal.FreeCoTaskMem(pNKnots);
      }
		}

		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start, double end, double knotTol) {
      IntPtr pNControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
      IntPtr pNKnots = Helpers.MarshaldoubleFixedArray(nKnots);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_6(swigCPtr, degree, pNControlPoints, weights, pNKnots, start, end, knotTol), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNControlPoints);
        Marshal.FreeCoTaskMem(pNKnots);
      }
		}

		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start, double end) {
      IntPtr pNControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
      IntPtr pNKnots = Helpers.MarshaldoubleFixedArray(nKnots);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_7(swigCPtr, degree, pNControlPoints, weights, pNKnots, start, end), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNControlPoints);
        Marshal.FreeCoTaskMem(pNKnots);
      }
		}

		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start) {
      IntPtr pNControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
      IntPtr pNKnots = Helpers.MarshaldoubleFixedArray(nKnots);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_8(swigCPtr, degree, pNControlPoints, weights, pNKnots, start), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNControlPoints);
        Marshal.FreeCoTaskMem(pNKnots);
      }
		}

		/// <summary>
		/// Shortest array form. The same two blocks are marshalled and freed, and weights again
		/// goes across as the managed array.
		/// </summary>
		public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots) {
      IntPtr pNControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
      IntPtr pNKnots = Helpers.MarshaldoubleFixedArray(nKnots);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendNurbs__SWIG_9(swigCPtr, degree, pNControlPoints, weights, pNKnots), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNControlPoints);
        Marshal.FreeCoTaskMem(pNKnots);
      }
		}

		/// <summary>
		/// Two points and a line kind. ilt is cast to int for the native call, so any
		/// OdTvInfiniteLineData_Type value, named or not, is passed on.
		/// </summary>
		public virtual OdTvGeometryDataId appendInfiniteLine(OdGePoint3d first, OdGePoint3d second, OdTvInfiniteLineData_Type ilt, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendInfiniteLine__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(first), OdGePoint3d.getCPtr(second), (int)ilt, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendInfiniteLine(OdGePoint3d first, OdGePoint3d second, OdTvInfiniteLineData_Type ilt) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendInfiniteLine__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(first), OdGePoint3d.getCPtr(second), (int)ilt), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Places an image given by id at origin, with u and v as vector handles. The image itself
		/// is referenced through its id, not passed as data.
		/// </summary>
		public virtual OdTvGeometryDataId appendRasterImage(OdTvRasterImageId imageId, OdGePoint3d origin, OdGeVector3d u, OdGeVector3d v, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendRasterImage__SWIG_0(swigCPtr, OdTvRasterImageId.getCPtr(imageId), OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(u), OdGeVector3d.getCPtr(v), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendRasterImage(OdTvRasterImageId imageId, OdGePoint3d origin, OdGeVector3d u, OdGeVector3d v) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendRasterImage__SWIG_1(swigCPtr, OdTvRasterImageId.getCPtr(imageId), OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(u), OdGeVector3d.getCPtr(v)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A point cloud from a container of points, passed as a raw pointer.
		/// </summary>
		public virtual OdTvGeometryDataId appendPointCloud(OdGePoint3dVector points, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPointCloud__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendPointCloud(OdGePoint3dVector points) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPointCloud__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Array form of appendPointCloud. One unmanaged block is created, then freed in finally.
		/// </summary>
		public virtual OdTvGeometryDataId appendPointCloud(OdGePoint3d[] nPoints, ref OdTvResult rc) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPointCloud__SWIG_2(swigCPtr, pNPoints, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
      }
		}

		public virtual OdTvGeometryDataId appendPointCloud(OdGePoint3d[] nPoints) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPointCloud__SWIG_3(swigCPtr, pNPoints), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
      }
		}

		/// <summary>
		/// Takes a data source through an opaque pointer wrapper. Only its handle crosses, and the
		/// wrapper exposes nothing else here.
		/// </summary>
		public virtual OdTvGeometryDataId appendPointCloud(SWIGTYPE_p_OdPointCloudDataSourcePtr pDataSource, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPointCloud__SWIG_4(swigCPtr, SWIGTYPE_p_OdPointCloudDataSourcePtr.getCPtr(pDataSource), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendPointCloud(SWIGTYPE_p_OdPointCloudDataSourcePtr pDataSource) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendPointCloud__SWIG_5(swigCPtr, SWIGTYPE_p_OdPointCloudDataSourcePtr.getCPtr(pDataSource)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A grid from an origin, two points, two counts and a type cast to int. The counts are
		/// ints and are passed on without any sign check.
		/// </summary>
		public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint, int firstCount, int secondCount, OdTvGridData_Type type, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendGrid__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), firstCount, secondCount, (int)type, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint, int firstCount, int secondCount, OdTvGridData_Type type) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendGrid__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), firstCount, secondCount, (int)type), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each shorter appendGrid drops one more trailing argument. For example,
		/// appendGrid(origin) keeps only the origin and reaches the __SWIG_6 entry point.
		/// </summary>
		public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint, int firstCount, int secondCount) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendGrid__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), firstCount, secondCount), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint, int firstCount) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendGrid__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), firstCount), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendGrid__SWIG_4(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendGrid__SWIG_5(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendGrid__SWIG_6(swigCPtr, OdGePoint3d.getCPtr(origin)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same point and face-list arguments as appendShell, sent to a separate native function.
		/// </summary>
		public virtual OdTvGeometryDataId appendColoredShape(OdGePoint3dVector points, OdInt32Array faces, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendColoredShape__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendColoredShape(OdGePoint3dVector points, OdInt32Array faces) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendColoredShape__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Array form. Points and face-list sizes get separate unmanaged blocks, both freed in
		/// finally.
		/// </summary>
		public virtual OdTvGeometryDataId appendColoredShape(OdGePoint3d[] nPoints, int[] faceListSize, ref OdTvResult rc) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pFaceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendColoredShape__SWIG_2(swigCPtr, pNPoints, pFaceListSize, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pFaceListSize);
      }
		}

		public virtual OdTvGeometryDataId appendColoredShape(OdGePoint3d[] nPoints, int[] faceListSize) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pFaceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendColoredShape__SWIG_3(swigCPtr, pNPoints, pFaceListSize), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pFaceListSize);
      }
		}

		/// <summary>
		/// References a block by id. The returned geometry id identifies the insert, not the block.
		/// </summary>
		public virtual OdTvGeometryDataId appendInsert(OdTvBlockId blockId, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendInsert__SWIG_0(swigCPtr, OdTvBlockId.getCPtr(blockId), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendInsert(OdTvBlockId blockId) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendInsert__SWIG_1(swigCPtr, OdTvBlockId.getCPtr(blockId)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes scan and project databases through opaque pointer wrappers. The shorter overload
		/// drops the project database.
		/// </summary>
		public virtual OdTvGeometryDataId appendRcsPointCloud(SWIGTYPE_p_OdPointCloudScanDatabasePtr pScanDb, SWIGTYPE_p_OdPointCloudProjectDatabasePtr pProjDb, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendRcsPointCloud__SWIG_0(swigCPtr, SWIGTYPE_p_OdPointCloudScanDatabasePtr.getCPtr(pScanDb), SWIGTYPE_p_OdPointCloudProjectDatabasePtr.getCPtr(pProjDb), ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendRcsPointCloud(SWIGTYPE_p_OdPointCloudScanDatabasePtr pScanDb, SWIGTYPE_p_OdPointCloudProjectDatabasePtr pProjDb) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendRcsPointCloud__SWIG_1(swigCPtr, SWIGTYPE_p_OdPointCloudScanDatabasePtr.getCPtr(pScanDb), SWIGTYPE_p_OdPointCloudProjectDatabasePtr.getCPtr(pProjDb)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendRcsPointCloud(SWIGTYPE_p_OdPointCloudScanDatabasePtr pScanDb) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendRcsPointCloud__SWIG_2(swigCPtr, SWIGTYPE_p_OdPointCloudScanDatabasePtr.getCPtr(pScanDb)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// outputFilePath is passed as a managed string. This wrapper neither checks nor creates
		/// the path.
		/// </summary>
		public virtual OdTvGeometryDataId appendRcsPointCloud(SWIGTYPE_p_OdPointCloudDataSourcePtr pDataSource, string outputFilePath, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendRcsPointCloud__SWIG_3(swigCPtr, SWIGTYPE_p_OdPointCloudDataSourcePtr.getCPtr(pDataSource), outputFilePath, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendRcsPointCloud(SWIGTYPE_p_OdPointCloudDataSourcePtr pDataSource, string outputFilePath) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendRcsPointCloud__SWIG_4(swigCPtr, SWIGTYPE_p_OdPointCloudDataSourcePtr.getCPtr(pDataSource), outputFilePath), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendRcsPointCloud(SWIGTYPE_p_OdPointCloudDataSourcePtr pDataSource) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendRcsPointCloud__SWIG_5(swigCPtr, SWIGTYPE_p_OdPointCloudDataSourcePtr.getCPtr(pDataSource)), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same point and face-list arguments as appendShell and appendColoredShape, sent to yet
		/// another native function.
		/// </summary>
		public virtual OdTvGeometryDataId appendProgressiveMesh(OdGePoint3dVector points, OdInt32Array faces, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendProgressiveMesh__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendProgressiveMesh(OdGePoint3dVector points, OdInt32Array faces) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendProgressiveMesh__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendProgressiveMesh(OdGePoint3d[] nPoints, int[] faceListSize, ref OdTvResult rc) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pFaceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendProgressiveMesh__SWIG_2(swigCPtr, pNPoints, pFaceListSize, ref rc), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pFaceListSize);
      }
		}

		/// <summary>
		/// Array form with the same two-block marshal and finally free as the other shell-like
		/// methods.
		/// </summary>
		public virtual OdTvGeometryDataId appendProgressiveMesh(OdGePoint3d[] nPoints, int[] faceListSize) {
      IntPtr pNPoints = Helpers.MarshalPoint3dArray(nPoints);
      IntPtr pFaceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
      try {
        OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendProgressiveMesh__SWIG_3(swigCPtr, pNPoints, pFaceListSize), true);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        Marshal.FreeCoTaskMem(pNPoints);
        Marshal.FreeCoTaskMem(pFaceListSize);
      }
		}

		/// <summary>
		/// Returns a geometry id for the new nested sub-group, not an OdTvSubGroupData. The name is
		/// optional, and appendSubGroup() calls a native entry point without one.
		/// </summary>
		public virtual OdTvGeometryDataId appendSubGroup(string name, ref OdTvResult rc) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendSubGroup__SWIG_0(swigCPtr, name, ref rc), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendSubGroup(string name) {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendSubGroup__SWIG_1(swigCPtr, name), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataId appendSubGroup() {
			OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_appendSubGroup__SWIG_2(swigCPtr), true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Removes one child by its geometry id handle and returns the native status. Ids come from
		/// the append methods above.
		/// </summary>
		public virtual OdTvResult removeGeometryData(OdTvGeometryDataId geomId) {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_removeGeometryData(swigCPtr, OdTvGeometryDataId.getCPtr(geomId));
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes no argument and applies to all child geometry of this sub-group, returning the
		/// native status.
		/// </summary>
		public virtual OdTvResult clearGeometriesData() {
			OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_clearGeometriesData(swigCPtr);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The iterator is built through Helpers.GetObject rather than a plain constructor. rc
		/// receives the native status.
		/// </summary>
		public virtual OdTvGeometryDataIterator getGeometryDataIterator(ref OdTvResult rc) {
			OdTvGeometryDataIterator ret = Helpers.GetObject<OdTvGeometryDataIterator>(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getGeometryDataIterator__SWIG_0(swigCPtr, ref rc), true, true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual OdTvGeometryDataIterator getGeometryDataIterator() {
			OdTvGeometryDataIterator ret = Helpers.GetObject<OdTvGeometryDataIterator>(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getGeometryDataIterator__SWIG_1(swigCPtr), true, true);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static, and takes a raw pointer instead of using swigCPtr, so it can be called with any
		/// pointer before a wrapper exists. It returns the native class name string.
		/// </summary>
		protected static string getRealClassName(IntPtr ptr) {
			string ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_getRealClassName(ptr);
			if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Builds a wrapper around an existing native pointer. The base class receives the pointer
		/// after the native upcast function, while this class stores the raw cPtr. cMemoryOwn
		/// decides whether Dispose later deletes the native object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public OdTvSubGroupData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvSubGroupData_SWIGUpcast(cPtr), cMemoryOwn) {
			// HandleRef ties the pointer to this wrapper, so during each interop call that
			// receives swigCPtr the wrapper cannot be collected.
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Gives the handle of any OdTvSubGroupData to interop code, including code outside this
		/// class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static HandleRef getCPtr(OdTvSubGroupData obj) {
			// A null wrapper becomes a zero handle instead of throwing NullReferenceException, so
			// native code receives a null pointer.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Cleared to a zero handle by Dispose. Until then it holds the pointer given to the
		/// constructor.
		/// </summary>
		private HandleRef swigCPtr;
		private object locker = new object();
	}
}
