/*
 * Maps an XCAF label to a spatial element. A label that refers to a childless solid becomes an
 * STEP_Model, and any other label becomes an STEP_Assembly attached to the given parent.
 */
using Renrano.OccConverter.Occ.Geom;
using Renrano.OccConverter.Occ.Spatial;
using Renrano.OccConverter.Spatial.Entities;
using TDF;

namespace Renrano.OccConverter.Spatial
{
    public static class Factory
    {
        public static ISTEP_Element CreateElement(Label label, ISTEP_Element parent)
        {
            // 子をカウント
            if (label.IsEmptySafe())
            {
                return null;
            }
            var nbchild = label.NbChildren();
            var tdRefShape = label.GetReferredShapeEx();
            // Returns null for an empty label. A reference label with children, or one whose
            // referred shape is missing or not a SOLID, is treated as an assembly built from both
            // the referred and the referring label.
            if (tdRefShape.IsEmptySafe() == false)
            {
                if (nbchild == 0)
                {
                    var shape = tdRefShape.GetShapeEx();
                    if (shape != null)
                    {
                        var shapeType = shape.ShapeTypeSafe();
                        if (shapeType == TopAbs.ShapeEnum.SOLID)
                        {
                            return new STEP_Model(parent, tdRefShape, label);
                        }
                        else
                        {
                            shape.Nullify();
                            shape = null;
                        }
                    }
                }
                return new STEP_Assembly(parent, tdRefShape, label);
            }
            else
            {
                var name = label.GetNameEx();
                return new STEP_Assembly(parent, label);
            }
        }
    }
}
