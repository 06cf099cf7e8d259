using System.Windows;
using Microsoft.VisualBasic;
using Renrano.Type;
using Renrano.Utility.Debugging;

namespace Renrano.Data.Serialize.Config;

public class TextDialogConfig : ConfigSupport
{
    /// <summary>
    /// Holds no settings of its own; only registers the name "TextDialog".
    /// </summary>
    public TextDialogConfig()
        : base("TextDialog")
    {
    }
}
