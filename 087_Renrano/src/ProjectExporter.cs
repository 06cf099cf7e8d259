/*
 * Exports the whole loaded project by handing it to the project export command. The constructor
 * only stores the project and the two directories. Export passes the result directory first and
 * the base directory second, so their order at the call decides where output is written.
 * Description supplies the multi-line usage text for this command.
 */
using Renrano.UI.Manager;
using Renrano.Utility.IO;

internal sealed class ProjectExporter
{
    /// <summary>
    /// The loaded project, passed straight to the export command, so it must be set before Export
    /// is called.
    /// </summary>
    private ProjectManager project_;
    private string base_dir_;
    private string result_base_dir_;

    /// <summary>
    /// Usage text built from localized lines in a fixed order, with a leading blank line to
    /// separate it from earlier output.
    /// </summary>
    internal static string Description
    {
        get
        {
            var desc = new System.Text.StringBuilder();
            desc.AppendLine("");
            desc.AppendLine(ResourceStrings.GetResourceString(20605));
            desc.AppendLine(ResourceStrings.GetResourceString(20909));
            desc.AppendLine(ResourceStrings.GetResourceString(20822));
            desc.AppendLine(ResourceStrings.GetResourceString(20803));
            desc.AppendLine(ResourceStrings.GetResourceString(21153));
            desc.AppendLine(ResourceStrings.GetResourceString(21244));
            desc.AppendLine(ResourceStrings.GetResourceString(21217));
            desc.AppendLine(ResourceStrings.GetResourceString(21190));
            desc.AppendLine(ResourceStrings.GetResourceString(21034));
            desc.AppendLine(ResourceStrings.GetResourceString(21119));
            desc.AppendLine(ResourceStrings.GetResourceString(21084));
            desc.AppendLine(ResourceStrings.GetResourceString(21057));
            desc.AppendLine(ResourceStrings.GetResourceString(21421));
            desc.AppendLine(ResourceStrings.GetResourceString(21387));
            desc.AppendLine(ResourceStrings.GetResourceString(21491));
            desc.AppendLine(ResourceStrings.GetResourceString(21471));
            desc.AppendLine(ResourceStrings.GetResourceString(21451));
            desc.AppendLine(ResourceStrings.GetResourceString(21296));
            desc.AppendLine(ResourceStrings.GetResourceString(21276));
            desc.AppendLine(ResourceStrings.GetResourceString(21351));
            desc.AppendLine(ResourceStrings.GetResourceString(21665));
            desc.AppendLine(ResourceStrings.GetResourceString(21749));
            desc.AppendLine(ResourceStrings.GetResourceString(21563));
            desc.AppendLine(ResourceStrings.GetResourceString(21516));
            return desc.ToString();
        }
    }

    public ProjectExporter(ProjectManager project, string[] words, string base_dir, string result_base_dir)
    {
        project_ = project;
        base_dir_ = base_dir;
        result_base_dir_ = result_base_dir;
    }

    /// <summary>
    /// No document check is made here, unlike the other exporters, so the export runs whatever kind
    /// of document is active.
    /// </summary>
    internal void Export()
    {
        new Renrano.Command.Project.DetailCommand.ProjectExport(project_).Export(result_base_dir_, base_dir_);
    }
}
