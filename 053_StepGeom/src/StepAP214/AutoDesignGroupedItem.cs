/*
 * Wraps a native STEP AP214 select type that can hold one of several shape representations, a
 * representation item, a shape aspect or a template instance. CaseNum asks the native side which
 * alternative an entity matches. Each of the ten accessors asks for the held value as one specific
 * type. Every accessor passes the same inherited handle, gets back a native pointer, builds a
 * wrapper from it with OpenCascade.Handle.Create and narrows that wrapper with `as`. Native
 * structured exceptions and access violations are rethrown as OpenCascade.Exception, the second
 * with a fixed message.
 */
namespace StepAP214 {
    using OpenCascade;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    [SuppressUnmanagedCodeSecurity]
    public class AutoDesignGroupedItem : StepData.SelectType {
        /// <summary>
        /// Apart from Create and CaseNum, each import takes only the select's pointer and returns a
        /// native pointer to the held value, with one import for each alternative type.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_Create_0")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_CaseNum_1")][SuppressUnmanagedCodeSecurity]static extern int StepAP214_AutoDesignGroupedItem_CaseNum_1(IntPtr handle, IntPtr ent);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_AdvancedBrepShapeRepresentation_2")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_AdvancedBrepShapeRepresentation_2(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_CsgShapeRepresentation_3")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_CsgShapeRepresentation_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_FacetedBrepShapeRepresentation_4")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_FacetedBrepShapeRepresentation_4(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_GeometricallyBoundedSurfaceShapeRepresentation_5")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_GeometricallyBoundedSurfaceShapeRepresentation_5(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_GeometricallyBoundedWireframeShapeRepresentation_6")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_GeometricallyBoundedWireframeShapeRepresentation_6(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_ManifoldSurfaceShapeRepresentation_7")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_ManifoldSurfaceShapeRepresentation_7(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_Representation_8")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_Representation_8(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_RepresentationItem_9")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_RepresentationItem_9(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_ShapeAspect_10")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_ShapeAspect_10(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_ShapeRepresentation_11")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_ShapeRepresentation_11(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignGroupedItem_TemplateInstance_12")][SuppressUnmanagedCodeSecurity]static extern IntPtr StepAP214_AutoDesignGroupedItem_TemplateInstance_12(IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer instead of allocating one, unlike the public
        /// constructor below.
        /// </summary>
        internal AutoDesignGroupedItem(IntPtr h) : base(h) { }

        /// <summary>
        /// The handle stays zero until the native Create returns; a native fault ends construction
        /// with OpenCascade.Exception.
        /// </summary>
        public AutoDesignGroupedItem()  : base(System.IntPtr.Zero){
           try
            {handle = StepAP214_AutoDesignGroupedItem_Create_0();}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// The entity wrapper is converted to its native pointer for the call, and the result is
        /// the native case number of the alternative that ent's type matches, with 0 when it
        /// matches none.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) 
        {
           try
            {int __result  = StepAP214_AutoDesignGroupedItem_CaseNum_1(handle,ent); return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Asks for the held value as an advanced B-rep shape representation; if the wrapper from
        /// Handle.Create is of another class, `as` returns null instead of throwing.
        /// </summary>
        public virtual StepShape.AdvancedBrepShapeRepresentation AdvancedBrepShapeRepresentation() 
        {
           try
            {StepShape.AdvancedBrepShapeRepresentation __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_AdvancedBrepShapeRepresentation_2(handle)) as StepShape.AdvancedBrepShapeRepresentation;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Follows the same pattern for a CSG shape representation, so a null result means the
        /// wrapper produced from the native pointer is not a StepShape.CsgShapeRepresentation.
        /// </summary>
        public virtual StepShape.CsgShapeRepresentation CsgShapeRepresentation() 
        {
           try
            {StepShape.CsgShapeRepresentation __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_CsgShapeRepresentation_3(handle)) as StepShape.CsgShapeRepresentation;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns the faceted B-rep alternative; callers should test the result for null before
        /// use, because a mismatched wrapper class becomes null here and no exception is raised.
        /// </summary>
        public virtual StepShape.FacetedBrepShapeRepresentation FacetedBrepShapeRepresentation() 
        {
           try
            {StepShape.FacetedBrepShapeRepresentation __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_FacetedBrepShapeRepresentation_4(handle)) as StepShape.FacetedBrepShapeRepresentation;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns the geometrically bounded surface alternative, read through its own native entry
        /// point and narrowed to its own class.
        /// </summary>
        public virtual StepShape.GeometricallyBoundedSurfaceShapeRepresentation GeometricallyBoundedSurfaceShapeRepresentation() 
        {
           try
            {StepShape.GeometricallyBoundedSurfaceShapeRepresentation __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_GeometricallyBoundedSurfaceShapeRepresentation_5(handle)) as StepShape.GeometricallyBoundedSurfaceShapeRepresentation;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Wireframe counterpart of the accessor above; a value can come back non-null here only if
        /// its wrapper class is, or derives from,
        /// StepShape.GeometricallyBoundedWireframeShapeRepresentation.
        /// </summary>
        public virtual StepShape.GeometricallyBoundedWireframeShapeRepresentation GeometricallyBoundedWireframeShapeRepresentation() 
        {
           try
            {StepShape.GeometricallyBoundedWireframeShapeRepresentation __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_GeometricallyBoundedWireframeShapeRepresentation_6(handle)) as StepShape.GeometricallyBoundedWireframeShapeRepresentation;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns the manifold surface alternative, narrowed with `as` like the others, so a
        /// wrapper of any other class yields null.
        /// </summary>
        public virtual StepShape.ManifoldSurfaceShapeRepresentation ManifoldSurfaceShapeRepresentation() 
        {
           try
            {StepShape.ManifoldSurfaceShapeRepresentation __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_ManifoldSurfaceShapeRepresentation_7(handle)) as StepShape.ManifoldSurfaceShapeRepresentation;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// The `as` test here accepts any wrapper whose class is StepRepr.Representation or derives
        /// from it. The pointer comes from a separate native entry point and is not built by
        /// combining the calls above.
        /// </summary>
        public virtual StepRepr.Representation Representation() 
        {
           try
            {StepRepr.Representation __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_Representation_8(handle)) as StepRepr.Representation;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Representation items are a different class from StepRepr.Representation, so a
        /// representation value gives null here unless its wrapper class derives from
        /// StepRepr.RepresentationItem.
        /// </summary>
        public virtual StepRepr.RepresentationItem RepresentationItem() 
        {
           try
            {StepRepr.RepresentationItem __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_RepresentationItem_9(handle)) as StepRepr.RepresentationItem;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns the shape-aspect alternative from StepRepr; a wrapper of any other class comes
        /// back as null.
        /// </summary>
        public virtual StepRepr.ShapeAspect ShapeAspect() 
        {
           try
            {StepRepr.ShapeAspect __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_ShapeAspect_10(handle)) as StepRepr.ShapeAspect;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns the general shape-representation alternative; `as` also accepts wrappers whose
        /// classes derive from StepShape.ShapeRepresentation, so this can be non-null for such a
        /// value.
        /// </summary>
        public virtual StepShape.ShapeRepresentation ShapeRepresentation() 
        {
           try
            {StepShape.ShapeRepresentation __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_ShapeRepresentation_11(handle)) as StepShape.ShapeRepresentation;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }

        /// <summary>
        /// Returns the template-instance alternative from StepVisual, the only accessor here whose
        /// result type lies outside StepShape and StepRepr; the result is null when the wrapper is
        /// of another class.
        /// </summary>
        public virtual StepVisual.TemplateInstance TemplateInstance() 
        {
           try
            {StepVisual.TemplateInstance __result  = OpenCascade.Handle.Create(StepAP214_AutoDesignGroupedItem_TemplateInstance_12(handle)) as StepVisual.TemplateInstance;    return __result;}
            catch (SEHException e){throw new OpenCascade.Exception();}
            catch(AccessViolationException e){ throw new OpenCascade.Exception("Access violation in OpenCascade");}

        }
    }
}
