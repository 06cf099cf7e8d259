/*
 * Builds one assignment row per distinct symbol InstanceID. Initialize sets up the two column
 * headers first, because every row is made with those columns' tags. It then turns the last symbol
 * of each ID into a row parented to this list, keeps the rows by ID, appends them to
 * AssignableObjects and calls the base Initialize last.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The symbol list of the assign-parts dialog (AssignPartsViewModel.AssignSymbols): one row per placed symbol
    /// of the project's sheets, keyed by instance ID (the dialog looks rows up by it), built as AssignFootprintImpl
    /// builds the footprint list.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "AssignSymbolImpl", Namespace = "http://schema.vendor.example/2011")]
    public class AssignSymbolImpl : AssignObjectImpl
    {
        /// <summary>
        /// Replaced on each Initialize call; holds the same row objects that go into
        /// AssignableObjects.
        /// </summary>
        public Dictionary<string, SymbolForAssigningSymbol> AssignObjectsDictionary;

        public void Initialize(IEnumerable<Renrano.Data.Symbol> symbols)
        {
            this._load_impl();
            // Repeated IDs keep the last symbol: U1(a), U1(b), U2(c) give two rows, U1 from b and
            // U2 from c. A null InstanceID makes ToDictionary throw.
            this.AssignObjectsDictionary = symbols.GroupBy(symbol => symbol.InstanceID).ToDictionary(group => group.Key, group => this._to_assigning_symbol(group.Last()));
            foreach (var item in this.AssignObjectsDictionary.Values)
            {
                this.AssignableObjects.Add(item);
            }
            this.Initialize();
        }

        private SymbolForAssigningSymbol _to_assigning_symbol(Renrano.Data.Symbol symbol)
        {
            var assigning = new SymbolForAssigningSymbol()
            {
                InstanceId = symbol.InstanceID
            };
            assigning.SetParent(this);
            assigning.Initialize(symbol, this.CustomAttributes.Select(custom => custom.Tag));
            return assigning;
        }

        protected override void _load_impl()
        {
            this.CustomAttributes.Add(new GridViewColumnHeaderModel_inCustomAttributes() { Name = System.LM.GetResource(PdeCommon.KEY_PART_NAME), Width = 80, Tag = PdeCommon.KEY_PART_NAME });
            this.CustomAttributes.Add(new GridViewColumnHeaderModel() { Name = System.LM.GetResource(PdeCommon.KEY_INSTANCE_NAME), Width = 170, Tag = PdeCommon.KEY_INSTANCE_NAME });
            // Copies every entry of CustomAttributes, in order, not only the two just added.
            foreach (var attributes in this.CustomAttributes)
            {
                this.CustomAttributesWithOrder.Add(attributes);
            }
        }

        public override bool IsAssignSymbol()
        {
            return true;
        }
    }
}
