/*
 * Wraps PCB layer models as a tree of trait nodes that a dialog binds to Layer view models. Create
 * builds the top-level nodes from a LayerStack, each constructor builds its own children, and
 * AllInnerTraits flattens the tree into parent–child pairs. UpdateTarget pushes node values into a
 * Layer, CheckUpdated reports whether that Layer has since been edited, and UpdateSource writes
 * the edits back into the model. The Use flags decide which fields each of these three methods
 * touches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.ViewModels
{
    public abstract class AbstractLayerTraits
    {
        protected List<AbstractLayerTraits> _inner_traits;

        /// <summary>
        /// Nodes that never set _inner_traits report an empty sequence rather than null, so
        /// AllInnerTraits can recurse without null checks.
        /// </summary>
        public IEnumerable<AbstractLayerTraits> InnerTraits => _inner_traits ?? new List<AbstractLayerTraits>();

        protected AbstractLayerTraits _parent;

        /// <summary>
        /// Holds (parent key, current key, inner key), built once in the subclass constructor
        /// through _create_export_key; top-level nodes fill only the first slot.
        /// </summary>
        protected (ExportLayerKey, ExportLayerKey, ExportLayerKey) _export_layer_key;

        /// <summary>
        /// The base accessors throw, so a subclass must override every property whose Use flag it
        /// turns on, and Name always, because UpdateTarget and CheckUpdated read it
        /// unconditionally.
        /// </summary>
        public virtual Color Color { get => throw new NotImplementedException(); protected set => throw new NotImplementedException(); }
        public virtual FilledType FilledType { get => throw new NotImplementedException(); protected set => throw new NotImplementedException();}
        public virtual bool Eye { get => throw new NotImplementedException(); protected set => throw new NotImplementedException();}
        public virtual bool Lock { get => throw new NotImplementedException(); protected set => throw new NotImplementedException();}
        public virtual string Name { get => throw new NotImplementedException(); protected set => throw new NotImplementedException();}
        public virtual bool UseEye => false;
        public virtual bool UseColor => false;
        public virtual bool UseFilledType => false;
        public virtual bool UseLock => false;
        public virtual int SharedNo => 0;

        /// <summary>
        /// Copies edits from the view model back into the model-backed properties, only for enabled
        /// fields; the name is never written back.
        /// </summary>
        public virtual void UpdateSource(Layer vm)
        {
            if (UseEye) Eye = vm.Eye;
            if (UseColor) Color = vm.Color;
            if (UseFilledType) FilledType = vm.FilledType;
            if (UseLock) Lock = vm.Lock;
        }

        public virtual void UpdateTarget(Layer vm)
        {
            if (vm.Name != Name) vm.Name = Name;

            vm.ExportLayerKey = GetExportLayerKey();

            // Flags are copied before values, and each value is copied only when its flag is on,
            // so disabled fields never reach the throwing base accessors.
            vm.UseEye = UseEye;
            vm.UseColor = UseColor;
            vm.UseFilledType = UseFilledType;
            vm.UseLock = UseLock;
            if (vm.UseEye) vm.Eye = Eye;
            if (vm.UseColor) vm.Color = Color;
            if (vm.UseFilledType) vm.FilledType = FilledType;
            if (vm.UseLock) vm.Lock = Lock;

            // The first matching type test picks the state text; any other traits type falls to
            // the last string.
            if (this is PhysicalLayerTraits) vm.State = StringTable.GetString(162495);
            else if (this is OtherLayerTraits) vm.State = StringTable.GetString(162495);
            else if (this is SystemLayerTraits) vm.State = StringTable.GetString(162491);
            else if (this is SystemInnerLayerTraits) vm.State = StringTable.GetString(162510);
            else if (this is SystemDrillLayerTraits) vm.State = StringTable.GetString(162510);
            else vm.State = StringTable.GetString(162505);

            vm.IsSystem = true;
        }

        /// <summary>
        /// Checks the same fields UpdateTarget copies and returns true at the first difference, so
        /// right after UpdateTarget it normally returns false.
        /// </summary>
        public virtual bool CheckUpdated(Layer vm)
        {
            if (vm.Name != Name) return true;
            if (UseEye && vm.Eye != Eye) return true;
            if (UseColor && vm.Color != Color) return true;
            if (UseFilledType && vm.FilledType != FilledType) return true;
            if (UseLock && vm.Lock != Lock) return true;
            return false;
        }

        /// <summary>
        /// Depth first, each pair before the child's own pairs: for A with children B and C, and D
        /// under B, the order is (A,B), (B,D), (A,C).
        /// </summary>
        public IEnumerable<Pair<AbstractLayerTraits, AbstractLayerTraits>> AllInnerTraits()
        {
            foreach(var inner_traits in InnerTraits)
            {
                yield return Pair.New(this, inner_traits);
                foreach(var trait in inner_traits.AllInnerTraits())
                {
                    yield return trait;
                }
            }
        }

        /// <summary>
        /// Lazy, so each enumeration builds fresh traits. A null stack yields nothing; otherwise
        /// conductive physical layers come first, then the other layer, then one system node.
        /// </summary>
        public static IEnumerable<AbstractLayerTraits> Create(LayerStack layer_stack, SystemLayerCategoryInfo categories, bool is_setting)
        {
            if(layer_stack != null)
            {
                foreach(var layer in layer_stack.PhysicalLayers.OfType<ConductivePhysicalLayer>())
                {
                    yield return new PhysicalLayerTraits(layer);
                }

                yield return new OtherLayerTraits(layer_stack.OtherLayer);

                yield return new SystemLayerTraits(layer_stack, categories, is_setting);
            }
        }

        public (ExportLayerKey, ExportLayerKey, ExportLayerKey) GetExportLayerKey()
        {
            return _export_layer_key;
        }

        protected virtual ExportLayerKey _create_current_export_key()
        {
            throw new NotImplementedException();
        }

        protected virtual (ExportLayerKey parent_key, ExportLayerKey current_key, ExportLayerKey inner_key) _create_export_key()
        {
            throw new NotImplementedException();
        }
    }
}
