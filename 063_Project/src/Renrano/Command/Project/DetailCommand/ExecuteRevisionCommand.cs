/*
 * Marks placed symbols with revision attributes that tie each changed part to the mark of the
 * revision record that shows the change. Execute works on a deep copy of the revision history
 * setting. GetRevisedAttributes drops revision attributes whose values match no record mark and
 * gathers, per reference, the attribute names still lacking a mark. RemoveNotSourceFoundAttributes
 * then walks the records in order and writes the mark of the first one whose comparison with its
 * predecessor shows a change. When a record is requested, the previous record is compared against
 * a fresh export of the project, and the latest record then stores the project's current sources.
 */
namespace Renrano.Command.Project.DetailCommand
{
    using Renrano.Interface.Manager;
    using System.Linq;
    using Renrano.Data;
    using Renrano.Utility.Collection;
    using System;
    using System.Collections.Generic;
    using Renrano.Utility.CSharp;
    using Renrano.Interface.UI;
    using Renrano.Data.Interface;
    using Renrano.Data.Extension;
    using Renrano.Utility.Extension;
    
    /// <summary>
    /// Each instance wraps one project manager. The notifier created in the constructor lives as
    /// long as the instance, so subscriptions made before Execute receive its progress values.
    /// </summary>
    public class ExecuteRevisionCommand : IProgressObservable , IObservable<double>
    {
        private IProjectManager m_Project;
        private ProgressNotifier m_Progresser;

        public ExecuteRevisionCommand( IProjectManager project )
        {
            this.m_Project = project;
            this.m_Progresser = new ProgressNotifier();
        }

        public void Execute( bool is_add_record )
        {
            var revisionHistory = this.m_Project.ProjectEnvironment.SafetyGetModel<RevisionHistorySettingModel>( Renrano.Data.Interface.SettingModelKey.SettingModelRevisionHistory ).DeepClone();
            // This is the second-to-last record. With history [R1, R2, R3] it is R2, and the next
            // line gives R3.
            var lastRecord = revisionHistory.Records.At( revisionHistory.Records.Count - 2 );
            var latestRecord = revisionHistory.Records.LastOrDefault();

            // This call also deletes revision attributes whose values match no record mark, so it
            // changes symbols as well as returning the pending names.
            var revisedAttribute = GetRevisedAttributes( revisionHistory );
            this.RemoveNotSourceFoundAttributes( revisedAttribute , revisionHistory );
            // 0.1 marks the end of the attribute pass. The comparison steps later report 0.8 and
            // then per-variation values.
            this.m_Progresser.NotifyProgress( 0.1 );

            if( is_add_record )
            {
                // Diffs the previous record against the project as it is now, marking changed
                // symbols with the latest record's mark.
                this.AddRevisionSource( lastRecord , latestRecord , revisionHistory.CompareOption );
                // Stores the project's current exported sources in the latest record, so a later
                // comparison starts from this state.
                this.AddRevisionSource( latestRecord );
            }

            this.m_Project.ProjectEnvironment.SettingModels[ Renrano.Data.Interface.SettingModelKey.SettingModelRevisionHistory ] = revisionHistory;
        }

        /// <summary>
        /// For each record in history order, compares it with the record before it. For every
        /// still-pending reference and attribute name that shows a variation, it writes that
        /// record's mark and removes the name from the pending set. References with no names left
        /// are dropped, and the walk stops once nothing is pending, so each name gets the mark of
        /// the earliest record that shows its change.
        /// </summary>
        private void RemoveNotSourceFoundAttributes( Dictionary<string, HashSet<string>> revised_attribute , RevisionHistorySettingModel revision_history_setting )
        {
            var compareOption = revision_history_setting.CompareOption;

            foreach( var record in revision_history_setting.Records )
            {
                // A record without a mark value uses an empty string, which is then written as the
                // attribute value.
                var marks = record.GetRevisionInfo( compareOption.RevisionMarkColumnKey )?.Value;

                if( marks == null )
                {
                    marks = string.Empty;
                }

                var revisionComparer = new RevisionComparer( revision_history_setting.Records.At( revision_history_setting.Records.IndexOf( record ) - 1 ) , record , compareOption );
                // Takes a snapshot of the pairs, since entries are removed from revised_attribute
                // inside this loop.
                var pairs = revised_attribute.ToArray();

                for( int j = 0 ; j < pairs.Length ; j++ )
                {
                    var keyValue = pairs[ j ];
                    var libReference = keyValue.Key;
                    var attr = keyValue.Value;

                    // Iterates a copy because matched names are removed from the set while
                    // looping.
                    foreach( var attributeName in attr.ToArray() )
                    {
                        if( revisionComparer.CompareVariation( libReference , attributeName ) != null )
                        {
                            this.AddRevisionAttribute( libReference , attributeName , marks );
                            attr.Remove( attributeName );
                        }
                    }

                    if( attr.Count == 0 )
                    {
                        revised_attribute.Remove( libReference );
                    }
                }

                if( revised_attribute.Count == 0 )
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Only the first placed symbol with this reference is changed, and nothing happens when
        /// none is found. When the symbol has a parent library, the attribute is set on that
        /// library instead of on the symbol.
        /// </summary>
        private void AddRevisionAttribute( string lib_reference , string attribute_name , string mark )
        {
            var symbol = this.m_Project.GetPlacedSymbolsFindReference( lib_reference ).FirstOrDefault();

            if( symbol == null )
            {
                return;
            }

            // Converts the attribute key to the stored column name, the reverse of
            // GetNormalizedAttributeName.
            var attr = this.GetRevisionColumnName( attribute_name );

            if( symbol.ParentLibrary != null )
            {
                symbol.ParentLibrary.SetLibraryHasAttribute( attr , mark , null );
            }
            else
            {
                symbol.SetSymbolHasAttribute( attr , mark , null );
            }
        }

        /// <summary>
        /// Maps a stored column name back to the attribute name used as a key: "改訂(A)" gives "A",
        /// and a bare "改訂" gives the localized revision name. Names without the prefix give an
        /// empty string.
        /// </summary>
        private string GetNormalizedAttributeName( string attribute_name )
        {
            var notRevisionRecord = Renrano.Type.DefinitionedAttribute.PREFIX_REVISION_ATTRIBUTE;

            if( attribute_name.StartsWith( notRevisionRecord ) )
            {
                // Needs at least one character between the parentheses. "改訂()" falls
                // through to the default name.
                if( attribute_name.Length > notRevisionRecord.Length + 2 )
                {
                    if( attribute_name[ notRevisionRecord.Length ] == '('
                        && attribute_name.EndsWith( ")" ) )
                    {
                        // For prefix length p and name length n, the text starts at p + 1 and is n
                        // - p - 2 characters long, dropping the opening '(' and the closing ')'.
                        return attribute_name.Substring( notRevisionRecord.Length + 1 , attribute_name.Length - notRevisionRecord.Length - 2 );
                    }
                }

                return Renrano_.Message( LM.String.Str_Setting_RevisionHistory );
            }

            return string.Empty;
        }

        /// <summary>
        /// An empty name and the general revision name both give the bare prefix. Any other name,
        /// such as a variation name, is combined with the prefix through
        /// FORMAT_VARIATION_REVISION_ATTRIBUTE.
        /// </summary>
        private string GetRevisionColumnName( string mark )
        {
            var ret = Renrano.Type.DefinitionedAttribute.PREFIX_REVISION_ATTRIBUTE;

            if( mark.IsEmpty() == false )
            {
                if( mark != Renrano_.Message( LM.String.Str_Setting_RevisionHistory ) )
                {
                    return string.Format( Renrano.Type.DefinitionedAttribute.FORMAT_VARIATION_REVISION_ATTRIBUTE , ret , mark );
                }
            }

            return ret;
        }

        /// <summary>
        /// Replaces the record's sources with those exported from the project now.
        /// </summary>
        private void AddRevisionSource( RevisionRecord record )
        {
            var source = new ProjectDataExporter( this.m_Project );
            record.SetRevisionSource( source.GetRevisionRecordSources() );
        }

        /// <summary>
        /// Builds a temporary record holding only an ASCII BOM export of the current project. This
        /// lets the previous record be compared with the live state without adding to the history.
        /// </summary>
        private void AddRevisionSource( RevisionRecord lastRecord , RevisionRecord latestRecord , RevisionCompareOption compare_option )
        {
            var oldSource = new ProjectDataExporter( this.m_Project );
            var old = oldSource.GetBomAscii( compare_option );
            var rev = new RevisionRecord();

            rev.SetRevisionSource( new IRevisionRecordSourceAscii[] { old } );

            this.AddRevisionSource( lastRecord , rev , latestRecord , compare_option );
        }

        private void AddRevisionSource( RevisionRecord oldRecord , RevisionRecord nowRecord , RevisionRecord latestRecord , RevisionCompareOption compare_option )
        {
            // The mark comes from the latest record, so every change found here is tagged with it.
            // A missing record or value yields an empty mark.
            var mark = latestRecord?.GetRevisionInfo( compare_option.RevisionMarkColumnKey )?.Value;
            double max = 1;

            if( mark == null )
            {
                mark = string.Empty;
            }

            var comparer = new RevisionComparer( oldRecord , nowRecord , compare_option ).BuildResult();

            // Any item that is not NoChange marks the general revision attribute on its reference.
            foreach( var item in comparer.GetItems() )
            {
                if( item.GetKind() != RevisionDiffItem.DiffKind.NoChange )
                {
                    this.AddRevisionAttribute( item.GetTargetReference() , Renrano_.Message( LM.String.Str_Setting_RevisionHistory ) , mark );
                }
            }

            this.m_Progresser.NotifyProgress( 0.8 );

            max = 1d;

            // Variation diffs are flattened across all groups, and each changed item marks the
            // attribute named after its variation.
            foreach( var item in comparer.GetVariationDiffs().Values.SelectMany( x => x ) )
            {
                if( item.GetKind() != RevisionDiffItem.DiffKind.NoChange )
                {
                    this.AddRevisionAttribute( item.GetTargetReference() , item.GetVariationName() , mark );
                    // Reports the notifier's step total plus 1 divided by the number of variation
                    // groups.
                    this.m_Progresser.NotifyProgress( this.m_Progresser.GetTotalStep() + max / comparer.GetVariationDiffs().Count );
                }
            }
        }

        /// <summary>
        /// Builds, for each placed symbol reference, the set of revision attribute names that still
        /// lack a mark: the general revision name plus, for variation components, every variation
        /// name. Existing revision attributes whose value is a known mark take their name out of
        /// the set. Those whose value matches no mark are deleted from the symbol or library.
        /// </summary>
        private Dictionary<string, HashSet<string>> GetRevisedAttributes( RevisionHistorySettingModel revision_history_setting )
        {
            var columnKey = revision_history_setting.CompareOption.RevisionMarkColumnKey;
            // Collects the non-empty marks of all records; attribute values are checked against
            // this list.
            var records = revision_history_setting
                .Records
                    .Select( x =>
                    {
                        var mark = x.GetRevisionInfo( columnKey )?.Value;

                        return mark == null ? string.Empty : mark;
                    } )
                    .Where( x => x.IsEmpty() == false )
                    .ToArray();
            var collection = new Dictionary<string, HashSet<string>>();
            var allSymbols = this.m_Project.GetNetLibraryCalculator( true ).GetAllSymbols();

            // Keeps one symbol per reference and library instance, falling back to the symbol's
            // own instance when there is no library instance, ordered by reference.
            var groupSymbols = allSymbols
                    .GroupBy( x => string.Join( "_" , new[] { x.Reference , x.LibraryInstanceID ?? x.InstanceID } ) )
                    .Select( x => x.FirstOrDefault() )
                    .OrderBy( x => x.Reference , ReferenceComparer.Instance )
                    .Where( x => x != null )
                    .ToArray();

            for( int i = 0 ; i < groupSymbols.Length ; i++ )
            {
                var symbol = groupSymbols[ i ];

                var revisionAttributeNames = new HashSet<string>()
                {
                    Renrano_.Message( LM.String.Str_Setting_RevisionHistory ),
                };

                if( symbol.IsVariationComponent )
                {
                    revisionAttributeNames.AddRange
                        (
                        this.m_Project.ProjectEnvironment.VariationSetting.VariationNames.Select( x => x.Value )
                        );
                }

                var libRef = symbol.Reference;

                if( symbol.ParentLibrary != null )
                {
                    var library = symbol.ParentLibrary;
                    var revisionInformation = library.Attributes.Select( x => x.Name ).GetRevisionAttributeName();

                    foreach( var attributeName in revisionInformation )
                    {
                        var attribute = library.GetLibraryHasAttribute( attributeName , null );

                        if( attribute != null )
                        {
                            if( records.Contains( attribute.Value ) )
                            {
                                // The attribute already carries a valid mark, so its normalized
                                // name is no longer pending.
                                revisionAttributeNames.Remove( this.GetNormalizedAttributeName( attribute.Name ) );
                            }
                            else
                            {
                                // The value is not any record's mark, so the attribute is removed.
                                library.RemoveAttributes( new[] { attribute.Name } );
                            }
                        }
                    }
                }
                else
                {
                    var revisionInformation = symbol.Attributes.Select( x => x.Name ).GetRevisionAttributeName();

                    foreach( var attributeName in revisionInformation )
                    {
                        var attribute = symbol.GetSymbolHasAttribute( attributeName , null );

                        if( attribute != null )
                        {
                            if( records.Contains( attribute.Value ) )
                            {
                                revisionAttributeNames.Remove( this.GetNormalizedAttributeName( attribute.Name ) );
                            }
                            else
                            {
                                symbol.RemoveAttributes( new[] { attribute.Name } );
                            }
                        }
                    }
                }

                // Groups that share a reference write to the same key, so the last one in
                // reference order wins.
                collection[ libRef ] = revisionAttributeNames;
            }

            return collection;
        }

        #region IObservable<double>

        /// <summary>
        /// Holds the observers. Notify passes each value to all of them and sends OnCompleted only
        /// when the value is above 1, and disposing clears the observer set.
        /// </summary>
        private class ProgressNotifier : IObservableProgress , IObservable<double> , IDisposable
        {
            private int m_Now;
            private int m_Target;
            private HashSet<IObserver<double>> m_Observers = new HashSet<IObserver<double>>();

            internal int GetCurrentStep()
            {
                return this.m_Now;
            }

            internal void SetCurrentStep( int value )
            {
                this.m_Now = value;
            }

            internal int GetTotalStep()
            {
                return this.m_Target;
            }

            private void SetTotalStep( int value )
            {
                this.m_Target = value;
            }

            internal ProgressNotifier()
            {
                this.SetTotalStep( 0 );
            }

            internal void IncrementTotalStep()
            {
                var lastInt = this.GetTotalStep();

                this.SetTotalStep( lastInt + 1 );

                this.Notify( 1d / ( this.GetCurrentStep() / this.GetTotalStep() ) );
            }

            public void NotifyProgress( double value )
            {
                this.Notify( value );
            }

            public void Dispose()
            {
                this.m_Observers.Clear();
            }

            public IDisposable Subscribe( IObserver<double> observer )
            {
                this.m_Observers.Add( observer );
                // Disposing the returned section removes this observer again.
                return new CallbackSection( () => this.m_Observers.Remove( observer ) );
            }

            private void Notify( double now )
            {
                foreach( var item in this.m_Observers )
                {
                    item.OnNext( now );
                }

                if( now > 1 )
                {
                    foreach( var item in this.m_Observers )
                    {
                        item.OnCompleted();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the private notifier, so subscribers receive the values reported during
        /// Execute.
        /// </summary>
        public IDisposable Subscribe( IObserver<double> observer )
        {
            return this.m_Progresser.Subscribe( observer );
        }

        #endregion
    }
}
