using Renrano.Utility;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager
    {
        /// <summary>The target tokens of an extraction option's third field (joined with '+'); each token is its own name.</summary>
        private static class ExtractPartTargets
        {
            public const string Footprint = nameof(Footprint);
            public const string Library = nameof(Library);
            public const string Symbol = nameof(Symbol);
            public const string SymbolWithInnerObjects = nameof(SymbolWithInnerObjects);
            public const string FootprintWithFigures = nameof(FootprintWithFigures);
            public const string SymbolWithAllInnerObjects = nameof(SymbolWithAllInnerObjects);
            public const string All = nameof(All);
        }

        /// <summary>
        /// The attribute names an extraction copies with a symbol's or footprint's attribute texts: the names a user
        /// may enter (not a system attribute, not starting with the reserved dot prefix), as the attribute dialogs check them.
        /// </summary>
        private sealed class InputRestrictionAttributeValidator : InputValidators<string>
        {
            public InputRestrictionAttributeValidator()
            {
                Validators.Add(new NotDefinitionedAttributeValidator());
                Validators.Add(new NotStartingWithDotValidator());
            }
        }
    }
}
