/*
 * Builds the row model for assigning footprints: it loads four grid column headers, turns the
 * given footprints into one assignable row per instance ID, and then sets up the base class
 * filter. Initialize relies on _load_impl running first, because each row is built from the column
 * tags and the filter types are read from the same columns.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using Renrano;
    using Renrano.Data.PCB;
    using Renrano.Utility.Extension;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// AssignFootprintImpl
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AssignFootprintImpl", Namespace="http://schema.vendor.example/2011")]
    public class AssignFootprintImpl : global::Renrano.UI.Dialog.PartsObjects.AssignObjectImpl
    {	
    	public Dictionary<string, FootprintForAssigningFootprint> AssignObjectsDictionary;

        public void Initialize(IEnumerable<Renrano.Data.PCB.FootPrint> footprints)
        {
            this._load_impl();
            // Grouping by InstanceID drops duplicates and keeps only the last footprint with a
            // given ID. ToDictionary throws on a null key, so each footprint needs an instance ID.
            this.AssignObjectsDictionary = footprints.GroupBy(symbol => symbol.InstanceID).ToDictionary(group => group.Key, group => this._to_assigning_footprint(group.Last()));
            foreach (var item in this.AssignObjectsDictionary.Values)
            {
                this.AssignableObjects.Add(item);
            }
            this.Initialize();
        }

        private FootprintForAssigningFootprint _to_assigning_footprint(Renrano.Data.PCB.FootPrint foot)
        {
            var assigning = new FootprintForAssigningFootprint()
            {
                InstanceId = foot.InstanceID
            };
            
            assigning.SetParent(this);
            // The row gets the four column tags in column order, so the columns must already be
            // loaded when this runs.
            assigning.Initialize(foot, this.CustomAttributes.Select(costom => costom.Tag));
            
            return assigning;
        }
        
        protected override void _load_impl()
        {
            // Its header comes from the LOCATION_TEXT resource even though its tag is
            // KEY_FOOTPRINT_NAME. Of these four columns, only this one can become a filter type.
            this.CustomAttributes.Add(new global::Renrano.UI.Dialog.PartsObjects.GridViewColumnHeaderModel() { Name = System.LM.GetResource("LOCATION_TEXT"), Width = 150, Tag = PdeCommon.KEY_FOOTPRINT_NAME });
            this.CustomAttributes.Add(new global::Renrano.UI.Dialog.PartsObjects.GridViewColumnHeaderModel_inCustomAttributes() { Name = System.LM.GetResource(PdeCommon.KEY_PART_NAME), Width = 80, Tag = PdeCommon.KEY_PART_NAME });
            this.CustomAttributes.Add(new global::Renrano.UI.Dialog.PartsObjects.GridViewColumnHeaderModel() { Name = System.LM.GetResource(PdeCommon.KEY_INSTANCE_NAME), Width = 170, Tag = PdeCommon.KEY_INSTANCE_NAME });
            this.CustomAttributes.Add(new global::Renrano.UI.Dialog.PartsObjects.GridViewColumnHeaderModel() { Name = System.LM.GetResource("COMPONENT_INSTANCE_NAME_TEXT"), Width = 170, Tag = PdeCommon.KEY_COMPONENT_NAME });
            
            foreach (var attributes in this.CustomAttributes)
            {
                this.CustomAttributesWithOrder.Add(attributes);
            }
        }

        public override bool IsAssignFootprint()
        {
            return true;
        }
    }
}
