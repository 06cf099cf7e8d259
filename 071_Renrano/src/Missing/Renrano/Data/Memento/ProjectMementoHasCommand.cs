namespace Renrano.Data.Memento
{
    /// <summary>
    /// A history entry of a project that carries the text of the command it came from; a recording
    /// catetaker stores that text instead of the entry's ToString.
    /// </summary>
    public class ProjectMementoHasCommand
    {
        public ProjectMementoHasCommand(string command)
        {
            Command = command;
        }

        /// <summary>
        /// The command text, as a replay reads it back.
        /// </summary>
        public string Command { get; }

        public override string ToString() => Command;
    }
}
