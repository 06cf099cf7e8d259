/*
 * Validators for user-entered values, mainly attribute names, that report pass or fail along with
 * a message. InputValidators chains other validators and stops at the first failure, exposing that
 * validator's message through its own ErrorInfo. Its ErrorInfo is therefore meaningful only after
 * IsValid has returned false.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility.Extension;

namespace Renrano.Utility
{
	public abstract class InputValidator<T>
	{
		public abstract bool IsValid(T input);

		public abstract string ErrorInfo
		{
			get;
		}
	}
	public class InputValidators<T> : InputValidator<T>
	{
		/// <summary>
		/// Null until some IsValid call fails, and set only from the failing child's ErrorInfo.
		/// </summary>
		private string errorInfo;
		public InputValidators()
		{
			this.Validators = new List<InputValidator<T>>();
		}

		public List<InputValidator<T>> Validators
		{
			get;
			private set;
		}

		public override bool IsValid(T input)
		{
			// Validators run in list order, and an empty list lets every input pass.
			foreach (var item in this.Validators)
			{
				if (!item.IsValid(input))
				{
					errorInfo = item.ErrorInfo;
					return false;
				}
			}

			return true;
		}

		public override string ErrorInfo
		{
			get
			{
				return errorInfo;
			}
		}
	}
	public class AnyCharacterValidator : InputValidator<string>
	{
		public override bool IsValid(string input)
		{
			// Null, or text that ToTrimOrEmpty reduces to empty, is rejected.
			return !string.IsNullOrEmpty(input.ToTrimOrEmpty());
		}

		public override string ErrorInfo
		{
			get
			{
				return Renrano_.Message(LM.Message.Mes_EmptyOrWrongText);
			}
		}
	}
	public class NotDefinitionedAttributeValidator : InputValidator<string>
	{
		public override bool IsValid(string input)
		{
			// Empty input passes here and is left to AnyCharacterValidator. The trimmed name is
			// checked both bare and with the ".renrano." prefix.
			return string.IsNullOrEmpty(input) || (!Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey(input.ToTrimOrEmpty()) && !Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey(".renrano." + input.ToTrimOrEmpty()));
		}

		public override string ErrorInfo
		{
			get
			{
				return Renrano_.Message(LM.Message.Mes_DuplicatedWithSystemAttribute);
			}
		}
	}
	public class NotStartingWithDotValidator : InputValidator<string>
	{
		public override bool IsValid(string input)
		{
			// Null or empty input passes, and otherwise the trimmed text must not begin with
			// ".renrano.", the same prefix that the dictionary check above also tries.
			return string.IsNullOrEmpty(input) || !input.ToTrimOrEmpty().StartsWith(".renrano.");
		}

		public override string ErrorInfo
		{
			get
			{
				return Renrano_.Message(LM.Message.Mes_AttributeNameStartingWithDotIsBanned);
			}
		}
	}
}
