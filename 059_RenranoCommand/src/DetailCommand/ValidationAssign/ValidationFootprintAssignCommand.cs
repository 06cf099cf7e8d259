/*
 * Checks, for each reference, whether its footprint assignment has an active top footprint and,
 * where needed, a bottom one, and gathers the problems into a ValidationResult. Each public method
 * has a single-item overload that wraps the pair in a one-element list and calls its collection
 * form. CheckAssign only tests that paths exist. CheckAssignIncludingLoad also loads each path
 * through Parts.LoadPcbBodyToPlace and reports when the result is not a FootPrint.
 * CheckChangeUseBottomFootprint tests the side opposite to the current UseBottomFootprint setting.
 * The private checks are lazy iterators, so they run only when ValidationResult.Add enumerates
 * them.
 */
using Renrano.Data.Interface;
using Renrano.Data.IO;
using System.Collections.Generic;

namespace Renrano.Command.DetailCommand.ValidationAssign {

	public class ValidationFootprintAssignCommand {

		public ValidationResult CheckAssign (string reference, IFootprintAssignInfo assign_info) {
			return this.CheckAssign (new List<(string, IFootprintAssignInfo)> { (reference, assign_info) } );
		}

		/// <summary>
		/// An empty sequence gives a result with no errors, so its Result is true.
		/// </summary>
		public ValidationResult CheckAssign (IEnumerable<(string reference, IFootprintAssignInfo assign_info)> values) {
			var out_ = new ValidationResult ();

			foreach (var (reference, assign_info) in values) {
				out_.Add (check_exist (reference, assign_info));
			}

			return out_;
		}


		/// <summary>
		/// Setting force_unuse_bottom to true skips the bottom check even when the assignment has
		/// UseBottomFootprint on.
		/// </summary>
		public ValidationResult CheckAssignIncludingLoad (string reference, IFootprintAssignInfo assign_info, bool force_unuse_bottom = false) {
			return this.CheckAssignIncludingLoad (new List<(string, IFootprintAssignInfo)> { (reference, assign_info) }, force_unuse_bottom);
		}

		public ValidationResult CheckAssignIncludingLoad (IEnumerable<(string reference, IFootprintAssignInfo assign_info)> values, bool force_unuse_bottom = false) {
			var out_ = new ValidationResult ();

			foreach (var (reference, assign_info) in values) {
				out_.Add (check_exist (reference, assign_info, force_unuse_bottom));
			}

			return out_;
		}


		public ValidationResult CheckChangeUseBottomFootprint (string reference, IFootprintAssignInfo assign_info) {
			return this.CheckChangeUseBottomFootprint (new List<(string, IFootprintAssignInfo)> { (reference, assign_info) });
		}

		public ValidationResult CheckChangeUseBottomFootprint (IEnumerable<(string reference, IFootprintAssignInfo assign_info)> values) {
			var out_ = new ValidationResult ();

			foreach (var (reference, assign_info) in values) {
				out_.Add (check_exist_bottom(reference, assign_info));
			}
			return out_;
		}


		/// <summary>
		/// A missing top is reported in every case, while the bottom is checked only when the
		/// assignment uses it, so one reference can yield two errors.
		/// </summary>
		private IEnumerable<ValidationError> check_exist(string reference, IFootprintAssignInfo assign_info) {

			if (this.get_top_path(assign_info) == null) {
				yield return new ValidationError (ValidationErrorType.NoTopAssign, reference);
			}

			if (assign_info.UseBottomFootprint) {
				if(this.get_bottom_path(assign_info) == null) {
					yield return new ValidationError (ValidationErrorType.NoBottomAssign, reference);
				}
			}
		}

		/// <summary>
		/// A load is tried only when a path exists, so each side gives at most one error:
		/// NoTopAssign or FailedToLoadTopActive for the top, and NoBottomAssign or
		/// FailedToLoadBottomActive for the bottom.
		/// </summary>
		private IEnumerable<ValidationError> check_exist(string reference, IFootprintAssignInfo assign_info, bool force_unuse_bottom) {

			if (this.get_top_path (assign_info) == null) {
				yield return new ValidationError (ValidationErrorType.NoTopAssign, reference);

			} else if (Parts.LoadPcbBodyToPlace (this.get_top_path (assign_info), null, null, false, true, false) as Data.PCB.FootPrint == null) {
				yield return new ValidationError (ValidationErrorType.FailedToLoadTopActive, reference, assign_info.TopFootprints.GetActiveAssignedFootprint ()?.GetFootPrintName (false));
			}

			if (assign_info.UseBottomFootprint && !force_unuse_bottom) {
				if (this.get_bottom_path (assign_info) == null) {
					yield return new ValidationError (ValidationErrorType.NoBottomAssign, reference);

				} else if (Parts.LoadPcbBodyToPlace (this.get_bottom_path (assign_info), null, null, false, true, false) as Data.PCB.FootPrint == null) {
					yield return new ValidationError (ValidationErrorType.FailedToLoadBottomActive, reference, assign_info.BottomFootprints.GetActiveAssignedFootprint ()?.GetFootPrintName (false));
				}
			}
		}

		/// <summary>
		/// Checks the side that UseBottomFootprint does not currently select. With it false the
		/// bottom is checked, and with it true the top is checked, each first for a missing path
		/// and then for a failed load.
		/// </summary>
		private IEnumerable<ValidationError> check_exist_bottom (string reference, IFootprintAssignInfo assign_info) {
			if (!assign_info.UseBottomFootprint) {
				var bottom = this.get_bottom_path (assign_info);

				if (bottom == null) {
					yield return new ValidationError (ValidationErrorType.NoBottomAssign, reference);
				} else if (Parts.LoadPcbBodyToPlace (bottom, null, null, false, true, false) as Data.PCB.FootPrint == null) {
					yield return new ValidationError (ValidationErrorType.FailedToLoadBottomActive, reference, assign_info.BottomFootprints.GetActiveAssignedFootprint ()?.GetFootPrintName (false));
				}
			} else {
				var top = this.get_top_path (assign_info);

				if (top == null) {
					yield return new ValidationError (ValidationErrorType.NoTopAssign, reference);
				} else if (Parts.LoadPcbBodyToPlace (top, null, null, false, true, false) as Data.PCB.FootPrint == null) {
					yield return new ValidationError (ValidationErrorType.FailedToLoadTopActive, reference, assign_info.TopFootprints.GetActiveAssignedFootprint ()?.GetFootPrintName (false));
				}
			}
		}


		/// <summary>
		/// Gives null when the top side has no active assigned footprint, which the checks report
		/// as NoTopAssign.
		/// </summary>
		private Data.QID.Path get_top_path (IFootprintAssignInfo assign_info) {
			return assign_info.TopFootprints.GetActiveAssignedFootprint ()?.Path;
		}

		/// <summary>
		/// Gives null when the bottom side has no active assigned footprint, which the checks
		/// report as NoBottomAssign.
		/// </summary>
		private Data.QID.Path get_bottom_path (IFootprintAssignInfo assign_info) {
			return assign_info.BottomFootprints.GetActiveAssignedFootprint ()?.Path;
		}
	}
}
