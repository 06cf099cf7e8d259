/*
 * Declares a parameterless Exucecute/GetCommandString pair and a pair with six arguments.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAnnotatePinNumberCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// Takes a padNumber string, an int increment, and four bools (isXFirst, isXminFront,
        /// isYminFront, allowDeplicative) that are matched only by position.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string padNumber, int increment, bool isXFirst, bool isXminFront,
            bool isYminFront, bool allowDeplicative);

        string GetCommandString(string padNumber, int increment, bool isXFirst, bool isXminFront, bool isYminFront,
            bool allowDeplicative);
    }
}
