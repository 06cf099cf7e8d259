/*
 * Declares a Button subclass that adds no members, so it acts as a plain Button under its own type
 * name.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Type;
using System.Xml.Serialization;
using Renrano.Resources;
using Renrano.UserControlLibrary.Resources.View.DefaultAndCustomColorPalette;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class DefaultAndCustomColorPalette : Button
    {

    }
}
