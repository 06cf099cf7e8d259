/*
 * Lazily fetches symbol data for each queued id, one request per element, wrapping every outcome
 * in an ElementResult and reporting one progress step per element whether the request succeeded or
 * failed.
 */
using Renrano.Soap.Force;
using System;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver: IDisposable
    {
        private partial class CcmProjectPartsThread : Force.ForceManageBaseThread
        {
            /// <summary>
            /// Runs only as the caller enumerates, so each request is made when its result is
            /// pulled.
            /// </summary>
            internal IEnumerable<ElementResult> RunAsEnumerable(IEnumerable<QidAndCheck> idList)
            {
                foreach (var e in idList)
                {
                    // Read outside the try, so an exception here ends the enumeration instead of
                    // producing a placeholder.
                    var id = e.egi().id;
                    ElementResult res;
                    try
                    {
                        var result = DirectAPI.GetSymbols(new GetSymbolsRequest(id));

                        res = new ElementResult(result);
                        this.OnProgress?.Invoke(1);
                    }
                    catch
                    {
                        // Any failure becomes a response with default StatusCode, so callers still
                        // get one result per input.
                        var result = new GetSymbolsResponse()
                        {
                            StatusCode = default
                        };
                        res = new ElementResult(result);
                        this.OnProgress?.Invoke(1);
                    }
                    yield return res;
                }
            }

            internal sealed class ElementResult
            {
                public readonly GetSymbolsResponse? GetSymbolsResponse;

                public ElementResult(GetSymbolsResponse response)
                {
                    this.GetSymbolsResponse = response;
                }
            }
            /// <summary>
            /// Pairs a standard-attributes response with a binary response, storing both
            /// constructor arguments as given.
            /// </summary>
            internal sealed class ElementAndBinaryResult
            {
                public readonly GetStdAttributesResponse? GetStdAttributesResponse;
                public readonly GetBinaryResponse? GetBinaryResponse;

                public ElementAndBinaryResult(GetStdAttributesResponse response1, GetBinaryResponse response2)
                {
                    this.GetStdAttributesResponse = response1;
                    this.GetBinaryResponse = response2;
                }
            }
        }
    }
}
