/*
 * Lists two output formats, PollEx and IPC2581, as enum values.
 */
namespace Renrano.Utility.IO
{
    public enum OutputFormat
    {
        PollEx, IPC2581
    }
}
