using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using Renrano.Eye.Utility;
using Renrano.Eye.Utility.Extension;
using Renrano.Eye.Utility.Wpf;
using System;
using ftsrtr = Renrano.Eye.Utility.Wpf.GridViewSortHelper.IRow_fasterter;

namespace Renrano.UI.Eye.ViewModel
{
    /// <summary>
    /// Row of the result list. It implements the sort helper's row interface, so columns sort by
    /// the strings GetCell returns.
    /// </summary>
    public class File : GalaSoft.MvvmLight.ObservableObject, ftsrtr
    {
        /// <summary>
        /// The <see cref="Name" /> property's name.
        /// </summary>
        public const string NamePropertyName = "Name";

        private string m_name = "";

        /// <summary>
        /// The <see cref="Path" /> property's name.
        /// </summary>
        public const string PathPropertyName = "Path";

        private string m_Path = "";

        /// <summary>
        /// The <see cref="UpdatedAt" /> property's name.
        /// </summary>
        public const string UpdatedAtPropertyName = "UpdatedAt";

        private DateTime m_updatedAt = new DateTime();

        /// <summary>
        /// Sets and gets the Name property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }

            set
            {
                Set(NamePropertyName, ref m_name, value);
            }
        }

        /// <summary>
        /// Sets and gets the Path property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string Path
        {
            get
            {
                return m_Path;
            }

            set
            {
                Set(PathPropertyName, ref m_Path, value);
            }
        }

        /// <summary>
        /// Sets and gets the UpdatedAt property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public DateTime UpdatedAt
        {
            get
            {
                return m_updatedAt;
            }

            set
            {
                Set(UpdatedAtPropertyName, ref m_updatedAt, value);
            }
        }

        RelayCommand _OpenExplorer_;

        /// <summary>
        /// Gets the OpenExplorerCommand.
        /// </summary>
        public RelayCommand OpenExplorerCommand
        {
            get
            {
                return _OpenExplorer_
                    ?? (_OpenExplorer_ = new RelayCommand(EXECUTE_OpenExplorer, () => true));
            }
        }
        /// <summary>
        /// A Qproj supplies name, full path and last write time. An error entry sets only Name to
        /// its message; Path stays "" and UpdatedAt keeps the default DateTime.
        /// </summary>
        public File(Renrano.Eye.File.QFileBase file)
        {
            if (file is Renrano.Eye.File.Qproj proj)
            {
                var projfi = proj.GetFileInfo();
                Name = projfi.Name;
                Path = projfi.FullName;
                UpdatedAt = projfi.LastWriteTime;
            }
            else if (file is Renrano.Eye.File.QErrorBase errb)
            {
                var err = errb;
                Name = err.Message;
            }
        }

        void openexplore()
        {
            // Failures to start explorer are ignored.
            try
            {
                var path = this.Path;
                // For an existing file, explorer opens its folder with the file selected;
                // otherwise it opens the parent directory. The path is quoted so spaces survive.
                if (System.IO.File.Exists(path))
                {
                    System.Diagnostics.Process.Start("explorer.exe", $"/select,\"{path}\"");
                }
                else
                {
                    System.Diagnostics.Process.Start("explorer.exe", $"\"{System.IO.Path.GetDirectoryName(path)}\"");
                }
                return;
            }
            catch (Exception)
            {
            }
        }

        #region IRow

        string ftsrtr.GetCell(string columnName)
        {

            // Rows are compared by these strings, so each column returns text whose string order
            // matches the order wanted for that column.
            switch (columnName)
            {
                case ViewModel.File.NamePropertyName:
                    return this.Name.ToStringOrEmpty().ToCompareString();
                case ViewModel.File.PathPropertyName:
                    return this.Path.ToStringOrEmpty();
                case ViewModel.File.UpdatedAtPropertyName:
                    // Ticks are padded to 19 digits, the width of long.MaxValue, so string order
                    // equals time order; 5 ticks become "0000000000000000005", which sorts before
                    // "0000000000000000010".
                    return this.UpdatedAt.Ticks.ToString("0000000000000000000");
            }
            // Unknown columns return "", so all rows compare equal for them.
            return "";
        }
        #endregion
        private void EXECUTE_OpenExplorer()
        {
            openexplore();
        }
    }
}
