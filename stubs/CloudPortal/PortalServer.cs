// Stand-in for the remote cloud portal: an HTTP server on 127.0.0.1 that answers the CBS REST
// calls of RPSCloud (under /rest/intrusion, HTTP Basic) and the OAuth token and credential calls
// of CommonPlatformClient (/oauth/token, /credential/v1/simpletokens...) from a PortalState.
using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudPortal
{
    public class PortalServer : IDisposable
    {
        private const string Issuer = "CloudPortal";
        private const string CbsRoot = "/rest/intrusion/v1/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly SymmetricSecurityKey _signingKey;
        private readonly JwtSecurityTokenHandler _jwt = new JwtSecurityTokenHandler();

        public PortalState State { get; }
        public int Port { get; }

        public PortalServer(int port, PortalState state)
        {
            Port = port;
            State = state ?? throw new ArgumentNullException(nameof(state));
            var key = new byte[32];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(key);
            }
            _signingKey = new SymmetricSecurityKey(key);
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(ListenAsync);
        }

        public void Dispose()
        {
            if (_listener.IsListening)
            {
                _listener.Stop();
            }
            _listener.Close();
        }

        private async Task ListenAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                var _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                lock (State.Lock)
                {
                    reply = Route(context.Request, body);
                }
            }
            catch (Exception ex)
            {
                reply = new Reply(500, new JObject { ["error"] = ex.Message });
            }

            Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.Url.PathAndQuery, reply.Status);
            context.Response.StatusCode = reply.Status;
            if (reply.Body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(reply.Body.ToString(Formatting.None));
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }

        private Reply Route(HttpListenerRequest request, string body)
        {
            string path = request.Url.AbsolutePath;
            string method = request.HttpMethod;

            if (method == "POST" && path == "/oauth/token")
            {
                return IssueAccessToken(HttpUtility.ParseQueryString(body));
            }
            if (path.StartsWith("/credential/v1/simpletokens"))
            {
                if (ValidateAccessToken(request.Headers["Authorization"]) == null)
                {
                    return new Reply(401, new JObject { ["error"] = "invalid_token" });
                }
                if (method == "POST" && path == "/credential/v1/simpletokens")
                {
                    return CreateSimpleToken(JObject.Parse(body));
                }
                if (method == "POST" && path == "/credential/v1/simpletokens/read")
                {
                    return ReadSimpleToken(JObject.Parse(body));
                }
            }
            if (path.StartsWith("/rest/intrusion/"))
            {
                string account = CheckBasic(request.Headers["Authorization"]);
                if (account == null)
                {
                    return new Reply(401);
                }
                return RouteCbs(method, path, request.QueryString, body, account, request.Url.Authority);
            }
            return new Reply(404);
        }

        #region OAuth and credential service

        private Reply IssueAccessToken(System.Collections.Specialized.NameValueCollection form)
        {
            string clientId = form["client_id"];
            if (form["grant_type"] != "client_credentials" || clientId == null
                || !State.Clients.TryGetValue(clientId, out string secret) || secret != form["client_secret"])
            {
                return new Reply(401, new JObject { ["error"] = "invalid_client" });
            }
            string token = CreateJwt(new Claim("client_id", clientId), DateTime.UtcNow.AddHours(1));
            return new Reply(200, new JObject { ["access_token"] = token, ["token_type"] = "Bearer", ["expires_in"] = 3600 });
        }

        private Reply CreateSimpleToken(JObject request)
        {
            if (!(request["payload"] is JObject payload))
            {
                return new Reply(400, new JObject { ["error"] = "payload must be an object" });
            }
            DateTime expires = request["expires"]?.Value<DateTime>() ?? DateTime.UtcNow.AddYears(1);
            return new Reply(201, new JObject { ["token"] = IssueCustomerToken(payload, expires) });
        }

        /// <summary>Issues a customer token (a signed JWT) and keeps its payload for the read call.</summary>
        public string IssueCustomerToken(JObject payload, DateTime expires)
        {
            string token = CreateJwt(new Claim("sub", Guid.NewGuid().ToString()), expires);
            lock (State.Lock)
            {
                State.SimpleTokens[token] = new SimpleToken { Expires = expires, Payload = payload };
            }
            return token;
        }

        private Reply ReadSimpleToken(JObject request)
        {
            string token = (string)request["token"];
            if (token == null || !State.SimpleTokens.TryGetValue(token, out SimpleToken stored))
            {
                return new Reply(404, new JObject { ["status"] = "NotFound" });
            }
            string status = stored.Expires > DateTime.UtcNow ? "Success" : "Expired";
            return new Reply(200, new JObject
            {
                ["status"] = status,
                ["data"] = new JObject { ["expires"] = stored.Expires, ["payload"] = stored.Payload }
            });
        }

        private string CreateJwt(Claim claim, DateTime expires)
        {
            var descriptor = new SecurityTokenDescriptor
            {
                Issuer = Issuer,
                Subject = new ClaimsIdentity(new[] { claim }),
                NotBefore = (expires < DateTime.UtcNow ? expires : DateTime.UtcNow).AddMinutes(-1),
                Expires = expires,
                SigningCredentials = new SigningCredentials(_signingKey, SecurityAlgorithms.HmacSha256)
            };
            return _jwt.CreateEncodedJwt(descriptor);
        }

        /// <summary>Returns the client id of a valid bearer access token, else null.</summary>
        private string ValidateAccessToken(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Bearer "))
            {
                return null;
            }
            var parameters = new TokenValidationParameters
            {
                ValidIssuer = Issuer,
                ValidateAudience = false,
                IssuerSigningKey = _signingKey
            };
            try
            {
                ClaimsPrincipal principal = _jwt.ValidateToken(authorization.Substring(7), parameters, out SecurityToken _);
                return principal.FindFirst("client_id")?.Value;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region CBS REST

        /// <summary>Returns the dealer account of valid Basic credentials, else null.</summary>
        private string CheckBasic(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic "))
            {
                return null;
            }
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(new[] { ':' }, 2);
            if (pair.Length == 2 && State.Accounts.TryGetValue(pair[0], out string password) && password == pair[1])
            {
                return pair[0];
            }
            return null;
        }

        private Reply RouteCbs(string method, string path, System.Collections.Specialized.NameValueCollection query, string body, string account, string authority)
        {
            if (method == "GET" && path == "/rest/intrusion/protocol_support")
            {
                string state = query["protocolVersion"] == "1" ? "SUPPORTED" : "UNSUPPORTED";
                return new Reply(200, new JObject { ["State"] = state });
            }
            if (!path.StartsWith(CbsRoot))
            {
                return new Reply(404);
            }
            string[] parts = path.Substring(CbsRoot.Length).Split('/');

            if (method == "GET" && parts.Length == 1 && parts[0] == "user_evaluator")
            {
                return new Reply(204);
            }
            if (method == "GET" && parts.Length == 1 && parts[0] == "panels")
            {
                int.TryParse(query["firstResult"], out int first);
                if (!int.TryParse(query["maxResult"], out int max)) max = int.MaxValue;
                var owned = State.Panels.Values.Where(p => p.Owner == account).OrderBy(p => p.CloudId).ToList();
                var page = owned.Skip(first).Take(max).Select(ToJson);
                return new Reply(200, new JObject
                {
                    ["properties"] = new JObject { ["hasNext"] = first + max < owned.Count },
                    ["panels"] = new JArray(page)
                });
            }
            if (parts.Length < 2 || parts[0] != "panels")
            {
                return new Reply(404);
            }
            if (!State.Panels.TryGetValue(parts[1], out CloudPanel panel))
            {
                return new Reply(404);
            }
            if (panel.Owner != null && panel.Owner != account)
            {
                return new Reply(403);
            }
            string action = parts.Length > 2 ? parts[2] : string.Empty;
            JObject request = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);

            switch (method + " " + action)
            {
                case "GET ":
                    return new Reply(200, ToJson(panel));
                case "PUT ":
                    panel.Owner = account;
                    panel.FriendlyName = (string)request["friendlyName"];
                    panel.AccountNumber = (string)request["accountNumber"];
                    panel.Destination = (string)request["destination"];
                    return new Reply(204);
                case "POST activate":
                    if (panel.Owner == null)
                    {
                        return new Reply(403);
                    }
                    if (!panel.Activated)
                    {
                        if (State.FreeLicenses <= 0)
                        {
                            return new Reply(412);
                        }
                        State.FreeLicenses--;
                        panel.Activated = true;
                        panel.ExpirationDate = DateTime.UtcNow.Date.AddYears(1);
                    }
                    panel.AutoRenew = request["autoRenew"]?.Value<bool>() ?? false;
                    return new Reply(204);
                case "POST connections":
                    if (!panel.Connected)
                    {
                        return new Reply(412);
                    }
                    return new Reply(200, new JObject { ["relayAddress"] = $"ws://{authority}/relay/{(string)request["relayProtocol"]}/{panel.CloudId}" });
                case "POST token":
                    if (panel.Token != null)
                    {
                        return new Reply(409);
                    }
                    panel.Token = Guid.NewGuid().ToString("N");
                    return new Reply(201, new JObject { ["token"] = panel.Token });
                case "DELETE token":
                    if (panel.Token == null)
                    {
                        return new Reply(404);
                    }
                    panel.Token = null;
                    return new Reply(204);
                case "POST callback":
                    if (!panel.Connected)
                    {
                        return new Reply(403);
                    }
                    panel.CallbackIp = (string)request["ip"];
                    panel.CallbackPort = request["port"]?.Value<int>() ?? 0;
                    return new Reply(204);
            }
            return new Reply(404);
        }

        private static JObject ToJson(CloudPanel panel)
        {
            var states = new JArray();
            if (panel.Activated)
            {
                states.Add(new JObject
                {
                    ["serviceName"] = "REMOTE_CONNECT",
                    ["activated"] = panel.ExpirationDate > DateTime.UtcNow,
                    ["expirationDate"] = panel.ExpirationDate.ToString("yyyy-MM-dd"),
                    ["autoRenew"] = panel.AutoRenew
                });
            }
            return new JObject
            {
                ["cloudId"] = panel.CloudId,
                ["friendlyName"] = panel.FriendlyName,
                ["accountNumber"] = panel.AccountNumber,
                ["destination"] = panel.Destination,
                ["serviceStates"] = states,
                ["connected"] = panel.Connected ? "True" : "False",
                ["panelIp"] = panel.PanelIp
            };
        }

        #endregion

        private class Reply
        {
            public int Status { get; }
            public JToken Body { get; }

            public Reply(int status, JToken body = null)
            {
                Status = status;
                Body = body;
            }
        }
    }
}
