/*
 * Reads one parts information file, given as a path relative to the base directory, and installs
 * it as the default parts IO until the caller disposes the pushed entries. Load logs the absolute
 * path, opens the file, picks the plain or the compressed reader by its Supported check, and sets
 * the reader up. It then pushes the default-IO section and then the reader onto the shared stack,
 * so they are disposed in reverse order.
 */
using Renrano.Utility.Debug;
using System.Collections.Generic;

internal sealed class PartsDirectoryLoader
{
    private Stack<System.IDisposable> disposableStack;


    private FlushedLogger flushedLogger;


    private string ioFileName;


    private string baseDirectory;
    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new();
            sb.AppendLine("");
            sb.AppendLine("QJIO:loadIO <io_file_name>");
            sb.AppendLine("個別の部品情報ファイルを読み込みます.");
            sb.AppendLine("基準ディレクトリからの相対パスを指定。中間ファイルディレクトリの上に指定した場合その個別ファイルが優先されます");
            return sb.ToString();
        }
    }

    public PartsDirectoryLoader(Stack<System.IDisposable> disposable_stack, FlushedLogger logger, string[] words, string base_dir)
    {
        disposableStack = disposable_stack;
        flushedLogger = logger;
        // words[1] is indexed directly, so a command with no file name throws
        // IndexOutOfRangeException here, at construction.
        ioFileName = words[1];
        baseDirectory = base_dir;
    }
    internal Renrano.Data.Interface.IPartsIO Load()
    {
        Renrano.Data.Interface.IPartsIO io = null;
        string path = new System.IO.DirectoryInfo(System.IO.Path.Combine(baseDirectory, ioFileName)).FullName;
        flushedLogger.Out("Loading {0}", path);
        using (System.IO.FileStream stream = new(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
        {
            if (Renrano.Data.IO.PartsExportIO.Supported(path)) io = new Renrano.Data.IO.PartsExportIO(path);
            else if (Renrano.Data.IO.PartsExportCompressIO.Supported(path)) io = Renrano.Data.IO.PartsExportCompressIO.CreateAndExtractFast(path);
            // Setup runs while the file is still held open by the stream above.
            io.Setup();
            stream.Close();
        }
        disposableStack.Push(Renrano.Data.IO.Parts.CreateSection_ChangeDefaultIO(io));
        disposableStack.Push(io as System.IDisposable);
        return io;
    }
}
