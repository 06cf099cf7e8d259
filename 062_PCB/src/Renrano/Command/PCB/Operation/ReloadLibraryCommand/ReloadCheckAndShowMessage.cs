/*
 * Runs the checks done before a library reload over the shared targets, showing dialogs and
 * returning false when reloading should stop. NormalCheck refuses an empty target set and lists
 * per-target problems in an OK/Cancel list. It then requires at least one target with a
 * replacement. UcrOrCCMUpdateCheck runs the empty and replacement checks and then asks for
 * confirmation with a list of all targets. Each step runs only if the one before it passed, so
 * once a check fails, no later dialog appears. The three fields are set once in the constructor
 * and only read by the checks.
 */
using Renrano.Command.DetailCommand.ValidationAssign;
using Renrano.Data.Interface;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Linq;
using System.Windows;
using static System.Renrano_;
using System;

namespace Renrano.Command.PCB.Operation.ReloadLibraryCommand
{
    public class ReloadCheckAndShowMessage
    {
        private Targets targets;
        private LoadTargets loadTargets;
        private Ccm2LinkAttribute ccm2LinkAttribute;
        public ReloadCheckAndShowMessage(Targets targets, LoadTargets load_targets, Ccm2LinkAttribute ccm2_link_attribute)
        {
            this.targets = targets;
            this.loadTargets = load_targets;
            this.ccm2LinkAttribute = ccm2_link_attribute;
        }

        /// <summary>
        /// If any step returns false, the steps after it are skipped, so NormalCheck returns false
        /// at once.
        /// </summary>
        public bool NormalCheck()
        {
            if (!EmptyAndHitCheck())
            {
                return false;
            }

            if (!PartsDamageCheck())
            {
                return false;
            }

            return true;
        }

        public bool UcrOrCCMUpdateCheck()
        {
            if (!EmptyInformationCheck())
            {
                return false;
            }

            if (!IsPartsWarningMessage())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The problem list is shown before the "nothing replaced" notice. This lets the user see
        /// the per-target problems, or cancel, before being told that no target has a replacement.
        /// </summary>
        private bool EmptyAndHitCheck()
        {
            if (!IsEmptyAll())
            {
                return false;
            }
            if (!IsHitMessage())
            {
                return false;
            }
            if (!IsEmptyReplaced())
            {
                return false;
            }

            return true;
        }

        private bool EmptyInformationCheck()
        {
            if (!IsEmptyAll())
            {
                return false;
            }
            if (!IsEmptyReplaced())
            {
                return false;
            }

            return true;
        }

        private bool PartsDamageCheck()
        {
            return true;
        }

        private bool IsPartsWarningMessage()
        {
            // The using block disposes the dialog after ShowDialog returns on both paths.
            using (var message = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK_Cancel, MessageCaptionType.Question))
            {
                // The same string is used as the first column header and as the attribute name
                // read from each foot.
                var caption = StringTable.GetString(52178);
                var displayPinMessage = Renrano_.Message(LanguageMessages.Message.ReloadPartsWarning);
                message.TopMessage = displayPinMessage;
                message.ResetColumns();
                message.AddColumn(caption, double.NaN);
                message.AddColumn(LanguageMessages.GetResource(StringTable.GetString(52187)), double.NaN);

                foreach (var store in targets)
                {
                    var value = store.Foot.GetAttributeValue(caption);
                    var foot_name = store.Foot.Reference;
                    message.AddMessage(MessageCaptionType.None, value.ToStringOrEmpty(),
                        foot_name.ToStringOrEmpty());
                }

                var result = message.ShowDialog();
                // Only Cancel stops the reload; any other dialog result returns true.
                if (result == MessageBoxResult.Cancel)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Each store adds messages from the first branch that matches and then moves to the next
        /// store. Missing pins are the one case that adds several lines, one per pin.
        /// </summary>
        private bool IsHitMessage()
        {
            var listMessage = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK_Cancel);
            foreach (var store in targets)
            {
                // A library was needed but none was found. Within this branch, a duplicate hit is
                // reported first; if there is none, a not-hit target is reported; otherwise a
                // generic "not found" message is added.
                if (store.IsNeedLibraryReplaced && store.LibraryReplaced == null)
                {
                    var duplicateFootprintNames = loadTargets.GetDupHitTarget(store);
                    var noHitFootprint = loadTargets.GetNotHitTarget(store);
                    if (duplicateFootprintNames != null)
                    {
                        listMessage.AddMessage(string.Format(Renrano_.Message(LanguageMessages.Message.ReloadFootprintDuplicateHit), duplicateFootprintNames.Value.Item1, duplicateFootprintNames.Value.Item2, store.Foot.Reference.ToStringOrEmpty()));
                        continue;
                    }

                    if (noHitFootprint != null)
                    {
                        listMessage.AddMessage(string.Format(Renrano_.Message(LanguageMessages.Message.ReloadFootprintNotHit), noHitFootprint.Value.Item1, noHitFootprint.Value.Item2, store.Foot.Reference.ToStringOrEmpty()));
                        continue;
                    }

                    listMessage.AddMessage(string.Format(Renrano_.Message(LanguageMessages.Message.ReloadLibraryNotFound), store.Foot.Reference.ToStringOrEmpty()));
                    continue;
                }

                // Stores that do not need a footprint replacement skip every check below.
                if (!store.IsNeedFootReplaced)
                {
                    continue;
                }

                if (store.IsNeedLibraryReplaced)
                {
                    // The assignment is validated only when the library is also being replaced. If
                    // it fails, all of its error messages are added.
                    var validationResult = new ValidationFootprintAssignCommand().CheckAssign(store.Reference, store.LibraryReplaced);
                    if (!validationResult.Result)
                    {
                        listMessage.AddRangeMessage(validationResult.GetErrorMessages(true));
                        continue;
                    }
                }
                if (store.FootReplaced == null)
                {
                    listMessage.AddMessage(string.Format(Renrano_.Message(LanguageMessages.Message.ReloadFootprintNotFound), store.Foot.Reference.ToStringOrEmpty()));
                    continue;
                }
                // Each pin number missing from the replacement gets its own line. For example, if
                // pins 3 and 7 are missing, two messages are added.
                var notFoundPinNos = store.GetNotFoundPinNoInFootReplaced().ToArray();
                if (notFoundPinNos.Length > 0)
                {
                    foreach (var notFoundPinNo in notFoundPinNos)
                    {
                        listMessage.AddMessage(string.Format(Renrano_.Message(LanguageMessages.Message.ReloadPinNotFound), store.Foot.Reference.ToStringOrEmpty(), notFoundPinNo));
                    }
                    continue;
                }
                // The jumper check is reached only when the replacement exists and has every pin.
                if (store.IsNgJumperStore())
                {
                    listMessage.AddMessage(string.Format(Renrano_.Message(LanguageMessages.Message.ReloadJumperNg), store.Foot.Reference.ToStringOrEmpty()));
                    continue;
                }
            }

            // The dialog appears only when messages were collected. Choosing anything other than
            // Cancel lets the reload continue even though problems were listed.
            if (listMessage.IsValidListMessages)
            {
                var result = listMessage.ShowDialog();
                if (result == MessageBoxResult.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Shows a different info text depending on whether a ccm2 link attribute was given, and
        /// fails whenever targets is empty.
        /// </summary>
        private bool IsEmptyAll()
        {
            if (targets.Any() == false)
            {
                if (ccm2LinkAttribute != null)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.ReloadTargetEmptyCcm2), MessageDialog_CaptionType.Info);
                }
                else
                {
                    RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.ReloadTargetEmpty), MessageDialog_CaptionType.Info);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passes as soon as one target's IsReplacedEmpty is false. The info message is shown only
        /// when no target passes, so an empty target set also fails here.
        /// </summary>
        private bool IsEmptyReplaced()
        {
            bool empty_replaced = false;

            foreach (var tar in targets)
            {
                if (!tar.IsReplacedEmpty())
                {
                    empty_replaced = true;
                    break;
                }
            }
            if (!empty_replaced)
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.ReloadReplacedEmpty), MessageDialog_CaptionType.Info);
            }

            return empty_replaced;
        }
    }
}
