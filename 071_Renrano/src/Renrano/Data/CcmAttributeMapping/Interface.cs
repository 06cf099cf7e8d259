/*
 * Declares contracts for mapping attribute names between Ccm and upload forms: a pair holds both
 * names, a provider turns one into the other, a setting names a list of pairs, and collections and
 * providers hold or supply settings.
 */
using System.Collections.Generic;

namespace Renrano.Data.CcmAttributeMapping
{
	public interface IAttributeMappingPair
	{
		string CcmAttributeName { get; }
		string UploadAttributeName { get; }
	}
	public interface IMappingAttributeProvider
	{
		string GetCcmAttributeName(string upload_attribute);

		string GetUploadAttributeName(string ccm_attribute);
	}
	public interface IMappingSetting
	{
		string SettingName { get; }

		IReadOnlyList<IAttributeMappingPair> AttributeMappingPairs { get; }
	}
	public interface IMappingSettingCollection
	{
		IReadOnlyList<IMappingSetting> Settings { get; }

		void AddSetting(IMappingSetting setting);

		void RemoveSetting(IMappingSetting setting);

		void Clear();
	}
	public interface IMappingSettingProvider
	{
		IReadOnlyList<IMappingSetting> GetSettings();
	}
}
