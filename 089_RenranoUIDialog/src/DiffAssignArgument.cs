/*
 * Holds a sequence of IAssignItem values with a title and a file name, none of which change after
 * construction. The sequence reference is kept as passed, so later changes to it show through
 * Source.
 */
using System.Collections.Generic;

namespace Renrano.UI.Dialog
{
    public class DiffAssignArgument
    {
        public IEnumerable<Renrano.UserControlLibrary.IAssignItem> Source { get; private set; }

        public string Title { get; private set; }

        public string FileName { get; private set; }

        public DiffAssignArgument (IEnumerable<Renrano.UserControlLibrary.IAssignItem> source, string title, string file_name)
        {
            this.Source = source;
            this.Title = title;
            this.FileName = file_name;
        }
    }
}
