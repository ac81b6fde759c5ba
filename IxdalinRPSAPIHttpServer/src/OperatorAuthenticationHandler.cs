using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using NLog;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;

namespace Ixdalin.RPS.APIHttpServer
{
    /// <summary>
    /// Signs the operator in by ServiceConfig.Authentication: 1 = HTTP Basic on every request; otherwise OAuth2
    /// bearer tokens, issued at POST /token (grant_type=password, username, password). Both check the credentials
    /// with RPSOperator.Login and give the claims name, guid and authorityLevel that RPSAuthorize and the
    /// controllers read. A request without valid credentials goes on unauthenticated.
    /// </summary>
    public class OperatorAuthenticationHandler : DelegatingHandler
    {
        public const string TokenPath = "/token";
        public static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(1);

        private static readonly ConcurrentDictionary<string, Tuple<ClaimsPrincipal, DateTime>> tokens =
            new ConcurrentDictionary<string, Tuple<ClaimsPrincipal, DateTime>>();
        private readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        private static bool UseBasic => ServiceConfig.Authentication == 1;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!UseBasic && request.Method == HttpMethod.Post &&
                string.Equals(request.RequestUri.AbsolutePath.TrimEnd('/'), TokenPath, StringComparison.OrdinalIgnoreCase))
            {
                return await IssueTokenAsync(request);
            }

            // Set on every request, so no earlier request's operator is seen on a reused thread.
            request.GetRequestContext().Principal = Authenticate(request.Headers.Authorization) ?? new ClaimsPrincipal(new ClaimsIdentity());

            var response = await base.SendAsync(request, cancellationToken);
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                response.Headers.WwwAuthenticate.Add(UseBasic
                    ? new AuthenticationHeaderValue("Basic", "realm=\"RPS API\"")
                    : new AuthenticationHeaderValue("Bearer"));
            }
            return response;
        }

        private ClaimsPrincipal Authenticate(AuthenticationHeaderValue authorization)
        {
            if (authorization == null || string.IsNullOrEmpty(authorization.Parameter))
            {
                return null;
            }
            if (UseBasic && authorization.Scheme.Equals("Basic", StringComparison.OrdinalIgnoreCase))
            {
                string pair;
                try
                {
                    pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Parameter));
                }
                catch (FormatException)
                {
                    return null;
                }
                int colon = pair.IndexOf(':');
                return colon < 0 ? null : Login(pair.Substring(0, colon), pair.Substring(colon + 1), "Basic");
            }
            if (!UseBasic && authorization.Scheme.Equals("Bearer", StringComparison.OrdinalIgnoreCase))
            {
                Tuple<ClaimsPrincipal, DateTime> entry;
                if (tokens.TryGetValue(authorization.Parameter, out entry))
                {
                    if (entry.Item2 > DateTime.UtcNow)
                    {
                        return entry.Item1;
                    }
                    tokens.TryRemove(authorization.Parameter, out entry);
                }
            }
            return null;
        }

        private async Task<HttpResponseMessage> IssueTokenAsync(HttpRequestMessage request)
        {
            var form = request.Content != null && request.Content.IsFormData() ? await request.Content.ReadAsFormDataAsync() : null;
            if (form == null || form["grant_type"] != "password")
            {
                return request.CreateResponse(HttpStatusCode.BadRequest, new { error = "unsupported_grant_type" });
            }
            var principal = Login(form["username"], form["password"], "Bearer");
            if (principal == null)
            {
                return request.CreateResponse(HttpStatusCode.BadRequest,
                    new { error = "invalid_grant", error_description = "The user name or password is incorrect." });
            }
            var bytes = new byte[32];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }
            string token = Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            tokens[token] = Tuple.Create(principal, DateTime.UtcNow + TokenLifetime);
            return request.CreateResponse(HttpStatusCode.OK,
                new { access_token = token, token_type = "bearer", expires_in = (int)TokenLifetime.TotalSeconds });
        }

        private ClaimsPrincipal Login(string userName, string password, string authenticationType)
        {
            if (string.IsNullOrEmpty(userName) || password == null)
            {
                return null;
            }
            OperatorDTO op;
            try
            {
                // Sets the database connection from the service settings on first use.
                DBHelper.CheckDBConnection(_logger);
                op = RPSOperator.Login(userName, password);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Operator login failed: " + userName);
                return null;
            }
            if (op == null)
            {
                _logger.Debug("Operator login refused: " + userName);
                return null;
            }
            var identity = new ClaimsIdentity(new[]
            {
                new Claim("name", op.UserName ?? userName),
                new Claim("guid", op.GUID ?? ""),
                new Claim("authorityLevel", Convert.ToString(op.AuthorityLevel)),
            }, authenticationType, "name", null);
            return new ClaimsPrincipal(identity);
        }
    }
}
