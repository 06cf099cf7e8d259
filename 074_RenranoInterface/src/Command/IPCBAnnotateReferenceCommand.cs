/*
 * Declares three Exucecute/GetCommandString pairs that extend one another: none takes arguments,
 * the next takes bool isSelectedLibrary, and the last adds numbering and layout arguments after
 * that bool.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAnnotateReferenceCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();

        Renrano.Utility.Type.CommandResponse Exucecute(bool isSelectedLibrary);

        string GetCommandString(bool isSelectedLibrary);

        /// <summary>
        /// After isSelectedLibrary, takes an int startIndex and incrementValue, an
        /// AnnotateReferenceDirection, an assignedReference string, an
        /// AnnotateReferenceLayerDirection, and a long divx and divy.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(bool isSelectedLibrary, int startIndex,
            int incrementValue, AnnotateReferenceDirection direction, string assignedReference,
            AnnotateReferenceLayerDirection layerDirection, long divx, long divy);

        string GetCommandString(bool isSelectedLibrary, int startIndex, int incrementValue,
            AnnotateReferenceDirection direction, string assignedReference,
            AnnotateReferenceLayerDirection layerDirection, long divx, long divy);
    }
}
