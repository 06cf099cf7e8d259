using System;

/// <summary>
/// Names the command text a detail-property command answers to ([OperationCommandDefinition(TokenNames...)] on the commands
/// of SetObjectDetailProperty.cs).
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
internal sealed class OperationCommandDefinitionAttribute : Attribute
{
    public OperationCommandDefinitionAttribute(string name)
    {
        Name = name;
    }

    public string Name { get; }
}

// The command names of the detail-property commands; their texts are not in the first commit. Decodes nothing: each
// answers a fixed mark made of its own name, as Strings/CommandNameTables.cs does.
internal static class TokenNames
{
    internal static class SetObjectDetailProperty
    {
        internal const string FilledType = "#TokenNames.SetObjectDetailProperty.FilledType";
        internal const string Font = "#TokenNames.SetObjectDetailProperty.Font";
        internal const string Height = "#TokenNames.SetObjectDetailProperty.Height";
        internal const string ImagePath = "#TokenNames.SetObjectDetailProperty.ImagePath";
        internal const string Italic = "#TokenNames.SetObjectDetailProperty.Italic";
        internal const string LineColor = "#TokenNames.SetObjectDetailProperty.LineColor";
        internal const string LineType = "#TokenNames.SetObjectDetailProperty.LineType";
    }
}
