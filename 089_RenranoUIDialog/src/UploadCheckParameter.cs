/*
 * Holds the settings an upload-check dialog receives through IUploadCheckParameter: six flags and
 * three texts, each a plain property over a private field with no validation. Everything starts
 * false or empty, so subclasses set only what differs, in their constructors. The setters stay
 * public, so a caller can still change any value after construction.
 */
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog
{
	public class UploadCheckParameter : IUploadCheckParameter
	{
		public bool IsCheckLibraryOnly
		{
			get
			{
				return this.isCheckLibraryOnly;
			}
			set
			{
				this.isCheckLibraryOnly = value;
			}
		}

		public bool UseRegistCheck
		{
			get
			{
				return this.useRegistCheck;
			}
			set
			{
				this.useRegistCheck = value;
			}
		}

		public bool UseLocalPreview
		{
			get
			{
				return this.useLocalPreview;
			}
			set
			{
				this.useLocalPreview = value;
			}
		}

		public bool UseCcmPreview
		{
			get
			{
				return this.useCcmPreview;
			}
			set
			{
				this.useCcmPreview = value;
			}
		}

		public bool UseDefaultCcmAttribute
		{
			get
			{
				return this.useDefaultCcmAttribute;
			}
			set
			{
				this.useDefaultCcmAttribute = value;
			}
		}

		public bool IsUnderReview
		{
			get
			{
				return this.underReview;
			}
			set
			{
				this.underReview = value;
			}
		}

		public string ShowMessage
		{
			get
			{
				return this.showMessage;
			}
			set
			{
				this.showMessage = value;
			}
		}

		public string TitleMessage
		{
			get
			{
				return this.titleMessage;
			}
			set
			{
				this.titleMessage = value;
			}
		}

		public string WarningMessage
		{
			get
			{
				return this.warningMessage;
			}
			set
			{
				this.warningMessage = value;
			}
		}

		private bool isCheckLibraryOnly = false;

		private bool useRegistCheck = false;

		private bool useLocalPreview = false;

		private bool useCcmPreview = false;

		private bool useDefaultCcmAttribute = false;

		/// <summary>
		/// Backs IsUnderReview despite the different name; none of the subclasses here sets it.
		/// </summary>
		private bool underReview = false;

		/// <summary>
		/// The texts start empty rather than null, so a reader needs no null check unless a caller
		/// assigns null.
		/// </summary>
		private string showMessage = string.Empty;

		private string titleMessage = string.Empty;

		private string warningMessage = string.Empty;
	}
}
