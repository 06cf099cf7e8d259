/*
 * Wraps a single message string as an export file warning.
 */
using Renrano.Data.Interface;

internal sealed class ExportWarning : IExportFileWarning
{
    private readonly string MESSAGE;
    internal string GetMessage() => MESSAGE;

    internal ExportWarning(string message)
    {
        MESSAGE = message;
    }
}
