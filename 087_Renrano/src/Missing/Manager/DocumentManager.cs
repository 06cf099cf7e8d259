using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// The main frame's document manager (in no file of the first commit; written from IDocumentManager and its callers):
    /// the open documents keyed by the path (or name) they were added under, opened, activated and closed through the
    /// docking system's document service.
    /// </summary>
    public class DocumentManager : IDocumentManager
    {
        private readonly RenranoWindow window;
        private readonly IDocumentService documentService;
        private readonly List<KeyValuePair<string, IDocument>> entries = new List<KeyValuePair<string, IDocument>>();

        public DocumentManager(RenranoWindow window, IDocumentService documentService)
        {
            this.window = window;
            this.documentService = documentService;
            // A document the service closes (its tab) leaves the manager too.
            documentService.DocumentClosed += (sender, e) => Forget(e.Document);
        }

        public IDocumentService DocumentService => documentService;

        public IDocumentCollection Documents => documentService.Documents;

        public IDocument ActiveDocument
        {
            get { return documentService.ActiveDocument; }
            set { documentService.ActiveDocument = value; }
        }

        public IDrawingDocument ActiveDrawingDocument => documentService.ActiveDocument as IDrawingDocument;

        public IDocument DocumentOnMouse { get; set; }

        private int IndexOf(string fileName) => entries.FindIndex(a => string.Equals(a.Key, fileName, StringComparison.OrdinalIgnoreCase));

        private int IndexOf(IDocument content) => entries.FindIndex(a => a.Value == content);

        private void Forget(IDocument content)
        {
            int index = IndexOf(content);
            if (index >= 0)
            {
                entries.RemoveAt(index);
            }
            if (DocumentOnMouse == content)
            {
                DocumentOnMouse = null;
            }
        }

        /// <summary>
        /// Opens the document and makes it the active one; false when it is null, when a document is already open under
        /// the name (that one is activated) or when the document refuses to open.
        /// </summary>
        public bool AddDocument(IDocument content, string fileName)
        {
            if (content == null)
            {
                return false;
            }
            if (IsExists(fileName))
            {
                ActivatedDocument(fileName);
                return false;
            }
            if (!documentService.CanOpenDocument(content))
            {
                return false;
            }
            entries.Add(new KeyValuePair<string, IDocument>(fileName, content));
            documentService.OpenDocument(content);
            return true;
        }

        /// <summary>
        /// Puts content in place of the document open under the name (closed without asking) and opens it.
        /// </summary>
        public void DeleteInsertDocument(IDocument content, string fileName)
        {
            RemoveDocument(fileName);
            AddDocument(content, fileName);
        }

        public void ActivatedDocument(string fileName)
        {
            ActivatedDocument(GetContent(fileName));
        }

        public void ActivatedDocument(IDocument content)
        {
            if (content != null && documentService.Documents.Contains(content))
            {
                documentService.ActiveDocument = content;
            }
        }

        /// <summary>
        /// Closes the document open under the name without asking.
        /// </summary>
        public void RemoveDocument(string fileName)
        {
            RemoveDocument(GetContent(fileName));
        }

        public void RemoveDocument(IDocument content)
        {
            if (content == null)
            {
                return;
            }
            Forget(content);
            documentService.CloseDocument(content);
        }

        /// <summary>
        /// Saves every open project over its files; false when one of them could not be saved.
        /// </summary>
        public bool OverwriteAllProject()
        {
            foreach (IProjectManager project in window.Projects.Values.ToList())
            {
                if (project.IsTemp)
                {
                    continue;
                }
                if (!project.OverWriteAllFiles())
                {
                    return false;
                }
            }
            return true;
        }

        public bool IsExists(string filePath) => !string.IsNullOrEmpty(filePath) && IndexOf(filePath) >= 0;

        public IDocument GetDocument(string filePath) => GetContent(filePath);

        public IDocument GetContent(string fileName)
        {
            int index = string.IsNullOrEmpty(fileName) ? -1 : IndexOf(fileName);
            return index < 0 ? null : entries[index].Value;
        }

        public string GetDocumentName(IDocument content)
        {
            int index = IndexOf(content);
            return index < 0 ? null : entries[index].Key;
        }

        public void SaveAllDocument()
        {
            foreach (var entry in entries.ToList())
            {
                SaveDocument(entry.Key);
            }
        }

        /// <summary>
        /// Saves the document open under the name over its file, through its project.
        /// </summary>
        public void SaveDocument(string fileName)
        {
            (GetContent(fileName) as IDrawingDocument)?.ParentProject?.OverWriteNode(fileName);
        }

        /// <summary>
        /// A new document, not yet saved: its title (tab and title bar) is shown again.
        /// </summary>
        public void SetNoneSavedDocumentTitle(IDocument content)
        {
            content?.OnRenamed(EventArgs.Empty);
        }

        public void SetSavedDocumentTitle(string documentPath, string documentName)
        {
            SetSavedDocumentTitle(GetContent(documentPath));
        }

        /// <summary>
        /// The document was saved: its title drops the changed mark.
        /// </summary>
        public void SetSavedDocumentTitle(IDocument content)
        {
            content?.OnSaved(EventArgs.Empty);
        }

        /// <summary>
        /// The document is kept under the new path and takes the new path and name.
        /// </summary>
        public void ReplaceDocument(IDocument content, string filePath, string documentName)
        {
            if (content == null)
            {
                return;
            }
            int index = IndexOf(content);
            if (index >= 0)
            {
                entries[index] = new KeyValuePair<string, IDocument>(filePath, content);
            }
            content.Rename(filePath, documentName);
        }

        public void CloseAllDocuments()
        {
            CloseAllDocuments(new CancelEventArgs());
        }

        /// <summary>
        /// Closes every document, each asked first; a document that refuses stops the rest and sets e.Cancel.
        /// </summary>
        public void CloseAllDocuments(CancelEventArgs e)
        {
            foreach (IDocument document in documentService.Documents.ToList())
            {
                CloseDocument(document, e);
                if (e.Cancel)
                {
                    return;
                }
            }
        }

        public void CloseDocument(IDocument document)
        {
            CloseDocument(document, new CancelEventArgs());
        }

        /// <summary>
        /// Asks the document whether it may close (it may ask to save), then closes it; e.Cancel when it refuses.
        /// </summary>
        public void CloseDocument(IDocument document, CancelEventArgs e)
        {
            if (document == null)
            {
                return;
            }
            documentService.ClosingDocument(document, out bool cancel);
            if (cancel)
            {
                e.Cancel = true;
                return;
            }
            RemoveDocument(document);
        }

        public void CloseActiveDocument()
        {
            CloseDocument(documentService.ActiveDocument);
        }

        /// <summary>
        /// The projects of the open drawing documents of that edit type.
        /// </summary>
        public IEnumerable<IProjectManager> GetOpenProjects(EditType edit_type)
        {
            return documentService.Documents.OfType<IDrawingDocument>()
                .Where(a => a.DocumentType == edit_type && a.ParentProject != null)
                .Select(a => a.ParentProject)
                .Distinct()
                .ToList();
        }
    }
}
