/*
 * Tracks the documents open in a window. It adds, activates, looks up, saves, retitles, replaces,
 * closes and removes them. Most operations come as overloads taking either an IDocument or a file
 * name, so both paths must stay in step. It also exposes the active document, the drawing
 * document, the service, the collection and the document under the mouse.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.Interface.UI.Document;
using Renrano.Type;

namespace Renrano.Interface.Manager
{
    public interface IDocumentManager
    {
        /// <summary>
        /// AddDocument reports through its bool result whether the content was added under the
        /// given file name.
        /// </summary>
        bool AddDocument(IDocument content, string fileName);
        void DeleteInsertDocument(IDocument content, string fileName);
        void ActivatedDocument(string fileName);
        void ActivatedDocument(IDocument content);
        void RemoveDocument(string fileName);
        void RemoveDocument(IDocument content);
        bool OverwriteAllProject();
        bool IsExists(string filePath);
        /// <summary>
        /// Lookups are split: GetDocument and IsExists take a file path, while GetContent takes a
        /// file name.
        /// </summary>
        IDocument GetDocument(string filePath);
        IDocument GetContent(string fileName);
        string GetDocumentName(IDocument content);
        void SaveAllDocument();
        void SaveDocument(string fileName);
        void SetNoneSavedDocumentTitle(IDocument content);
        void SetSavedDocumentTitle(string documentPath , string documentName);
        void SetSavedDocumentTitle(IDocument content);
        void ReplaceDocument(IDocument content, string filePath, string documentName);

        /// <summary>
        /// ActiveDocument can be set, but ActiveDrawingDocument is read-only.
        /// </summary>
        IDocument ActiveDocument { get; set; }
        IDrawingDocument ActiveDrawingDocument { get; }
        IDocumentService DocumentService { get; }
        IDocumentCollection Documents { get; }
        /// <summary>
        /// DocumentOnMouse is settable, so callers update it as the pointer moves between
        /// documents.
        /// </summary>
        IDocument DocumentOnMouse { get;set; }

        void CloseAllDocuments();
        /// <summary>
        /// The overloads taking CancelEventArgs hand over the standard System.ComponentModel Cancel
        /// flag along with the close request.
        /// </summary>
        void CloseAllDocuments(CancelEventArgs e);

        void CloseDocument(IDocument document);

        void CloseDocument(IDocument document, CancelEventArgs e);

        void CloseActiveDocument();

        /// <summary>
        /// Open projects are filtered by an EditType.
        /// </summary>
        IEnumerable<IProjectManager> GetOpenProjects(EditType edit_type);
    }
}
