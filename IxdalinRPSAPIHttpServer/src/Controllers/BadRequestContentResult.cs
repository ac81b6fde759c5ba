/*
 * Delivers a prepared body as a 400 Bad Request, created from the originating request so Web API
 * content negotiation picks the body's formatter. BaseRPSApiController.BadRequest builds it for
 * error results.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    public class BadRequestContentResult<T> : IHttpActionResult
    {
        private readonly HttpRequestMessage _request;
        private readonly T _content;

        public BadRequestContentResult(T content, HttpRequestMessage request)
        {
            _request = request;
            _content = content;
        }

        public T Content
        {
            get { return _content; }
        }

        public HttpRequestMessage Request
        {
            get { return _request; }
        }

        public Task<HttpResponseMessage> ExecuteAsync(CancellationToken cancellationToken)
        {
            // No asynchronous work; the response is already complete.
            return Task.FromResult(_request.CreateResponse(HttpStatusCode.BadRequest, _content));
        }
    }
}
