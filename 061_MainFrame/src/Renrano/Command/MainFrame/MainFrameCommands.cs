/*
 * Turns main-frame operations into named requests that are handed to a MainFrameCommandManager.
 * Each nested command class keeps the manager it was given and exposes two kinds of overload.
 * Exucecute overloads pass a name prefixed by CommandHeader.Main, plus any arguments in an object
 * array, to the manager's Send and return its bool. Matching GetCommandString overloads only build
 * the same call as text, with the arguments run through CommandAnalyzer.Escape. Many Exucecute
 * overloads first read ApplicationRole.LimitState and return false without sending once it reaches
 * 2 or 3, depending on the command. The outer MainFrameCommands creates each command object lazily
 * on the first read of its explicit interface property, caches it, and gives every one of them the
 * single manager passed to its constructor.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

namespace Renrano.Command.MainFrame
{
	/// <summary>
	/// Holds at most one cached instance per command. Every command property is an explicit
	/// interface implementation, so the commands are reachable only through an IMainFrameCommands
	/// reference. A variable typed as MainFrameCommands itself exposes just the constructor and the
	/// static PreLoad.
	/// </summary>
	public class MainFrameCommands : IMainFrameCommands, IMainFrameCommandsExpansion
	{
		/// <summary>
		/// Parameterless command with no LimitState check, so its Exucecute hands the request to
		/// Send in every limit state.
		/// </summary>
		public class AllWindowToggleHideCommand : IMainAllWindowToggleHideCommand
		{
			/// <summary>
			/// The manager supplied by MainFrameCommands. Every request this command makes goes
			/// through this manager's Send. It is stored as given, with no null check.
			/// </summary>
			private MainFrameCommandManager parent;
			/// <summary>
			/// Argument counts of this class's Exucecute overloads. The single 0 matches the one
			/// overload, which takes no arguments. In every command class in this file, this list
			/// holds exactly the argument counts of the Exucecute overloads that class defines.
			/// </summary>
			private List<int> availableMode;
			/// <summary>
			/// Only records the manager and the mode list; it sends nothing, so building a command
			/// object has no effect on the main frame until Exucecute is called.
			/// </summary>
			public AllWindowToggleHideCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			/// <summary>
			/// Sends the bare prefixed name with no argument array and no parentheses. A false
			/// result therefore comes from the manager's Send and never from a local check.
			/// </summary>
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}AllWindowToggleHide");
			}
			/// <summary>
			/// With header H, returns H followed by AllWindowToggleHide(). This text carries empty
			/// parentheses that the name passed to Send lacks, so code matching Send names against
			/// these strings must allow for the difference.
			/// </summary>
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"AllWindowToggleHide"}()";
			}
		}
		/// <summary>
		/// One-flag command. Both of its members wrap the bool in a one-element object array, so
		/// the value is boxed before it reaches Send or Escape.
		/// </summary>
		public class CheckUpdateCommand : IMainCheckUpdateCommand
		{
			private MainFrameCommandManager parent;
			/// <summary>
			/// Holds {1}, the argument count of the single flag-taking Exucecute overload.
			/// </summary>
			private List<int> availableMode;
			public CheckUpdateCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					1
				};
			}
			/// <summary>
			/// Not gated by LimitState. True and false reach Send under the same name, CheckUpdate,
			/// and differ only in the one boxed argument.
			/// </summary>
			public bool Exucecute(bool silenceExceptAffirmationOfUpdate)
			{
				return this.parent.Send($"{CommandHeader.Main}CheckUpdate", new object[]
				{
					silenceExceptAffirmationOfUpdate
				});
			}
			/// <summary>
			/// Builds CheckUpdate(...) with the flag rendered by CommandAnalyzer.Escape. The exact
			/// text for true or false is whatever Escape produces, so compare against Escape's
			/// output rather than a hand-typed literal.
			/// </summary>
			public string GetCommandString(bool silenceExceptAffirmationOfUpdate)
			{
				return $"{CommandHeader.Main}{"CheckUpdate"}({CommandAnalyzer.Escape(new object[]
				{
					silenceExceptAffirmationOfUpdate
				})})";
			}
		}
		/// <summary>
		/// Two forms share this object. The no-argument form sends the name Close, while the path
		/// form sends a different name, CloseExec, so the manager can tell them apart by name
		/// alone. The mode list {0, 1} mirrors those two overloads.
		/// </summary>
		public class CloseCommand : IMainCloseCommand
		{
			private MainFrameCommandManager parent;
			/// <summary>
			/// Holds 0 and 1, one entry for each Exucecute overload below.
			/// </summary>
			private List<int> availableMode;
			public CloseCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			/// <summary>
			/// Ungated. It sends Close with no argument array in any limit state.
			/// </summary>
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}Close");
			}
			/// <summary>
			/// Returns the header followed by Close(). This matches the no-argument form and not
			/// CloseExec.
			/// </summary>
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"Close"}()";
			}
			/// <summary>
			/// The path is not inspected. A null or empty string is placed in the array as is, and
			/// Send receives it under the name CloseExec.
			/// </summary>
			public bool Exucecute(string path)
			{
				return this.parent.Send($"{CommandHeader.Main}CloseExec", new object[]
				{
					path
				});
			}
			/// <summary>
			/// Uses the name CloseExec so that the text agrees with the path overload of Exucecute.
			/// The path goes through Escape rather than being inserted raw.
			/// </summary>
			public string GetCommandString(string path)
			{
				return $"{CommandHeader.Main}{"CloseExec"}({CommandAnalyzer.Escape(new object[]
				{
					path
				})})";
			}
		}
		/// <summary>
		/// Parameterless and ungated. It sends CloseAll whatever LimitState holds.
		/// </summary>
		public class CloseAllCommand : IMainCloseAllCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CloseAllCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				// The result is Send's bool, passed straight through.
				return this.parent.Send($"{CommandHeader.Main}CloseAll");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CloseAll"}()";
			}
		}
		/// <summary>
		/// The first command here gated at 2. Exucecute refuses once LimitState, cast to int, is 2
		/// or more. For example, a state of 1 lets the request reach Send, while a state of 2 or 3
		/// returns false and sends nothing.
		/// </summary>
		public class ConvertCSiEDADesignCommand : IMainConvertCSiEDADesignCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ConvertCSiEDADesignCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // The cast compares the enum by its numeric value. Renumbering the ApplicationRole
                // limit values would therefore shift which states pass this gate, with no compile
                // error.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                // Reached only when the numeric limit state is below 2, for example 0 or 1.
                return this.parent.Send($"{CommandHeader.Main}ConvertCSiEDADesign");
			}
			/// <summary>
			/// Not gated. It returns ConvertCSiEDADesign() even when Exucecute would refuse, so
			/// holding the string says nothing about whether the command is currently allowed.
			/// </summary>
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ConvertCSiEDADesign"}()";
			}
		}
		/// <summary>
		/// Follows the same pattern as the design conversion, with the same threshold of 2, but
		/// sends the name ConvertCSiEDALayerMapping.
		/// </summary>
		public class ConvertCSiEDALayerMappingCommand : IMainConvertCSiEDALayerMappingCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ConvertCSiEDALayerMappingCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // At a state of 2 this returns false before any Send, so the manager never learns
                // that the call was attempted.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ConvertCSiEDALayerMapping");
			}
			public string GetCommandString()
			{
				// Builds the text without reading LimitState, so its result is the same in every
				// state.
				return $"{CommandHeader.Main}{"ConvertCSiEDALayerMapping"}()";
			}
		}
		/// <summary>
		/// Library conversion command. It is gated at 2, like the other CSiEDA conversions.
		/// </summary>
		public class ConvertCSiEDALibraryCommand : IMainConvertCSiEDALibraryCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ConvertCSiEDALibraryCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			/// <summary>
			/// Returns false either because of the gate or because Send reported false; the caller
			/// cannot tell which.
			/// </summary>
			public bool Exucecute()
			{
                // A state of 1 passes and a state of 2 stops here. This is the same boundary as
                // the other conversions, so all of them switch off together.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ConvertCSiEDALibrary");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ConvertCSiEDALibrary"}()";
			}
		}
		/// <summary>
		/// The remaining CSiEDA conversion, with the same 2 threshold and a parameterless
		/// Exucecute.
		/// </summary>
		public class ConvertCSiEDAOthersCommand : IMainConvertCSiEDAOthersCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ConvertCSiEDAOthersCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                // Sends ConvertCSiEDAOthers with no arguments once the gate has passed.
                return this.parent.Send($"{CommandHeader.Main}ConvertCSiEDAOthers");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ConvertCSiEDAOthers"}()";
			}
		}
		/// <summary>
		/// Three overloads, all gated at 2. The zero-argument and two-argument forms both send the
		/// name CopyBetweenQDBs, while the one-argument form sends CopyBetweenQDBsExec. The two
		/// forms sharing a name differ only in whether an argument array accompanies it.
		/// </summary>
		public class CopyBetweenQDBsCommand : IMainCopyBetweenQDBsCommand
		{
			private MainFrameCommandManager parent;
			/// <summary>
			/// Holds {0, 1, 2}, one entry per Exucecute overload, that is, no paths, their path
			/// only, or both paths.
			/// </summary>
			private List<int> availableMode;
			public CopyBetweenQDBsCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1,
					2
				};
			}
			/// <summary>
			/// The zero-argument form calls Send without an array. Whatever defaults the manager
			/// applies for the missing paths are decided there.
			/// </summary>
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CopyBetweenQDBs");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CopyBetweenQDBs"}()";
			}
			/// <summary>
			/// Carries only theirs_path and sends it under CopyBetweenQDBsExec. The gate is
			/// repeated in each overload, so every form refuses at a state of 2 or more.
			/// </summary>
			public bool Exucecute(string theirs_path)
			{
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CopyBetweenQDBsExec", new object[]
				{
					theirs_path
				});
			}
			/// <summary>
			/// The text uses CopyBetweenQDBsExec, matching the one-path Exucecute rather than the
			/// zero-argument name.
			/// </summary>
			public string GetCommandString(string theirs_path)
			{
				return $"{CommandHeader.Main}{"CopyBetweenQDBsExec"}({CommandAnalyzer.Escape(new object[]
				{
					theirs_path
				})})";
			}
			/// <summary>
			/// Puts ours_path before theirs_path in the array. Nothing checks that order, so
			/// swapping the arguments at a call site swaps them in the request too.
			/// </summary>
			public bool Exucecute(string ours_path, string theirs_path)
			{
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CopyBetweenQDBs", new object[]
				{
					ours_path,
					theirs_path
				});
			}
			/// <summary>
			/// Escapes both paths in the same order that Exucecute sends them, so the text and the
			/// request agree argument by argument.
			/// </summary>
			public string GetCommandString(string ours_path, string theirs_path)
			{
				return $"{CommandHeader.Main}{"CopyBetweenQDBs"}({CommandAnalyzer.Escape(new object[]
				{
					ours_path,
					theirs_path
				})})";
			}
		}
		/// <summary>
		/// Gated at 3 rather than 2. A LimitState of 2 still sends; only 3 or more returns false.
		/// </summary>
		public class CpmExportBatchSettingCommand : IMainCpmExportBatchSettingCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CpmExportBatchSettingCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // For example, a state of 2 passes here even though it would block the CSiEDA
                // conversions.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CpmExportBatchSetting");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CpmExportBatchSetting"}()";
			}
		}
		/// <summary>
		/// Parameterless project-management command with the threshold of 3.
		/// </summary>
		public class CpmManageProjectCommand : IMainCpmManageProjectCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CpmManageProjectCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // A state of 3 or more returns false; 0, 1 and 2 reach Send.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CpmManageProject");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CpmManageProject"}()";
			}
		}
		/// <summary>
		/// Takes a numeric project id and a name. The mode list {2} matches the single two-argument
		/// overload, and there is no zero-argument form.
		/// </summary>
		public class CpmReadProjectFileCommand : IMainCpmReadProjectFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CpmReadProjectFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					2
				};
			}
			/// <summary>
			/// The int id is boxed into the array ahead of the name. The threshold is 3, so a state
			/// of 2 still sends.
			/// </summary>
			public bool Exucecute(int cad_project_id, string cpm_project_name)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CpmReadProjectFile", new object[]
				{
					cad_project_id,
					cpm_project_name
				});
			}
			/// <summary>
			/// The integer is passed to Escape as an object alongside the string, so how a number
			/// is written is left to Escape.
			/// </summary>
			public string GetCommandString(int cad_project_id, string cpm_project_name)
			{
				return $"{CommandHeader.Main}{"CpmReadProjectFile"}({CommandAnalyzer.Escape(new object[]
				{
					cad_project_id,
					cpm_project_name
				})})";
			}
		}
		/// <summary>
		/// Removes by numeric id only. The mode list {1} reflects the one-argument overload.
		/// </summary>
		public class CpmRemoveProjectCommand : IMainCpmRemoveProjectCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CpmRemoveProjectCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					1
				};
			}
			/// <summary>
			/// The id is not range-checked. Zero or a negative value is boxed and sent unchanged
			/// once the limit state is below 3.
			/// </summary>
			public bool Exucecute(int cad_project_id)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CpmRemoveProject", new object[]
				{
					cad_project_id
				});
			}
			public string GetCommandString(int cad_project_id)
			{
				return $"{CommandHeader.Main}{"CpmRemoveProject"}({CommandAnalyzer.Escape(new object[]
				{
					cad_project_id
				})})";
			}
		}
		/// <summary>
		/// Parameterless creation command gated at 3.
		/// </summary>
		public class CreateDataSymbolCommand : IMainCreateDataSymbolCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreateDataSymbolCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			/// <summary>
			/// Returns false without sending when the state is 3 or more.
			/// </summary>
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreateDataSymbol");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreateDataSymbol"}()";
			}
		}
		/// <summary>
		/// Gated at 2, unlike most of the creation commands around it, which use 3. At a state of 2
		/// this one refuses while those still send.
		/// </summary>
		public class CreateDeviceBlockCommand : IMainCreateDeviceBlockCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreateDeviceBlockCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // The threshold here is 2: a state of 2 already returns false.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreateDeviceBlock");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreateDeviceBlock"}()";
			}
		}
		/// <summary>
		/// Parameterless creation command gated at 3.
		/// </summary>
		public class CreateFootPrintCommand : IMainCreateFootPrintCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreateFootPrintCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			/// <summary>
			/// The state is read on each call, not cached, so a change in LimitState affects the
			/// very next call.
			/// </summary>
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreateFootPrint");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreateFootPrint"}()";
			}
		}
		/// <summary>
		/// Parameterless creation command gated at 3, sending the name CreateFrame.
		/// </summary>
		public class CreateFrameCommand : IMainCreateFrameCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreateFrameCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreateFrame");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreateFrame"}()";
			}
		}
		/// <summary>
		/// Parameterless creation command with no LimitState gate at all, so it sends in states
		/// where its gated neighbours refuse.
		/// </summary>
		public class CreateGerberCommand : IMainCreateGerberCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreateGerberCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				// Always forwards to Send; any false result comes from the manager.
				return this.parent.Send($"{CommandHeader.Main}CreateGerber");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreateGerber"}()";
			}
		}
		/// <summary>
		/// Gated at 3.
		/// </summary>
		public class CreateLibraryCommand : IMainCreateLibraryCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreateLibraryCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			/// <summary>
			/// States 0 to 2 send CreateLibrary; 3 and above return false.
			/// </summary>
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreateLibrary");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreateLibrary"}()";
			}
		}
		/// <summary>
		/// Pin creation, gated at 3.
		/// </summary>
		public class CreatePinCommand : IMainCreatePinCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreatePinCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreatePin");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreatePin"}()";
			}
		}
		/// <summary>
		/// Port-pin creation, gated at 3, sending the name CreatePortPin with no arguments.
		/// </summary>
		public class CreatePortPinCommand : IMainCreatePortPinCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreatePortPinCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreatePortPin");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreatePortPin"}()";
			}
		}
		/// <summary>
		/// Power-pin creation, gated at 3, like the other pin commands.
		/// </summary>
		public class CreatePowerPinCommand : IMainCreatePowerPinCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreatePowerPinCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreatePowerPin");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreatePowerPin"}()";
			}
		}
		/// <summary>
		/// Gated at 3 and parameterless. Any choice of target is left to the receiver of the
		/// request, since nothing is passed.
		/// </summary>
		public class CreateProjectWithSaveAsCommand : IMainCreateProjectWithSaveAsCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreateProjectWithSaveAsCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreateProjectWithSaveAs");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreateProjectWithSaveAs"}()";
			}
		}
		/// <summary>
		/// Gated at 3.
		/// </summary>
		public class CreatePublicProjectCommand : IMainCreatePublicProjectCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreatePublicProjectCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			/// <summary>
			/// Returns false at a state of 3 or more without contacting the manager.
			/// </summary>
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreatePublicProject");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreatePublicProject"}()";
			}
		}
		/// <summary>
		/// Parameterless and ungated, like CreateGerber.
		/// </summary>
		public class CreateSolidCommand : IMainCreateSolidCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreateSolidCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}CreateSolid");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreateSolid"}()";
			}
		}
		/// <summary>
		/// Symbol creation, gated at 3.
		/// </summary>
		public class CreateSymbolCommand : IMainCreateSymbolCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CreateSymbolCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}CreateSymbol");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CreateSymbol"}()";
			}
		}
		/// <summary>
		/// Ungated menu command. It sends CustomizeMenu in every state.
		/// </summary>
		public class CustomizeMenuCommand : IMainCustomizeMenuCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public CustomizeMenuCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}CustomizeMenu");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"CustomizeMenu"}()";
			}
		}
		/// <summary>
		/// Gated at 3 and parameterless.
		/// </summary>
		public class DebugCommand : IMainDebugCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public DebugCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			/// <summary>
			/// Even this command is refused once the state reaches 3.
			/// </summary>
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}Debug");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"Debug"}()";
			}
		}
		/// <summary>
		/// Parameterless command gated at 3. The underscore in its name is kept in both the sent
		/// name and the built text.
		/// </summary>
		public class Debug_NetMapCommand : IMainDebug_NetMapCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public Debug_NetMapCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                // Sends Debug_NetMap exactly as spelled, underscore included.
                return this.parent.Send($"{CommandHeader.Main}Debug_NetMap");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"Debug_NetMap"}()";
			}
		}
		/// <summary>
		/// Ungated workspace command with no arguments.
		/// </summary>
		public class DeleteWorkSpaceCommand : IMainDeleteWorkSpaceCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public DeleteWorkSpaceCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}DeleteWorkSpace");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"DeleteWorkSpace"}()";
			}
		}
		/// <summary>
		/// The first of five image-comparison commands, all gated at 2 and all parameterless.
		/// </summary>
		public class DiffImageGerberToGerberCommand : IMainDiffImageGerberToGerberCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public DiffImageGerberToGerberCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // States of 2 and above return false; 0 and 1 send.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}DiffImageGerberToGerber");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"DiffImageGerberToGerber"}()";
			}
		}
		/// <summary>
		/// Compares with the threshold of 2, the same as the other image-comparison commands.
		/// </summary>
		public class DiffImagePcbToGerberCommand : IMainDiffImagePcbToGerberCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public DiffImagePcbToGerberCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}DiffImagePcbToGerber");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"DiffImagePcbToGerber"}()";
			}
		}
		/// <summary>
		/// Gated at 2. It sends DiffImagePcbToNcDrill with no arguments.
		/// </summary>
		public class DiffImagePcbToNcDrillCommand : IMainDiffImagePcbToNcDrillCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public DiffImagePcbToNcDrillCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}DiffImagePcbToNcDrill");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"DiffImagePcbToNcDrill"}()";
			}
		}
		/// <summary>
		/// Gated at 2.
		/// </summary>
		public class DiffImagePcbToPcbCommand : IMainDiffImagePcbToPcbCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public DiffImagePcbToPcbCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}DiffImagePcbToPcb");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"DiffImagePcbToPcb"}()";
			}
		}
		/// <summary>
		/// The last image-comparison command, again with the threshold of 2.
		/// </summary>
		public class DiffImageSchToSchCommand : IMainDiffImageSchToSchCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public DiffImageSchToSchCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                // Reached only when the limit state is below 2.
                return this.parent.Send($"{CommandHeader.Main}DiffImageSchToSch");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"DiffImageSchToSch"}()";
			}
		}
		/// <summary>
		/// Takes a single string, and the mode list {1} matches it. There is no parameterless form.
		/// </summary>
		public class ExportNetListCommand : IMainExportNetListCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ExportNetListCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					1
				};
			}
			/// <summary>
			/// The cadType string is passed through without validation. An unrecognised value is
			/// still sent whenever the state is below 3.
			/// </summary>
			public bool Exucecute(string cadType)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ExportNetList", new object[]
				{
					cadType
				});
			}
			/// <summary>
			/// Escapes cadType into ExportNetList(...). The text is produced even when Exucecute
			/// would refuse.
			/// </summary>
			public string GetCommandString(string cadType)
			{
				return $"{CommandHeader.Main}{"ExportNetList"}({CommandAnalyzer.Escape(new object[]
				{
					cadType
				})})";
			}
		}
		/// <summary>
		/// Two forms, both gated at 3. The no-argument form sends ExportObjectsFile, and the option
		/// form sends ExportObjectsFileExec.
		/// </summary>
		public class ExportObjectsFileCommand : IMainExportObjectsFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ExportObjectsFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ExportObjectsFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ExportObjectsFile"}()";
			}
			/// <summary>
			/// The option string goes out under the Exec name, which keeps it apart from the
			/// no-argument request.
			/// </summary>
			public bool Exucecute(string option)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ExportObjectsFileExec", new object[]
				{
					option
				});
			}
			/// <summary>
			/// The text uses ExportObjectsFileExec, matching the option overload.
			/// </summary>
			public string GetCommandString(string option)
			{
				return $"{CommandHeader.Main}{"ExportObjectsFileExec"}({CommandAnalyzer.Escape(new object[]
				{
					option
				})})";
			}
		}
		/// <summary>
		/// Has no Exucecute or GetCommandString members, and its mode list is empty, which is
		/// consistent with having no overloads. Its property still creates and caches an instance
		/// like all the others.
		/// </summary>
		public class Import3dFileViewerCommand : IMainImport3dFileViewerCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public Import3dFileViewerCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				// An empty list, in line with the rule that each entry is an Exucecute argument
				// count.
				this.availableMode = new List<int>();
			}
		}
		/// <summary>
		/// Takes an AsciiType value and is gated at 2.
		/// </summary>
		public class ImportAsciiCommand : IMainImportAsciiCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportAsciiCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					1
				};
			}
			/// <summary>
			/// The enum value is boxed into the array. Send receives an AsciiType object, not an
			/// int, so the receiver sees the enum type.
			/// </summary>
			public bool Exucecute(AsciiType asciiType)
			{
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
				return this.parent.Send($"{CommandHeader.Main}ImportAscii", new object[]
				{
					asciiType
				});
			}
			/// <summary>
			/// Hands the enum to Escape as an object. How an enum value becomes text is decided by
			/// Escape.
			/// </summary>
			public string GetCommandString(AsciiType asciiType)
			{
				return $"{CommandHeader.Main}{"ImportAscii"}({CommandAnalyzer.Escape(new object[]
				{
					asciiType
				})})";
			}
		}
		/// <summary>
		/// Parameterless import gated at 2.
		/// </summary>
		public class ImportCR5000BDCommand : IMainImportCR5000BDCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportCR5000BDCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // A state of 2 or more returns false here.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportCR5000BD");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportCR5000BD"}()";
			}
		}
		/// <summary>
		/// Takes a document path and an integer mode, and is gated at 3. The mode list {2} is the
		/// argument count of that single overload.
		/// </summary>
		public class ImportIdfFileCommand : IMainImportIdfFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportIdfFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					2
				};
			}
			/// <summary>
			/// Sends DocPath first, then the boxed Mode. Neither is checked here, so any int
			/// reaches Send.
			/// </summary>
			public bool Exucecute(string DocPath, int Mode)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportIdfFile", new object[]
				{
					DocPath,
					Mode
				});
			}
			/// <summary>
			/// Escapes the path and the mode in the same order as Exucecute.
			/// </summary>
			public string GetCommandString(string DocPath, int Mode)
			{
				return $"{CommandHeader.Main}{"ImportIdfFile"}({CommandAnalyzer.Escape(new object[]
				{
					DocPath,
					Mode
				})})";
			}
		}
		/// <summary>
		/// Ungated and parameterless. Its Exucecute sends ImportIdfFileViewerForm, a name longer
		/// than the class name, so a search for ImportIdfFileViewer alone also matches this
		/// request.
		/// </summary>
		public class ImportIdfFileViewerCommand : IMainImportIdfFileViewerCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportIdfFileViewerCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			/// <summary>
			/// Sends the Form-suffixed name in every limit state.
			/// </summary>
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ImportIdfFileViewerForm");
			}
			/// <summary>
			/// The text carries the same Form suffix, which keeps it consistent with Exucecute.
			/// </summary>
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportIdfFileViewerForm"}()";
			}
		}
		/// <summary>
		/// Two forms, both gated at 3. The path form sends ImportObjectsFileExec.
		/// </summary>
		public class ImportObjectsFileCommand : IMainImportObjectsFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportObjectsFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportObjectsFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportObjectsFile"}()";
			}
			/// <summary>
			/// The path is forwarded unchecked under the Exec name.
			/// </summary>
			public bool Exucecute(string path)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportObjectsFileExec", new object[]
				{
					path
				});
			}
			public string GetCommandString(string path)
			{
				return $"{CommandHeader.Main}{"ImportObjectsFileExec"}({CommandAnalyzer.Escape(new object[]
				{
					path
				})})";
			}
		}
		/// <summary>
		/// Parameterless import gated at 3.
		/// </summary>
		public class ImportOldVersionFileCommand : IMainImportOldVersionFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportOldVersionFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportOldVersionFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportOldVersionFile"}()";
			}
		}
		/// <summary>
		/// Parameterless import gated at 2, stricter than the objects and library imports around
		/// it, which use 3.
		/// </summary>
		public class ImportPollExCommand : IMainImportPollExCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportPollExCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // A state of 2 blocks this import even though the 3-gated imports still run at 2.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportPollEx");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportPollEx"}()";
			}
		}
		/// <summary>
		/// Two forms gated at 3. The path form uses ImportQLibFileExec.
		/// </summary>
		public class ImportQLibFileCommand : IMainImportQLibFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportQLibFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportQLibFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportQLibFile"}()";
			}
			/// <summary>
			/// Sends the path under ImportQLibFileExec once the state is below 3.
			/// </summary>
			public bool Exucecute(string path)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportQLibFileExec", new object[]
				{
					path
				});
			}
			public string GetCommandString(string path)
			{
				return $"{CommandHeader.Main}{"ImportQLibFileExec"}({CommandAnalyzer.Escape(new object[]
				{
					path
				})})";
			}
		}
		/// <summary>
		/// Two forms gated at 3. The path form uses ImportSamacSysFileExec.
		/// </summary>
		public class ImportSamacSysFileCommand : IMainImportSamacSysFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportSamacSysFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportSamacSysFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportSamacSysFile"}()";
			}
			/// <summary>
			/// Same Exec pattern: the path goes out unchecked under a name distinct from the
			/// no-argument form.
			/// </summary>
			public bool Exucecute(string path)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportSamacSysFileExec", new object[]
				{
					path
				});
			}
			public string GetCommandString(string path)
			{
				return $"{CommandHeader.Main}{"ImportSamacSysFileExec"}({CommandAnalyzer.Escape(new object[]
				{
					path
				})})";
			}
		}
		/// <summary>
		/// Parameterless import gated at 3.
		/// </summary>
		public class ImportShareCommand : IMainImportShareCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportShareCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportShare");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportShare"}()";
			}
		}
		/// <summary>
		/// Parameterless and ungated, unlike most of the imports in this file.
		/// </summary>
		public class ImportStepFileCommand : IMainImportStepFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportStepFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			/// <summary>
			/// Sends ImportStepFile in every limit state.
			/// </summary>
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ImportStepFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportStepFile"}()";
			}
		}
		/// <summary>
		/// Two forms gated at 3. The path form uses ImportULFileExec.
		/// </summary>
		public class ImportULFileCommand : IMainImportULFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ImportULFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportULFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ImportULFile"}()";
			}
			/// <summary>
			/// Forwards the path under the Exec name when the state is below 3.
			/// </summary>
			public bool Exucecute(string path)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ImportULFileExec", new object[]
				{
					path
				});
			}
			public string GetCommandString(string path)
			{
				return $"{CommandHeader.Main}{"ImportULFileExec"}({CommandAnalyzer.Escape(new object[]
				{
					path
				})})";
			}
		}
		/// <summary>
		/// Ungated and parameterless.
		/// </summary>
		public class OpenBackupDirectoryCommand : IMainOpenBackupDirectoryCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public OpenBackupDirectoryCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}OpenBackupDirectory");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"OpenBackupDirectory"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless. It sends OpenCcm2Approval.
		/// </summary>
		public class OpenCcm2ApprovalCommand : IMainOpenCcm2ApprovalCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public OpenCcm2ApprovalCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}OpenCcm2Approval");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"OpenCcm2Approval"}()";
			}
		}
		/// <summary>
		/// Ungated, sending OpenCcm2Explorer with no arguments.
		/// </summary>
		public class OpenCcm2ExplorerCommand : IMainOpenCcm2ExplorerCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public OpenCcm2ExplorerCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}OpenCcm2Explorer");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"OpenCcm2Explorer"}()";
			}
		}
		/// <summary>
		/// Ungated, sending OpenCcm2LMF.
		/// </summary>
		public class OpenCcm2LMFCommand : IMainOpenCcm2LMFCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public OpenCcm2LMFCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}OpenCcm2LMF");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"OpenCcm2LMF"}()";
			}
		}
		/// <summary>
		/// Parameterless and gated at 3, unlike the neighbouring open commands, which have no gate.
		/// </summary>
		public class OpenULCommand : IMainOpenULCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public OpenULCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // Returns false at a state of 3 or more.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}OpenUL");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"OpenUL"}()";
			}
		}
		/// <summary>
		/// Four ungated overloads, each with its own sent name. Two take an id and two take start
		/// and end coordinates, and each of those pairs has a plain form and a form with a
		/// visibility flag. The mode list {3, 6, 4, 7} is their argument counts, listed in the same
		/// order as the methods.
		/// </summary>
		public class PanCommand : IMainPanCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public PanCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					3,
					6,
					4,
					7
				};
			}
			/// <summary>
			/// Sends the project name, the sheet path and the boxed id under
			/// PanByProjectNameAndSheetPathAndId. There is no LimitState gate.
			/// </summary>
			public bool Exucecute(string projectName, string sheetPath, int id)
			{
				return this.parent.Send($"{CommandHeader.Main}PanByProjectNameAndSheetPathAndId", new object[]
				{
					projectName,
					sheetPath,
					id
				});
			}
			/// <summary>
			/// Escapes the three values in the order that Exucecute sends them.
			/// </summary>
			public string GetCommandString(string projectName, string sheetPath, int id)
			{
				return $"{CommandHeader.Main}{"PanByProjectNameAndSheetPathAndId"}({CommandAnalyzer.Escape(new object[]
				{
					projectName,
					sheetPath,
					id
				})})";
			}
			/// <summary>
			/// The coordinates are longs and are sent as startX, startY, endX, endY. Nothing checks
			/// that the start is less than the end, so a reversed box, such as start 100 and end
			/// 10, is passed on unchanged.
			/// </summary>
			public bool Exucecute(string projectName, string sheetPath, long startX, long startY, long endX, long endY)
			{
				return this.parent.Send($"{CommandHeader.Main}PanByProjectNameAndSheetPathAndPosition", new object[]
				{
					projectName,
					sheetPath,
					startX,
					startY,
					endX,
					endY
				});
			}
			/// <summary>
			/// Escapes all six values in the same order, so positions in the text match positions
			/// in the request.
			/// </summary>
			public string GetCommandString(string projectName, string sheetPath, long startX, long startY, long endX, long endY)
			{
				return $"{CommandHeader.Main}{"PanByProjectNameAndSheetPathAndPosition"}({CommandAnalyzer.Escape(new object[]
				{
					projectName,
					sheetPath,
					startX,
					startY,
					endX,
					endY
				})})";
			}
			/// <summary>
			/// Adds isVisibleMarks as the fourth argument under a name ending in AndIsVisibleMarks.
			/// The plain id form sends a different name rather than a default flag.
			/// </summary>
			public bool Exucecute(string projectName, string sheetPath, int id, bool isVisibleMarks)
			{
				return this.parent.Send($"{CommandHeader.Main}PanByProjectNameAndSheetPathAndIdAndIsVisibleMarks", new object[]
				{
					projectName,
					sheetPath,
					id,
					isVisibleMarks
				});
			}
			/// <summary>
			/// The text form of the flagged id overload, with four escaped values.
			/// </summary>
			public string GetCommandString(string projectName, string sheetPath, int id, bool isVisibleMarks)
			{
				return $"{CommandHeader.Main}{"PanByProjectNameAndSheetPathAndIdAndIsVisibleMarks"}({CommandAnalyzer.Escape(new object[]
				{
					projectName,
					sheetPath,
					id,
					isVisibleMarks
				})})";
			}
			/// <summary>
			/// The widest overload, with seven values: project, sheet, four coordinates, then the
			/// flag.
			/// </summary>
			public bool Exucecute(string projectName, string sheetPath, long startX, long startY, long endX, long endY, bool isVisibleMarks)
			{
				return this.parent.Send($"{CommandHeader.Main}PanByProjectNameAndSheetPathAndPositionAndIsVisibleMarks", new object[]
				{
					projectName,
					sheetPath,
					startX,
					startY,
					endX,
					endY,
					isVisibleMarks
				});
			}
			/// <summary>
			/// Escapes the seven values in the same order as Exucecute.
			/// </summary>
			public string GetCommandString(string projectName, string sheetPath, long startX, long startY, long endX, long endY, bool isVisibleMarks)
			{
				return $"{CommandHeader.Main}{"PanByProjectNameAndSheetPathAndPositionAndIsVisibleMarks"}({CommandAnalyzer.Escape(new object[]
				{
					projectName,
					sheetPath,
					startX,
					startY,
					endX,
					endY,
					isVisibleMarks
				})})";
			}
		}
		/// <summary>
		/// Takes a document path and an XML path and is gated at 3. The mode list {2} matches the
		/// single overload.
		/// </summary>
		public class PlaceULFileCommand : IMainPlaceULFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public PlaceULFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					2
				};
			}
			/// <summary>
			/// The document path comes first and the XML path second. The two strings are not
			/// checked and are sent as given.
			/// </summary>
			public bool Exucecute(string document_path, string xml_path)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}PlaceULFile", new object[]
				{
					document_path,
					xml_path
				});
			}
			/// <summary>
			/// Builds PlaceULFile(...) with both paths escaped in that order.
			/// </summary>
			public string GetCommandString(string document_path, string xml_path)
			{
				return $"{CommandHeader.Main}{"PlaceULFile"}({CommandAnalyzer.Escape(new object[]
				{
					document_path,
					xml_path
				})})";
			}
		}
		/// <summary>
		/// Parameterless and gated at 2.
		/// </summary>
		public class ProjectFinderCommand : IMainProjectFinderCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ProjectFinderCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // A state of 2 or more refuses.
                if ((int)ApplicationRole.LimitState >= 2)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ProjectFinder");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ProjectFinder"}()";
			}
		}
		/// <summary>
		/// Parameterless and gated at 3.
		/// </summary>
		public class ProjectSettingCommand : IMainProjectSettingCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ProjectSettingCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ProjectSetting");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ProjectSetting"}()";
			}
		}
		/// <summary>
		/// Two forms gated at 3. The path form sends ReadDataSymbolExec.
		/// </summary>
		public class ReadDataSymbolCommand : IMainReadDataSymbolCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadDataSymbolCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ReadDataSymbol");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadDataSymbol"}()";
			}
			/// <summary>
			/// The file path is sent unchecked under the Exec name.
			/// </summary>
			public bool Exucecute(string filePath)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ReadDataSymbolExec", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadDataSymbolExec"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
		}
		/// <summary>
		/// Ungated, with a no-argument form and a path-plus-object-name form. The mode list {0, 2}
		/// leaves out 1 because there is no single-path overload.
		/// </summary>
		public class ReadDeviceBlockFileCommand : IMainReadDeviceBlockFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadDeviceBlockFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					2
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadDeviceBlockFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadDeviceBlockFile"}()";
			}
			/// <summary>
			/// Sends both the path and objectName under the name ReadDeviceBlockFileByDocPath.
			/// </summary>
			public bool Exucecute(string path, string objectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadDeviceBlockFileByDocPath", new object[]
				{
					path,
					objectName
				});
			}
			/// <summary>
			/// The text uses the same ByDocPath name and escapes both arguments.
			/// </summary>
			public string GetCommandString(string path, string objectName)
			{
				return $"{CommandHeader.Main}{"ReadDeviceBlockFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					path,
					objectName
				})})";
			}
		}
		/// <summary>
		/// Ungated reader with four overloads taking 0 to 3 arguments, hence the modes {0, 1, 2,
		/// 3}. Each overload sends its own name, which grows with the arguments it adds.
		/// </summary>
		public class ReadFileCommand : IMainReadFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1,
					2,
					3
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadFile"}()";
			}
			/// <summary>
			/// One path, sent under ReadFileByDocPath.
			/// </summary>
			public bool Exucecute(string filePath)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFileByDocPath", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
			/// <summary>
			/// Path and object name, sent under ReadFileByDocPathAndObjectName.
			/// </summary>
			public bool Exucecute(string filePath, string objectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFileByDocPathAndObjectName", new object[]
				{
					filePath,
					objectName
				});
			}
			public string GetCommandString(string filePath, string objectName)
			{
				return $"{CommandHeader.Main}{"ReadFileByDocPathAndObjectName"}({CommandAnalyzer.Escape(new object[]
				{
					filePath,
					objectName
				})})";
			}
			/// <summary>
			/// Adds the isSelectSpatial flag as a third boxed value under the longest name. The
			/// shorter overloads send different names rather than a default flag.
			/// </summary>
			public bool Exucecute(string filePath, string objectName, bool isSelectSpatial)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFileByDocPathAndObjectNameAndIsSelectSpatial", new object[]
				{
					filePath,
					objectName,
					isSelectSpatial
				});
			}
			/// <summary>
			/// Escapes the path, the object name and the flag in that order.
			/// </summary>
			public string GetCommandString(string filePath, string objectName, bool isSelectSpatial)
			{
				return $"{CommandHeader.Main}{"ReadFileByDocPathAndObjectNameAndIsSelectSpatial"}({CommandAnalyzer.Escape(new object[]
				{
					filePath,
					objectName,
					isSelectSpatial
				})})";
			}
		}
		/// <summary>
		/// Ungated reader with 0, 1 and 2 argument forms. Each sends a name of its own: no suffix,
		/// ByDocPath, or ByDocPathAndObjectName.
		/// </summary>
		public class ReadFootPrintFileCommand : IMainReadFootPrintFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadFootPrintFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1,
					2
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFootPrintFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadFootPrintFile"}()";
			}
			/// <summary>
			/// Sends the path under ReadFootPrintFileByDocPath.
			/// </summary>
			public bool Exucecute(string filePath)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFootPrintFileByDocPath", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadFootPrintFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
			/// <summary>
			/// The object-name form adds a second string under its own name.
			/// </summary>
			public bool Exucecute(string filePath, string objectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFootPrintFileByDocPathAndObjectName", new object[]
				{
					filePath,
					objectName
				});
			}
			public string GetCommandString(string filePath, string objectName)
			{
				return $"{CommandHeader.Main}{"ReadFootPrintFileByDocPathAndObjectName"}({CommandAnalyzer.Escape(new object[]
				{
					filePath,
					objectName
				})})";
			}
		}
		/// <summary>
		/// Ungated frame reader with the same three-form naming pattern as the footprint reader.
		/// </summary>
		public class ReadFrameFileCommand : IMainReadFrameFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadFrameFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1,
					2
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFrameFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadFrameFile"}()";
			}
			public bool Exucecute(string filePath)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFrameFileByDocPath", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadFrameFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
			/// <summary>
			/// Sends the path and object name under ReadFrameFileByDocPathAndObjectName.
			/// </summary>
			public bool Exucecute(string filePath, string objectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadFrameFileByDocPathAndObjectName", new object[]
				{
					filePath,
					objectName
				});
			}
			public string GetCommandString(string filePath, string objectName)
			{
				return $"{CommandHeader.Main}{"ReadFrameFileByDocPathAndObjectName"}({CommandAnalyzer.Escape(new object[]
				{
					filePath,
					objectName
				})})";
			}
		}
		/// <summary>
		/// Only a parameterless, ungated form; the mode list is {0}.
		/// </summary>
		public class ReadGerberFileCommand : IMainReadGerberFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadGerberFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadGerberFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadGerberFile"}()";
			}
		}
		/// <summary>
		/// Ungated library reader with 0, 1 and 2 argument forms.
		/// </summary>
		public class ReadLibraryFileCommand : IMainReadLibraryFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadLibraryFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1,
					2
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadLibraryFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadLibraryFile"}()";
			}
			/// <summary>
			/// The path is forwarded unchecked under ReadLibraryFileByDocPath.
			/// </summary>
			public bool Exucecute(string filePath)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadLibraryFileByDocPath", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadLibraryFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
			public bool Exucecute(string filePath, string objectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadLibraryFileByDocPathAndObjectName", new object[]
				{
					filePath,
					objectName
				});
			}
			public string GetCommandString(string filePath, string objectName)
			{
				return $"{CommandHeader.Main}{"ReadLibraryFileByDocPathAndObjectName"}({CommandAnalyzer.Escape(new object[]
				{
					filePath,
					objectName
				})})";
			}
		}
		/// <summary>
		/// Two forms, both gated at 3, unlike the other file readers here, which have no gate.
		/// </summary>
		public class ReadPCBFileCommand : IMainReadPCBFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadPCBFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			/// <summary>
			/// Returns false at a state of 3 or more.
			/// </summary>
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ReadPCBFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadPCBFile"}()";
			}
			/// <summary>
			/// Also gated at 3; the path form has its own copy of the check.
			/// </summary>
			public bool Exucecute(string filePath)
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ReadPCBFileByDocPath", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadPCBFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
		}
		/// <summary>
		/// Ungated pin reader with three forms named like the other readers.
		/// </summary>
		public class ReadPinFileCommand : IMainReadPinFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadPinFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1,
					2
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadPinFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadPinFile"}()";
			}
			public bool Exucecute(string filePath)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadPinFileByDocPath", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadPinFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
			public bool Exucecute(string filePath, string objectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadPinFileByDocPathAndObjectName", new object[]
				{
					filePath,
					objectName
				});
			}
			public string GetCommandString(string filePath, string objectName)
			{
				return $"{CommandHeader.Main}{"ReadPinFileByDocPathAndObjectName"}({CommandAnalyzer.Escape(new object[]
				{
					filePath,
					objectName
				})})";
			}
		}
		/// <summary>
		/// Ungated port-pin reader with three forms.
		/// </summary>
		public class ReadPortPinFileCommand : IMainReadPortPinFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadPortPinFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1,
					2
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadPortPinFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadPortPinFile"}()";
			}
			public bool Exucecute(string filePath)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadPortPinFileByDocPath", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadPortPinFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
			public bool Exucecute(string filePath, string objectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadPortPinFileByDocPathAndObjectName", new object[]
				{
					filePath,
					objectName
				});
			}
			public string GetCommandString(string filePath, string objectName)
			{
				return $"{CommandHeader.Main}{"ReadPortPinFileByDocPathAndObjectName"}({CommandAnalyzer.Escape(new object[]
				{
					filePath,
					objectName
				})})";
			}
		}
		/// <summary>
		/// Ungated power-pin reader with three forms.
		/// </summary>
		public class ReadPowerPinFileCommand : IMainReadPowerPinFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadPowerPinFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1,
					2
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadPowerPinFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadPowerPinFile"}()";
			}
			public bool Exucecute(string filePath)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadPowerPinFileByDocPath", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadPowerPinFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
			/// <summary>
			/// Sends the path and object name under the ByDocPathAndObjectName variant of the name.
			/// </summary>
			public bool Exucecute(string filePath, string objectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadPowerPinFileByDocPathAndObjectName", new object[]
				{
					filePath,
					objectName
				});
			}
			public string GetCommandString(string filePath, string objectName)
			{
				return $"{CommandHeader.Main}{"ReadPowerPinFileByDocPathAndObjectName"}({CommandAnalyzer.Escape(new object[]
				{
					filePath,
					objectName
				})})";
			}
		}
		/// <summary>
		/// Ungated project reader with 0 and 1 argument forms.
		/// </summary>
		public class ReadProjectFileCommand : IMainReadProjectFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadProjectFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadProjectFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadProjectFile"}()";
			}
			/// <summary>
			/// The parameter is named projectName, yet it is sent under ReadProjectFileByDocPath.
			/// The receiver gets whatever string the caller supplies.
			/// </summary>
			public bool Exucecute(string projectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadProjectFileByDocPath", new object[]
				{
					projectName
				});
			}
			public string GetCommandString(string projectName)
			{
				return $"{CommandHeader.Main}{"ReadProjectFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					projectName
				})})";
			}
		}
		/// <summary>
		/// Ungated symbol reader with three forms.
		/// </summary>
		public class ReadSymbolFileCommand : IMainReadSymbolFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ReadSymbolFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1,
					2
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ReadSymbolFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ReadSymbolFile"}()";
			}
			public bool Exucecute(string filePath)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadSymbolFileByDocPath", new object[]
				{
					filePath
				});
			}
			public string GetCommandString(string filePath)
			{
				return $"{CommandHeader.Main}{"ReadSymbolFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					filePath
				})})";
			}
			public bool Exucecute(string filePath, string objectName)
			{
				return this.parent.Send($"{CommandHeader.Main}ReadSymbolFileByDocPathAndObjectName", new object[]
				{
					filePath,
					objectName
				});
			}
			public string GetCommandString(string filePath, string objectName)
			{
				return $"{CommandHeader.Main}{"ReadSymbolFileByDocPathAndObjectName"}({CommandAnalyzer.Escape(new object[]
				{
					filePath,
					objectName
				})})";
			}
		}
		/// <summary>
		/// Ungated reader with the same two forms and naming as ReadProjectFileCommand, but with
		/// names prefixed Readv9.
		/// </summary>
		public class Readv9ProjectFileCommand : IMainReadv9ProjectFileCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public Readv9ProjectFileCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}Readv9ProjectFile");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"Readv9ProjectFile"}()";
			}
			/// <summary>
			/// The string is sent under Readv9ProjectFileByDocPath without any check.
			/// </summary>
			public bool Exucecute(string projectName)
			{
				return this.parent.Send($"{CommandHeader.Main}Readv9ProjectFileByDocPath", new object[]
				{
					projectName
				});
			}
			public string GetCommandString(string projectName)
			{
				return $"{CommandHeader.Main}{"Readv9ProjectFileByDocPath"}({CommandAnalyzer.Escape(new object[]
				{
					projectName
				})})";
			}
		}
		/// <summary>
		/// Ungated, with three forms. The mode list is written {1, 0, 2}, in the same order as the
		/// overloads below: path, none, path plus flag.
		/// </summary>
		public class RemoveProjectCommand : IMainRemoveProjectCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public RemoveProjectCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					1,
					0,
					2
				};
			}
			/// <summary>
			/// Sends the project path under RemoveProjectByProjectPath.
			/// </summary>
			public bool Exucecute(string projectPath)
			{
				return this.parent.Send($"{CommandHeader.Main}RemoveProjectByProjectPath", new object[]
				{
					projectPath
				});
			}
			public string GetCommandString(string projectPath)
			{
				return $"{CommandHeader.Main}{"RemoveProjectByProjectPath"}({CommandAnalyzer.Escape(new object[]
				{
					projectPath
				})})";
			}
			/// <summary>
			/// The parameterless form sends RemoveProject with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}RemoveProject");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"RemoveProject"}()";
			}
			/// <summary>
			/// Adds isSilent as a second boxed value, under a distinct name.
			/// </summary>
			public bool Exucecute(string projectPath, bool isSilent)
			{
				return this.parent.Send($"{CommandHeader.Main}RemoveProjectByProjectPathAndIsSilent", new object[]
				{
					projectPath,
					isSilent
				});
			}
			/// <summary>
			/// Escapes the path and the flag in order.
			/// </summary>
			public string GetCommandString(string projectPath, bool isSilent)
			{
				return $"{CommandHeader.Main}{"RemoveProjectByProjectPathAndIsSilent"}({CommandAnalyzer.Escape(new object[]
				{
					projectPath,
					isSilent
				})})";
			}
		}
		/// <summary>
		/// Ungated and parameterless.
		/// </summary>
		public class ResetWorkspacePosSizeCommand : IMainResetWorkspacePosSizeCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ResetWorkspacePosSizeCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ResetWorkspacePosSize");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ResetWorkspacePosSize"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless, sending SaveWorkSpace.
		/// </summary>
		public class SaveWorkSpaceCommand : IMainSaveWorkSpaceCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SaveWorkSpaceCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}SaveWorkSpace");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"SaveWorkSpace"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless.
		/// </summary>
		public class SearchBackwardCommand : IMainSearchBackwardCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SearchBackwardCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}SearchBackward");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"SearchBackward"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless. It is the counterpart of SearchBackward, with a different
		/// sent name.
		/// </summary>
		public class SearchForwardCommand : IMainSearchForwardCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SearchForwardCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}SearchForward");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"SearchForward"}()";
			}
		}
		/// <summary>
		/// Parameterless and gated at 3.
		/// </summary>
		public class SelectNextDocumentCommand : IMainSelectNextDocumentCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SelectNextDocumentCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // Returns false at a state of 3 or more.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}SelectNextDocument");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"SelectNextDocument"}()";
			}
		}
		/// <summary>
		/// Gated at 3, like the next-document command, so the two switch off together.
		/// </summary>
		public class SelectPreviousDocumentCommand : IMainSelectPreviousDocumentCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SelectPreviousDocumentCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}SelectPreviousDocument");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"SelectPreviousDocument"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless.
		/// </summary>
		public class SetDefaultWorkspaceCommand : IMainSetDefaultWorkspaceCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SetDefaultWorkspaceCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}SetDefaultWorkspace");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"SetDefaultWorkspace"}()";
			}
		}
		/// <summary>
		/// Parameterless and gated at 3.
		/// </summary>
		public class SettingCommand : IMainSettingCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SettingCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}Setting");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"Setting"}()";
			}
		}
		/// <summary>
		/// Takes one string key and has no gate. The mode list {1} matches the single overload.
		/// </summary>
		public class SetUserWorkSpaceCommand : IMainSetUserWorkSpaceCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SetUserWorkSpaceCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					1
				};
			}
			/// <summary>
			/// The key is sent as given; an empty or null key is not rejected here.
			/// </summary>
			public bool Exucecute(string Key)
			{
				return this.parent.Send($"{CommandHeader.Main}SetUserWorkSpace", new object[]
				{
					Key
				});
			}
			public string GetCommandString(string Key)
			{
				return $"{CommandHeader.Main}{"SetUserWorkSpace"}({CommandAnalyzer.Escape(new object[]
				{
					Key
				})})";
			}
		}
		/// <summary>
		/// Parameterless and gated at 3.
		/// </summary>
		public class ShowAuthorityCommand : IMainShowAuthorityCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowAuthorityCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ShowAuthority");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowAuthority"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless.
		/// </summary>
		public class ShowForceOnlineManualCommand : IMainShowForceOnlineManualCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowForceOnlineManualCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ShowForceOnlineManual");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowForceOnlineManual"}()";
			}
		}
		/// <summary>
		/// Ungated. It sends ShowLicenceManager, spelled Licence, while the next two commands use
		/// License. Callers matching names must use each spelling as it stands.
		/// </summary>
		public class ShowLicenceManagerCommand : IMainShowLicenceManagerCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowLicenceManagerCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ShowLicenceManager");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowLicenceManager"}()";
			}
		}
		/// <summary>
		/// Ungated, sending ShowLicenseSwitch.
		/// </summary>
		public class ShowLicenseSwitchCommand : IMainShowLicenseSwitchCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowLicenseSwitchCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ShowLicenseSwitch");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowLicenseSwitch"}()";
			}
		}
		/// <summary>
		/// Ungated, sending ShowLicenseUpdate.
		/// </summary>
		public class ShowLicenseUpdateCommand : IMainShowLicenseUpdateCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowLicenseUpdateCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ShowLicenseUpdate");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowLicenseUpdate"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless.
		/// </summary>
		public class ShowMetaInfoCommand : IMainShowMetaInfoCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowMetaInfoCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ShowMetaInfo");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowMetaInfo"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless.
		/// </summary>
		public class ShowOnlineManualCommand : IMainShowOnlineManualCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowOnlineManualCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ShowOnlineManual");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowOnlineManual"}()";
			}
		}
		/// <summary>
		/// Parameterless and gated at 3.
		/// </summary>
		public class ShowProjectPageCommand : IMainShowProjectPageCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowProjectPageCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ShowProjectPage");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowProjectPage"}()";
			}
		}
		/// <summary>
		/// Ungated, with a no-argument form and a form that takes a string under
		/// ShowReleaseNoteByVersion.
		/// </summary>
		public class ShowReleaseNoteCommand : IMainShowReleaseNoteCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowReleaseNoteCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0,
					1
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ShowReleaseNote");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowReleaseNote"}()";
			}
			/// <summary>
			/// The string is forwarded unchecked; its format is left to the receiver.
			/// </summary>
			public bool Exucecute(string Version)
			{
				return this.parent.Send($"{CommandHeader.Main}ShowReleaseNoteByVersion", new object[]
				{
					Version
				});
			}
			public string GetCommandString(string Version)
			{
				return $"{CommandHeader.Main}{"ShowReleaseNoteByVersion"}({CommandAnalyzer.Escape(new object[]
				{
					Version
				})})";
			}
		}
		/// <summary>
		/// Ungated and parameterless.
		/// </summary>
		public class ShowStartPageCommand : IMainShowStartPageCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowStartPageCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}ShowStartPage");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowStartPage"}()";
			}
		}
		/// <summary>
		/// Parameterless and gated at 3.
		/// </summary>
		public class ShowStrokeCircleCommand : IMainShowStrokeCircleCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShowStrokeCircleCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}ShowStrokeCircle");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"ShowStrokeCircle"}()";
			}
		}
		/// <summary>
		/// Gated at 3, so at a state of 3 or more Exucecute returns false and no Shutdown request
		/// is sent.
		/// </summary>
		public class ShutdownCommand : IMainShutdownCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public ShutdownCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                // A state of 3 or more returns here before any Send.
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}Shutdown");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"Shutdown"}()";
			}
		}
		/// <summary>
		/// Parameterless and gated at 3.
		/// </summary>
		public class SwitchNextDirectionCommand : IMainSwitchNextDirectionCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SwitchNextDirectionCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}SwitchNextDirection");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"SwitchNextDirection"}()";
			}
		}
		/// <summary>
		/// Gated at 3, the same threshold as SwitchNextDirection.
		/// </summary>
		public class SwitchPreviousDirectionCommand : IMainSwitchPreviousDirectionCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SwitchPreviousDirectionCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
                if ((int)ApplicationRole.LimitState >= 3)
                {
                    return false;
                }
                return this.parent.Send($"{CommandHeader.Main}SwitchPreviousDirection");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"SwitchPreviousDirection"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless.
		/// </summary>
		public class SystemInfoCommand : IMainSystemInfoCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public SystemInfoCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}SystemInfo");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"SystemInfo"}()";
			}
		}
		/// <summary>
		/// Ungated and parameterless. It is the last nested command.
		/// </summary>
		public class VersionInfoCommand : IMainVersionInfoCommand
		{
			private MainFrameCommandManager parent;
			private List<int> availableMode;
			public VersionInfoCommand(MainFrameCommandManager parent)
			{
				this.parent = parent;
				this.availableMode = new List<int>
				{
					0
				};
			}
			public bool Exucecute()
			{
				return this.parent.Send($"{CommandHeader.Main}VersionInfo");
			}
			public string GetCommandString()
			{
				return $"{CommandHeader.Main}{"VersionInfo"}()";
			}
		}
		/// <summary>
		/// The one manager passed to every command object this instance creates. Commands created
		/// from the same MainFrameCommands therefore all send through the same Send.
		/// </summary>
		private MainFrameCommandManager parent;
		/// <summary>
		/// This field and each command field after it starts null and is set by its property on
		/// first read. After that the same object is returned for as long as this MainFrameCommands
		/// lives.
		/// </summary>
		private IMainAllWindowToggleHideCommand allWindowToggleHideCommand;
		private IMainCheckUpdateCommand checkUpdateCommand;
		private IMainCloseCommand closeCommand;
		private IMainCloseAllCommand closeAllCommand;
		private IMainConvertCSiEDADesignCommand convertCSiEDADesignCommand;
		private IMainConvertCSiEDALayerMappingCommand convertCSiEDALayerMappingCommand;
		private IMainConvertCSiEDALibraryCommand convertCSiEDALibraryCommand;
		private IMainConvertCSiEDAOthersCommand convertCSiEDAOthersCommand;
		private IMainCopyBetweenQDBsCommand copyBetweenQDBsCommand;
		private IMainCpmExportBatchSettingCommand cpmExportBatchSettingCommand;
		private IMainCpmManageProjectCommand cpmManageProjectCommand;
		private IMainCpmReadProjectFileCommand cpmReadProjectFileCommand;
		private IMainCpmRemoveProjectCommand cpmRemoveProjectCommand;
		private IMainCreateDataSymbolCommand createDataSymbolCommand;
		private IMainCreateDeviceBlockCommand createDeviceBlockCommand;
		private IMainCreateFootPrintCommand createFootPrintCommand;
		private IMainCreateFrameCommand createFrameCommand;
		private IMainCreateGerberCommand createGerberCommand;
		private IMainCreateLibraryCommand createLibraryCommand;
		private IMainCreatePinCommand createPinCommand;
		private IMainCreatePortPinCommand createPortPinCommand;
		private IMainCreatePowerPinCommand createPowerPinCommand;
		private IMainCreateProjectWithSaveAsCommand createProjectWithSaveAsCommand;
		private IMainCreatePublicProjectCommand createPublicProjectCommand;
		private IMainCreateSolidCommand createSolidCommand;
		private IMainCreateSymbolCommand createSymbolCommand;
		private IMainCustomizeMenuCommand customizeMenuCommand;
		private IMainDebugCommand debugCommand;
		private IMainDebug_NetMapCommand debug_NetMapCommand;
		private IMainDeleteWorkSpaceCommand deleteWorkSpaceCommand;
		private IMainDiffImageGerberToGerberCommand diffImageGerberToGerberCommand;
		private IMainDiffImagePcbToGerberCommand diffImagePcbToGerberCommand;
		private IMainDiffImagePcbToNcDrillCommand diffImagePcbToNcDrillCommand;
		private IMainDiffImagePcbToPcbCommand diffImagePcbToPcbCommand;
		private IMainDiffImageSchToSchCommand diffImageSchToSchCommand;
		private IMainExportNetListCommand exportNetListCommand;
		private IMainExportObjectsFileCommand exportObjectsFileCommand;
		private IMainImport3dFileViewerCommand import3dFileViewerCommand;
		private IMainImportAsciiCommand importAsciiCommand;
		private IMainImportCR5000BDCommand importCR5000BDCommand;
		private IMainImportIdfFileCommand importIdfFileCommand;
		private IMainImportIdfFileViewerCommand importIdfFileViewerCommand;
		private IMainImportObjectsFileCommand importObjectsFileCommand;
		private IMainImportOldVersionFileCommand importOldVersionFileCommand;
		private IMainImportPollExCommand importPollExCommand;
		private IMainImportQLibFileCommand importQLibFileCommand;
		private IMainImportSamacSysFileCommand importSamacSysFileCommand;
		private IMainImportShareCommand importShareCommand;
		private IMainImportStepFileCommand importStepFileCommand;
		private IMainImportULFileCommand importULFileCommand;
		private IMainOpenBackupDirectoryCommand openBackupDirectoryCommand;
		private IMainOpenCcm2ApprovalCommand openCcm2ApprovalCommand;
		private IMainOpenCcm2ExplorerCommand openCcm2ExplorerCommand;
		private IMainOpenCcm2LMFCommand openCcm2LMFCommand;
		private IMainOpenULCommand openULCommand;
		private IMainPanCommand panCommand;
		private IMainPlaceULFileCommand placeULFileCommand;
		private IMainProjectFinderCommand projectFinderCommand;
		private IMainProjectSettingCommand projectSettingCommand;
		private IMainReadDataSymbolCommand readDataSymbolCommand;
		private IMainReadDeviceBlockFileCommand readDeviceBlockFileCommand;
		private IMainReadFileCommand readFileCommand;
		private IMainReadFootPrintFileCommand readFootPrintFileCommand;
		private IMainReadFrameFileCommand readFrameFileCommand;
		private IMainReadGerberFileCommand readGerberFileCommand;
		private IMainReadLibraryFileCommand readLibraryFileCommand;
		private IMainReadPCBFileCommand readPCBFileCommand;
		private IMainReadPinFileCommand readPinFileCommand;
		private IMainReadPortPinFileCommand readPortPinFileCommand;
		private IMainReadPowerPinFileCommand readPowerPinFileCommand;
		private IMainReadProjectFileCommand readProjectFileCommand;
		private IMainReadSymbolFileCommand readSymbolFileCommand;
		private IMainReadv9ProjectFileCommand readv9ProjectFileCommand;
		private IMainRemoveProjectCommand removeProjectCommand;
		private IMainResetWorkspacePosSizeCommand resetWorkspacePosSizeCommand;
		private IMainSaveWorkSpaceCommand saveWorkSpaceCommand;
		private IMainSearchBackwardCommand searchBackwardCommand;
		private IMainSearchForwardCommand searchForwardCommand;
		private IMainSelectNextDocumentCommand selectNextDocumentCommand;
		private IMainSelectPreviousDocumentCommand selectPreviousDocumentCommand;
		private IMainSetDefaultWorkspaceCommand setDefaultWorkspaceCommand;
		private IMainSettingCommand settingCommand;
		private IMainSetUserWorkSpaceCommand setUserWorkSpaceCommand;
		private IMainShowAuthorityCommand showAuthorityCommand;
		private IMainShowForceOnlineManualCommand showForceOnlineManualCommand;
		private IMainShowLicenceManagerCommand showLicenceManagerCommand;
		private IMainShowLicenseSwitchCommand showLicenseSwitchCommand;
		private IMainShowLicenseUpdateCommand showLicenseUpdateCommand;
		private IMainShowMetaInfoCommand showMetaInfoCommand;
		private IMainShowOnlineManualCommand showOnlineManualCommand;
		private IMainShowProjectPageCommand showProjectPageCommand;
		private IMainShowReleaseNoteCommand showReleaseNoteCommand;
		private IMainShowStartPageCommand showStartPageCommand;
		private IMainShowStrokeCircleCommand showStrokeCircleCommand;
		private IMainShutdownCommand shutdownCommand;
		private IMainSwitchNextDirectionCommand switchNextDirectionCommand;
		private IMainSwitchPreviousDirectionCommand switchPreviousDirectionCommand;
		private IMainSystemInfoCommand systemInfoCommand;
		private IMainVersionInfoCommand versionInfoCommand;
		/// <summary>
		/// Static, so it is shared by all instances. Only PreLoad assigns it.
		/// </summary>
		private static int refCount;
		/// <summary>
		/// Creates the command on first read and then returns the cached one. Two reads return the
		/// same reference.
		/// </summary>
		IMainAllWindowToggleHideCommand IMainFrameCommands.AllWindowToggleHide
		{
			get
			{
				if (this.allWindowToggleHideCommand == null)
				{
					this.allWindowToggleHideCommand = new MainFrameCommands.AllWindowToggleHideCommand(this.parent);
				}
				return this.allWindowToggleHideCommand;
			}
		}
		/// <summary>
		/// The cached CheckUpdateCommand serves every later read, so repeated checks reuse one
		/// object.
		/// </summary>
		IMainCheckUpdateCommand IMainFrameCommands.CheckUpdate
		{
			get
			{
				if (this.checkUpdateCommand == null)
				{
					this.checkUpdateCommand = new MainFrameCommands.CheckUpdateCommand(this.parent);
				}
				return this.checkUpdateCommand;
			}
		}
		/// <summary>
		/// One cached CloseCommand serves both the plain and the path overloads.
		/// </summary>
		IMainCloseCommand IMainFrameCommands.Close
		{
			get
			{
				if (this.closeCommand == null)
				{
					this.closeCommand = new MainFrameCommands.CloseCommand(this.parent);
				}
				return this.closeCommand;
			}
		}
		IMainCloseAllCommand IMainFrameCommands.CloseAll
		{
			get
			{
				if (this.closeAllCommand == null)
				{
					this.closeAllCommand = new MainFrameCommands.CloseAllCommand(this.parent);
				}
				return this.closeAllCommand;
			}
		}
		IMainConvertCSiEDADesignCommand IMainFrameCommands.ConvertCSiEDADesign
		{
			get
			{
				if (this.convertCSiEDADesignCommand == null)
				{
					this.convertCSiEDADesignCommand = new MainFrameCommands.ConvertCSiEDADesignCommand(this.parent);
				}
				return this.convertCSiEDADesignCommand;
			}
		}
		IMainConvertCSiEDALayerMappingCommand IMainFrameCommands.ConvertCSiEDALayerMapping
		{
			get
			{
				if (this.convertCSiEDALayerMappingCommand == null)
				{
					this.convertCSiEDALayerMappingCommand = new MainFrameCommands.ConvertCSiEDALayerMappingCommand(this.parent);
				}
				return this.convertCSiEDALayerMappingCommand;
			}
		}
		IMainConvertCSiEDALibraryCommand IMainFrameCommands.ConvertCSiEDALibrary
		{
			get
			{
				if (this.convertCSiEDALibraryCommand == null)
				{
					this.convertCSiEDALibraryCommand = new MainFrameCommands.ConvertCSiEDALibraryCommand(this.parent);
				}
				return this.convertCSiEDALibraryCommand;
			}
		}
		IMainConvertCSiEDAOthersCommand IMainFrameCommands.ConvertCSiEDAOthers
		{
			get
			{
				if (this.convertCSiEDAOthersCommand == null)
				{
					this.convertCSiEDAOthersCommand = new MainFrameCommands.ConvertCSiEDAOthersCommand(this.parent);
				}
				return this.convertCSiEDAOthersCommand;
			}
		}
		/// <summary>
		/// The cached object carries all three copy overloads. Each of them still reads LimitState
		/// at call time, so caching does not freeze the gate.
		/// </summary>
		IMainCopyBetweenQDBsCommand IMainFrameCommands.CopyBetweenQDBs
		{
			get
			{
				if (this.copyBetweenQDBsCommand == null)
				{
					this.copyBetweenQDBsCommand = new MainFrameCommands.CopyBetweenQDBsCommand(this.parent);
				}
				return this.copyBetweenQDBsCommand;
			}
		}
		IMainCpmExportBatchSettingCommand IMainFrameCommands.CpmExportBatchSetting
		{
			get
			{
				if (this.cpmExportBatchSettingCommand == null)
				{
					this.cpmExportBatchSettingCommand = new MainFrameCommands.CpmExportBatchSettingCommand(this.parent);
				}
				return this.cpmExportBatchSettingCommand;
			}
		}
		IMainCpmManageProjectCommand IMainFrameCommands.CpmManageProject
		{
			get
			{
				if (this.cpmManageProjectCommand == null)
				{
					this.cpmManageProjectCommand = new MainFrameCommands.CpmManageProjectCommand(this.parent);
				}
				return this.cpmManageProjectCommand;
			}
		}
		/// <summary>
		/// Created with the shared manager on first use. Its gate at 3 is evaluated each time
		/// Exucecute runs, not when the object is built.
		/// </summary>
		IMainCpmReadProjectFileCommand IMainFrameCommands.CpmReadProjectFile
		{
			get
			{
				if (this.cpmReadProjectFileCommand == null)
				{
					this.cpmReadProjectFileCommand = new MainFrameCommands.CpmReadProjectFileCommand(this.parent);
				}
				return this.cpmReadProjectFileCommand;
			}
		}
		IMainCpmRemoveProjectCommand IMainFrameCommands.CpmRemoveProject
		{
			get
			{
				if (this.cpmRemoveProjectCommand == null)
				{
					this.cpmRemoveProjectCommand = new MainFrameCommands.CpmRemoveProjectCommand(this.parent);
				}
				return this.cpmRemoveProjectCommand;
			}
		}
		IMainCreateDataSymbolCommand IMainFrameCommands.CreateDataSymbol
		{
			get
			{
				if (this.createDataSymbolCommand == null)
				{
					this.createDataSymbolCommand = new MainFrameCommands.CreateDataSymbolCommand(this.parent);
				}
				return this.createDataSymbolCommand;
			}
		}
		IMainCreateDeviceBlockCommand IMainFrameCommands.CreateDeviceBlock
		{
			get
			{
				if (this.createDeviceBlockCommand == null)
				{
					this.createDeviceBlockCommand = new MainFrameCommands.CreateDeviceBlockCommand(this.parent);
				}
				return this.createDeviceBlockCommand;
			}
		}
		IMainCreateFootPrintCommand IMainFrameCommands.CreateFootPrint
		{
			get
			{
				if (this.createFootPrintCommand == null)
				{
					this.createFootPrintCommand = new MainFrameCommands.CreateFootPrintCommand(this.parent);
				}
				return this.createFootPrintCommand;
			}
		}
		IMainCreateFrameCommand IMainFrameCommands.CreateFrame
		{
			get
			{
				if (this.createFrameCommand == null)
				{
					this.createFrameCommand = new MainFrameCommands.CreateFrameCommand(this.parent);
				}
				return this.createFrameCommand;
			}
		}
		IMainCreateGerberCommand IMainFrameCommands.CreateGerber
		{
			get
			{
				if (this.createGerberCommand == null)
				{
					this.createGerberCommand = new MainFrameCommands.CreateGerberCommand(this.parent);
				}
				return this.createGerberCommand;
			}
		}
		IMainCreateLibraryCommand IMainFrameCommands.CreateLibrary
		{
			get
			{
				if (this.createLibraryCommand == null)
				{
					this.createLibraryCommand = new MainFrameCommands.CreateLibraryCommand(this.parent);
				}
				return this.createLibraryCommand;
			}
		}
		IMainCreatePinCommand IMainFrameCommands.CreatePin
		{
			get
			{
				if (this.createPinCommand == null)
				{
					this.createPinCommand = new MainFrameCommands.CreatePinCommand(this.parent);
				}
				return this.createPinCommand;
			}
		}
		IMainCreatePortPinCommand IMainFrameCommands.CreatePortPin
		{
			get
			{
				if (this.createPortPinCommand == null)
				{
					this.createPortPinCommand = new MainFrameCommands.CreatePortPinCommand(this.parent);
				}
				return this.createPortPinCommand;
			}
		}
		IMainCreatePowerPinCommand IMainFrameCommands.CreatePowerPin
		{
			get
			{
				if (this.createPowerPinCommand == null)
				{
					this.createPowerPinCommand = new MainFrameCommands.CreatePowerPinCommand(this.parent);
				}
				return this.createPowerPinCommand;
			}
		}
		IMainCreateProjectWithSaveAsCommand IMainFrameCommands.CreateProjectWithSaveAs
		{
			get
			{
				if (this.createProjectWithSaveAsCommand == null)
				{
					this.createProjectWithSaveAsCommand = new MainFrameCommands.CreateProjectWithSaveAsCommand(this.parent);
				}
				return this.createProjectWithSaveAsCommand;
			}
		}
		IMainCreatePublicProjectCommand IMainFrameCommands.CreatePublicProject
		{
			get
			{
				if (this.createPublicProjectCommand == null)
				{
					this.createPublicProjectCommand = new MainFrameCommands.CreatePublicProjectCommand(this.parent);
				}
				return this.createPublicProjectCommand;
			}
		}
		IMainCreateSolidCommand IMainFrameCommands.CreateSolid
		{
			get
			{
				if (this.createSolidCommand == null)
				{
					this.createSolidCommand = new MainFrameCommands.CreateSolidCommand(this.parent);
				}
				return this.createSolidCommand;
			}
		}
		IMainCreateSymbolCommand IMainFrameCommands.CreateSymbol
		{
			get
			{
				if (this.createSymbolCommand == null)
				{
					this.createSymbolCommand = new MainFrameCommands.CreateSymbolCommand(this.parent);
				}
				return this.createSymbolCommand;
			}
		}
		IMainCustomizeMenuCommand IMainFrameCommands.CustomizeMenu
		{
			get
			{
				if (this.customizeMenuCommand == null)
				{
					this.customizeMenuCommand = new MainFrameCommands.CustomizeMenuCommand(this.parent);
				}
				return this.customizeMenuCommand;
			}
		}
		IMainDebugCommand IMainFrameCommands.Debug
		{
			get
			{
				if (this.debugCommand == null)
				{
					this.debugCommand = new MainFrameCommands.DebugCommand(this.parent);
				}
				return this.debugCommand;
			}
		}
		IMainDebug_NetMapCommand IMainFrameCommands.Debug_NetMap
		{
			get
			{
				if (this.debug_NetMapCommand == null)
				{
					this.debug_NetMapCommand = new MainFrameCommands.Debug_NetMapCommand(this.parent);
				}
				return this.debug_NetMapCommand;
			}
		}
		IMainDeleteWorkSpaceCommand IMainFrameCommands.DeleteWorkSpace
		{
			get
			{
				if (this.deleteWorkSpaceCommand == null)
				{
					this.deleteWorkSpaceCommand = new MainFrameCommands.DeleteWorkSpaceCommand(this.parent);
				}
				return this.deleteWorkSpaceCommand;
			}
		}
		IMainDiffImageGerberToGerberCommand IMainFrameCommands.DiffImageGerberToGerber
		{
			get
			{
				if (this.diffImageGerberToGerberCommand == null)
				{
					this.diffImageGerberToGerberCommand = new MainFrameCommands.DiffImageGerberToGerberCommand(this.parent);
				}
				return this.diffImageGerberToGerberCommand;
			}
		}
		IMainDiffImagePcbToGerberCommand IMainFrameCommands.DiffImagePcbToGerber
		{
			get
			{
				if (this.diffImagePcbToGerberCommand == null)
				{
					this.diffImagePcbToGerberCommand = new MainFrameCommands.DiffImagePcbToGerberCommand(this.parent);
				}
				return this.diffImagePcbToGerberCommand;
			}
		}
		IMainDiffImagePcbToNcDrillCommand IMainFrameCommands.DiffImagePcbToNcDrill
		{
			get
			{
				if (this.diffImagePcbToNcDrillCommand == null)
				{
					this.diffImagePcbToNcDrillCommand = new MainFrameCommands.DiffImagePcbToNcDrillCommand(this.parent);
				}
				return this.diffImagePcbToNcDrillCommand;
			}
		}
		IMainDiffImagePcbToPcbCommand IMainFrameCommands.DiffImagePcbToPcb
		{
			get
			{
				if (this.diffImagePcbToPcbCommand == null)
				{
					this.diffImagePcbToPcbCommand = new MainFrameCommands.DiffImagePcbToPcbCommand(this.parent);
				}
				return this.diffImagePcbToPcbCommand;
			}
		}
		IMainDiffImageSchToSchCommand IMainFrameCommands.DiffImageSchToSch
		{
			get
			{
				if (this.diffImageSchToSchCommand == null)
				{
					this.diffImageSchToSchCommand = new MainFrameCommands.DiffImageSchToSchCommand(this.parent);
				}
				return this.diffImageSchToSchCommand;
			}
		}
		IMainExportNetListCommand IMainFrameCommands.ExportNetList
		{
			get
			{
				if (this.exportNetListCommand == null)
				{
					this.exportNetListCommand = new MainFrameCommands.ExportNetListCommand(this.parent);
				}
				return this.exportNetListCommand;
			}
		}
		IMainExportObjectsFileCommand IMainFrameCommands.ExportObjectsFile
		{
			get
			{
				if (this.exportObjectsFileCommand == null)
				{
					this.exportObjectsFileCommand = new MainFrameCommands.ExportObjectsFileCommand(this.parent);
				}
				return this.exportObjectsFileCommand;
			}
		}
		/// <summary>
		/// Still creates and caches an instance although the class defines no members beyond its
		/// fields and constructor.
		/// </summary>
		IMainImport3dFileViewerCommand IMainFrameCommands.Import3dFileViewer
		{
			get
			{
				if (this.import3dFileViewerCommand == null)
				{
					this.import3dFileViewerCommand = new MainFrameCommands.Import3dFileViewerCommand(this.parent);
				}
				return this.import3dFileViewerCommand;
			}
		}
		IMainImportAsciiCommand IMainFrameCommands.ImportAscii
		{
			get
			{
				if (this.importAsciiCommand == null)
				{
					this.importAsciiCommand = new MainFrameCommands.ImportAsciiCommand(this.parent);
				}
				return this.importAsciiCommand;
			}
		}
		IMainImportCR5000BDCommand IMainFrameCommands.ImportCR5000BD
		{
			get
			{
				if (this.importCR5000BDCommand == null)
				{
					this.importCR5000BDCommand = new MainFrameCommands.ImportCR5000BDCommand(this.parent);
				}
				return this.importCR5000BDCommand;
			}
		}
		IMainImportIdfFileCommand IMainFrameCommands.ImportIdfFile
		{
			get
			{
				if (this.importIdfFileCommand == null)
				{
					this.importIdfFileCommand = new MainFrameCommands.ImportIdfFileCommand(this.parent);
				}
				return this.importIdfFileCommand;
			}
		}
		IMainImportIdfFileViewerCommand IMainFrameCommands.ImportIdfFileViewer
		{
			get
			{
				if (this.importIdfFileViewerCommand == null)
				{
					this.importIdfFileViewerCommand = new MainFrameCommands.ImportIdfFileViewerCommand(this.parent);
				}
				return this.importIdfFileViewerCommand;
			}
		}
		IMainImportObjectsFileCommand IMainFrameCommands.ImportObjectsFile
		{
			get
			{
				if (this.importObjectsFileCommand == null)
				{
					this.importObjectsFileCommand = new MainFrameCommands.ImportObjectsFileCommand(this.parent);
				}
				return this.importObjectsFileCommand;
			}
		}
		IMainImportOldVersionFileCommand IMainFrameCommands.ImportOldVersionFile
		{
			get
			{
				if (this.importOldVersionFileCommand == null)
				{
					this.importOldVersionFileCommand = new MainFrameCommands.ImportOldVersionFileCommand(this.parent);
				}
				return this.importOldVersionFileCommand;
			}
		}
		IMainImportPollExCommand IMainFrameCommands.ImportPollEx
		{
			get
			{
				if (this.importPollExCommand == null)
				{
					this.importPollExCommand = new MainFrameCommands.ImportPollExCommand(this.parent);
				}
				return this.importPollExCommand;
			}
		}
		IMainImportQLibFileCommand IMainFrameCommands.ImportQLibFile
		{
			get
			{
				if (this.importQLibFileCommand == null)
				{
					this.importQLibFileCommand = new MainFrameCommands.ImportQLibFileCommand(this.parent);
				}
				return this.importQLibFileCommand;
			}
		}
		IMainImportSamacSysFileCommand IMainFrameCommands.ImportSamacSysFile
		{
			get
			{
				if (this.importSamacSysFileCommand == null)
				{
					this.importSamacSysFileCommand = new MainFrameCommands.ImportSamacSysFileCommand(this.parent);
				}
				return this.importSamacSysFileCommand;
			}
		}
		IMainImportShareCommand IMainFrameCommands.ImportShare
		{
			get
			{
				if (this.importShareCommand == null)
				{
					this.importShareCommand = new MainFrameCommands.ImportShareCommand(this.parent);
				}
				return this.importShareCommand;
			}
		}
		IMainImportStepFileCommand IMainFrameCommands.ImportStepFile
		{
			get
			{
				if (this.importStepFileCommand == null)
				{
					this.importStepFileCommand = new MainFrameCommands.ImportStepFileCommand(this.parent);
				}
				return this.importStepFileCommand;
			}
		}
		IMainImportULFileCommand IMainFrameCommands.ImportULFile
		{
			get
			{
				if (this.importULFileCommand == null)
				{
					this.importULFileCommand = new MainFrameCommands.ImportULFileCommand(this.parent);
				}
				return this.importULFileCommand;
			}
		}
		IMainOpenBackupDirectoryCommand IMainFrameCommands.OpenBackupDirectory
		{
			get
			{
				if (this.openBackupDirectoryCommand == null)
				{
					this.openBackupDirectoryCommand = new MainFrameCommands.OpenBackupDirectoryCommand(this.parent);
				}
				return this.openBackupDirectoryCommand;
			}
		}
		IMainOpenCcm2ApprovalCommand IMainFrameCommands.OpenCcm2Approval
		{
			get
			{
				if (this.openCcm2ApprovalCommand == null)
				{
					this.openCcm2ApprovalCommand = new MainFrameCommands.OpenCcm2ApprovalCommand(this.parent);
				}
				return this.openCcm2ApprovalCommand;
			}
		}
		IMainOpenCcm2ExplorerCommand IMainFrameCommands.OpenCcm2Explorer
		{
			get
			{
				if (this.openCcm2ExplorerCommand == null)
				{
					this.openCcm2ExplorerCommand = new MainFrameCommands.OpenCcm2ExplorerCommand(this.parent);
				}
				return this.openCcm2ExplorerCommand;
			}
		}
		IMainOpenCcm2LMFCommand IMainFrameCommands.OpenCcm2LMF
		{
			get
			{
				if (this.openCcm2LMFCommand == null)
				{
					this.openCcm2LMFCommand = new MainFrameCommands.OpenCcm2LMFCommand(this.parent);
				}
				return this.openCcm2LMFCommand;
			}
		}
		IMainOpenULCommand IMainFrameCommands.OpenUL
		{
			get
			{
				if (this.openULCommand == null)
				{
					this.openULCommand = new MainFrameCommands.OpenULCommand(this.parent);
				}
				return this.openULCommand;
			}
		}
		/// <summary>
		/// The cached PanCommand exposes all four pan overloads through one object.
		/// </summary>
		IMainPanCommand IMainFrameCommands.Pan
		{
			get
			{
				if (this.panCommand == null)
				{
					this.panCommand = new MainFrameCommands.PanCommand(this.parent);
				}
				return this.panCommand;
			}
		}
		IMainPlaceULFileCommand IMainFrameCommands.PlaceULFile
		{
			get
			{
				if (this.placeULFileCommand == null)
				{
					this.placeULFileCommand = new MainFrameCommands.PlaceULFileCommand(this.parent);
				}
				return this.placeULFileCommand;
			}
		}
		IMainProjectFinderCommand IMainFrameCommands.ProjectFinder
		{
			get
			{
				if (this.projectFinderCommand == null)
				{
					this.projectFinderCommand = new MainFrameCommands.ProjectFinderCommand(this.parent);
				}
				return this.projectFinderCommand;
			}
		}
		IMainProjectSettingCommand IMainFrameCommands.ProjectSetting
		{
			get
			{
				if (this.projectSettingCommand == null)
				{
					this.projectSettingCommand = new MainFrameCommands.ProjectSettingCommand(this.parent);
				}
				return this.projectSettingCommand;
			}
		}
		IMainReadDataSymbolCommand IMainFrameCommands.ReadDataSymbol
		{
			get
			{
				if (this.readDataSymbolCommand == null)
				{
					this.readDataSymbolCommand = new MainFrameCommands.ReadDataSymbolCommand(this.parent);
				}
				return this.readDataSymbolCommand;
			}
		}
		IMainReadDeviceBlockFileCommand IMainFrameCommands.ReadDeviceBlockFile
		{
			get
			{
				if (this.readDeviceBlockFileCommand == null)
				{
					this.readDeviceBlockFileCommand = new MainFrameCommands.ReadDeviceBlockFileCommand(this.parent);
				}
				return this.readDeviceBlockFileCommand;
			}
		}
		/// <summary>
		/// One cached ReadFileCommand serves all four read overloads.
		/// </summary>
		IMainReadFileCommand IMainFrameCommands.ReadFile
		{
			get
			{
				if (this.readFileCommand == null)
				{
					this.readFileCommand = new MainFrameCommands.ReadFileCommand(this.parent);
				}
				return this.readFileCommand;
			}
		}
		IMainReadFootPrintFileCommand IMainFrameCommands.ReadFootPrintFile
		{
			get
			{
				if (this.readFootPrintFileCommand == null)
				{
					this.readFootPrintFileCommand = new MainFrameCommands.ReadFootPrintFileCommand(this.parent);
				}
				return this.readFootPrintFileCommand;
			}
		}
		IMainReadFrameFileCommand IMainFrameCommands.ReadFrameFile
		{
			get
			{
				if (this.readFrameFileCommand == null)
				{
					this.readFrameFileCommand = new MainFrameCommands.ReadFrameFileCommand(this.parent);
				}
				return this.readFrameFileCommand;
			}
		}
		IMainReadGerberFileCommand IMainFrameCommands.ReadGerberFile
		{
			get
			{
				if (this.readGerberFileCommand == null)
				{
					this.readGerberFileCommand = new MainFrameCommands.ReadGerberFileCommand(this.parent);
				}
				return this.readGerberFileCommand;
			}
		}
		IMainReadLibraryFileCommand IMainFrameCommands.ReadLibraryFile
		{
			get
			{
				if (this.readLibraryFileCommand == null)
				{
					this.readLibraryFileCommand = new MainFrameCommands.ReadLibraryFileCommand(this.parent);
				}
				return this.readLibraryFileCommand;
			}
		}
		IMainReadPCBFileCommand IMainFrameCommands.ReadPCBFile
		{
			get
			{
				if (this.readPCBFileCommand == null)
				{
					this.readPCBFileCommand = new MainFrameCommands.ReadPCBFileCommand(this.parent);
				}
				return this.readPCBFileCommand;
			}
		}
		IMainReadPinFileCommand IMainFrameCommands.ReadPinFile
		{
			get
			{
				if (this.readPinFileCommand == null)
				{
					this.readPinFileCommand = new MainFrameCommands.ReadPinFileCommand(this.parent);
				}
				return this.readPinFileCommand;
			}
		}
		IMainReadPortPinFileCommand IMainFrameCommands.ReadPortPinFile
		{
			get
			{
				if (this.readPortPinFileCommand == null)
				{
					this.readPortPinFileCommand = new MainFrameCommands.ReadPortPinFileCommand(this.parent);
				}
				return this.readPortPinFileCommand;
			}
		}
		IMainReadPowerPinFileCommand IMainFrameCommands.ReadPowerPinFile
		{
			get
			{
				if (this.readPowerPinFileCommand == null)
				{
					this.readPowerPinFileCommand = new MainFrameCommands.ReadPowerPinFileCommand(this.parent);
				}
				return this.readPowerPinFileCommand;
			}
		}
		IMainReadProjectFileCommand IMainFrameCommands.ReadProjectFile
		{
			get
			{
				if (this.readProjectFileCommand == null)
				{
					this.readProjectFileCommand = new MainFrameCommands.ReadProjectFileCommand(this.parent);
				}
				return this.readProjectFileCommand;
			}
		}
		IMainReadSymbolFileCommand IMainFrameCommands.ReadSymbolFile
		{
			get
			{
				if (this.readSymbolFileCommand == null)
				{
					this.readSymbolFileCommand = new MainFrameCommands.ReadSymbolFileCommand(this.parent);
				}
				return this.readSymbolFileCommand;
			}
		}
		IMainReadv9ProjectFileCommand IMainFrameCommands.Readv9ProjectFile
		{
			get
			{
				if (this.readv9ProjectFileCommand == null)
				{
					this.readv9ProjectFileCommand = new MainFrameCommands.Readv9ProjectFileCommand(this.parent);
				}
				return this.readv9ProjectFileCommand;
			}
		}
		/// <summary>
		/// Returns the cached RemoveProjectCommand, which holds the three removal forms.
		/// </summary>
		IMainRemoveProjectCommand IMainFrameCommands.RemoveProject
		{
			get
			{
				if (this.removeProjectCommand == null)
				{
					this.removeProjectCommand = new MainFrameCommands.RemoveProjectCommand(this.parent);
				}
				return this.removeProjectCommand;
			}
		}
		IMainResetWorkspacePosSizeCommand IMainFrameCommands.ResetWorkspacePosSize
		{
			get
			{
				if (this.resetWorkspacePosSizeCommand == null)
				{
					this.resetWorkspacePosSizeCommand = new MainFrameCommands.ResetWorkspacePosSizeCommand(this.parent);
				}
				return this.resetWorkspacePosSizeCommand;
			}
		}
		IMainSaveWorkSpaceCommand IMainFrameCommands.SaveWorkSpace
		{
			get
			{
				if (this.saveWorkSpaceCommand == null)
				{
					this.saveWorkSpaceCommand = new MainFrameCommands.SaveWorkSpaceCommand(this.parent);
				}
				return this.saveWorkSpaceCommand;
			}
		}
		IMainSearchBackwardCommand IMainFrameCommands.SearchBackward
		{
			get
			{
				if (this.searchBackwardCommand == null)
				{
					this.searchBackwardCommand = new MainFrameCommands.SearchBackwardCommand(this.parent);
				}
				return this.searchBackwardCommand;
			}
		}
		IMainSearchForwardCommand IMainFrameCommands.SearchForward
		{
			get
			{
				if (this.searchForwardCommand == null)
				{
					this.searchForwardCommand = new MainFrameCommands.SearchForwardCommand(this.parent);
				}
				return this.searchForwardCommand;
			}
		}
		IMainSelectNextDocumentCommand IMainFrameCommands.SelectNextDocument
		{
			get
			{
				if (this.selectNextDocumentCommand == null)
				{
					this.selectNextDocumentCommand = new MainFrameCommands.SelectNextDocumentCommand(this.parent);
				}
				return this.selectNextDocumentCommand;
			}
		}
		IMainSelectPreviousDocumentCommand IMainFrameCommands.SelectPreviousDocument
		{
			get
			{
				if (this.selectPreviousDocumentCommand == null)
				{
					this.selectPreviousDocumentCommand = new MainFrameCommands.SelectPreviousDocumentCommand(this.parent);
				}
				return this.selectPreviousDocumentCommand;
			}
		}
		IMainSetDefaultWorkspaceCommand IMainFrameCommands.SetDefaultWorkspace
		{
			get
			{
				if (this.setDefaultWorkspaceCommand == null)
				{
					this.setDefaultWorkspaceCommand = new MainFrameCommands.SetDefaultWorkspaceCommand(this.parent);
				}
				return this.setDefaultWorkspaceCommand;
			}
		}
		IMainSettingCommand IMainFrameCommands.Setting
		{
			get
			{
				if (this.settingCommand == null)
				{
					this.settingCommand = new MainFrameCommands.SettingCommand(this.parent);
				}
				return this.settingCommand;
			}
		}
		IMainSetUserWorkSpaceCommand IMainFrameCommands.SetUserWorkSpace
		{
			get
			{
				if (this.setUserWorkSpaceCommand == null)
				{
					this.setUserWorkSpaceCommand = new MainFrameCommands.SetUserWorkSpaceCommand(this.parent);
				}
				return this.setUserWorkSpaceCommand;
			}
		}
		IMainShowAuthorityCommand IMainFrameCommands.ShowAuthority
		{
			get
			{
				if (this.showAuthorityCommand == null)
				{
					this.showAuthorityCommand = new MainFrameCommands.ShowAuthorityCommand(this.parent);
				}
				return this.showAuthorityCommand;
			}
		}
		IMainShowForceOnlineManualCommand IMainFrameCommands.ShowForceOnlineManual
		{
			get
			{
				if (this.showForceOnlineManualCommand == null)
				{
					this.showForceOnlineManualCommand = new MainFrameCommands.ShowForceOnlineManualCommand(this.parent);
				}
				return this.showForceOnlineManualCommand;
			}
		}
		IMainShowLicenceManagerCommand IMainFrameCommands.ShowLicenceManager
		{
			get
			{
				if (this.showLicenceManagerCommand == null)
				{
					this.showLicenceManagerCommand = new MainFrameCommands.ShowLicenceManagerCommand(this.parent);
				}
				return this.showLicenceManagerCommand;
			}
		}
		IMainShowLicenseSwitchCommand IMainFrameCommands.ShowLicenseSwitch
		{
			get
			{
				if (this.showLicenseSwitchCommand == null)
				{
					this.showLicenseSwitchCommand = new MainFrameCommands.ShowLicenseSwitchCommand(this.parent);
				}
				return this.showLicenseSwitchCommand;
			}
		}
		IMainShowLicenseUpdateCommand IMainFrameCommands.ShowLicenseUpdate
		{
			get
			{
				if (this.showLicenseUpdateCommand == null)
				{
					this.showLicenseUpdateCommand = new MainFrameCommands.ShowLicenseUpdateCommand(this.parent);
				}
				return this.showLicenseUpdateCommand;
			}
		}
		IMainShowMetaInfoCommand IMainFrameCommands.ShowMetaInfo
		{
			get
			{
				if (this.showMetaInfoCommand == null)
				{
					this.showMetaInfoCommand = new MainFrameCommands.ShowMetaInfoCommand(this.parent);
				}
				return this.showMetaInfoCommand;
			}
		}
		IMainShowOnlineManualCommand IMainFrameCommands.ShowOnlineManual
		{
			get
			{
				if (this.showOnlineManualCommand == null)
				{
					this.showOnlineManualCommand = new MainFrameCommands.ShowOnlineManualCommand(this.parent);
				}
				return this.showOnlineManualCommand;
			}
		}
		IMainShowProjectPageCommand IMainFrameCommands.ShowProjectPage
		{
			get
			{
				if (this.showProjectPageCommand == null)
				{
					this.showProjectPageCommand = new MainFrameCommands.ShowProjectPageCommand(this.parent);
				}
				return this.showProjectPageCommand;
			}
		}
		IMainShowReleaseNoteCommand IMainFrameCommands.ShowReleaseNote
		{
			get
			{
				if (this.showReleaseNoteCommand == null)
				{
					this.showReleaseNoteCommand = new MainFrameCommands.ShowReleaseNoteCommand(this.parent);
				}
				return this.showReleaseNoteCommand;
			}
		}
		IMainShowStartPageCommand IMainFrameCommands.ShowStartPage
		{
			get
			{
				if (this.showStartPageCommand == null)
				{
					this.showStartPageCommand = new MainFrameCommands.ShowStartPageCommand(this.parent);
				}
				return this.showStartPageCommand;
			}
		}
		IMainShowStrokeCircleCommand IMainFrameCommands.ShowStrokeCircle
		{
			get
			{
				if (this.showStrokeCircleCommand == null)
				{
					this.showStrokeCircleCommand = new MainFrameCommands.ShowStrokeCircleCommand(this.parent);
				}
				return this.showStrokeCircleCommand;
			}
		}
		/// <summary>
		/// Created lazily like every other command. Reading the property sends nothing; only
		/// Exucecute does.
		/// </summary>
		IMainShutdownCommand IMainFrameCommands.Shutdown
		{
			get
			{
				if (this.shutdownCommand == null)
				{
					this.shutdownCommand = new MainFrameCommands.ShutdownCommand(this.parent);
				}
				return this.shutdownCommand;
			}
		}
		IMainSwitchNextDirectionCommand IMainFrameCommands.SwitchNextDirection
		{
			get
			{
				if (this.switchNextDirectionCommand == null)
				{
					this.switchNextDirectionCommand = new MainFrameCommands.SwitchNextDirectionCommand(this.parent);
				}
				return this.switchNextDirectionCommand;
			}
		}
		IMainSwitchPreviousDirectionCommand IMainFrameCommands.SwitchPreviousDirection
		{
			get
			{
				if (this.switchPreviousDirectionCommand == null)
				{
					this.switchPreviousDirectionCommand = new MainFrameCommands.SwitchPreviousDirectionCommand(this.parent);
				}
				return this.switchPreviousDirectionCommand;
			}
		}
		IMainSystemInfoCommand IMainFrameCommands.SystemInfo
		{
			get
			{
				if (this.systemInfoCommand == null)
				{
					this.systemInfoCommand = new MainFrameCommands.SystemInfoCommand(this.parent);
				}
				return this.systemInfoCommand;
			}
		}
		/// <summary>
		/// The last of the cached commands. After every property has been read once, no further
		/// objects are created.
		/// </summary>
		IMainVersionInfoCommand IMainFrameCommands.VersionInfo
		{
			get
			{
				if (this.versionInfoCommand == null)
				{
					this.versionInfoCommand = new MainFrameCommands.VersionInfoCommand(this.parent);
				}
				return this.versionInfoCommand;
			}
		}
		/// <summary>
		/// Stores the manager and creates no command objects. Each one is built only when its
		/// property is first read, and the manager reference is not checked for null.
		/// </summary>
		public MainFrameCommands(MainFrameCommandManager parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Sets the static counter to 1 and touches no instance state. Calling it repeatedly leaves
		/// the value at 1 rather than counting up.
		/// </summary>
		public static void PreLoad()
		{
			MainFrameCommands.refCount = 1;
		}
	}
}
