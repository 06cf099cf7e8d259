/*
 * Declares core info for a Gerber document: path, name, Rename, data and temporary managers,
 * environment, edit type, an ICatetaker<string> and a dirty flag, plus Send for commands with or
 * without arguments.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Data.Gerber
{
	public interface IGerberDataCoreInfo : IDataCoreInfoBase
	{
		string DocumentPath { get; set; }

		string DoucmentName { get; set; }

		GerberDataManager DataManager { get; set; }

		void Rename(string path);

		GerberTempDataManager TempDataManager { get; }

		GerberEnvironment Environments { get; }

		CommandResponse Send(string command);
		CommandResponse Send(string command, object[] args);

		EditType EditType { get; }

		ICatetaker<string> Catetaker { get; }

		bool IsDirty { get; set; }
	}
}
