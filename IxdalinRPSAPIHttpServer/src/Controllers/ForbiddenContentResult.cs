/*
 * Delivers a prepared body as a 403 Forbidden response built from the originating request;
 * BaseRPSApiController.Forbidden creates it when the operator level check fails.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    public class ForbiddenContentResult<T> : IHttpActionResult
    {
        #region Fields

        private readonly HttpRequestMessage _request;
        private readonly T _content;

        #endregion

        #region Constructor
        public ForbiddenContentResult(T content, HttpRequestMessage request)
        {
            _request = request;
            _content = content;
        }
        #endregion

        #region Properties

        public T Content
        {
            get { return _content; }
        }

        public HttpRequestMessage Request
        {
            get { return _request; }
        }
        #endregion

        #region Methods

        public Task<HttpResponseMessage> ExecuteAsync(CancellationToken cancellationToken)
        {
            // CreateResponse negotiates the formatter for the body; the BadRequest status given
            // here is replaced on the next line, so the client sees only 403.
            var response = _request.CreateResponse(HttpStatusCode.BadRequest, _content);
            response.StatusCode = HttpStatusCode.Forbidden;
            return Task.FromResult(response);
        }
        #endregion
    }
}
