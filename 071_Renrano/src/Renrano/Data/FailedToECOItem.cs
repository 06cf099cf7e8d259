/*
 * Holds the details of one failed export entry as plain mutable properties, reported through
 * IExportFileError; it has no behavior of its own.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// Every property is a direct read/write wrapper over its backing field, so the parameterless
    /// constructor leaves strings null, ints zero and EditType at its enum default.
    /// </summary>
    public class FailedToECOItem : IExportFileError
    {
        private string _reference;
        private string _type;
        private string _message;
        private int _id;
        private int _index;
        private string _project;
        private string _sheet;
        private Renrano.Type.EditType _editType;

        public FailedToECOItem()
        {
        }

        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        } 
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        } 
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        } 
        /// <summary>
        /// ID and Index are set independently; nothing here links them or checks their range.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        } 
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        } 
        public string Project
        {
            get { return _project; }
            set { _project = value; }
        } 
        public string Sheet
        {
            get { return _sheet; }
            set { _sheet = value; }
        } 
        public Renrano.Type.EditType EditType
        {
            get { return _editType; }
            set { _editType = value; }
        } 
    }
}
