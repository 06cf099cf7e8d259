/*
 * Opens a parts library named on the command line and makes it the default parts source for the
 * rest of the run. Load resolves the name against the base directory, logs the full path and
 * creates the parts IO. It then pushes the section returned by Parts.CreateSection_ChangeDefaultIO
 * onto the shared disposable stack, so the default-IO change ends when whoever holds that stack
 * disposes it.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Utility.Debug;
using System;
using System.Collections.Generic;
using System.IO;

internal sealed class PartsIOLoader
{
    private Stack<IDisposable> disposable_stack_;
    private FlushedLogger logger_;
    private string parts_;
    private string base_dir_;

    internal static string Description
    {
        get
        {
            var desc = new System.Text.StringBuilder();
            desc.AppendLine("");
            desc.AppendLine(ResourceStrings.GetResourceString(22310));
            desc.AppendLine(ResourceStrings.GetResourceString(22375));
            desc.AppendLine(ResourceStrings.GetResourceString(22702));
            return desc.ToString();
        }
    }

    public PartsIOLoader(Stack<IDisposable> disposable_stack, FlushedLogger logger, string[] words, string base_dir)
    {
        disposable_stack_ = disposable_stack;
        logger_ = logger;
        // Unlike the exporters, this indexes words directly, so a command line with no argument
        // throws IndexOutOfRangeException here.
        parts_ = words[1];
        base_dir_ = base_dir;
    }

    internal IPartsIO Load()
    {
        var filePath = new DirectoryInfo(Path.Combine(base_dir_, parts_)).FullName;
        logger_.Out(ResourceStrings.GetResourceString(22679), new object[] { filePath });
        IPartsIO io = Parts.CreatePartsIO(filePath, false, false);
        // A null IO means the library could not be opened. The exception message embeds the name
        // as given, not the resolved path.
        if (io == null)
        {
            throw new Exception(ResourceStrings.GetResourceString(22661) + parts_ + ResourceStrings.GetResourceString(22768));
        }
        disposable_stack_.Push(Parts.CreateSection_ChangeDefaultIO(io));
        return io;
    }
}
