// Stand-in for the GraphQL.Client, GraphQL.Client.Serializer.Newtonsoft and GraphQL.Primitives
// packages, which are not served here. Only what CommonPlatformClient calls: a query is sent as an HTTP POST of
// {query, variables, operationName} in JSON and the JSON answer {data, errors} is read back.
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GraphQL.Client.Abstractions;

namespace GraphQL
{
    public class GraphQLRequest
    {
        [JsonProperty("query")]
        public string Query { get; set; }

        [JsonProperty("variables")]
        public object Variables { get; set; }

        [JsonProperty("operationName", NullValueHandling = NullValueHandling.Ignore)]
        public string OperationName { get; set; }

        public GraphQLRequest() { }

        public GraphQLRequest(string query, object variables = null, string operationName = null)
        {
            Query = query;
            Variables = variables;
            OperationName = operationName;
        }
    }

    public class GraphQLError
    {
        [JsonProperty("message")]
        public string Message { get; set; }
    }

    public class GraphQLResponse<T>
    {
        [JsonProperty("data")]
        public T Data { get; set; }

        [JsonProperty("errors")]
        public GraphQLError[] Errors { get; set; }
    }
}

namespace GraphQL.Client.Abstractions
{
    public interface IGraphQLClient
    {
        Task<GraphQLResponse<T>> SendQueryAsync<T>(GraphQLRequest request, CancellationToken cancellationToken = default(CancellationToken));
    }

    public interface IGraphQLJsonSerializer
    {
        string SerializeToString(GraphQLRequest request);
        GraphQLResponse<T> DeserializeFromString<T>(string json);
    }
}

namespace GraphQL.Client.Serializer.Newtonsoft
{
    public class NewtonsoftJsonSerializer : IGraphQLJsonSerializer
    {
        public string SerializeToString(GraphQLRequest request)
        {
            return JsonConvert.SerializeObject(request);
        }

        public GraphQLResponse<T> DeserializeFromString<T>(string json)
        {
            return JObject.Parse(json).ToObject<GraphQLResponse<T>>();
        }
    }
}

namespace GraphQL.Client.Http
{
    public class GraphQLHttpClientOptions
    {
        public Uri EndPoint { get; set; }
        public HttpMessageHandler HttpMessageHandler { get; set; } = new HttpClientHandler();
    }

    public class GraphQLHttpClient : IGraphQLClient, IDisposable
    {
        private readonly IGraphQLJsonSerializer _serializer;

        public GraphQLHttpClientOptions Options { get; }
        public HttpClient HttpClient { get; }

        public GraphQLHttpClient(Uri endPoint, IGraphQLJsonSerializer serializer)
            : this(new GraphQLHttpClientOptions { EndPoint = endPoint }, serializer)
        {
        }

        public GraphQLHttpClient(GraphQLHttpClientOptions options, IGraphQLJsonSerializer serializer)
        {
            Options = options ?? throw new ArgumentNullException(nameof(options));
            _serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));
            HttpClient = new HttpClient(options.HttpMessageHandler);
        }

        /// <summary>
        /// A non-success HTTP status throws HttpRequestException; GraphQL errors come back in
        /// Errors of the response.
        /// </summary>
        public async Task<GraphQLResponse<T>> SendQueryAsync<T>(GraphQLRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var content = new StringContent(_serializer.SerializeToString(request), Encoding.UTF8, "application/json");
            using (HttpResponseMessage response = await HttpClient.PostAsync(Options.EndPoint, content, cancellationToken).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return _serializer.DeserializeFromString<T>(json);
            }
        }

        public void Dispose()
        {
            HttpClient.Dispose();
        }
    }
}
