/*
 * Config type with no settings of its own; it only passes a fixed name to its base.
 */
using System.Windows;
using Microsoft.VisualBasic;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config;

public class TextDialogConfig : ConfigSupport
{
    public TextDialogConfig()
        : base("TextDialog")
    {
    }
}
