/*
 * Runs the CAD project web requests as lazy sequences of results and hands each sequence to
 * CancelOperation inside a task started with Task.Factory.StartNew, so the caller gets a Task of a
 * list. Nothing is requested until CancelOperation enumerates a sequence, so the requests and any
 * exceptions they throw occur inside that task. UploadCadProject is the one sequence built here;
 * the other sequences come from the rest of the class.
 */
using Renrano.Soap.CBM;
using Renrano.Soap.Force;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver : IDisposable
    {
        private partial class CcmProjectPartsThread : ForceManageBaseThread
       {
            /// <summary>
            /// The upload iterator is only created here, not run; CancelOperation drives it inside
            /// the task.
            /// </summary>
            private Task<List<ElementResult>> UploadCadProjectCancel(
            IEnumerable<QidAndCheck> cadProjects)
            { return Task.Factory.StartNew(() => CancelOperation(UploadCadProject(cadProjects))); }

            /// <summary>
            /// For each project, in input order, yields one CcmProjectInfo result and then one
            /// ElementInfo result per detail request in that project's response.
            /// </summary>
            private IEnumerable<ElementResult> UploadCadProject(IEnumerable<QidAndCheck> cadProjects)
            {
                foreach (var cadProject in cadProjects)
                {
                    UploadCadProjectParameter @parameter = new UploadCadProjectParameter(cadProject.Qid);
                    UploadCadProjectRequest request = new UploadCadProjectRequest(@parameter);
                    // The project's check flag travels with the request as its With value.
                    request.With = cadProject.CheckFlag;
                    ElementsDetailRequest[] elementsDetailRequests;
                    ElementResult projectInfo;

                    // C# does not allow yield return inside a try that has a catch, so the results
                    // are captured into locals here and yielded after the try.
                    try
                    {
                        request.Request();
                        var response = request.Response;

                        var qid = request.Parameter.Qid;
                        var uid = response.ElementUid;
                        var progressUid = response.ProgressUid;

                        elementsDetailRequests = request.Response.ElementsDetailRequests;

                        // The info record carries the response's element and progress uids under
                        // the keys elm_uid and progress_uid.
                        projectInfo = new ElementResult(QDataKind.CcmProjectInfo, cadProject.Qid,
                            new Dictionary<string, string> { { "elm_uid", uid }, { "progress_uid", progressUid } });

                    }
                    catch (Exception e)
                    {
                        throw e;
                    }

                    yield return projectInfo;

                    // The counter restarts at 0 for each project and is passed by reference to
                    // each ElementInfo constructor, so any change one constructor makes is seen by
                    // the next.
                    ulong count = 0;
                    foreach (var detailRequest in elementsDetailRequests)
                    {
                        yield return new ElementResult(QDataKind.ElementInfo, cadProject.Qid, detailRequest,
                            ref count);
                    }
                }
            }

            /// <summary>
            /// Same wrapping as the upload: the named sequence is passed to CancelOperation in a
            /// new task.
            /// </summary>
            private Task<List<ElementResult>> CheckCadProjectCancel(IEnumerable<QidAndCheck> cadProjects)
            {
                return Task.Factory.StartNew(() => CancelOperation(CheckCadProject(cadProjects)));
            }

            private Task<List<ElementResult>> ProjectElementsCancel(IEnumerable<QidAndCheck> cadProjects)
            {
                return Task.Factory.StartNew(() => CancelOperation(ProjectElements(cadProjects)));
            }

            private Task<List<BinaryDownloadResult>> DownloadBinariesCancel(IEnumerable<QidAndCheck> cadProjects)
            {
                return Task.Factory.StartNew(() => CancelOperation(DownloadBinaries(cadProjects)));
            }

            private Task<List<BinaryDownloadResult>> DownloadProjectBinariesCancel(IEnumerable<QidAndCheck> cadProjects)
            {
                return Task.Factory.StartNew(() => CancelOperation(DownloadProjectBinaries(cadProjects)));
            }

            private Task<List<BinaryDownloadResult>> DownloadCheckedBinariesCancel(IEnumerable<QidAndCheck> cadProjects)
            {
                return Task.Factory.StartNew(() => CancelOperation(DownloadCheckedBinaries(cadProjects)));
            }

            /// <summary>
            /// The element-and-binary variants return ElementAndBinaryResult lists, while the
            /// download variants above return BinaryDownloadResult lists.
            /// </summary>
            private Task<List<ElementAndBinaryResult>> ElementsAndBinariesCancel(IEnumerable<QidAndCheck> cadProjects)
            {
                return Task.Factory.StartNew(() => CancelOperation(ElementsAndBinaries(cadProjects)));
            }

            private Task<List<ElementAndBinaryResult>> ProjectElementsAndBinariesCancel(IEnumerable<QidAndCheck> cadProjects)
            {
                return Task.Factory.StartNew(() => CancelOperation(ProjectElementsAndBinaries(cadProjects)));
            }
        }
    }
}
