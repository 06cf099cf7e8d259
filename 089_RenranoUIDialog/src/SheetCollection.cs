/*
 * Wraps each given sheet in a SheetTarget, asking the provider for its name once, when the
 * collection is built; later name changes are not reflected.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.UI.Dialog
{

    public class SheetCollection
    {
        private readonly SheetTarget[] targets;

        internal SheetTarget[] Targets => targets;

        public SheetCollection(IEnumerable<IAssignSheet> targets, IAssignSheetNameProvider assign_sheet_name_provider)
        {
            var name_provider = assign_sheet_name_provider;
            this.targets = targets.Select(target => new SheetTarget(target, name_provider)).ToArray();
        }
    }
}
