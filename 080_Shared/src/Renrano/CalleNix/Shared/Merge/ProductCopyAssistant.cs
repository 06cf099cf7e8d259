/*
 * Copies product-structure data from a source model into a target model, one entity instance at a
 * time, and records each source instance id against the id of its new copy. The public entry point
 * clears that shared map and walks the source extents of product definitions, their relationships
 * and product definition shapes. It copies each instance through CopyObject, which recursively
 * copies whatever those instances reach through explicit and inverse attributes. Attribute values
 * are written by a TryPutToTargetModel overload set, which dispatches on the value's runtime type
 * and redirects every referenced instance to its copy. Finally the copied product definitions are
 * searched for representation pairs, which are returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.CalleNix.Shared.Extensions;

namespace Renrano.CalleNix.Shared.Merge
{
    public partial class ProductCopyAssistant
    {
        /// <summary>
        /// Both models and both schemas are captured once. _is_same_schema later decides whether an
        /// instance is copied whole with copyFrom or attribute by attribute.
        /// </summary>
        public ProductCopyAssistant(CalleNixFile source_step_file, OdDAI_Model target_model)
        {
            if (source_step_file == null)
                throw new ArgumentNullException("source_step_file must be not null");
            if (target_model == null)
                throw new ArgumentNullException("target_step_file must be not null");

            _target_model = target_model;
            _target_schema = target_model.underlyingSchema();
            _source_schema = source_step_file.Schema;
            // Schema names that differ only in letter case count as the same schema.
            _is_same_schema = _target_schema.name().Equals(_source_schema.name(), StringComparison.OrdinalIgnoreCase);

            _source_model = source_step_file.Model;
        }

        /// <summary>
        /// Both ids in each pair belong to the target model. The first is a copied top
        /// representation, and the second is the rep_2 value read from a copied product definition
        /// that leads to it.
        /// </summary>
        public IEnumerable<(OdDAIObjectId Old, OdDAIObjectId New)>
            CopyAndReturnTopProductDefinitionAndShapeRepresentation()
        {
            // ToArray forces the lazy CopyTopShapeRepresentation iterator to run while the scope
            // is still open, since it opens target objects.
            using (var scope = new MemoryTransactionScope())
            {
                // The map is cleared on every call, so a second call copies everything again
                // instead of reusing ids from an earlier run. Within one call it ensures each
                // source instance is copied at most once.
                _old_to_new.Clear();
                _done_external_model_table.Clear();
                // Product definitions go first and their new ids are kept, because
                // CopyTopShapeRepresentation walks them at the end. The later steps' return values
                // are not used; their effect is the entries they add to _old_to_new. An instance
                // already reached by recursion in an earlier step is taken from the map and not
                // copied twice.
                var result_top_pd = CopyTopProductDefinitions();
                CopyProductDefinitionFormationRelationships();
                CopyPropertyDefinitionRelationships();
                CopyProductDefinitionRelationships();
                CopyProductDefinitionShapes();

                var result = CopyTopShapeRepresentation(result_top_pd).ToArray();
                // A full collection and a wait for pending finalizers run here, before the scope
                // is disposed.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                return result;
            }
        }

        /// <summary>
        /// Copies every PRODUCT_DEFINITION in the source extent and collects the new ids. The
        /// comparer collapses ids that compare equal, so each copy appears once.
        /// </summary>
        private IReadOnlyCollection<OdDAIObjectId> CopyTopProductDefinitions()
        {
            var result = new HashSet<OdDAIObjectId>(new OdDAIObjectIdComparer());

            foreach (var origin in EnumerateTopProductDefinitions())
            {
                var copy = CopyObject(origin);
                result.Add(copy);
            }

            return result;
        }

        /// <summary>
        /// This method and the three below follow the same pattern for their own entity type; only
        /// the new entries left in _old_to_new matter to the caller.
        /// </summary>
        private IReadOnlyCollection<OdDAIObjectId> CopyProductDefinitionShapes()
        {
            var result = new HashSet<OdDAIObjectId>(new OdDAIObjectIdComparer());

            foreach (var origin in EnumerateProductionDefinitionShapes())
            {
                var copy = CopyObject(origin);
                result.Add(copy);
            }

            return result;
        }

        private IReadOnlyCollection<OdDAIObjectId> CopyProductDefinitionRelationships()
        {
            var result = new HashSet<OdDAIObjectId>(new OdDAIObjectIdComparer());

            foreach (var origin in EnumerateProductionDefinitionRelationships())
            {
                var copy = CopyObject(origin);
                result.Add(copy);
            }

            return result;
        }

        private IReadOnlyCollection<OdDAIObjectId> CopyPropertyDefinitionRelationships()
        {
            var result = new HashSet<OdDAIObjectId>(new OdDAIObjectIdComparer());

            foreach (var origin in EnumeratePropertyDefinitionRelationships())
            {
                var copy = CopyObject(origin);
                result.Add(copy);
            }

            return result;
        }

        private IReadOnlyCollection<OdDAIObjectId> CopyProductDefinitionFormationRelationships()
        {
            var result = new HashSet<OdDAIObjectId>(new OdDAIObjectIdComparer());

            foreach (var origin in EnumerateProductionDefinitionFormationRelationships())
            {
                var copy = CopyObject(origin);
                result.Add(copy);
            }

            return result;
        }

        private IEnumerable<OdDAIObjectId> EnumerateTopProductDefinitions()
        {
            return EnumerateEntityInstances("PRODUCT_DEFINITION");
        }

        private IEnumerable<OdDAIObjectId> EnumerateProductionDefinitionShapes()
        {
            return EnumerateEntityInstances("PRODUCT_DEFINITION_SHAPE");
        }

        private IEnumerable<OdDAIObjectId> EnumerateProductionDefinitionRelationships()
        {
            return EnumerateEntityInstances("PRODUCT_DEFINITION_RELATIONSHIP");
        }

        private IEnumerable<OdDAIObjectId> EnumeratePropertyDefinitionRelationships()
        {
            return EnumerateEntityInstances("PROPERTY_DEFINITION_RELATIONSHIP");
        }

        private IEnumerable<OdDAIObjectId> EnumerateProductionDefinitionFormationRelationships()
        {
            return EnumerateEntityInstances("PRODUCT_DEFINITION_FORMATION_RELATIONSHIP");
        }

        /// <summary>
        /// Yields the non-null, valid ids of the source model's extent for one entity name. The
        /// sequence is lazy, so the extent is read on first enumeration, not at the call. A name
        /// with no extent yields an empty sequence.
        /// </summary>
        private IEnumerable<OdDAIObjectId> EnumerateEntityInstances(string entity_type_name)
        {
            var set = _source_model.getEntityExtent(entity_type_name);

            if (set == null)
                yield break;
            // beginning() places the iterator before the first member, so each next() both
            // advances and reports whether a member exists.
            var iterator = ((OdDAI_Aggr)set).createConstIterator();
            iterator.beginning();
            while (iterator.next())
            {
                var id = RxValueExtensions.CastValue(iterator.getCurrentMember());
                if (!id.IsNullOrInvalid())
                    yield return id;
            }
        }

        /// <summary>
        /// pds are target ids of the copied product definitions. The method yields nothing when
        /// neither search below finds a complete chain.
        /// </summary>
        private IEnumerable<(OdDAIObjectId Old, OdDAIObjectId New)> CopyTopShapeRepresentation(IEnumerable<OdDAIObjectId> pds)
        {
            var used_representations = new HashSet<OdDAIObjectId>(new OdDAIObjectIdComparer());
            var definitions = new HashSet<OdDAIObjectId>(new OdDAIObjectIdComparer());
            // These are source instances, so the ids gathered from them are source ids and must be
            // mapped through _old_to_new before being compared with target objects.
            var srs_ids = EnumerateEntityInstances("SHAPE_DEFINITION_REPRESENTATION")
                .ToArray();

            // With no shape definition representations, the first product definition copy is used.
            // Its rep_1 is followed twice and the result is paired with its rep_2. A null at any
            // step ends the sequence empty.
            if (srs_ids.Length == 0)
            {
                var srr_id = pds.FirstOrDefault();
                if (srr_id == null)
                    yield break;
                var srr = srr_id.openObject();
                var rep1 = RxValueExtensions.CastValue(((OdDAI_OdDAIObjectSDAI)srr).getAttr("rep_1"));
                if (rep1 == null)
                    yield break;
                var sr1 = RxValueExtensions.CastValue(((OdDAI_OdDAIObjectSDAI)rep1.openObject()).getAttr("rep_1"));
                if (sr1 == null)
                    yield break;
                var sr2 = RxValueExtensions.CastValue(((OdDAI_OdDAIObjectSDAI)srr).getAttr("rep_2"));
                if (sr2 == null)
                    yield break;
                yield return (sr1, sr2);
                yield break;
            }

            // Only instances with both a valid Used_Representation and a valid Definition take
            // part in the top search.
            foreach (var srs_id in srs_ids)
            {
                var srs = srs_id.openObject();
                var used_representation_value = ((OdDAI_OdDAIObjectSDAI)srs).getAttr("Used_Representation");
                var definition_value = ((OdDAI_OdDAIObjectSDAI)srs).getAttr("Definition");
                var used_representation = RxValueExtensions.CastValue(used_representation_value);
                var product = RxValueExtensions.CastValue(definition_value);
                if (!used_representation.IsNullOrInvalid() && !product.IsNullOrInvalid())
                {
                    used_representations.Add(used_representation);
                    definitions.Add(product);
                }
            }

            // Worked example: S1 uses R1 for definition P, and S2 uses R2 for definition R1. Then
            // used = {R1, R2} and definitions = {P, R1}, so Except leaves R2 only, a
            // representation that is never itself a definition.
            foreach (var top_id in used_representations.Except(definitions, new OdDAIObjectIdComparer()))
            {
                // The indexer throws KeyNotFoundException unless the earlier steps copied this
                // representation. CopyObject only reaches it through references from instances
                // copied in those steps.
                var new_top_id = _old_to_new[top_id];
                // A copied product definition matches when the object named by its rep_1 has its
                // own rep_1 equal to the copied top representation. One top representation can
                // therefore yield several pairs or none.
                foreach (var srr_id in pds)
                {
                    var srr = srr_id.openObject();
                    var rep1 = RxValueExtensions.CastValue(((OdDAI_OdDAIObjectSDAI)srr).getAttr("rep_1"));
                    if (rep1.IsNullOrInvalid())
                        continue;
                    var sr1 = RxValueExtensions.CastValue(((OdDAI_OdDAIObjectSDAI)rep1.openObject()).getAttr("rep_1"));
                    if (sr1.IsNullOrInvalid() || !new_top_id.IsEqual(sr1))
                        continue;
                    var sr2 = RxValueExtensions.CastValue(((OdDAI_OdDAIObjectSDAI)srr).getAttr("rep_2"));
                    if (sr2.IsNullOrInvalid())
                        continue;
                    yield return (new_top_id, sr2);
                }
            }
        }

        /// <summary>
        /// Returns the existing copy when the id is already mapped, and otherwise creates,
        /// registers and fills a new instance. Null is returned for a null or invalid id, or when
        /// no entity definition is found for the type name. Such failures are not stored in the
        /// map, so a later call tries again.
        /// </summary>
        private OdDAIObjectId CopyObject(OdDAIObjectId old)
        {
            if (old.IsNullOrInvalid())
                return null;
            if (_old_to_new.TryGetValue(old, out var new_id))
                return new_id;

            var old_application_instance = old.openObject();
            var old_entity_name = old_application_instance.typeName();
            // GetEntiyFromSourceSchema reads _target_schema. The new instance is therefore created
            // from the target schema's entity of that name, and that same entity is what the
            // attribute passes receive as source_entity.
            var old_entity = GetEntiyFromSourceSchema(old_entity_name);
            if (old_entity == null)
                return null;
            var new_application_instance = _target_model.createEntityInstance(old_entity);
            var new_entity_id = _target_model.appendEntityInstance(new_application_instance);

            // The mapping is stored before any attribute is copied. A reference cycle that leads
            // back here then stops at the map lookup above and gets this new id instead of
            // recursing without end.
            _old_to_new.Add(old, new_entity_id);
            // Only copies whose source reports isKindOf REPRESENTATION_ITEM are recorded in
            // _done_external_model_table.
            if (((OdDAI_OdDAIObjectSDAI)old_application_instance).isKindOf("REPRESENTATION_ITEM"))
                _done_external_model_table.Add(new_entity_id);

            // GetEntityFromTargetSchema reads _source_schema. This entity decides which explicit
            // and inverse attribute names the passes below walk.
            var new_entity_comparer = GetEntityFromTargetSchema(old_entity_name);

            // With equal schema names, the instance is first copied whole and then its references
            // are rewritten. Otherwise only attributes whose names exist in both entities are
            // copied, one by one.
            if (_is_same_schema)
            {
                CopyDerivedAttributes(old_application_instance, old_entity, new_application_instance);
            }
            else
            {
                CopyExplicitAttributes(old_application_instance, old_entity, new_application_instance, new_entity_comparer);
            }

            // Instances that refer to the old instance are copied here. Their forward attributes
            // then resolve the old id through the map to this new id, so those links are rebuilt
            // from the referring side. Nothing is written to the new instance by this step.
            CopyInverseAttributes(old_application_instance, old_entity, new_entity_comparer);
            return new_entity_id;
        }

        /// <summary>
        /// Attributes named by target_entity but not found in source_entity are left unset. So are
        /// null or empty values and values whose raw cast is null.
        /// </summary>
        private void CopyExplicitAttributes(OdDAI_ApplicationInstance source, OdDAI_Entity source_entity, OdDAI_ApplicationInstance target,
            OdDAI_Entity target_entity)
        {
            var attributes = target_entity.explicitAttributes();
            for (int i = 0; i < attributes.Count; i++)
            {
                var attribute_name = ((OdDAI_Attribute)attributes[i]).name();
                if (!HasOwnAttributeOfName(source_entity, attribute_name))
                    continue;

                var attribute_value = ((OdDAI_OdDAIObjectSDAI)source).getAttr(attribute_name);
                if (attribute_value.IsNullOrEmpty())
                    continue;
                var rawvalue = OdRxValueHelper.rxvalue_cast<object>(attribute_value);
                if (rawvalue == null)
                    continue;
                // When TryPutCopiedObject returns true, the original rx value is written
                // unchanged. Otherwise the raw value goes through the typed dispatch, which copies
                // the instances it references.
                if (TryPutCopiedObject(rawvalue))
                {
                    if (!TryPutToTargetModel(target, attribute_name, attribute_value))
                        Debugger.Break();

                    continue;
                }
                TryPutToTargetModel(target, attribute_name, rawvalue);
            }
        }

        private void CopyDerivedAttributes(OdDAI_ApplicationInstance source, OdDAI_Entity source_entity,
            OdDAI_ApplicationInstance target)
        {
            // copyFrom first duplicates all source content into the new instance. The loop then
            // rewrites each attribute for which TryPutCopiedObject returns false, so its
            // references point at copies. Values for which it returns true keep what copyFrom
            // wrote.
            OdDAI_ApplicationInstance cur_source = source;
            OdDAI_ApplicationInstance cur_target = target;
            ((OdRxObject)cur_target).copyFrom((OdRxObject)cur_source);

            var attributes = source_entity.explicitAttributes();
            for (int i = 0; i < attributes.Count; i++)
            {
                var attribute_name = ((OdDAI_Attribute)attributes[i]).name();
                var attribute_value = ((OdDAI_OdDAIObjectSDAI)source).getAttr(attribute_name);
                if (attribute_value.IsNullOrEmpty())
                    continue;
                var rawvalue = OdRxValueHelper.rxvalue_cast<object>(attribute_value);
                if (rawvalue == null)
                    continue;
                if (TryPutCopiedObject(rawvalue))
                {
                    continue;
                }

                TryPutToTargetModel(target, attribute_name, rawvalue);
            }
        }

        /// <summary>
        /// For every inverse attribute name that source_entity also has, each referring instance,
        /// whether a single id or a set of ids, is passed to CopyObject and the result is
        /// discarded. Values of any other kind are not copied.
        /// </summary>
        private void CopyInverseAttributes(
            OdDAI_ApplicationInstance source, OdDAI_Entity source_entity,
            OdDAI_Entity target_entity)
        {
            var attributes = target_entity.inverseAttributes();
            for (int i = 0; i < attributes.Count; i++)
            {
                var attribute_name = ((OdDAI_Attribute)attributes[i]).name();
                if (!HasOwnAttributeOfName(source_entity, attribute_name))
                    continue;
                var attribute_value = source.getInverseAttr(attribute_name);
                if (attribute_value.IsNullOrEmpty())
                    continue;
                var rawvalue = OdRxValueHelper.rxvalue_cast<object>(attribute_value);
                if (rawvalue is OdDAIObjectId single)
                {
                    if (single.IsNullOrInvalid())
                        continue;
                    CopyObject(single);
                }
                else if (rawvalue is OdDAI_SetOfOdDAIObjectId multi)
                {
                    var ids = multi.getArray();
                    for (int j = 0; j < ids.Count; j++)
                    {
                        if (ids[j].IsNullOrInvalid())
                            continue;
                        CopyObject(ids[j]);
                    }
                }
                else
                    Debugger.Break();
            }
        }

        /// <summary>
        /// Writes the rx value as given and returns putAttr's success flag.
        /// </summary>
        private bool TryPutToTargetModel(
            OdDAI_ApplicationInstance target, string attribute_name, OdRxValue value)
        {
            return target.putAttr(attribute_name, value);
        }

        /// <summary>
        /// Type checks run in this order: single id, select, set or list of selects, array, list or
        /// set of ids, and list of aggregates. The id aggregates are upcast so that the ordered and
        /// unordered overloads handle them. Any other aggregate reaches the generic copyFromAggr
        /// overload only when the schemas differ; everything else returns false and writes nothing.
        /// In the same-schema path, copyFrom has already placed such values.
        /// </summary>
        private bool TryPutToTargetModel(
            OdDAI_ApplicationInstance target, string attribute_name, object value)
        {
            if (value is OdDAIObjectId obj_id)
            {
                return TryPutToTargetModel(target, attribute_name, obj_id);
            }
            if (value is OdDAI_Select select)
            {
                return TryPutToTargetModel(target, attribute_name, select);
            }
            if (value is OdDAI_SetOfSelect set_of_select)
            {
                return TryPutToTargetModel(target, attribute_name, set_of_select);
            }
            if (value is OdDAI_ListOfSelect list_of_select)
            {
                return TryPutToTargetModel(target, attribute_name, list_of_select);
            }
            if (value is OdDAI_ArrayOfOdDAIObjectId array_of_handle)
            {
                return TryPutToTargetModel(target, attribute_name, (OdDAI_AggrOrdered)array_of_handle);
            }
            if (value is OdDAI_ListOfOdDAIObjectId list_of_handle)
            {
                return TryPutToTargetModel(target, attribute_name, (OdDAI_AggrOrdered)list_of_handle);
            }
            if (value is OdDAI_SetOfOdDAIObjectId set_of_handle)
            {
                return TryPutToTargetModel(target, attribute_name, (OdDAI_AggrUnordered)set_of_handle);
            }
            if (value is OdDAI_List_OdDAI_Aggr__p list)
            {
                return TryPutToTargetModel(target, attribute_name, list);
            }
            if (!_is_same_schema)
            {
                if (!(value is OdDAI_Aggr aggr))
                {
                    return false;
                }
                return TryPutToTargetModel(target, attribute_name, aggr);
            }
            return false;
        }

        /// <summary>
        /// A null or invalid reference counts as success and writes nothing. A failed copy returns
        /// false and leaves the attribute as it was.
        /// </summary>
        private bool TryPutToTargetModel(OdDAI_ApplicationInstance target, string attribute_name, OdDAIObjectId value)
        {
            if (value.IsNullOrInvalid())
                return true;

            var new_id = CopyObject(value);

            if (new_id.IsNullOrInvalid())
                return false;
            return target.putAttr(attribute_name, OdRxValueHelper.rxvalue_create((object)new_id));
        }

        /// <summary>
        /// The select's underlying value is extracted first. Then the runtime form of the target's
        /// current value decides what happens: a plain id gets the copied id written, a select
        /// object is updated in place, and any other form, including a null cast, returns false.
        /// </summary>
        private bool TryPutToTargetModel(OdDAI_ApplicationInstance target, string attribute_name, OdDAI_Select value)
        {
            var new_value = OdRxValue.create();
            if (!value.getValue(new_value))
                return false;
            
            var target_attribute = OdRxValueHelper.rxvalue_cast<object>(((OdDAI_OdDAIObjectSDAI)target).getAttr(attribute_name));
            switch (target_attribute)
            {
                case OdDAIObjectId _:
                    {
                        // The cast gives null when the select holds something other than a single
                        // id, and control then moves on to the id-list branch.
                        var old_id = OdRxValueHelper.rxvalue_cast<object>(new_value) as OdDAIObjectId;
                        if (old_id != null && !old_id.IsNullOrInvalid())
                        {
                            var new_id = CopyObject(old_id);
                            if (new_id.IsNullOrInvalid())
                                return false;
                            target.putAttr(attribute_name, OdRxValueHelper.rxvalue_create((object)new_id));
                            return true;
                        }

                        // Each member whose copy succeeds goes into a new OdDAIObjectIds. Failed
                        // members are dropped, so the written list can be shorter than the source.
                        var old_handles = OdRxValueHelper.rxvalue_cast<object>(new_value) as OdDAIObjectIds;
                        if (old_handles != null)
                        {
                            Debugger.Break();
                            var new_handles = new OdDAIObjectIds(false);
                            foreach (OdDAIObjectId old_handle in old_handles)
                            {
                                var new_handle = CopyObject(old_handle);
                                if (!new_handle.IsNullOrInvalid())
                                    new_handles.Add(new_handle);
                            }
                            target.putAttr(attribute_name, OdRxValueHelper.rxvalue_create((object)new_handles));
                            return true;
                        }
                        
                        Debugger.Break();
                        return true;
                    }

                // In this branch the target's select object is changed in place through setHandle
                // or Assign, and putAttr is never called.
                case OdDAI_Select ods:
                {
                    var value_object = OdRxValueHelper.rxvalue_cast<object>(new_value);
                    if (value_object is OdDAIObjectId value_handle && !value_handle.IsNullOrInvalid())
                    {
                        var new_handle = CopyObject(value_handle);
                        if (new_handle.IsNullOrInvalid())
                            return false;
                        ods.setHandle(new_handle);
                        return true;
                    }
                    else if (value_object is OdDAIObjectIds values_in_setlist)
                    {
                        Debugger.Break();
                        // Each successful copy is passed to setHandle in turn, so the select is
                        // left holding the last one.
                        foreach (OdDAIObjectId old_handle in values_in_setlist)
                        {
                            var new_handle = CopyObject(old_handle);
                            if (!new_handle.IsNullOrInvalid())
                                ods.setHandle(new_handle);
                        }
                        return true;
                    }
                    else
                    {
                        // A value that is neither an id nor an id list is assigned from the source
                        // select as it is.
                        ods.Assign(value);
                        return true;
                    }
                }
                default:
                    return false;
            }
        }

        /// <summary>
        /// The target aggregate is emptied first. Array members are then written at their source
        /// index, and list members are appended in source order. A member that cannot be copied
        /// leaves its array index unset, or is skipped in a list.
        /// </summary>
        private bool TryPutToTargetModel(OdDAI_ApplicationInstance target, string attribute_name, OdDAI_AggrOrdered aggr)
        {
            // Returns false without writing anything when the target attribute does not cast to an
            // ordered aggregate.
            var target_attribute = OdRxValueHelper.rxvalue_cast<OdDAI_AggrOrdered>(((OdDAI_OdDAIObjectSDAI)target).getAttr(attribute_name));
            if (target_attribute == null)
                return false;
            var target_list = aggr is OdDAI_ListOfOdDAIObjectId
                ? OdRxValueHelper.rxvalue_cast<OdDAI_ListOfOdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)target).getAttr(attribute_name))
                : null;

            ((OdDAI_Aggr)target_attribute).createEmpty();
            var count = ((OdDAI_Aggr)aggr).getMemberCount();
            for (int i = 0; i < count; i++)
            {
                // CopyObject returns null for null or invalid members as well as for failed
                // copies, and all of these are skipped below.
                var old_id = RxValueExtensions.CastValue(aggr.getByIndex(i));
                var new_id = CopyObject(old_id);
                if (new_id == null)
                    continue;
                // Appending at the current count closes gaps. For example, a source list [a, b, c]
                // where b fails gives a' at index 0 and c' at index 1.
                if (target_list != null)
                    target_list.addByIndex(((OdDAI_Aggr)target_list).getMemberCount(), new_id);
                else
                    target_attribute.putByIndex(i, OdRxValueHelper.rxvalue_create((object)new_id));
            }
            return true;
        }

        /// <summary>
        /// Empties the target set and adds the copy of each source member. Null members and failed
        /// copies are skipped. Returns false only when the target attribute does not cast to an
        /// unordered aggregate.
        /// </summary>
        private bool TryPutToTargetModel(OdDAI_ApplicationInstance target, string attribute_name, OdDAI_AggrUnordered aggr)
        {
            var target_attribute = OdRxValueHelper.rxvalue_cast<OdDAI_AggrUnordered>(((OdDAI_OdDAIObjectSDAI)target).getAttr(attribute_name));
            if (target_attribute == null)
                return false;

            ((OdDAI_Aggr)target_attribute).createEmpty();
            var iterator = ((OdDAI_Aggr)aggr).createIterator();
            iterator.beginning();
            while (iterator.next())
            {
                var old_id = RxValueExtensions.CastValue(iterator.getCurrentMember());
                if (old_id == null)
                    continue;
                var new_id = CopyObject(old_id);
                if (new_id == null)
                    continue;
                target_attribute.Add(OdRxValueHelper.rxvalue_create((object)new_id));
            }
            return true;
        }

        /// <summary>
        /// The target attribute is read as an unordered aggregate and emptied.
        /// </summary>
        private bool TryPutToTargetModel(OdDAI_ApplicationInstance target, string attribute_name, OdDAI_SetOfSelect aggr)
        {
            var target_attribute = OdRxValueHelper.rxvalue_cast<OdDAI_AggrUnordered>(((OdDAI_OdDAIObjectSDAI)target).getAttr(attribute_name));
            if (target_attribute == null)
                return false;

            ((OdDAI_Aggr)target_attribute).createEmpty();
            var selects = aggr.getArray();
            for (int i = 0; i < selects.Count; i++)
            {
                var item = OdRxValue.create();
                selects[i].getValue(item);
                var value = OdRxValueHelper.rxvalue_cast<object>(item);
                // Copied ids are added as bare ids, not wrapped again in a select. Members of an
                // id list are added one by one, and failed copies are dropped.
                if (value is OdDAIObjectId old_id)
                {
                    var new_id = CopyObject(old_id);
                    if (new_id.IsNullOrInvalid())
                        continue;
                    target_attribute.Add(OdRxValueHelper.rxvalue_create((object)new_id));
                    continue;
                }

                if (value is OdDAIObjectIds old_ids)
                {
                    Debugger.Break();
                    foreach (OdDAIObjectId o in old_ids)
                    {
                        var new_o = CopyObject(o);
                        if (new_o.IsNullOrInvalid())
                            continue;
                        target_attribute.Add(OdRxValueHelper.rxvalue_create((object)new_o));
                    }
                    continue;
                }
                // A value that is neither an id nor an id list is added as a new select built
                // from, and assigned from, the source select.
                Debugger.Break();
                var @select = new OdDAI_Select(selects[i]);
                @select.Assign(selects[i]);
                target_attribute.Add(OdRxValueHelper.rxvalue_create((object)@select));
            }

            return true;
        }

        /// <summary>
        /// Returns false unless the target attribute casts to a list of selects. Each copied id is
        /// wrapped in a new select constructed from the source select and added at the source index
        /// i. For an id list, several selects are added at that same index.
        /// </summary>
        private bool TryPutToTargetModel(OdDAI_ApplicationInstance target, string attribute_name,
            OdDAI_ListOfSelect aggr)
        {
            var target_attribute = OdRxValueHelper.rxvalue_cast<OdDAI_ListOfSelect>(((OdDAI_OdDAIObjectSDAI)target).getAttr(attribute_name));
            switch (target_attribute)
            {
                default:
                    return false;
                case OdDAI_ListOfSelect _:
                    {
                        ((OdDAI_Aggr)target_attribute).createEmpty();
                        var count = ((OdDAI_Aggr)aggr).getMemberCount();
                        for (int i = 0; i < count; i++)
                        {
                            var select = OdRxValueHelper.rxvalue_cast<OdDAI_Select>(((OdDAI_AggrOrdered)aggr).getByIndex(i));
                            if (select == null)
                                continue;
                            var item = OdRxValue.create();
                            select.getValue(item);
                            var value = OdRxValueHelper.rxvalue_cast<object>(item);
                            if (value is OdDAIObjectId old_id)
                            {
                                var new_id = CopyObject(old_id);
                                if (new_id.IsNullOrInvalid())
                                    continue;
                                var obj = new OdDAI_Select(select);
                                obj.setValue(OdRxValueHelper.rxvalue_create((object)new_id));
                                target_attribute.addByIndex(i, obj);
                                continue;
                            }

                            if (value is OdDAIObjectIds old_ids)
                            {
                                Debugger.Break();
                                foreach (OdDAIObjectId o in old_ids)
                                {
                                    var new_o = CopyObject(o);
                                    if (new_o.IsNullOrInvalid())
                                        continue;
                                    var obj = new OdDAI_Select(select);
                                    obj.setHandle(new_o);
                                    target_attribute.addByIndex(i, obj);
                                }
                                continue;
                            }
                            Debugger.Break();
                            var obj1 = new OdDAI_Select(select);
                            obj1.Assign(select);
                            target_attribute.addByIndex(i, obj1);
                        }

                        return true;
                    }
            }
        }

        /// <summary>
        /// Returns false unless the target attribute is a list of aggregates. The target is emptied
        /// before the source's inner aggregates are copied into it in source order.
        /// </summary>
        private bool TryPutToTargetModel(OdDAI_ApplicationInstance target, string attribute_name,
            OdDAI_List_OdDAI_Aggr__p aggr)
        {
            var target_attribute = OdRxValueHelper.rxvalue_cast<OdDAI_List_OdDAI_Aggr__p>(((OdDAI_OdDAIObjectSDAI)target).getAttr(attribute_name));
            switch (target_attribute)
            {
                default:
                    return false;
                case OdDAI_List_OdDAI_Aggr__p _:
                    {
                        ((OdDAI_Aggr)target_attribute).createEmpty();
                        // The target iterator marks the insertion point.
                        // createAggrInstanceAfterCurrentMember adds a new inner aggregate, and
                        // next() moves onto it so the following one lands after it, which keeps
                        // the source order.
                        var iterator = ((OdDAI_Aggr)target_attribute).createIterator();
                        var aggrs = aggr.getArray();
                        for (int i = 0; i < aggrs.Count; i++)
                        {
                            var source_aggr = aggrs[i];
                            var source_aggr_iter = source_aggr.createIterator();
                            // Inner aggregates whose iterator type class is named
                            // OdDAI_SetOfOdDAIObjectId are rebuilt as lists of copied ids, and
                            // failed copies are dropped.
                            if (string.Equals(((OdRxClass)source_aggr_iter.type()).name(), "OdDAI_SetOfOdDAIObjectId", StringComparison.OrdinalIgnoreCase))
                            {
                                var replaced_aggr = new OdDAI_ListOfOdDAIObjectId();
                                ((OdDAI_Aggr)replaced_aggr).createEmpty();
                                source_aggr_iter.beginning();
                                while (source_aggr_iter.next())
                                {
                                    var m = OdRxValueHelper.rxvalue_cast<OdDAIObjectId>(source_aggr_iter.getCurrentMember());
                                    var new_m = CopyObject(m);
                                    if (!new_m.IsNullOrInvalid())
                                    {
                                        replaced_aggr.addByIndex(((OdDAI_Aggr)replaced_aggr).getMemberCount(), new_m);
                                    }
                                }
                                iterator.createAggrInstanceAfterCurrentMember().copyFromAggr((OdDAI_Aggr)replaced_aggr);
                                iterator.next();
                                continue;
                            }
                            // Any other inner aggregate is passed to copyFromAggr directly,
                            // without going through CopyObject.
                            iterator.createAggrInstanceAfterCurrentMember().copyFromAggr(source_aggr);
                            iterator.next();
                        }

                        return true;
                    }
            }
        }

        /// <summary>
        /// Reached only when the schemas differ. Returns copyFromAggr's result, or false when the
        /// target attribute is not an aggregate.
        /// </summary>
        private bool TryPutToTargetModel(OdDAI_ApplicationInstance target, string attribute_name, OdDAI_Aggr aggr)
        {
            var target_attribute = OdRxValueHelper.rxvalue_cast<OdDAI_Aggr>(((OdDAI_OdDAIObjectSDAI)target).getAttr(attribute_name));
            switch (target_attribute)
            {
                default:
                    return false;
                case OdDAI_Aggr _:
                    return target_attribute.copyFromAggr(aggr);
            }
        }

        /// <summary>
        /// Resolves type_name in _target_schema.
        /// </summary>
        private OdDAI_Entity GetEntiyFromSourceSchema(string type_name)
        {
            return GetEntity(_target_schema, type_name);
        }

        /// <summary>
        /// Resolves type_name in _source_schema.
        /// </summary>
        private OdDAI_Entity GetEntityFromTargetSchema(string type_name)
        {
            return GetEntity(_source_schema, type_name);
        }

        /// <summary>
        /// A find result that is an entity is used directly. Any other result, including null,
        /// falls back to getComplexEntity, and a null from that makes CopyObject skip the instance.
        /// </summary>
        private OdDAI_Entity GetEntity(OdDAI_Schema schema, string type_name)
        {
            switch (schema.find(type_name))
            {
                case OdDAI_Entity entity:
                    return entity;
                default:
                    return schema.getComplexEntity(type_name);
            }
        }

        /// <summary>
        /// True when findAttribute returns a non-null attribute for the name.
        /// </summary>
        private bool HasOwnAttributeOfName(OdDAI_Entity entity, string attribute_name)
        {
            return entity.findAttribute(attribute_name) != null;
        }

        /// <summary>
        /// Every new instance is created in and appended to this model.
        /// </summary>
        private readonly OdDAI_Model _target_model;

        /// <summary>
        /// Read only through getEntityExtent when enumerating source instances.
        /// </summary>
        private readonly OdDAI_Model _source_model;
        private readonly OdDAI_Schema _target_schema;
        private readonly OdDAI_Schema _source_schema;

        /// <summary>
        /// Fixed in the constructor. It selects the copy strategy in CopyObject and gates the
        /// generic aggregate copy.
        /// </summary>
        private readonly bool _is_same_schema;

        /// <summary>
        /// Keyed by source id, compared with OdDAIObjectIdComparer, and cleared at the start of
        /// each public call. Every copy method shares it, so recursion from any step reuses the
        /// same copies.
        /// </summary>
        private readonly Dictionary<OdDAIObjectId, OdDAIObjectId> _old_to_new =
            new Dictionary<OdDAIObjectId, OdDAIObjectId>(new OdDAIObjectIdComparer());

        /// <summary>
        /// Holds the new ids of copies whose source is a kind of REPRESENTATION_ITEM. Unlike the
        /// other id sets here, it uses the default equality comparer, and it is cleared at the
        /// start of each public call.
        /// </summary>
        private readonly HashSet<OdDAIObjectId> _done_external_model_table = new HashSet<OdDAIObjectId>();
    }
}
