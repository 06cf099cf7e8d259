/*
 * Runs each CPM request type through one fixed sequence and returns its matching response. Every
 * overload logs an entry message, builds the response (some seeded from the request or values read
 * from it), overwrites the request's Force flag from gi.due(1), lets request.GET fill the
 * response, then logs an exit message and returns it. The compiler picks the overload from the
 * request's static type, so a new request type needs its own overload that keeps the same step
 * order.
 */
using Renrano.Utility.Debug;
namespace Renrano.Soap.CPM;


public static class DirectAPI
{
	/// <summary>
	/// Peek, like DownloadCadFile and Queries, starts with an empty response, so all it carries
	/// comes from request.GET.
	/// </summary>
	internal static PeekResponse Execute(PeekRequest request)
	{
		// No two of the numbers passed to gf.dub across these overloads are the same, entry and
		// exit included.
		DebugLog.Out(gf.dub(110));
		PeekResponse response = new PeekResponse();
		// Whatever Force the caller set is replaced here: a nonzero gi.due(1) result sets it to
		// true and zero sets it to false. It is assigned before GET, so GET runs with this value
		// rather than the caller's.
		request.Force = (gi.due(1) != 0);
		// GET writes into the response passed in, and the method returns that same instance.
		request.GET(response);
		DebugLog.Out(gf.dub(76));
		return response;
	}

	internal static Renrano.Soap.CPM.CadItems.ExportResponse Execute(Renrano.Soap.CPM.CadItems.ExportRequest request)
	{
		DebugLog.Out(gf.dub(160));
		// Export, Upload and Delete hand the whole request to the response constructor before
		// Force is reassigned.
		Renrano.Soap.CPM.CadItems.ExportResponse response = new Renrano.Soap.CPM.CadItems.ExportResponse(request);
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(128));
		return response;
	}

	internal static Renrano.Soap.CPM.CadFile.DownloadCadFileResponse Execute(Renrano.Soap.CPM.CadFile.DownloadCadFileRequest request)
	{
		DebugLog.Out(gf.dub(230));
		Renrano.Soap.CPM.CadFile.DownloadCadFileResponse response = new Renrano.Soap.CPM.CadFile.DownloadCadFileResponse();
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(201));
		return response;
	}

	internal static Renrano.Soap.CPM.CadFile.UploadCadFileResponse Execute(Renrano.Soap.CPM.CadFile.UploadCadFileRequest request)
	{
		DebugLog.Out(gf.dub(790));
		// The file is read before Force is set. Any value it returns reflects the request as it was
		// passed in.
		Renrano.Soap.CPM.CadFile.UploadCadFileResponse response = new Renrano.Soap.CPM.CadFile.UploadCadFileResponse(request.TemporaryFile);
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(895));
		return response;
	}

	internal static Renrano.Soap.CPM.CadItems.InfoResponse Execute(Renrano.Soap.CPM.CadItems.InfoRequest request)
	{
		DebugLog.Out(gf.dub(858));
		// The project file id is read before GET runs, so the response is seeded with the id as
		// the caller built the request.
		Renrano.Soap.CPM.CadItems.InfoResponse response = new Renrano.Soap.CPM.CadItems.InfoResponse(request.GetProjectFileId());
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(933));
		return response;
	}

	/// <summary>
	/// The request type comes from the Project namespace, while the response type comes from
	/// CadItems.
	/// </summary>
	internal static Renrano.Soap.CPM.CadItems.QueriesResponse Execute(Renrano.Soap.CPM.Project.QueriesRequest request)
	{
		DebugLog.Out(gf.dub(922));
		Renrano.Soap.CPM.CadItems.QueriesResponse response = new Renrano.Soap.CPM.CadItems.QueriesResponse();
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(998));
		return response;
	}

	internal static Renrano.Soap.CPM.CadItems.UploadResponse Execute(Renrano.Soap.CPM.CadItems.UploadRequest request)
	{
		DebugLog.Out(gf.dub(960));
		Renrano.Soap.CPM.CadItems.UploadResponse response = new Renrano.Soap.CPM.CadItems.UploadResponse(request);
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(544));
		return response;
	}

	internal static Renrano.Soap.CPM.CadItems.DownloadResponse Execute(Renrano.Soap.CPM.CadItems.DownloadRequest request)
	{
		DebugLog.Out(gf.dub(518));
		// Download is seeded with the result of GetFileIds, while the export-file and lock
		// overloads pass the request's ForceCpmFileId and ForceCpmFileIds properties directly.
		Renrano.Soap.CPM.CadItems.DownloadResponse response = new Renrano.Soap.CPM.CadItems.DownloadResponse(request.GetFileIds());
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(608));
		return response;
	}

	internal static Renrano.Soap.CPM.CadItems.DownloadCadExportFileResponse Execute(Renrano.Soap.CPM.CadItems.DownloadCadExportFileRequest request)
	{
		DebugLog.Out(gf.dub(576));
		Renrano.Soap.CPM.CadItems.DownloadCadExportFileResponse response = new Renrano.Soap.CPM.CadItems.DownloadCadExportFileResponse(request.ForceCpmFileId);
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(657));
		return response;
	}

	internal static Renrano.Soap.CPM.CadItems.DeleteResponse Execute(Renrano.Soap.CPM.CadItems.DeleteRequest request)
	{
		DebugLog.Out(gf.dub(740));
		Renrano.Soap.CPM.CadItems.DeleteResponse response = new Renrano.Soap.CPM.CadItems.DeleteResponse(request);
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(713));
		return response;
	}

	internal static Renrano.Soap.CPM.CadItems.LockResponse Execute(Renrano.Soap.CPM.CadItems.LockRequest request)
	{
		DebugLog.Out(gf.dub(7440));
		Renrano.Soap.CPM.CadItems.LockResponse response = new Renrano.Soap.CPM.CadItems.LockResponse(request.ForceCpmFileIds);
		request.Force = (gi.due(1) != 0);
		request.GET(response);
		DebugLog.Out(gf.dub(7542));
		return response;
	}
}
