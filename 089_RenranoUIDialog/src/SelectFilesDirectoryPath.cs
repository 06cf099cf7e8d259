/*
 * Stores four directory path strings as plain get/set properties over private fields; nothing in
 * the class reads, validates or links them.
 */
namespace Renrano.UI.Dialog
{
    public class SelectFilesDirectoryPath
    {
        /// <summary>
        /// No initializer or constructor assigns these fields, so each property returns null until
        /// its setter runs.
        /// </summary>
        string _initializeProjectFileDirPath;
        public string InitializeProjectFileDirPath
        {
            get { return _initializeProjectFileDirPath; }
            set { _initializeProjectFileDirPath = value; }
        }

        string _initializeGerberSingleDirPath;
        public string InitializeGerberSingleDirPath
        {
            get { return _initializeGerberSingleDirPath; }
            set { _initializeGerberSingleDirPath = value; }
        }

        /// <summary>
        /// The getter returns the last value set unchanged, whether null, empty or a path that does
        /// not exist.
        /// </summary>
        string _initializeGerberAllDirPath;
        public string InitializeGerberAllDirPath
        {
            get { return _initializeGerberAllDirPath; }
            set { _initializeGerberAllDirPath = value; }
        }
   
        string _initializeDrillSingleDirPath;
        public string InitializeDrillSingleDirPath
        {
            get { return _initializeDrillSingleDirPath; }
            set { _initializeDrillSingleDirPath = value; }
        }

    }
}
