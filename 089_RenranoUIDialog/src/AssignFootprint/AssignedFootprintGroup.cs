/*
 * Keeps a reactive list of AssignedFootprintInfo, mirrors it as AssignedFootprintItem objects for
 * the spread grid, and tracks the active footprint in both forms. Two subscriptions keep
 * ActiveFootprintInfo and ActiveFootprintForSpreadGrid on the same footprint path, and each
 * returns early when the paths already agree so they do not keep setting each other. Every list
 * change rebuilds the grid items on the dispatcher. IsPinMatched compares the active footprint's
 * pin signature with the one given at construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Windows;
using System.Windows.Threading;

namespace Renrano.UI.Dialog.AssignFootprint
{
	/// <summary>
	/// 実装を簡単にするためにAssignedFootprintInfoとAssignedFootprintItemに変換する
	/// ObserbableCollectionとして扱う
	/// </summary>
	public class AssignedFootprintGroup : AbstractReactivePropertyViewModel, IEnumerable<AssignedFootprintInfo>
	{
		public AssignedFootprintItemCollection FootprintsForSpreadGrid { get; set; }
		public ReactiveProperty<AssignedFootprintItem> ActiveFootprintForSpreadGrid { get; private set; }

		public ReactiveProperty<ReactiveCollection<AssignedFootprintInfo>> Footprints { get; private set; }
		public ReactiveProperty<AssignedFootprintInfo> ActiveFootprintInfo{ get; private set; }
		public ReactiveProperty<bool> IsPinMatched { get; private set; }
		string pin_signature;

		/// <summary>
		/// Footprints and the other reactive properties are used here but created in
		/// _create_property, so they must exist before this body runs.
		/// </summary>
		public AssignedFootprintGroup(IFootprintAssignedProvider footprints,string pin_signature)
		{
			this.pin_signature = pin_signature;

			var infos = footprints.AssignedFootprints.Select(footprint =>
			{
				return new AssignedFootprintInfo(footprint);
			}).ToArray();
			foreach (var info in infos)
				Footprints.Value.Add(info);

			var active_footprint_path = footprints.GetActivePath();
			FootprintsForSpreadGrid = new AssignedFootprintItemCollection(Footprints.Value);
			ActiveFootprintInfo.Value = Footprints.Value.Where(footprint => footprint.FootprintPath.Value == active_footprint_path).FirstOrDefault();
			// Attached after the initial adds, so filling the list above does not queue a rebuild
			// of the grid items.
			Footprints.Value.CollectionChanged += _set_footprints2;

			// A ReactiveProperty sends its current value on Subscribe, so this and the next
			// subscription run at once with the value chosen above.
			ActiveFootprintInfo.Subscribe(_ =>
			{
				_set_matched_pin();
			});

			//ActiveFootprintInfoとActiveFootprintForSpreadGridを紐づける
			ActiveFootprintInfo.Subscribe(next =>
			{
				_set_active_footprint_item(next);
			});

			ActiveFootprintForSpreadGrid.Subscribe(next =>
			{
				_set_active_footprint_info(next);
			});
		}

		void _set_active_footprint_info(AssignedFootprintItem next)
		{
			//アクティブなものと同じならば、何もしない
			var item_path = next?.GetPath();
			if (ActiveFootprintInfo.Value?.FootprintPath.Value == item_path) return;

			//フットプリント情報を書き換える
			ActiveFootprintInfo.Value = Footprints.Value.Where(footprint => footprint.FootprintPath.Value == next?.GetPath()).FirstOrDefault();
		}

		void _set_active_footprint_item(AssignedFootprintInfo next)
		{
			//アクティブなものと同じならば、何もしない
			var item_path = ActiveFootprintForSpreadGrid.Value?.GetPath();
			if (item_path == next?.FootprintPath.Value) return;

			//フットプリント情報を書き換える
			ActiveFootprintForSpreadGrid.Value = FootprintsForSpreadGrid.Where(footprint => footprint.GetPath() == ActiveFootprintInfo?.Value?.FootprintPath?.Value).FirstOrDefault();
		}

		/// <summary>
		/// Runs on each change to Footprints.Value and is deferred with Render priority. It
		/// rebuilds all grid items instead of applying the single change. The active path is read
		/// when the deferred action runs, not when the event was raised.
		/// </summary>
		void _set_footprints2(object sender, NotifyCollectionChangedEventArgs e)
		{
			Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Render, new System.Action(() =>
			{
				var active_footprint_path = ActiveFootprintInfo.Value?.FootprintPath.Value;
				FootprintsForSpreadGrid.Clear();
				FootprintsForSpreadGrid.AddRange(Footprints.Value.Select(a => new AssignedFootprintItem(a)));

				//最初のcollectionの生成時はNotifyCollectionChangedEventArgsが反映されていないので、active_footprint_pathを使う方法に変えている
				if (active_footprint_path.IsEmpty())
				{
					ActiveFootprintForSpreadGrid.Value = FootprintsForSpreadGrid.FirstOrDefault();
				}
				else
				{
					// If the previous active path is no longer in the list, the selection becomes
					// null, and the grid subscription then clears ActiveFootprintInfo.
					var footprint = FootprintsForSpreadGrid.FirstOrDefault(x => x.GetPath() == active_footprint_path);
					ActiveFootprintForSpreadGrid.Value = footprint;
				}

				return;
			}
			));
		}

		public void ClearAssign()
		{
			Footprints.Value.Clear();
			ActiveFootprintInfo.Value = null;
		}

		public void AssignFootprint(AssignedFootprintInfo assigned_footprint)
		{
			Footprints.Value.Add(assigned_footprint);
		}

		/// <summary>
		/// Each matching footprint is assigned in turn, so with duplicate paths the last one wins.
		/// With no match, the active footprint stays unchanged.
		/// </summary>
		public void SetActiveFootprint(string path)
		{
			foreach(var x in Footprints.Value)
			{
				if(x.FootprintPath.Value == path)
				{
					ActiveFootprintInfo.Value = x;
				}
			}
		}

		public string GetParentPinSignature()
		{
			return pin_signature;
		}

		#region IEnumerable

		public IEnumerator<AssignedFootprintInfo> GetEnumerator()
		{
			return Footprints.Value.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return Footprints.Value.GetEnumerator();
		}
		#endregion

		void _set_matched_pin()
		{
			// This is plain string equality. With no active footprint the right side is null, so
			// the flag is false unless pin_signature is null too.
			IsPinMatched.Value = pin_signature == ActiveFootprintInfo.Value?.GetPinSignature();
		}

		protected override void _create_property()
		{
			Footprints = new ReactiveProperty<ReactiveCollection<AssignedFootprintInfo>>(new ReactiveCollection<AssignedFootprintInfo>()).AddTo(_cd);
			ActiveFootprintInfo = new ReactiveProperty<AssignedFootprintInfo>().AddTo(_cd);
			ActiveFootprintForSpreadGrid = new ReactiveProperty<AssignedFootprintItem>().AddTo(_cd);

			IsPinMatched = new ReactiveProperty<bool>().AddTo(_cd);
		}

		protected override void _create_command()
		{
		}
	}

}
