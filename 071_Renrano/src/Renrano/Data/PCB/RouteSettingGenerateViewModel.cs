/*
 * Adds the behaviour half of the RouteSetting partial class. SharedLayerSettings exposes the
 * LayerSetting entries. MergeWith builds a new RouteSetting from two others: it merges the layer
 * settings over the union of layer numbers and keeps the available via stacks whose hash names
 * appear on both sides. SetDefaultSetting seeds three via stacks when the list is empty and
 * appends a Layer -1 layer setting. ViaStacks is created lazily, and GetAvailableViaStacks filters
 * it by IsAvailable.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public partial class RouteSetting : AbstractRuleSetting
    {
        /// <summary>
        /// Iterator over LayerSetting, whose getter creates the list if it is null. An empty list
        /// yields nothing.
        /// </summary>
        public override IEnumerable<AbstractStratifiedSetting> SharedLayerSettings
        {
            get
            {
                foreach (var item in LayerSetting)
                {
                    yield return item;
                }
            }
        }
        /// <summary>
        /// Neither operand is changed; the result is a fresh RouteSetting. Any argument that is not
        /// a RouteSetting goes to the base implementation.
        /// </summary>
        public override AbstractRuleSetting MergeWith(AbstractRuleSetting otherSetting)
        {
            if (!(otherSetting is RouteSetting))
            {
                return base.MergeWith(otherSetting);
            }

            var rhs = (RouteSetting)otherSetting;

            var resultSetting = new RouteSetting();

            //Merge Layer
            var HashLayerSet = new HashSet<int>();
            // Collects the union of layer numbers from both sides, with duplicates dropped. For
            // example, layers {1,2} and {2,3} give {1,2,3}. Each number is merged once, in HashSet
            // enumeration order.
            foreach (var layer in LayerSetting.Concat(rhs.LayerSetting))
            {
                HashLayerSet.Add(layer.Layer);
            }
            foreach (var layer in HashLayerSet)
            {
                var lhsLayerSetting = (RouteSettingLayerSetting)FindLayerSetting(layer);
                var rhsLayerSetting = (RouteSettingLayerSetting)rhs.FindLayerSetting(layer);
                var merged = (RouteSettingLayerSetting)lhsLayerSetting.MergeWith(rhsLayerSetting);
                // The merged result takes the layer number being processed, so it matches its key
                // whatever MergeWith returned.
                merged.Layer = layer;
                resultSetting.LayerSetting.Add(merged);
            }

            // Only available stacks are keyed, by CreateHash().Name. A later stack with the same
            // name overwrites an earlier one, so each name maps to one stack.
            var lhsViaStackDict = new Dictionary<string, ViaStack>();
            foreach (var item in ViaStacks)
            {
                if (item.IsAvailable)
                {
                    lhsViaStackDict[item.CreateHash().Name] = item;
                }
            }
            var rhsViaStackDict = new Dictionary<string, ViaStack>();
            foreach (var item in rhs.ViaStacks)
            {
                if (item.IsAvailable)
                {
                    rhsViaStackDict[item.CreateHash().Name] = item;
                }
            }

            // Only names present on both sides survive. For example, {A,B} and {B,C} keep only B.
            // The added stack is a Clone(true) of the left-hand stack, not the instance itself.
            foreach (var item in lhsViaStackDict.Keys.Intersect(rhsViaStackDict.Keys))
            {
                resultSetting.ViaStacks.Add(lhsViaStackDict[item].Clone(true) as ViaStack);
            }

            return resultSetting;
        }

        /// <summary>
        /// Via stacks are seeded only when the list is empty. The layer setting below is appended
        /// unconditionally, so repeated calls add more Layer -1 entries.
        /// </summary>
        public override void SetDefaultSetting()
        {
            //Default Via Stack
            if (ViaStacks.Count == 0)
            {
                // Three stacks with pad sizes 0.6, 1.0 and 1.3 and drills of 0.3, 0.5 and 0.8, all
                // passed through Mm2Du. Each Solder pad is 0.1 larger than the Electric pad in the
                // same stack. Each stack has Electric pads with layer arguments 1, -1 and 255, and
                // Solder pads with 1 and 255.
                foreach (var item in
                        new ViaStack[]{
                        new ViaStack()
                        {
                            IsAvailable = true,
                            SharedInnerObjects =
                            {
                                new RoundPad(UnitConverterD.Mm2Du(0.6), 0L, 0L, 1, "Electric"),
                                new RoundPad(UnitConverterD.Mm2Du(0.7), 0L, 0L, 1, "Solder"),
                                new RoundPad(UnitConverterD.Mm2Du(0.6), 0L, 0L, -1, "Electric"),
                                new RoundPad(UnitConverterD.Mm2Du(0.6), 0L, 0L, 255, "Electric"),
                                new RoundPad(UnitConverterD.Mm2Du(0.7), 0L, 0L, 255, "Solder"),
                                new RoundDrill(  UnitConverterD.Mm2Du(0.3), 0L, 0L, true)
                            }
                     },
                     new ViaStack()
                {
                            IsAvailable = true,
                            SharedInnerObjects =
                             {
                             new RoundPad(UnitConverterD.Mm2Du(1.0), 0L, 0L, 1, "Electric"),
                             new RoundPad(UnitConverterD.Mm2Du(1.1), 0L, 0L, 1, "Solder"),
                             new RoundPad(UnitConverterD.Mm2Du(1.0), 0L, 0L, -1, "Electric"),
                             new RoundPad(UnitConverterD.Mm2Du(1.0), 0L, 0L, 255, "Electric"),
                             new RoundPad(UnitConverterD.Mm2Du(1.1), 0L, 0L, 255, "Solder"),
                             new RoundDrill(
                                UnitConverterD.Mm2Du(0.5), 0L, 0L, true)
                            }
                    },
                    new ViaStack()
                {
                            IsAvailable = true,
                            SharedInnerObjects =
                            {
                                new RoundPad(UnitConverterD.Mm2Du(1.3), 0L, 0L, 1, "Electric"),
                                new RoundPad(UnitConverterD.Mm2Du(1.4), 0L, 0L, 1, "Solder"),
                                new RoundPad(UnitConverterD.Mm2Du(1.3), 0L, 0L, -1, "Electric"),
                                new RoundPad(UnitConverterD.Mm2Du(1.3), 0L, 0L, 255, "Electric"),
                                new RoundPad(UnitConverterD.Mm2Du(1.4), 0L, 0L, 255, "Solder"),
                                new RoundDrill(UnitConverterD.Mm2Du(0.8), 0L, 0L, true)
                            }
                    }
            })
                {
                    ViaStacks.Add(item);
                }

            }

            var LayerRouteSetting = new RouteSettingLayerSetting()
            {
                Layer = -1
            };

            // The layer setting fills its own defaults before it is added to the list.
            LayerRouteSetting.SetDefaultSetting();
            LayerSetting.Add(LayerRouteSetting);
        }

        public const string ViaStacksProperty = "ViaStacks";

        [System.Runtime.Serialization.DataMember()]
        public Utility.Collection.RaiseEventList<ViaStack> ViaStacks
        {
            // The list is created on first read and raises no change notification, so callers
            // always get a list, never null.
            get
            {
                _ViaStacks = _ViaStacks ?? new Utility.Collection.RaiseEventList<ViaStack>();
                return _ViaStacks;
            }
            set
            {
                // Assigning the same instance does nothing. Assigning null is accepted, and the
                // next read creates an empty list.
                if (value == _ViaStacks) return;
                _ViaStacks = value;
                OnPropertyChanged(ViaStacksProperty);
            }
        }

        private Utility.Collection.RaiseEventList<ViaStack> _ViaStacks;

        /// <summary>
        /// Returns a new list on each call, in ViaStacks order. Changing the result does not change
        /// ViaStacks.
        /// </summary>
        public List<ViaStack> GetAvailableViaStacks()
        {
            var result=new List<ViaStack>();
            foreach (var item in ViaStacks)
            {
                if (item.IsAvailable==false)continue;
                result.Add(item);
            }
            return result;
        }
    }
}
