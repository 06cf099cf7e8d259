/*
 * Holds the keyboard shortcut table as a data-contract-serializable config entity, mapping
 * formatted key combinations to command names. Reading KeyCommands while its backing field is null
 * creates an empty collection and raises an after-change notification under the field's own name.
 * The overridden notification handler recognizes that name and fills the new collection with the
 * built-in default bindings. Assigning KeyCommands raises notifications under the property name
 * instead, so a collection supplied from outside is kept as given and never receives defaults.
 * FindCommands walks the current table and yields every entry that lists a given command name,
 * ignoring case.
 */
using Renrano.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The contract name and namespace fix the names written and expected when this config is
    /// serialized, so changing either stops existing saved data from matching this type.
    /// </summary>
    [DataContractAttribute(Name = "ShortCutKeyConfig", Namespace = "http://schema.4cept.com/2011")]
    public class ShortCutKeyConfig : ConfigSupport
    {
        /// <summary>
        /// Stays null until KeyCommands is first read or assigned; the null state is what lets the
        /// getter tell a fresh instance, which needs defaults, from one already filled.
        /// </summary>
        private ObservableCollection<ShortCutKeyData> keyCommandsField;

        /// <summary>
        /// Adds nothing of its own; the defaults are not added here but lazily, on the first read
        /// of KeyCommands.
        /// </summary>
        public ShortCutKeyConfig() : base() { }

        /// <summary>
        /// Serialized as a data member, so the stored table round-trips with the config; because
        /// the property is virtual, an override that does not call this implementation also skips
        /// the lazy default filling.
        /// </summary>
        [DataMemberAttribute()]
        public virtual ObservableCollection<ShortCutKeyData> KeyCommands
        {
            get
            {
                // Only the first read of an unset field reaches this branch; later reads return
                // the same instance, so callers may hold on to the collection and observe its
                // changes.
                if ((this.keyCommandsField == null))
                {
                    this.keyCommandsField = new ObservableCollection<ShortCutKeyData>();
                    // The name passed here is the field name, not "KeyCommands";
                    // OnAfterPropertyChanged below matches this exact string to add the defaults.
                    // The field is already set at this point, so the handler's own read of
                    // KeyCommands returns this collection instead of re-entering this branch.
                    this.OnAfterPropertyChanged("keyCommandsField", this);
                }
                return this.keyCommandsField;
            }
            set
            {
                // Assigning the same instance again is ignored and fires no notifications. A
                // different instance, including null, is stored between before and after
                // notifications; storing null makes the next read build a fresh collection with
                // defaults again.
                if ((object.ReferenceEquals(this.keyCommandsField, value) != true))
                {
                    // Raised while the field still holds the old collection. The "KeyCommands"
                    // name does not match the check in OnAfterPropertyChanged, so an assigned
                    // collection gets no defaults.
                    this.OnBeforePropertyChanged("KeyCommands", this);
                    this.keyCommandsField = value;
                    this.OnAfterPropertyChanged("KeyCommands", this);
                }
            }
        }

        /// <summary>
        /// Returns a lazy sequence: nothing is searched until it is enumerated, and enumerating
        /// reads KeyCommands, which can trigger the default table on a fresh instance. Entries come
        /// back in collection order, and a name no entry lists yields an empty sequence.
        /// </summary>
        public IEnumerable<ShortCutKeyData> FindCommands(string needle)
        {
            // The collection is walked live, so adding or removing entries while a caller is still
            // enumerating the result makes the enumeration throw InvalidOperationException.
            foreach (ShortCutKeyData command in KeyCommands)
            {
                foreach (string s in command.Commands)
                {
                    // With ignoreCase true, the comparison uses the current culture and ignores
                    // letter case, so "project.refreshsheetnumber" matches the entry for
                    // "Project.REFRESHSHEETNUMBER"; two nulls also compare equal.
                    if (string.Compare(s, needle, true) == 0)
                    {
                        yield return command;
                        // Stops scanning this entry's names after the first hit, so each entry is
                        // yielded at most once. For example, the D1 entry lists "FIT" twice, yet
                        // FindCommands("FIT") yields it only once.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs for every property notification; only the field-name notification from the
        /// KeyCommands getter adds defaults. The defaults are therefore added once per collection
        /// that the getter creates.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            // The base handling runs first, before any default entries are added.
            base.OnAfterPropertyChanged(propertyName, sender);
            // The comparison is ordinal and case-sensitive, so the "KeyCommands" name raised by
            // the setter never matches.
            if (propertyName == "keyCommandsField")
            {
                // Reading the property here returns the collection just created, because the
                // getter assigned the field before raising this notification.
                ObservableCollection<ShortCutKeyData> collection = KeyCommands;
                // Each entry pairs the string produced by KeyState.ToKeyFormat from three flags
                // and a key with one or more command names. The first flag is false in every
                // default entry, and entries that differ only in the flags, such as the S entries
                // for SAVE and SAVEAS, are listed as separate bindings.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.X), new string[] { "CUT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.C), new string[] { "COPY" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.V), new string[] { "PASTE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.S), new string[] { "SAVE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, true, Key.S), new string[] { "SAVEAS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.Z), new string[] { "UNDO" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.Y), new string[] { "REDO" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.A), new string[] { "SELECTALLOBJECTS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.F), new string[] { "SEARCH" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.E), new string[] { "SOLDAFEN" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, true, Key.E), new string[] { "RULECHECK" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.D), new string[] { "DRC" }));
                // One key can carry several command names, and FindCommands returns this entry for
                // a search on any of them, such as "MRC".
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.M), new string[] { "MIRRORCREATINGOBJECTSAUTOFITOFF", "MIRRORSELECTEDOBJECTSAUTOFITOFF", "MRC" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, true, Key.D), new string[] { "PCBRULECHECK" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.R), new string[] { "ROTATECREATINGOBJECTSAUTOFITOFF", "ROTATESELECTEDOBJECTSAUTOFITOFF", "ROTATEMOVE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.T), new string[] { "RELATIVEMOVE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.B), new string[] { "BATCHPRINT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.P), new string[] { "PRINT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.F), new string[] { "SWITCHOBJECTFILTERENABLE" }));
                // "FIT" is listed twice in this array; the break in FindCommands keeps this entry
                // from being yielded twice.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.D1), new string[] { "FIT", "VIEWFIT", "FIT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.D2), new string[] { "FITPARTS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.D3), new string[] { "FITPARTSALL" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.P), new string[] { "UPDATEPORTADDRESS" }));
                // Some names carry a prefix such as "Project." or "Main." as part of the literal
                // string. FindCommands compares the whole string, so a search must include the
                // prefix to match.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.O), new string[] { "Project.REFRESHSHEETNUMBER" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.Space), new string[] { "SWITCHCREATINGLIBRARYGATE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.H), new string[] { "REPLACE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.F3), new string[] { "Main.SEARCHFORWARD" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.F3), new string[] { "Main.SEARCHBACKWARD" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.C), new string[] { "SELECTSPREADOBJECTS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.N), new string[] { "SELECTALLSAMENETOBJECT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.X), new string[] { "SWITCHCREATINGOBJECTSCOPPERTYPE", "SWITCHSELECTEDOBJECTSCOPPERTYPE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.E), new string[] { "MOVESELECTEDOBJECTS(true)" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.R), new string[] { "ROTATECREATINGOBJECTS", "ROTATESELECTEDOBJECTS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.R), new string[] { "ROTATECREATINGOBJECTSCLOCKWISE", "ROTATESELECTEDOBJECTSCLOCKWISE" }));
                // The literal exceeds the int range, so it is a long, and ToString writes its
                // digits as text, giving "ROTATECREATINGOBJECTS(45000000000)". The argument text
                // is part of the command name that FindCommands matches.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.D4), new string[] { "ROTATECREATINGOBJECTS(" + 45000000000.ToString() + ")", "ROTATESELECTEDOBJECTS(" + 45000000000.ToString() + ")" }));
                // The parentheses are required, because without them the minus would apply to the
                // string returned by ToString and the line would not compile. The text uses the
                // current culture's negative sign.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.D4), new string[] { "ROTATECREATINGOBJECTS(" + (-45000000000).ToString() + ")", "ROTATESELECTEDOBJECTS(" + (-45000000000).ToString() + ")" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.M), new string[] { "MIRRORCREATINGOBJECTS", "MIRRORSELECTEDOBJECTS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.M), new string[] { "MIRRORCREATINGOBJECTSVERTICAL", "MIRRORSELECTEDOBJECTSVERTICAL" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, true, Key.M), new string[] { "MIRRORCREATINGOBJECTSVERTICALAUTOFITOFF", "MIRRORSELECTEDOBJECTSVERTICALAUTOFITOFF" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Return), new string[] { "MOVESELECTEDOBJECTS", "STARTROUTEMULTIPLE" }));
                // This name is built by concatenating CommandHeader.Main with the command text,
                // unlike entries that spell their prefix out literally; a search must use the
                // concatenated result to match.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.Tab), new string[] { CommandHeader.Main + "ALLWINDOWTOGGLEHIDE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.F5), new string[] { "REFRESH", "RENEW" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Escape), new string[] { "CANCEL" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Back), new string[] { "PUSHBACK" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Delete), new string[] { "DELETESELECTEDOBJECTS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Prior), new string[] { "ZOOMIN", "GERBERZOOMIN", "VIEWZOOMIN" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Next), new string[] { "ZOOMOUT", "GERBERZOOMOUT", "VIEWZOOMOUT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.S), new string[] { "SWITCHLINEBROKENTYPE", "SWITCHROUTEMULTIPLEREFERENCELINE" }));
                // Entries are not unique per key format: the same flags with Space, J and V appear
                // again further down with other command names. The collection keeps both entries,
                // in the order they were added.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Space), new string[] { "SWITCHSYMBOLALTERNATE", "SWITCHCREATINGOBJECTSLENGTHDIMENSIONTYPE", "SWITCHCREATINGJUMPER" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Up), new string[] { "MOVEMOUSETOP" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Down), new string[] { "MOVEMOUSEBOTTOM" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Left), new string[] { "MOVEMOUSELEFT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Right), new string[] { "MOVEMOUSERIGHT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.S), new string[] { "SWITCHCORNERSHAPETYPE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.X), new string[] { "SWAPLINEBROKENTYPE", "SWITCHCREATINGOBJECTSDIMENSIONTEXTALIGNTYPE", "SWITCHCREATINGOBJECTSISCLOCKWISE", "SWITCHOFFSETSHAPEISCLOCKWISE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Z), new string[] { "SWITCHROUTINGSTARTPOINT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.P), new string[] { "SWITCHSTARTDRAWINGROUTEALONGPADANGLE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.C), new string[] { "SWITCHCREATINGOBJECTSDIMENSIONTEXTANGLETYPE", "CHANGEROUTEMULTIPULPITCH", "CHANGEDIFFERENTIALPAIRGAP" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.D), new string[] { "SWITCHCREATINGOBJECTSDIMENSIONARROWTYPE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.E), new string[] { "SWITCHCREATINGOBJECTSDIMENSIONARROWALIGNTYPE", "NEXT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Tab), new string[] { "MOVECURRENTLAYERTOPAIR" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.J), new string[] { "JUMPER" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.V), new string[] { "SWITCHVIASTACK" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.V), new string[] { "FIXCREATINGROUTESWITHVIASTACK" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.W), new string[] { "SETCREATINGOBJECTSLINETHICKNESS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Q), new string[] { "SETSELECTEDOBJECTSARCCORNERLENGTH", "SETCREATINGOBJECTSARCCORNERRADIUS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.Up), new string[] { "INCREASECREATINGOBJECTSARCCORNERRADIUS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.Down), new string[] { "DECREASECREATINGOBJECTSARCCORNERRADIUS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.N), new string[] { "SETSNAP" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.G), new string[] { "SETGRID" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.L), new string[] { "SETCURRENTLAYER" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.O), new string[] { "SWITCHOBJECTSNAPENABLE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.F), new string[] { "FILTER" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.D1), new string[] { "SWITCHALLLAYERVISIBLE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.D2), new string[] { "SWITCHCURRENTLAYERVISIBLE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.K), new string[] { "SWITCHDRAWONLYCOPPEROUTLINE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.K), new string[] { "SWITCHDRAWALLOBJECTSOUTLINE", "SWITCHDOBOLDDIRECTEDNET" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.B), new string[] { "SWITCHVISIBLEBALLOONONDIRECTEDCOMPONENT" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.U), new string[] { "SWITCHISAPPLYINGNETCOLORTOROUTECOPPER" }));
                // Like other multi-name entries, this one mixes names for creating and selected
                // objects with an unrelated name, and any of them finds this entry.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, true, Key.R), new string[] { "ROTATECREATINGOBJECTSCLOCKWISEAUTOFITOFF", "ROTATESELECTEDOBJECTSCLOCKWISEAUTOFITOFF", "SWITCHVISIBLEREFERENCE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.NumPad5), new string[] { CommandHeader.Main + "SHOWSTROKECIRCLE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.H), new string[] { "SELECTCYCLE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.H), new string[] { "SELECTINVERSECYCLE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.N), new string[] { "SETTINGNETCLASS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.I), new string[] { "SETTING" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.I), new string[] { "SETTINGDRC" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, true, Key.I), new string[] { CommandHeader.Main + "SETTING" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.A), new string[] { "RETYPETEXT", "EDITSELECTEDOBJECT", "CHANGEDIFFERENTAILPAIRAXIS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.I), new string[] { "CALCCLEARANCE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.B), new string[] { "EDITABLEBOM" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.Tab), new string[] { CommandHeader.Main + "SWITCHPREVIOUSDIRECTION" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, true, Key.Tab), new string[] { CommandHeader.Main + "SWITCHNEXTDIRECTION" }));

                // Entries are appended in source order, which is also the order in which
                // FindCommands yields matches.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, true, Key.W), new string[] { "Main.CLOSE" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, true, Key.F4), new string[] { "Main.CLOSEALL" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.F1), new string[] { "Main.SHOWONLINEMANUAL" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.V), new string[] { "POWERPIN" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.T), new string[] { "Main.OPENCCM2EXPLORER" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.J), new string[] { "JUMPPORTADDRESS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.J), new string[] { "SHOWPORTADDRESS" }));
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.Space), new string[] { "PREVCANDIDATE" }));
                // Adds a second entry for unmodified Space, alongside the earlier one that starts
                // with SWITCHSYMBOLALTERNATE; a search for NEXTCANDIDATE finds only this one.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, false, false, Key.Space), new string[] { "NEXTCANDIDATE" }));
                // This is the last default; once the handler returns, the getter hands the filled
                // collection to its caller.
                collection.Add(new ShortCutKeyData(KeyState.Instance.ToKeyFormat(false, true, false, Key.T), new string[] { "SWITCHALLOWTRANSPARENCY" }));
            }
        }
    }
}
