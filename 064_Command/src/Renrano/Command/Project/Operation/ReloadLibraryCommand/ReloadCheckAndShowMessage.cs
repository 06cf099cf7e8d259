/*
 * Validates reload targets and shows dialogs explaining why some cannot proceed, returning false
 * whenever the reload should stop. NormalCheck runs the empty-selection check, then a per-target
 * category check that lists unreplaceable targets in a Yes/No dialog, then requires at least one
 * replaced valid target. UcrOrCCMUpdateCheck runs the empty-selection and replaced-target checks
 * and then asks the user to confirm a member list. Each chain stops at its first failing step, so
 * later dialogs appear only if earlier steps pass. The only state is the three constructor
 * arguments.
 */
using System;
using System.Linq;
using Renrano.Data;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Extension;
namespace Renrano.Command.Project.Operation.ReloadLibraryCommand
{
    public class ReloadCheckAndShowMessage
    {

        private Targets targets;
        private LoadTargets load_targets;
        private Ccm2LinkAttribute ccm2_link_attribute;

        /// <summary>
        /// ccm2_link_attribute may be null; in this class it only selects which message CountCheck
        /// shows when there are no targets.
        /// </summary>
        public ReloadCheckAndShowMessage(Targets targets,LoadTargets load_targets, Ccm2LinkAttribute ccm2_link_attribute)
        {
            this.targets = targets;
            this.load_targets = load_targets;
            this.ccm2_link_attribute = ccm2_link_attribute;
        }

        public bool NormalCheck()
        {
            if (!NormalBaseCheck()) return false;
            // NormalExtraCheck returns true, so NormalCheck's result depends on NormalBaseCheck
            // alone.
            if (!NormalExtraCheck()) return false;
            return true;
        }
        
        public bool UcrOrCCMUpdateCheck()
        {
            if (!UcrOrCCMUpdateBaseCheck()) return false;
            if (!DuplicateCheck()) return false;
            return true;
        }

        private bool NormalBaseCheck()
        {
            if (!CountCheck()) return false;
            if (!NormalCategoryCheck()) return false;
            // This runs after the category dialog, so a user who answers Yes there is still
            // stopped if no target has a valid replacement.
            if (!UcrOrCCMUpdateCategoryCheck()) return false;
            return true;
        }

        private bool UcrOrCCMUpdateBaseCheck()
        {
            if (!CountCheck()) return false;
            if (!UcrOrCCMUpdateCategoryCheck()) return false;
            return true;
        }

        private bool NormalExtraCheck()
        {
            return true;
        }

        private bool CountCheck()
        {
            // With no targets, the message depends on whether the run came from a CCM2 link
            // (attribute present) or from a user selection.
            if (!targets.Any())
            {
                if (ccm2_link_attribute != null)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_NotFoundTargetObjectByCcm2Link), MessageDialog_CaptionType.Information);
                }
                else
                {
                    RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_PleaseSelectObject), MessageDialog_CaptionType.Information);
                }
                return false;
            }
            return true;
        }

        private bool DuplicateCheck()
        {
            // The dialog has one row per target, showing its member-number attribute and its
            // reference attribute.
            using (var msg = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.YesNo,MessageCaptionType.Question))
            {
				// The same table text serves as the first column header and as the view name used
				// to look up each target's member-number attribute.
				string member_no = StringTable.gby(10214);
				string message = Renrano_.Message(LM.Message.There_is_more_than_one_member);
				msg.TopMessage = message;
                msg.ResetColumns();
                msg.AddColumn(member_no, double.NaN);
                msg.AddColumn(LM.GetResource(StringTable.gby(10223)), double.NaN);
                foreach (var t in targets)
                {
                    // A missing attribute yields an empty cell, because ?. and ?? turn a null
                    // lookup into string.Empty.
                    var member_no_value = t.PL.Library.GetLibraryHasAttributeByViewName(member_no, null)?.Value.ToStringOrEmpty() ?? string.Empty;
                    var reference_value = t.PL.Library.GetLibraryHasAttribute(DefinitionedAttribute.Reference)?.Value.ToStringOrEmpty() ?? string.Empty;
                    msg.AddMessage(MessageCaptionType.None, member_no_value, reference_value);
                }
                var pushed = msg.ShowDialog();
                // No or Cancel stops the reload; any other result returns true.
                if (pushed == System.Windows.MessageBoxResult.Cancel || pushed == System.Windows.MessageBoxResult.No)
                {
                    return false;
				}
                else
                {
					return true;
				}
            }
        }

        private bool NormalCategoryCheck()
        {
            // Messages are gathered first; the dialog is shown only if IsValidListMessages is
            // true, so when no target matches a branch the method returns true without showing
            // anything.
            var cm = RenranoModule.UIDialog.CreateMessageListDialog(
                MessageListDialog_ButtonType.YesNo);

			foreach (var s in targets)
            {
				// For an unreplaced library store the lookups are tested in order: duplicate
				// keyword hit, keyword not hit, unapproved latest, then a generic "parts not
				// found" message. Only the first non-null lookup decides the message.
				if (s.IsLibStore() && s.PLReplaced == null)
                {
					var dup_hit_target = load_targets.GetDupHitTarget(s);
                    var not_load_target = load_targets.GetNotHitTarget(s);
                    var not_load_unapproved_target = load_targets.GetNotLoadUnApprovedTarget(s);

                    if(dup_hit_target != null)
                    {
                        cm.AddMessage(string.Format(Renrano_.Message(LM.Message.Mes_CannotReplaceBecauseOfDuplicateKeyword), dup_hit_target.Value.Item1, dup_hit_target.Value.Item2, s.PL.Library.Reference.ToStringOrEmpty()));
					}
                    else if (not_load_target != null)
                    {
						cm.AddMessage(string.Format(Renrano_.Message(LM.Message.Mes_CannotReplaceBecauseOfNotHitKeyword), not_load_target.Value.Item1, not_load_target.Value.Item2, s.PL.Library.Reference.ToStringOrEmpty()));
					}
                    else if (not_load_unapproved_target != null)
                    {
						cm.AddMessage(string.Format(Renrano_.Message(LM.Message.Mes_CannotReplaceBecauseOfNotLoadUnApprovedLatest), s.PL.Library.Reference.ToStringOrEmpty()));
					}
                    else
                    {
						cm.AddMessage(string.Format(Renrano_.Message(LM.Message.Mes_CannotReplaceBecauseOfFailingToFindParts),s.PL.Library.Reference.ToStringOrEmpty()));
					}
				}
				else if (s.IsNeedSymbolAssain() && s.IsNotAssainSymbol())
                {
					cm.AddMessage(string.Format(Renrano_.Message(LM.Message.Mes_CannotNotAssignSymbolReload), s.PL.Library.Reference.ToStringOrEmpty()));
				}
				else if (s.IsSymStore() && s.SymReplaced == null)
                {
					// An unreplaced symbol store gets the unapproved-latest message if that lookup
					// finds it, and otherwise the "symbol not found" message.
					if (load_targets.GetNotLoadUnApprovedTarget(s) != null)
                    {
						cm.AddMessage(string.Format(Renrano_.Message(LM.Message.Mes_CannotReplaceBecauseOfNotLoadUnApprovedLatest), s.Sym.Reference.ToStringOrEmpty()));
					}
                    else
                    {
						cm.AddMessage(string.Format(Renrano_.Message(LM.Message.Mes_CannotReplaceBecauseOfFailingToFindSymbol), s.Sym.Reference.ToStringOrEmpty()));
					}
				}
			}
            if (cm.IsValidListMessages)
            {
                var pushed = cm.ShowDialog();
                // As above, No or Cancel stops the reload.
                if (pushed == System.Windows.MessageBoxResult.Cancel || pushed == System.Windows.MessageBoxResult.No)
                    return false;
            }
			return true;
        }

        private bool UcrOrCCMUpdateCategoryCheck()
        {
            // This passes if at least one target has a non-empty replacement and a valid store; it
            // fails only when none qualifies.
            var is_not_replaced = targets.Any(t => !t.IsReplacedEmpty() && t.IsValidStore());
            if (!is_not_replaced)
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_NotFoundTargetObject), MessageDialog_CaptionType.Information);
                return false;
            }
            return true;
        }
    }
}
