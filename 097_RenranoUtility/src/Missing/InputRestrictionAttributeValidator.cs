namespace Renrano.Utility
{
    /// <summary>
    /// The check of an attribute name a user enters in the attribute-text dialogs: not a system (defined) attribute and not
    /// starting with the reserved dot prefix; the first failing check gives ErrorInfo.
    /// </summary>
    public class InputRestrictionAttributeValidator : InputValidators<string>
    {
        public InputRestrictionAttributeValidator()
        {
            Validators.Add(new NotDefinitionedAttributeValidator());
            Validators.Add(new NotStartingWithDotValidator());
        }
    }
}
