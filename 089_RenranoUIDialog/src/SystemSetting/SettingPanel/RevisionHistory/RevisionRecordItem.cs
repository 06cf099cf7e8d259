/*
 * Row for one revision record in the revision history setting. It holds the revision values keyed
 * by column key string, the trigger references, and the BOM source needed to list the record's
 * references. One constructor takes view infos with the BOM references already known. The other
 * converts a stored record, copying its infos and trigger references and keeping its standard BOM
 * text so the references can be analyzed later on demand. GetRevisionRecord converts the row back
 * into stored data for the enabled columns.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Utility.Collection;
using Renrano.Command.Project.DetailCommand.Revision;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.UI;
using Renrano.UserControlLibrary;

using Renrano.Data;
using Renrano.UI.Dialog;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory
{
	public class RevisionRecordItem : AbstractReactivePropertyViewItem
	{
		/// <summary>
		/// Keyed by each info's column key string, so there is at most one info per column.
		/// </summary>
		public ReactiveProperty<SafetyDictionary<string, AbstractRevisionInfo>> RevisionInfo { get; private set; }

		public ReactiveCollection<TriggerReference> TriggerReference { get; private set; }



		/// <summary>
		/// Set directly by the first constructor; after the second constructor it stays null until
		/// GetSourceBomReferences fills it.
		/// </summary>
		private string[] _references { get; set; }



		/// <summary>
		/// Standard BOM text from a stored record, parsed only when references are first requested;
		/// the first constructor leaves it null.
		/// </summary>
		private string _bom_string { get; set; }






		public RevisionRecordItem ( IEnumerable<AbstractRevisionInfo> revision_infos, IEnumerable<string> source_bom_references )
		{
			SafetyDictionary<string, AbstractRevisionInfo> table = new SafetyDictionary<string, AbstractRevisionInfo> ();

			foreach ( AbstractRevisionInfo info in revision_infos.ToArray () )
			{
				// Indexer assignment, so a later info with the same column key replaces an earlier
				// one.
				table[info.ColumnKey.Value.Key] = info;
			}

			RevisionInfo.Value = table;



			// Copied to an array so later changes to the source sequence do not reach this row.
			_references = source_bom_references.ToArray ();
		}

		public RevisionRecordItem ( RevisionRecord record )
		{
			SafetyDictionary<string, AbstractRevisionInfo> table = new SafetyDictionary<string, AbstractRevisionInfo> ();

			foreach ( Data.AbstractRevisionInfo record_info in record.RevisionInfos )
			{
				AbstractRevisionInfo? info = null;

				switch ( record_info )
				{
					case Data.RestrictedRevisionInfo restricted:
						info = new RestrictedRevisionInfo ( restricted );
						break;

					case Data.FlexibleRevisionInfo flexible:
						info = new FlexibleRevisionInfo ( flexible );
						break;
				}

				table[info.ColumnKey.Value.Key] = info;
			}

			RevisionInfo.Value = table;


			foreach ( Data.TriggerReference record_reference in record.TriggerReferences )
			{
				TriggerReference.Add ( new TriggerReference ( record_reference ) );
			}



			_bom_string = record.Bom.StandardBomData;
		}

		public string GetValue ( ColumnKey key )
		{
			// A column with no info gives an empty string rather than throwing.
			if ( RevisionInfo.Value.ContainsKey ( key.Key ) )
			{
				return RevisionInfo.Value[key.Key].Value.Value;
			}
			else
			{
				return string.Empty;
			}
		}



		public (IEnumerable<Data.AbstractRevisionInfo> RevisionInfos, IEnumerable<Data.TriggerReference> triggerReferences) GetRevisionRecord ( IEnumerable<ColumnKey> enable_columns )
		{
			ColumnKey[] enable_columns_ = enable_columns.ToArray ();

			//RevisionInfo情報
			List<Data.AbstractRevisionInfo> revisionInfos = new List<Data.AbstractRevisionInfo> ();

			// Infos whose column is not among enable_columns are left out; enable_columns is
			// buffered into an array first so it is enumerated only once.
			foreach ( AbstractRevisionInfo info in RevisionInfo.Value.Values )
			{
				if ( !enable_columns_.Contains ( info.ColumnKey.Value ) )
				{
					continue;
				}

				Data.AbstractRevisionColumn.ColumnKey columnKey = new Data.AbstractRevisionColumn.ColumnKey ( info.ColumnKey.Value.Key );

				// Each view info maps back to the stored type of the same kind with its current
				// value; an info of any other kind is skipped.
				switch ( info )
				{
					case RestrictedRevisionInfo restricted_info:
					{
						Data.AbstractRevisionInfo record_info = new Data.RestrictedRevisionInfo ( columnKey, restricted_info.Value.Value );

						revisionInfos.Add ( record_info );
					}
					break;

					case FlexibleRevisionInfo flexible_info:
					{
						Data.AbstractRevisionInfo record_info = new Data.FlexibleRevisionInfo ( columnKey, flexible_info.Value.Value );

						revisionInfos.Add ( record_info );
					}
					break;
				}
			}



			//TriggerReference情報
			List<Data.TriggerReference> triggerReferences = new List<Data.TriggerReference> ();

			foreach ( TriggerReference reference in TriggerReference )
			{
				triggerReferences.Add ( new Data.TriggerReference ( new Data.Reference ( reference.Reference.Value ) ) );
			}

			return (revisionInfos, triggerReferences);
		}

		public bool AddRevisionInfo ( AbstractRevisionInfo info )
		{
			SafetyDictionary<string, AbstractRevisionInfo> infos = RevisionInfo.Value;
			string key = info.ColumnKey.Value.Key;

			// A column that already has an info is refused with false, and the existing info is
			// kept.
			if ( infos.ContainsKey ( key ) )
			{
				return false;
			}

			infos.Add ( key, info );
			RevisionInfo.Value = infos;

			return true;
		}



		public IEnumerable<string> GetSourceBomReferences ()
		{
			// The first call parses the BOM text and caches the reference of each record found;
			// later calls return the cached array.
			if ( _references == null )
			{
				RevisionSourceBomAnalyzerOption option = new RevisionSourceBomAnalyzerOption (
					new string[]
					{
						Renrano.Type.DefinitionedAttribute.Reference.ViewName
					},

					new string[]
					{
						Renrano.Type.DefinitionedAttribute.Reference.ViewName
					} );

				RevisionSourceBomAnalyzer analyzer = new RevisionSourceBomAnalyzer ( _bom_string, option );

				BomRecord[] references = analyzer.BomRecords.Values.ToArray ();


				_references = references.Select<BomRecord, string> ( lib => lib.Reference ).ToArray ();
			}

			return _references;
		}



		protected override void _create_property ()
		{
			// Starts as an empty dictionary, so GetValue and AddRevisionInfo work before any info
			// is set.
			this.RevisionInfo = new ReactiveProperty<SafetyDictionary<string, AbstractRevisionInfo>> ( new SafetyDictionary<string, AbstractRevisionInfo> (), ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe ).AddTo ( _cd );
			this.TriggerReference = new ReactiveCollection<TriggerReference> ().AddTo ( _cd );
		}
	}
}
