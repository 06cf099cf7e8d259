using System;

/// <summary>
/// Names the command text a detail command answers to (the name its callers pass to the command factory).
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
internal sealed class CommandIdentifierAttribute : Attribute
{
    public CommandIdentifierAttribute(string name)
    {
        Name = name;
    }

    public string Name { get; }
}

/// <summary>
/// Names the PCB command an operation carries out, and whether it runs while a design is locked.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
internal sealed class OperationInfoAttribute : Attribute
{
    public OperationInfoAttribute(string name, bool isEnabledWhenLocked)
    {
        Name = name;
        IsEnabledWhenLocked = isEnabledWhenLocked;
    }

    public string Name { get; }

    public bool IsEnabledWhenLocked { get; }
}
