/*
 * Works out how target shapes change when edit shapes are merged into them, and returns the target
 * IDs to delete and the outline vectors to add. Both inputs may hold only lines, arcs, circles or
 * rectangles. Each shape is cloned at zero thickness and turned into vectors. CreateCoppers merges
 * the edit group and the target group into regions, and PourToCopperCommand then combines all of
 * them. Target shapes that touch an edit region and lose a vector in the combined outline are
 * marked for deletion, and combined vectors not matched to kept target vectors become the
 * additions.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB.Helper
{
    public class CreateCutMergeObjects
    {
        private IEnumerable<AbstractData> _target_shape_objects;
        private IEnumerable<AbstractData> _edit_shape_objects;
        private bool _create_edit_shape;

        /// <summary>
        /// create_edit_shape decides whether add vectors are built even when no target is deleted,
        /// and each input sequence is enumerated twice, so it should yield the same items both
        /// times.
        /// </summary>
        public CreateCutMergeObjects(IEnumerable<AbstractData> target_objects, IEnumerable<AbstractData> edit_objects, bool create_edit_shape = true)
        {
            _target_shape_objects = target_objects;
            _edit_shape_objects = edit_objects;
            _create_edit_shape = create_edit_shape;
        }

        public CreateCutMergeObjectsResult Execute()
        {
            // Any other shape type ends the work here with empty DeleteIds and AddShapeVectors.
            if (!IsBasicShapesOnly())
                return new CreateCutMergeObjectsResult();

            List<(int id, Vectors vectors, PCBItemType item_type)> edit_shapes = GetShapeVectors(_edit_shape_objects);
            List<Vectors> edit_vectors_list = MergeShapeVectors(edit_shapes);

            List<(int id, Vectors vectors, PCBItemType item_type)> target_shapes = GetShapeVectors(_target_shape_objects);
            // The target regions come first in the list and the edit regions follow, before all of
            // them are combined.
            List<Vectors> all_vectors_list = MergeShapeVectors(target_shapes).Concat(edit_vectors_list).ToList();

            List<Vectors> merged_vectors_list = new List<Vectors>();
            foreach (Vectors vectors in PourToCopperCommand.Instance.MergeVectors(new IVectorsList(all_vectors_list), true))
                merged_vectors_list.Add(vectors);

            CreateCutMergeObjectsResult result = new CreateCutMergeObjectsResult()
            {
                DeleteIds = GetDeleteIds(edit_vectors_list, merged_vectors_list, target_shapes)
            };

            // When create_edit_shape is false and nothing is deleted, AddShapeVectors stays empty.
            if (result.DeleteIds.Any() || _create_edit_shape)
                result.AddShapeVectors = GetAddShapeVectors(merged_vectors_list, result.DeleteIds, target_shapes);

            return result;
        }

        private bool IsBasicShapesOnly()
        {
            bool edit_ok = !_edit_shape_objects.Any(shape => !(shape is Line || shape is Arc || shape is Circle || shape is Rectangle));
            bool target_ok = !_target_shape_objects.Any(shape => !(shape is Line || shape is Arc || shape is Circle || shape is Rectangle));
            return edit_ok & target_ok;
        }

        private List<(int id, Vectors vectors, PCBItemType item_type)> GetShapeVectors(IEnumerable<AbstractData> shape_objects)
        {
            List<(int id, Vectors vectors, PCBItemType item_type)> shapes = new List<(int id, Vectors vectors, PCBItemType item_type)>();
            foreach (AbstractData shape_object in shape_objects)
            {
                // The thickness is set to 0 on the clone, not on the passed object, and the
                // clearance vectors are taken with a clearance of 0.
                AbstractData clone = shape_object.Clone(false);
                clone.SharedLineThickness = 0L;
                Vectors vectors = clone.GetClearanceVectors(clone.SharedLayer, 0L);
                shapes.Add((clone.ID, vectors, clone.ItemType));
            }
            return shapes;
        }

        private List<Vectors> MergeShapeVectors(List<(int id, Vectors vectors, PCBItemType item_type)> shapes)
        {
            List<Vectors> vectors_list = shapes.Select(shape => shape.vectors).ToList();
            return CreateCoppers(new IVectorsList(vectors_list));
        }

        private HashSet<int> GetDeleteIds(List<Vectors> edit_vectors_list, List<Vectors> merged_shape_vectors_list, List<(int id, Vectors vectors, PCBItemType item_type)> target_shapes)
        {
            HashSet<int> delete_ids = new HashSet<int>();
            // With no combined regions, no vector can be judged missing, so nothing is deleted.
            if (!merged_shape_vectors_list.Any())
                return delete_ids;

            foreach ((int id, Vectors vectors, PCBItemType item_type) in target_shapes)
            {
                // Only target shapes that hit at least one edit region are candidates.
                if (!edit_vectors_list.Any(edit_vectors => vectors.IsHit(edit_vectors)))
                    continue;

                // The ID is added once for each of the shape's vectors that Equals finds in no
                // combined region, and the set keeps it once, so a rectangle with two such edges
                // gives one entry.
                HashSet_.AddRange(delete_ids, vectors.Where(vector => !IsContained(vector, merged_shape_vectors_list)).Select(vector => id));
            }
            return delete_ids;
        }

        private Vectors GetAddShapeVectors(List<Vectors> merged_vectors_list, HashSet<int> delete_ids, List<(int id, Vectors vectors, PCBItemType item_type)> target_shapes)
        {
            Vectors add_vectors = new Vectors();
            foreach (Vectors vectors in merged_vectors_list)
            {
                foreach (AbstractVector vector in vectors)
                {
                    // A combined vector is added unless it matches a target vector that stays in
                    // place.
                    if (IsExistingShapeVector(vector, delete_ids, target_shapes))
                        continue;
                    add_vectors.Add(vector);
                }
            }
            return add_vectors;
        }

        private List<Vectors> CreateCoppers(List<IVectors> vectors_list)
        {
            // Point variations are corrected across all inputs, then the vectors are split inside
            // their bounding area, and the pieces are joined into coppers with the MaxArea merge
            // type.
            UsedPointClass.CorrectForVariations(vectors_list);
            MaximalAreaBuilder builder = new MaximalAreaBuilder();
            foreach (IVectors vectors in vectors_list)
                builder.AddArea(vectors.GetArea());

            System.Drawing.RectangleL area = builder.Build();
            List<HashSet<AbstractVector>> split_vectors = SplitDataCommand.Instance.Split(area, vectors_list, true, true, false);
            return OutlineToCopperCommand.Instance.CreateCoppers(split_vectors, OutlineToCopperCommand.MargeType.MaxArea, false);
        }

        private bool IsContained(AbstractVector target_shape_vector, List<Vectors> merged_shape_vectors_list)
        {
            foreach (Vectors vectors in merged_shape_vectors_list)
            {
                // The match uses Equals on the vector, not geometric overlap.
                if (vectors.Any(vector => vector.Equals(target_shape_vector)))
                    return true;
            }
            return false;
        }

        private bool IsExistingShapeVector(AbstractVector vector, HashSet<int> delete_ids, List<(int id, Vectors vectors, PCBItemType item_type)> target_shapes)
        {
            foreach ((int id, Vectors vectors, PCBItemType item_type) in target_shapes)
            {
                foreach (AbstractVector shape_vector in vectors)
                {
                    if (vector.Equals(shape_vector))
                    {
                        // An equal vector from a non-rectangle always counts as existing, while
                        // one from a rectangle counts only if that rectangle is not deleted, and
                        // otherwise the search goes on.
                        if (item_type != PCBItemType.Rectangle)
                            return true;
                        if (delete_ids.Contains(id))
                            continue;
                        return true;
                    }

                    // For circles, a vector with the same center and radius counts as existing if
                    // the circle is kept, or if the circle is deleted but the vector's start and
                    // end points coincide, so other arcs of a deleted circle are added.
                    if (item_type == PCBItemType.Circle
                        && shape_vector.SharedPointX == vector.SharedPointX
                        && shape_vector.SharedPointY == vector.SharedPointY
                        && shape_vector.SharedRadius == vector.SharedRadius)
                    {
                        if (!delete_ids.Contains(id))
                            return true;
                        if (vector.SharedStartPointX == vector.SharedEndPointX && vector.SharedStartPointY == vector.SharedEndPointY)
                            return true;
                    }
                }
            }
            return false;
        }

        public class CreateCutMergeObjectsResult
        {
            private HashSet<int> _delete_ids;
            private Vectors _add_shape_vectors;

            public CreateCutMergeObjectsResult()
            {
                _delete_ids = new HashSet<int>();
                _add_shape_vectors = new Vectors();
            }

            public HashSet<int> DeleteIds
            {
                get
                {
                    // When String_.IsEmpty reports the stored set as empty, a new set is returned,
                    // so items added to it are lost and the set should be filled through the
                    // setter.
                    if (String_.IsEmpty<int>(_delete_ids))
                        return new HashSet<int>();
                    return _delete_ids;
                }
                set
                {
                    _delete_ids = value;
                }
            }

            public Vectors AddShapeVectors
            {
                get
                {
                    // The same rule as DeleteIds applies: an empty stored collection gives a new
                    // Vectors on each read.
                    if (String_.IsEmpty<AbstractVector>(_add_shape_vectors))
                        return new Vectors();
                    return _add_shape_vectors;
                }
                set
                {
                    _add_shape_vectors = value;
                }
            }

            public IEnumerable<AbstractData> GetAddShapeObjects(long line_thickness, int layer_no, string layer_type)
            {
                // Lazily turns each vector into one data object with the given thickness, layer
                // number and layer type.
                foreach (AbstractVector vector in AddShapeVectors)
                    yield return vector.ToData(line_thickness, layer_no, layer_type);
            }
        }
    }
}
