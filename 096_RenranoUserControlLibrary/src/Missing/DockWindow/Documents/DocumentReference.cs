using System;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;

namespace Renrano.UserControlLibrary.DockWindow.Documents
{
    /// <summary>
    /// The reference a document tab is known by (IDocumentReference): the folder, the file name and the names shown
    /// for it. The documents of 090 create it from their data core's path and name (and the project they belong to);
    /// the main frame finds open documents by Name, the title bar shows DisplayTitle, the tab shows DisplayNameShort.
    /// </summary>
    public class DocumentReference : IDocumentReference
    {
        private DocumentReference(string path, string name, string projectName)
        {
            Path = path ?? string.Empty;
            Name = name ?? string.Empty;
            DisplayName = string.IsNullOrEmpty(Path) ? Name : System.IO.Path.Combine(Path, Name);
            DisplayNameShort = System.IO.Path.GetFileNameWithoutExtension(Name);
            DisplayTitle = string.IsNullOrEmpty(projectName) ? null : projectName + " - " + DisplayNameShort;
        }

        /// <summary>A document outside any project: the title bar shows the document's caption.</summary>
        public static DocumentReference Create(string path, string name)
        {
            return new DocumentReference(path, name, null);
        }

        /// <summary>A document of a project: the title names the project and the document.</summary>
        public static DocumentReference Create(string path, string name, IProjectManager parentProject)
        {
            return new DocumentReference(path, name, parentProject?.GetProjectName());
        }

        public string DisplayTitle { get; }

        public string DisplayName { get; }

        public string DisplayNameShort { get; }

        public string Path { get; }

        public string Name { get; }

        public override string ToString() => DisplayName;
    }
}
