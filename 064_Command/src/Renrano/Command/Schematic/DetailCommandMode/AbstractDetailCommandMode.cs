/*
 * Serves as the base class for detail command modes: it checks a typed command against a static
 * table of permitted operations for the current document type, runs the matching operation, and
 * then refreshes the document source. The static constructor builds that table once as a
 * dictionary from EditType to CommandResolver, and all instances and subclasses share it. Execute
 * looks up the resolver for the parent's DocumentType, creates an operation from the first command
 * token, and rejects it if it is disabled or role-limited. It records the command in the
 * Catetaker, executes it, and calls SourceChanged either at once or from a one-shot handler on
 * EndMultiEntryCommandEvent; After repeats that refresh step on its own. MakeReady resets the
 * shared DocConfig and temp state when a mode becomes active, and a DocConfig PropertyChanged
 * subscription made at construction forwards selected property changes while this mode is the
 * parent's current mode.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using System.ComponentModel;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Subclasses supply DetailCmdExecuteType and may override the virtual hooks (Constracted,
    /// State, MakeReady, BeforeMakeReady, ClosingMode, DefaultSnapMode,
    /// IsClearTempObjWhenMakeReady) to change how the mode is prepared and reported.
    /// </summary>
    public abstract class AbstractDetailCommandMode : INotifyPropertyChanged
    {
        /// <summary>
        /// Owning manager; every method reaches LibraryManager, DocumentType and CurrentMode
        /// through it, so it must be non-null from construction onward.
        /// </summary>
        protected DetailCommandModeManager _parent;
        /// <summary>
        /// True while an endCatetake handler from this instance is subscribed to
        /// EndMultiEntryCommandEvent; the handler clears it. Execute and After both read it, so at
        /// most one deferred SourceChanged per instance waits for the end of a multi-command entry.
        /// </summary>
        private bool isMulti;

        /// <summary>
        /// Static, so one table serves every instance and subclass; it is assigned only through
        /// SetCommandSets in the static constructor and read through GetCommandSets.
        /// </summary>
        private static Dictionary<EditType, CommandResolver> permittedOperations;

        public abstract DetailCmdExecuteType DetailCmdExecuteType { get; }

        /// <summary>
        /// The base constructor calls the virtual Constracted, so an override runs before the
        /// subclass constructor body and cannot rely on fields that body assigns.
        /// </summary>
        public AbstractDetailCommandMode(DetailCommandModeManager parent)
        {
            _parent = parent;
            Constracted();
        }

        protected virtual void Constracted()
        {
            // This subscription lives as long as DocConfig keeps the reference; the handler below
            // ignores events unless this instance is the parent's CurrentMode, so inactive modes
            // stay quiet.
            _parent.LibraryManager.DocConfig.PropertyChanged += new PropertyChangedEventHandler(DocConfig_PropertyChanged);
        }

        /// <summary>
        /// Returns RejectedCommand on any failed check before the operation runs; otherwise returns
        /// the operation's own result, or Success/RejectedCommand from the unit-consideration path.
        /// </summary>
        public OperationResult Execute(Renrano.Utility.Command.CommandAnalyzer anal, bool isUnitConsideration = false)
        {
            // An empty command list is rejected here, which guarantees Commands[0] exists for the
            // Create call below.
            var beforeCommandCount = anal.Commands.Count;
            if (beforeCommandCount <= 0)
                return OperationResult.RejectedCommand;

            // A document type with no resolver in the static table has no permitted operations at
            // all, so every command is rejected for it.
            if (!GetCommandSets().ContainsKey(_parent.DocumentType))
                return OperationResult.RejectedCommand;

            // Only the first token selects the operation and it is uppercased first, so typing
            // "abc" looks up "ABC"; the remaining tokens stay in anal for the operation to read.
            var operation = GetCommandSets()[_parent.DocumentType].Create(anal.Commands[0].ToUpper());
            //Operation有効状態の確認
            if (!operation.IsEnable(_parent.LibraryManager, anal, _parent))
            {
                return OperationResult.RejectedCommand;
            }

            // Even an enabled operation is refused when the application role is limited for the
            // operation's LimitLevel.
            if (ApplicationRole.IsLimitedWithMessage(operation.LimitLevel))
            {
                return OperationResult.RejectedCommand;
            }

            // Decides whether this call ends by refreshing the source through SourceChanged; it
            // stays false on the unit-consideration path.
            var isCatetaking = false;
            // The unit-consideration path skips the Catetaker entirely: nothing is recorded and no
            // refresh is triggered from here.
            if (!isUnitConsideration)
            {
                // The entry type is computed and the last command recorded before the operation
                // runs, so the Catetaker already holds the entry while Execute works.
                var entryType = operation.IsEntryCatetaker(_parent.LibraryManager, anal, _parent);
                _parent.LibraryManager.Catetaker.EntryCommand(anal.LastCommand, entryType);

                // The entry type is tested as bit flags, so any combination containing Catetaking
                // qualifies; three operations, matched by their ToString text, also force the
                // refresh whatever entry type they report.
                if ((entryType & CommandEntryType.Catetaking) != 0 ||
                    operation.ToString().Equals(StringTable.gby(64919)) ||
                    operation.ToString().Equals(StringTable.gby(64914)) ||
                    operation.ToString().Equals(StringTable.gby(64921))
                    )
                    isCatetaking = true;
            }

            OperationResult result;
            if (isUnitConsideration)
            {
                // This path yields only Success or RejectedCommand, because
                // ExecuteAtUnitConsideration returns a bool.
                result = operation.ExecuteAtUnitConsideration(_parent.LibraryManager, anal, _parent) ? OperationResult.Success : OperationResult.RejectedCommand;
            }
            else
            {
                result = operation.Execute(_parent.LibraryManager, anal, _parent);
            }
            
            // No refresh happens while the Catetaker still reports Catetakeing; it runs only once
            // that is false.
            if (isCatetaking && !_parent.LibraryManager.Catetaker.Catetakeing)
            {
                // During a multi-command entry the refresh is deferred until
                // EndMultiEntryCommandEvent fires instead of running after each command.
                if (_parent.LibraryManager.Catetaker.IsMultiCommandEntrying)
                {
                    // A handler is already waiting, so subscribing again would make SourceChanged
                    // run twice when the entry ends.
                    if (isMulti)
                        return result;

                    // One-shot handler: it unsubscribes itself before refreshing, then clears
                    // isMulti so the next multi-command entry can register again. The succeeded
                    // argument is not read, so SourceChanged runs either way.
                    void endCatetake(object sender, bool succeeded)
                    {
                        _parent.LibraryManager.Catetaker.EndMultiEntryCommandEvent -= endCatetake;
                        _parent.LibraryManager.SourceChanged();
                        isMulti = false;
                    };

                    // Subscribe first, then set the flag; both happen before returning, so the
                    // next Execute or After in the same multi entry sees isMulti and returns
                    // early.
                    _parent.LibraryManager.Catetaker.EndMultiEntryCommandEvent += endCatetake;
                    isMulti = true;
                }
                else
                {
                    //Catetakingの更新
                    _parent.LibraryManager.SourceChanged();
                }
            }

            // The refresh decisions above never change the result; the caller gets exactly what
            // the checks or the operation produced.
            return result;
        }

        /// <summary>
        /// Applies the same refresh rule as the end of Execute without running any operation. Every
        /// path returns false, so callers cannot use the return value to tell whether a refresh
        /// happened or was deferred.
        /// </summary>
        public bool After()
        {
            // While the Catetaker is still Catetakeing nothing is refreshed or scheduled.
            var isCatetaking = _parent.LibraryManager.Catetaker.Catetakeing;

            if (isCatetaking)
                return false;

            var isMultiCommand = _parent.LibraryManager.Catetaker.IsMultiCommandEntrying;

            if (isMultiCommand)
            {   
                // isMulti is shared with Execute, so a handler registered by either method blocks
                // the other from adding a second one.
                if (isMulti)
                    return false;

                // Same one-shot pattern as in Execute: unsubscribe, refresh, then reset isMulti so
                // later multi entries can register again.
                void endCatetake(object sender, bool succeeded)
                {
                    _parent.LibraryManager.Catetaker.EndMultiEntryCommandEvent -= endCatetake;
                    _parent.LibraryManager.SourceChanged();
                    isMulti = false;
                };

                _parent.LibraryManager.Catetaker.EndMultiEntryCommandEvent += endCatetake;
                isMulti = true;
            }
            else
            {
                //Catetakingの更新
                _parent.LibraryManager.SourceChanged();
            }

            return false;
        }

        /// <summary>
        /// Names of DocConfig properties whose change this mode forwards as its own
        /// PropertyChanged; it starts empty, so the base class forwards nothing until a subclass
        /// adds names.
        /// </summary>
        protected List<string> StateChangePropertyNames = new List<string>();

        /// <summary>
        /// Runs once before the type is first used and fills the shared table for nine edit types;
        /// each Register adds one StringTable key as an operation name the resolver can create.
        /// </summary>
        static AbstractDetailCommandMode()
        {
            // The dictionary must exist before the indexer assignments below, which would
            // otherwise fail on a null table.
            SetCommandSets(new Dictionary<EditType, CommandResolver>());

            //フレームの操作を明示
            GetCommandSets()[EditType.Frame] = new CommandResolver();
            // The local alias points at the resolver just stored, so each Register call edits the
            // shared table entry directly.
            var frame = GetCommandSets()[EditType.Frame];
            frame.Register(StringTable.gby(61550));
            frame.Register(StringTable.gby(61559));
            frame.Register(StringTable.gby(61562));
            frame.Register(StringTable.gby(61514));
            frame.Register(StringTable.gby(61600));
            frame.Register(StringTable.gby(61617));
            frame.Register(StringTable.gby(61580));
            frame.Register(StringTable.gby(61584));
            frame.Register(StringTable.gby(61666));
            frame.Register(StringTable.gby(61685));
            frame.Register(StringTable.gby(61690));
            frame.Register(StringTable.gby(61635));
            frame.Register(StringTable.gby(61655));
            frame.Register(StringTable.gby(65313));
            frame.Register(StringTable.gby(65332));
            frame.Register(StringTable.gby(65337));
            frame.Register(StringTable.gby(65288));
            frame.Register(StringTable.gby(65308));
            frame.Register(StringTable.gby(65390));
            frame.Register(StringTable.gby(65404));
            frame.Register(StringTable.gby(65352));
            frame.Register(StringTable.gby(65362));
            frame.Register(StringTable.gby(65442));
            frame.Register(StringTable.gby(65458));
            frame.Register(StringTable.gby(65411));
            frame.Register(StringTable.gby(65428));
            frame.Register(StringTable.gby(65424));
            frame.Register(StringTable.gby(65436));
            frame.Register(StringTable.gby(65513));
            frame.Register(StringTable.gby(65528));
            frame.Register(StringTable.gby(65472));
            frame.Register(StringTable.gby(65495));
            frame.Register(StringTable.gby(65057));
            frame.Register(StringTable.gby(65073));
            frame.Register(StringTable.gby(65027));
            frame.Register(StringTable.gby(65040));
            frame.Register(StringTable.gby(65123));
            frame.Register(StringTable.gby(65135));
            frame.Register(StringTable.gby(65131));
            frame.Register(StringTable.gby(65151));
            frame.Register(StringTable.gby(65117));
            frame.Register(StringTable.gby(65188));
            frame.Register(StringTable.gby(65186));
            frame.Register(StringTable.gby(65194));
            frame.Register(StringTable.gby(65159));
            frame.Register(StringTable.gby(65168));
            frame.Register(StringTable.gby(65180));
            frame.Register(StringTable.gby(65252));
            frame.Register(StringTable.gby(65260));
            frame.Register(StringTable.gby(65271));
            frame.Register(StringTable.gby(65220));
            frame.Register(StringTable.gby(65238));
            frame.Register(StringTable.gby(64820));
            frame.Register(StringTable.gby(64782));
            frame.Register(StringTable.gby(64787));
            frame.Register(StringTable.gby(64868));
            frame.Register(StringTable.gby(64877));
            frame.Register(StringTable.gby(64888));

            // Pin registers most of the Frame keys plus a few of its own; PowerPin and PortPin
            // below repeat the Pin registrations key for key.
            GetCommandSets()[EditType.Pin] = new CommandResolver();
            var pin = GetCommandSets()[EditType.Pin];
            pin.Register(StringTable.gby(61550));
            pin.Register(StringTable.gby(61559));
            pin.Register(StringTable.gby(61562));
            pin.Register(StringTable.gby(61514));
            pin.Register(StringTable.gby(61600));
            pin.Register(StringTable.gby(61617));
            pin.Register(StringTable.gby(64842));
            pin.Register(StringTable.gby(64861));
            pin.Register(StringTable.gby(61580));
            pin.Register(StringTable.gby(61584));
            pin.Register(StringTable.gby(61666));
            pin.Register(StringTable.gby(61685));
            pin.Register(StringTable.gby(61690));
            pin.Register(StringTable.gby(65313));
            pin.Register(StringTable.gby(65332));
            pin.Register(StringTable.gby(65337));
            pin.Register(StringTable.gby(65288));
            pin.Register(StringTable.gby(65308));
            pin.Register(StringTable.gby(65390));
            pin.Register(StringTable.gby(65404));
            pin.Register(StringTable.gby(65352));
            pin.Register(StringTable.gby(65362));
            pin.Register(StringTable.gby(65442));
            pin.Register(StringTable.gby(64930));
            pin.Register(StringTable.gby(65458));
            pin.Register(StringTable.gby(65411));
            pin.Register(StringTable.gby(65428));
            pin.Register(StringTable.gby(65424));
            pin.Register(StringTable.gby(65436));
            pin.Register(StringTable.gby(65513));
            pin.Register(StringTable.gby(65528));
            pin.Register(StringTable.gby(65472));
            pin.Register(StringTable.gby(65495));
            pin.Register(StringTable.gby(65057));
            pin.Register(StringTable.gby(65073));
            pin.Register(StringTable.gby(65027));
            pin.Register(StringTable.gby(65040));
            pin.Register(StringTable.gby(65123));
            pin.Register(StringTable.gby(65135));
            pin.Register(StringTable.gby(65131));
            pin.Register(StringTable.gby(65151));
            pin.Register(StringTable.gby(64944));
            pin.Register(StringTable.gby(65117));
            pin.Register(StringTable.gby(65188));
            pin.Register(StringTable.gby(65186));
            pin.Register(StringTable.gby(65194));
            pin.Register(StringTable.gby(65159));
            pin.Register(StringTable.gby(65168));
            pin.Register(StringTable.gby(65180));
            pin.Register(StringTable.gby(65252));
            pin.Register(StringTable.gby(65260));
            pin.Register(StringTable.gby(65271));
            pin.Register(StringTable.gby(65220));
            pin.Register(StringTable.gby(65238));
            pin.Register(StringTable.gby(64958));
            pin.Register(StringTable.gby(64820));
            pin.Register(StringTable.gby(64782));
            pin.Register(StringTable.gby(64787));
            pin.Register(StringTable.gby(64868));
            pin.Register(StringTable.gby(64877));
            pin.Register(StringTable.gby(64888));

            GetCommandSets()[EditType.PowerPin] = new CommandResolver();
            var powerPin = GetCommandSets()[EditType.PowerPin];
            powerPin.Register(StringTable.gby(61550));
            powerPin.Register(StringTable.gby(61559));
            powerPin.Register(StringTable.gby(61562));
            powerPin.Register(StringTable.gby(61514));
            powerPin.Register(StringTable.gby(61600));
            powerPin.Register(StringTable.gby(61617));
            powerPin.Register(StringTable.gby(64842));
            powerPin.Register(StringTable.gby(64861));
            powerPin.Register(StringTable.gby(61580));
            powerPin.Register(StringTable.gby(61584));
            powerPin.Register(StringTable.gby(61666));
            powerPin.Register(StringTable.gby(61685));
            powerPin.Register(StringTable.gby(61690));
            powerPin.Register(StringTable.gby(65313));
            powerPin.Register(StringTable.gby(65332));
            powerPin.Register(StringTable.gby(65337));
            powerPin.Register(StringTable.gby(65288));
            powerPin.Register(StringTable.gby(65308));
            powerPin.Register(StringTable.gby(65390));
            powerPin.Register(StringTable.gby(65404));
            powerPin.Register(StringTable.gby(65352));
            powerPin.Register(StringTable.gby(65362));
            powerPin.Register(StringTable.gby(65442));
            powerPin.Register(StringTable.gby(64930));
            powerPin.Register(StringTable.gby(65458));
            powerPin.Register(StringTable.gby(65411));
            powerPin.Register(StringTable.gby(65428));
            powerPin.Register(StringTable.gby(65424));
            powerPin.Register(StringTable.gby(65436));
            powerPin.Register(StringTable.gby(65513));
            powerPin.Register(StringTable.gby(65528));
            powerPin.Register(StringTable.gby(65472));
            powerPin.Register(StringTable.gby(65495));
            powerPin.Register(StringTable.gby(65057));
            powerPin.Register(StringTable.gby(65073));
            powerPin.Register(StringTable.gby(65027));
            powerPin.Register(StringTable.gby(65040));
            powerPin.Register(StringTable.gby(65123));
            powerPin.Register(StringTable.gby(65135));
            powerPin.Register(StringTable.gby(65131));
            powerPin.Register(StringTable.gby(65151));
            powerPin.Register(StringTable.gby(64944));
            powerPin.Register(StringTable.gby(65117));
            powerPin.Register(StringTable.gby(65188));
            powerPin.Register(StringTable.gby(65186));
            powerPin.Register(StringTable.gby(65194));
            powerPin.Register(StringTable.gby(65159));
            powerPin.Register(StringTable.gby(65168));
            powerPin.Register(StringTable.gby(65180));
            powerPin.Register(StringTable.gby(65252));
            powerPin.Register(StringTable.gby(65260));
            powerPin.Register(StringTable.gby(65271));
            powerPin.Register(StringTable.gby(65220));
            powerPin.Register(StringTable.gby(65238));
            powerPin.Register(StringTable.gby(64958));
            powerPin.Register(StringTable.gby(64820));
            powerPin.Register(StringTable.gby(64782));
            powerPin.Register(StringTable.gby(64787));
            powerPin.Register(StringTable.gby(64868));
            powerPin.Register(StringTable.gby(64877));
            powerPin.Register(StringTable.gby(64888));

            GetCommandSets()[EditType.PortPin] = new CommandResolver();
            var portPin = GetCommandSets()[EditType.PortPin];
            portPin.Register(StringTable.gby(61550));
            portPin.Register(StringTable.gby(61559));
            portPin.Register(StringTable.gby(61562));
            portPin.Register(StringTable.gby(61514));
            portPin.Register(StringTable.gby(61600));
            portPin.Register(StringTable.gby(61617));
            portPin.Register(StringTable.gby(64842));
            portPin.Register(StringTable.gby(64861));
            portPin.Register(StringTable.gby(61580));
            portPin.Register(StringTable.gby(61584));
            portPin.Register(StringTable.gby(61666));
            portPin.Register(StringTable.gby(61685));
            portPin.Register(StringTable.gby(61690));
            portPin.Register(StringTable.gby(65313));
            portPin.Register(StringTable.gby(65332));
            portPin.Register(StringTable.gby(65337));
            portPin.Register(StringTable.gby(65288));
            portPin.Register(StringTable.gby(65308));
            portPin.Register(StringTable.gby(65390));
            portPin.Register(StringTable.gby(65404));
            portPin.Register(StringTable.gby(65352));
            portPin.Register(StringTable.gby(65362));
            portPin.Register(StringTable.gby(65442));
            portPin.Register(StringTable.gby(64930));
            portPin.Register(StringTable.gby(65458));
            portPin.Register(StringTable.gby(65411));
            portPin.Register(StringTable.gby(65428));
            portPin.Register(StringTable.gby(65424));
            portPin.Register(StringTable.gby(65436));
            portPin.Register(StringTable.gby(65513));
            portPin.Register(StringTable.gby(65528));
            portPin.Register(StringTable.gby(65472));
            portPin.Register(StringTable.gby(65495));
            portPin.Register(StringTable.gby(65057));
            portPin.Register(StringTable.gby(65073));
            portPin.Register(StringTable.gby(65027));
            portPin.Register(StringTable.gby(65040));
            portPin.Register(StringTable.gby(65123));
            portPin.Register(StringTable.gby(65135));
            portPin.Register(StringTable.gby(65131));
            portPin.Register(StringTable.gby(65151));
            portPin.Register(StringTable.gby(64944));
            portPin.Register(StringTable.gby(65117));
            portPin.Register(StringTable.gby(65188));
            portPin.Register(StringTable.gby(65186));
            portPin.Register(StringTable.gby(65194));
            portPin.Register(StringTable.gby(65159));
            portPin.Register(StringTable.gby(65168));
            portPin.Register(StringTable.gby(65180));
            portPin.Register(StringTable.gby(65252));
            portPin.Register(StringTable.gby(65260));
            portPin.Register(StringTable.gby(65271));
            portPin.Register(StringTable.gby(65220));
            portPin.Register(StringTable.gby(65238));
            portPin.Register(StringTable.gby(64958));
            portPin.Register(StringTable.gby(64820));
            portPin.Register(StringTable.gby(64782));
            portPin.Register(StringTable.gby(64787));
            portPin.Register(StringTable.gby(64868));
            portPin.Register(StringTable.gby(64877));
            portPin.Register(StringTable.gby(64888));

            // Symbol permits a smaller set than Pin, taken from the same pool of StringTable keys.
            GetCommandSets()[EditType.Symbol] = new CommandResolver();
            var symbol = GetCommandSets()[EditType.Symbol];
            symbol.Register(StringTable.gby(61550));
            symbol.Register(StringTable.gby(61559));
            symbol.Register(StringTable.gby(61600));
            symbol.Register(StringTable.gby(61617));
            symbol.Register(StringTable.gby(64842));
            symbol.Register(StringTable.gby(64861));
            symbol.Register(StringTable.gby(61580));
            symbol.Register(StringTable.gby(61584));
            symbol.Register(StringTable.gby(61666));
            symbol.Register(StringTable.gby(61685));
            symbol.Register(StringTable.gby(65390));
            symbol.Register(StringTable.gby(65404));
            symbol.Register(StringTable.gby(65442));
            symbol.Register(StringTable.gby(65458));
            symbol.Register(StringTable.gby(65411));
            symbol.Register(StringTable.gby(65428));
            symbol.Register(StringTable.gby(65424));
            symbol.Register(StringTable.gby(65436));
            symbol.Register(StringTable.gby(65513));
            symbol.Register(StringTable.gby(65528));
            symbol.Register(StringTable.gby(65123));
            symbol.Register(StringTable.gby(65135));
            symbol.Register(StringTable.gby(65131));
            symbol.Register(StringTable.gby(65151));
            symbol.Register(StringTable.gby(64944));
            symbol.Register(StringTable.gby(65117));
            symbol.Register(StringTable.gby(65188));
            symbol.Register(StringTable.gby(65186));
            symbol.Register(StringTable.gby(65194));
            symbol.Register(StringTable.gby(65159));
            symbol.Register(StringTable.gby(65252));
            symbol.Register(StringTable.gby(65260));
            symbol.Register(StringTable.gby(65271));
            symbol.Register(StringTable.gby(65220));
            symbol.Register(StringTable.gby(65238));
            symbol.Register(StringTable.gby(64958));
            symbol.Register(StringTable.gby(64820));
            symbol.Register(StringTable.gby(64782));
            symbol.Register(StringTable.gby(64787));
            symbol.Register(StringTable.gby(64868));
            symbol.Register(StringTable.gby(64877));
            symbol.Register(StringTable.gby(64888));

            //ライブラリの操作を明示
            GetCommandSets()[EditType.Library] = new CommandResolver();
            var library = GetCommandSets()[EditType.Library];
            library.Register(StringTable.gby(61550));
            library.Register(StringTable.gby(61559));
            library.Register(StringTable.gby(61562));
            library.Register(StringTable.gby(61514));
            library.Register(StringTable.gby(61600));
            library.Register(StringTable.gby(61617));
            library.Register(StringTable.gby(64842));
            library.Register(StringTable.gby(64861));
            library.Register(StringTable.gby(61580));
            library.Register(StringTable.gby(61584));
            library.Register(StringTable.gby(61666));
            library.Register(StringTable.gby(61685));
            library.Register(StringTable.gby(65332));
            library.Register(StringTable.gby(65337));
            library.Register(StringTable.gby(65288));
            library.Register(StringTable.gby(65308));
            library.Register(StringTable.gby(65390));
            library.Register(StringTable.gby(65404));
            library.Register(StringTable.gby(65442));
            library.Register(StringTable.gby(65458));
            library.Register(StringTable.gby(65411));
            library.Register(StringTable.gby(65428));
            library.Register(StringTable.gby(65424));
            library.Register(StringTable.gby(65436));
            library.Register(StringTable.gby(65513));
            library.Register(StringTable.gby(65528));
            library.Register(StringTable.gby(65472));
            library.Register(StringTable.gby(65495));
            library.Register(StringTable.gby(65131));
            library.Register(StringTable.gby(65151));
            library.Register(StringTable.gby(64944));
            library.Register(StringTable.gby(65117));
            library.Register(StringTable.gby(65188));
            library.Register(StringTable.gby(65186));
            library.Register(StringTable.gby(65194));
            library.Register(StringTable.gby(65159));
            library.Register(StringTable.gby(65180));
            library.Register(StringTable.gby(65252));
            library.Register(StringTable.gby(65260));
            library.Register(StringTable.gby(65271));
            library.Register(StringTable.gby(65220));
            library.Register(StringTable.gby(65238));
            library.Register(StringTable.gby(64958));
            library.Register(StringTable.gby(64820));
            library.Register(StringTable.gby(64782));
            library.Register(StringTable.gby(64787));
            library.Register(StringTable.gby(64868));
            library.Register(StringTable.gby(64877));
            library.Register(StringTable.gby(64888));

            //回路図の操作を明示
            GetCommandSets()[EditType.Schematic] = new CommandResolver();
            // Schematic permits only six operations, and DeviceBlock below registers the same six
            // keys in the same order.
            var schematic = GetCommandSets()[EditType.Schematic];
            schematic.Register(StringTable.gby(64930));
            schematic.Register(StringTable.gby(65057));
            schematic.Register(StringTable.gby(65073));
            schematic.Register(StringTable.gby(65027));
            schematic.Register(StringTable.gby(65040));
            schematic.Register(StringTable.gby(65180));

            //回路図図枠回路図の操作を明示
            GetCommandSets()[EditType.SingleSchematic] = new CommandResolver();
            // SingleSchematic permits a single operation, a key that Schematic and DeviceBlock
            // also register.
            GetCommandSets()[EditType.SingleSchematic].Register(StringTable.gby(65180));

            //回路図デバイスブロックの操作を明示
            GetCommandSets()[EditType.DeviceBlock] = new CommandResolver();
            var deviceBlock = GetCommandSets()[EditType.DeviceBlock];
            deviceBlock.Register(StringTable.gby(64930));
            deviceBlock.Register(StringTable.gby(65057));
            deviceBlock.Register(StringTable.gby(65073));
            deviceBlock.Register(StringTable.gby(65027));
            deviceBlock.Register(StringTable.gby(65040));
            deviceBlock.Register(StringTable.gby(65180));
        }

        /// <summary>
        /// Returns the shared dictionary itself, not a copy, so changes made by internal callers
        /// affect Execute for every instance.
        /// </summary>
        internal static Dictionary<EditType, CommandResolver> GetCommandSets()
        {
            return permittedOperations;
        }

        /// <summary>
        /// Only the static constructor calls this, which keeps the table replaced exactly once.
        /// </summary>
        private static void SetCommandSets(Dictionary<EditType, CommandResolver> value)
        {
            permittedOperations = value;
        }

        /// <summary>
        /// Registers one extra StringTable key into each resolver of the table passed in. It
        /// touches only the argument, so passing GetCommandSets() changes the shared table for all
        /// instances.
        /// </summary>
        internal void FillCommandSets(Dictionary<EditType, CommandResolver> table)
        {
            foreach (var type in table.Keys)
            {
                table[type].Register(StringTable.gby(64897));
            }
        }

        /// <summary>
        /// Extension hook that does nothing in the base class; subclasses may override it to react
        /// to a resolver.
        /// </summary>
        internal virtual void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        /// <summary>
        /// Builds a new array on every read, so callers can change the result without affecting the
        /// mode. It lists seven edit types; Library and SingleSchematic have resolvers in the table
        /// but do not appear here.
        /// </summary>
        internal virtual EditType[] SupportedEditTypes
        {
            get
            {
                return new EditType[]
                {
                    EditType.Frame,
                    EditType.Pin,
                    EditType.PowerPin,
                    EditType.PortPin,
                    EditType.Schematic,
                    EditType.Symbol,
                    EditType.DeviceBlock
                };
            }
        }

        /// <summary>
        /// Also a fresh array per read; subclasses override it to narrow or widen the execute types
        /// they accept.
        /// </summary>
        internal virtual DetailCmdExecuteType[] SupportedExecuteTypes
        {
            get
            {
                return new DetailCmdExecuteType[]
                {
                    DetailCmdExecuteType.NONE_SELECTED,
                    DetailCmdExecuteType.MOVE_OBJECT,
                    DetailCmdExecuteType.PASTE,
                    DetailCmdExecuteType.CREATE_LINE,
                    DetailCmdExecuteType.CREATE_CIRCLE,
                    DetailCmdExecuteType.CREATE_CIRCLE3,
                    DetailCmdExecuteType.CREATE_ARC,
                    DetailCmdExecuteType.CREATE_ARC3,
                    DetailCmdExecuteType.CREATE_RECTANGLE,
                    DetailCmdExecuteType.CREATE_POLYGON,
                    DetailCmdExecuteType.CREATE_TEXT,
                    DetailCmdExecuteType.CREATE_ATTRIBUTETEXT,
                    DetailCmdExecuteType.CREATE_IMAGE,
                    DetailCmdExecuteType.CREATE_CONNECTIONPOINT,
                    DetailCmdExecuteType.SET_ORIGIN,
                    DetailCmdExecuteType.CREATE_LIBRARY,
                    DetailCmdExecuteType.CREATE_SYMBOL,
                    DetailCmdExecuteType.CREATE_PIN,
                    DetailCmdExecuteType.CREATE_SIGNALWIRE,
                    DetailCmdExecuteType.CREATE_JUNCTION,
                    DetailCmdExecuteType.CREATE_LABEL,
                    DetailCmdExecuteType.CREATE_BUS,
                    DetailCmdExecuteType.CREATE_DEVICEBLOCK,
                    DetailCmdExecuteType.CREATE_AUTOSIGNALWIRE,
                    DetailCmdExecuteType.CREATE_CONNECTOR,
                    DetailCmdExecuteType.CREATE_PROBE,
                    DetailCmdExecuteType.CREATE_PORT,
                    DetailCmdExecuteType.CREATE_POWERPIN,
                    DetailCmdExecuteType.CREATE_TRIANGLE_POLYGON,
                    DetailCmdExecuteType.CREATE_ISOSCELES_TRIANGLE_POLYGON,
                    DetailCmdExecuteType.CREATE_EQUILATERAL_TRIANGLE_POLYGON,
                    DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE,
                    DetailCmdExecuteType.CREATE_NOTE,
                    DetailCmdExecuteType.CREATE_ARROW,
                    DetailCmdExecuteType.CREATE_FREELINE,
                    DetailCmdExecuteType.SELECTED
                };
            }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local before the null check means a handler removed on another
        /// thread between the check and the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string info)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// A plain auto-property: setting it raises no notification itself, so overrides or callers
        /// must raise StateProperty when listeners need to hear of the change.
        /// </summary>
        public virtual string State
        {
            set;
            get;
        }

        /// <summary>
        /// Evaluated at compile time as "State", so renaming the property keeps this name in step.
        /// </summary>
        public const string StateProperty = nameof(State);

        #endregion INotifyPropertyChanged

        /// <summary>
        /// Defaults to true; an override returning false keeps TempDataManager contents through
        /// MakeReady, while its Marks are still cleared.
        /// </summary>
        protected virtual bool IsClearTempObjWhenMakeReady
        {
            get { return true; }
        }

        /// <summary>
        /// MakeReady reads this virtual, so an override changes the snap mode applied whenever the
        /// mode becomes ready.
        /// </summary>
        public virtual SnapMode DefaultSnapMode
        {
            get { return SnapMode.Grid; }
        }

        /// <summary>
        /// Resets the three shared temp colors to 0 in DocConfig; whether this runs before
        /// MakeReady is up to the caller.
        /// </summary>
        public virtual void BeforeMakeReady()
        {
            var docConfig = _parent.LibraryManager.DocConfig;
            docConfig.SharedTempLineColor = 0;
            docConfig.SharedTempFilledColor = 0;
            docConfig.SharedTempTextColor = 0;
        }

        /// <summary>
        /// Returns DocConfig and temp data to a neutral state: no creating mode, the mode's default
        /// snap, no custom snap, no interpolation data and no parallel signal info.
        /// </summary>
        public virtual void MakeReady()
        {
            var manager = _parent.LibraryManager;
            if (IsClearTempObjWhenMakeReady)
            {
                // Conditional on the virtual flag, whereas Marks below are cleared every time.
                manager.TempDataManager.Clear();
            }
            manager.DocConfig.CreatingMode = CreatingMode.None;
            // Reset on every MakeReady, so a snap mode changed inside the previous mode does not
            // carry over.
            manager.DocConfig.SetSnapMode(DefaultSnapMode);
            manager.DocConfig.ClearTemp();
            manager.TempDataManager.Marks.Clear();
            manager.DocConfig.CustomSnap = null;
            // The null-conditional leaves a null list untouched; an existing list is emptied
            // rather than replaced.
            _parent.LibraryManager.DocConfig.MoveWireInterpolationDatas?.Clear();
            if (_parent.LibraryManager.DocConfig.ParallelSignalInfo != null)
                _parent.LibraryManager.DocConfig.ParallelSignalInfo = null;
        }

        /// <summary>
        /// Empty by default; subclasses override it to clean up when the mode is closed.
        /// </summary>
        public virtual void ClosingMode()
        {
        }

        /// <summary>
        /// Reference check against the parent's CurrentMode: only the active mode forwards
        /// DocConfig changes, even though every constructed instance stays subscribed.
        /// </summary>
        void DocConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_parent.CurrentMode != this) return;
            // Any listed property is forwarded under one fixed name from StringTable, not under
            // e.PropertyName, so listeners cannot tell which DocConfig property changed.
            if (StateChangePropertyNames.Contains(e.PropertyName))
                OnPropertyChanged(StringTable.gby(64998));
        }
    }
}
