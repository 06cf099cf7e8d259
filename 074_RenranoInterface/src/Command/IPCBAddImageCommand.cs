/*
 * Declares a single Exucecute/GetCommandString pair with no targetID overload. It takes a path, an
 * imageName, a long width and height, an int layer with a layerType string, and a long pointX and
 * pointY.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddImageCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(string path, string imageName, long width, long height, int layer,string layerType,
            long pointX, long pointY);

        string GetCommandString(string path, string imageName, long width, long height, int layer, string layerType, long pointX,
            long pointY);
    }
}
