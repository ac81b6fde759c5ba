// Stand-in for ServiceStack.Client's JsonServiceClient, WebServiceException and the request DTO markers
// (IReturn<T>, IReturnVoid, RouteAttribute) of ServiceStack.Interfaces, which are not served here.
// Requests go out over HttpWebRequest; bodies and replies are JSON through ServiceStack.Text.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Text;

namespace ServiceStack
{
    public interface IReturn { }

    public interface IReturn<T> : IReturn { }

    public interface IReturnVoid : IReturn { }

    /// <summary>Path of a request DTO; {Name} is replaced by the DTO's property Name.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path) : this(path, null) { }

        public RouteAttribute(string path, string verbs)
        {
            Path = path;
            Verbs = verbs;
        }

        public string Path { get; set; }
        public string Verbs { get; set; }
    }

    public class WebServiceException : Exception
    {
        public WebServiceException() { }

        public WebServiceException(string message) : base(message) { }

        public WebServiceException(string message, Exception innerException) : base(message, innerException) { }

        public int StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string ResponseBody { get; set; }
    }

    public class JsonServiceClient
    {
        public JsonServiceClient(string baseUri)
        {
            BaseUri = baseUri.TrimEnd('/');
        }

        public string BaseUri { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool AlwaysSendBasicAuthHeader { get; set; }
        public IWebProxy Proxy { get; set; }
        public Action<HttpWebRequest> RequestFilter { get; set; }

        public virtual TResponse Send<TResponse>(object request)
        {
            return Send<TResponse>(HttpMethods.Post, ResolveUrl(request), request);
        }

        public virtual TResponse Send<TResponse>(string httpMethod, string relativeOrAbsoluteUrl, object request)
        {
            return SendRequest<TResponse>(httpMethod, relativeOrAbsoluteUrl, request);
        }

        private TResponse SendRequest<TResponse>(string httpMethod, string relativeOrAbsoluteUrl, object request)
        {
            string url = relativeOrAbsoluteUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase)
                ? relativeOrAbsoluteUrl : BaseUri + "/" + relativeOrAbsoluteUrl.TrimStart('/');
            var webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = httpMethod;
            webRequest.Accept = "application/json";
            if (Proxy != null)
                webRequest.Proxy = Proxy;
            if (UserName != null)
            {
                webRequest.Credentials = new NetworkCredential(UserName, Password);
                if (AlwaysSendBasicAuthHeader)
                    webRequest.Headers[HttpRequestHeader.Authorization] =
                        "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
            }
            RequestFilter?.Invoke(webRequest);
            if (request != null && httpMethod != HttpMethods.Get && httpMethod != HttpMethods.Delete)
            {
                byte[] body = Encoding.UTF8.GetBytes(JsonSerializer.SerializeToString(request, request.GetType()));
                webRequest.ContentType = "application/json";
                using (var stream = webRequest.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            try
            {
                using (var response = (HttpWebResponse)webRequest.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    return string.IsNullOrWhiteSpace(text) ? default(TResponse) : JsonSerializer.DeserializeFromString<TResponse>(text);
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse failed)
            {
                using (var reader = new StreamReader(failed.GetResponseStream()))
                    throw new WebServiceException(failed.StatusDescription, ex)
                    {
                        StatusCode = (int)failed.StatusCode,
                        StatusDescription = failed.StatusDescription,
                        ResponseBody = reader.ReadToEnd()
                    };
            }
        }

        public Task<TResponse> GetAsync<TResponse>(IReturn<TResponse> requestDto) => SendAsync<TResponse>(HttpMethods.Get, ResolveUrl(requestDto, HttpMethods.Get), requestDto);
        public Task GetAsync(IReturnVoid requestDto) => SendAsync<object>(HttpMethods.Get, ResolveUrl(requestDto, HttpMethods.Get), requestDto);
        public Task<TResponse> PostAsync<TResponse>(IReturn<TResponse> requestDto) => SendAsync<TResponse>(HttpMethods.Post, ResolveUrl(requestDto, HttpMethods.Post), requestDto);
        public Task PostAsync(IReturnVoid requestDto) => SendAsync<object>(HttpMethods.Post, ResolveUrl(requestDto, HttpMethods.Post), requestDto);
        public Task<TResponse> PutAsync<TResponse>(IReturn<TResponse> requestDto) => SendAsync<TResponse>(HttpMethods.Put, ResolveUrl(requestDto, HttpMethods.Put), requestDto);
        public Task PutAsync(IReturnVoid requestDto) => SendAsync<object>(HttpMethods.Put, ResolveUrl(requestDto, HttpMethods.Put), requestDto);

        /// <summary>Async requests come here, not through Send.</summary>
        public virtual Task<TResponse> SendAsync<TResponse>(string httpMethod, string absoluteUrl, object request, CancellationToken token = default(CancellationToken))
        {
            return Task.Run(() => SendRequest<TResponse>(httpMethod, absoluteUrl, request), token);
        }

        /// <summary>
        /// The first route of the DTO that allows the method, with {Property} placeholders filled in.
        /// </summary>
        private static string ResolveUrl(object requestDto, string httpMethod = null)
        {
            var type = requestDto.GetType();
            var route = type.GetCustomAttributes<RouteAttribute>()
                .FirstOrDefault(r => httpMethod == null || r.Verbs == null
                    || r.Verbs.Split(',').Any(v => v.Trim().Equals(httpMethod, StringComparison.OrdinalIgnoreCase)))
                ?? throw new InvalidOperationException("No route for " + type.Name);
            string path = route.Path;
            foreach (var property in type.GetProperties())
                path = path.Replace("{" + property.Name + "}", Uri.EscapeDataString(Convert.ToString(property.GetValue(requestDto)) ?? ""));
            return path;
        }
    }
}
