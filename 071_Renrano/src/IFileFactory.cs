/*
 * Declares a factory contract that builds an IFile from an IFileInfo.
 */
using Renrano.Data.Interface;

internal interface IFileFactory
{
	IFile Create(IFileInfo file_info);
}
