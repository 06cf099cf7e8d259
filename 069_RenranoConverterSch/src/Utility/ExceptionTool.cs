/*
 * Reports a conversion failure to the user: ShowConverterErrorMessage writes the full exception
 * text to the default logger, then picks a message by exception type and shows it in a dialog.
 */
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using System;
using static System.LM;


namespace Renrano.Converter.Sch.Utility
{
    public class ExceptionTool
    {
        public static void ShowConverterErrorMessage(Exception e)
        {
            // Logging and dialog calls sit inside a catch-all, so a failure while reporting is
            // swallowed and never reaches the caller.
            try
            {
                Logger.Default.Out(e.ToString());

                // Cases are tested top to bottom and the first match wins;
                // XmlInvalidStringException is only logged with no dialog, and any unlisted type
                // gets the Exit message as a warning.
                switch (e)
                {
                    case FormatException fe:
                        MessageDialog.Show(Renrano_.Message(Message.InvalidFileFormat), MessageDialog.CaptionType.Error);
                        break;
                    case OverlapReferenceException oe:
                        MessageDialog.Show(Renrano_.Message(Message.OverlapDesignator), MessageDialog.CaptionType.Error);
                        break;
                    case UnassignedReferenceException ue:
                        MessageDialog.Show(Renrano_.Message(Message.UnassignedReferenceException), MessageDialog.CaptionType.Error);
                        break;
                    case BinaryFileParserException be:
                        MessageDialog.Show(Renrano_.Message(Message.BinaryFile), MessageDialog.CaptionType.Error);
                        break;
                    case OtherVersionParserException otp:
                        MessageDialog.Show(Renrano_.Message(Message.NotSupport), MessageDialog.CaptionType.Error);
                        break;
                    case EmptyReferenceException ere:
                        MessageDialog.Show(Renrano_.Message(Message.EmptyReferenceException), MessageDialog.CaptionType.Error);
                        break;
                    case XmlInvalidStringException xe:
                        break;
                    default:
                        MessageDialog.Show(Renrano_.Message(Message.Exit), MessageDialog.CaptionType.Warning);
                        break;
                }
            }
            catch { }
        }
    }
}
