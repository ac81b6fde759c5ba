// Stand-in for Swashbuckle's document generator (Swashbuckle.Core, not served): the swagger 2.0 document of the API,
// from Web API's ApiExplorer and, for the attribute routes it leaves out, from the same route table. A route with a
// {version} segment is listed once for each version its action serves (/v1/..., /v2/...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Web.Http.Routing;
using Microsoft.Web.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Swashbuckle.Application;
using Swashbuckle.Examples;
using Swashbuckle.Swagger.Annotations;

namespace Swashbuckle.Swagger
{
    internal static class SwaggerGenerator
    {
        public static JObject Build(HttpConfiguration config, HttpRequestMessage request, string docVersion, string title, SwaggerDocsConfig docs)
        {
            var settings = config.Formatters.JsonFormatter?.SerializerSettings ?? new JsonSerializerSettings();
            var registry = new SchemaRegistry(settings);
            var paths = new SortedDictionary<string, JObject>(StringComparer.Ordinal);
            var writer = new JsonSerializer { NullValueHandling = NullValueHandling.Ignore };
            foreach (var api in Descriptions(config))
            {
                var template = "/" + api.RelativePath.Split('?')[0];
                var versions = template.Contains("{version}") ? ApiVersions.Of(api.ActionDescriptor) : new List<Version>();
                var expanded = versions.Count == 0 ? new[] { Tuple.Create(template, "") }
                    : versions.Select(v => v.Minor == 0 ? v.Major.ToString() : v.ToString())
                        .Select(v => Tuple.Create(template.Replace("{version}", v), versions.Count > 1 ? "_v" + v : ""));
                foreach (var path in expanded)
                {
                    JObject item;
                    if (!paths.TryGetValue(path.Item1, out item)) paths[path.Item1] = item = new JObject();
                    var method = api.HttpMethod.Method.ToLowerInvariant();
                    // Swagger 2.0 holds one operation per path and method: the first action found keeps it.
                    if (item[method] != null) continue;
                    var operation = OperationOf(api, path.Item1, registry, settings);
                    operation.operationId += path.Item2;
                    foreach (var filter in docs.OperationFilters) filter().Apply(operation, registry, api);
                    item[method] = JObject.FromObject(operation, writer);
                }
            }
            return new JObject
            {
                ["swagger"] = "2.0",
                ["info"] = new JObject { ["version"] = docVersion, ["title"] = title },
                ["host"] = request.RequestUri.Authority,
                ["basePath"] = "/",
                ["schemes"] = new JArray(request.RequestUri.Scheme),
                ["paths"] = JObject.FromObject(paths),
                ["definitions"] = JObject.FromObject(registry.Definitions)
            };
        }

        private static IEnumerable<ApiDescription> Descriptions(HttpConfiguration config)
        {
            var list = config.Services.GetApiExplorer().ApiDescriptions.ToList();
            var explored = new HashSet<HttpActionDescriptor>(list.Select(d => d.ActionDescriptor));
            foreach (var route in Flatten(config.Routes))
            {
                object actions;
                if (route.DataTokens == null || !route.DataTokens.TryGetValue("actions", out actions)) continue;
                foreach (var action in ((IEnumerable<HttpActionDescriptor>)actions).Where(a => !explored.Contains(a)))
                    foreach (var method in action.SupportedHttpMethods)
                        list.Add(Describe(route, action, method));
            }
            return list;
        }

        private static IEnumerable<IHttpRoute> Flatten(IEnumerable<IHttpRoute> routes)
        {
            return routes.SelectMany(r => r is IEnumerable<IHttpRoute> inner ? Flatten(inner) : new[] { r });
        }

        private static ApiDescription Describe(IHttpRoute route, HttpActionDescriptor action, HttpMethod method)
        {
            var api = new ApiDescription
            {
                ActionDescriptor = action,
                HttpMethod = method,
                Route = route,
                RelativePath = Regex.Replace(route.RouteTemplate, @"\{\*?([^}:=?]+)[^}]*\}", "{$1}")
            };
            foreach (var binding in action.ActionBinding.ParameterBindings)
            {
                var type = binding.Descriptor.ParameterType;
                if (type == typeof(HttpRequestMessage) || type == typeof(CancellationToken)) continue;
                api.ParameterDescriptions.Add(new ApiParameterDescription
                {
                    Name = binding.Descriptor.Prefix ?? binding.Descriptor.ParameterName,
                    Source = binding.WillReadBody ? ApiParameterSource.FromBody : ApiParameterSource.FromUri,
                    ParameterDescriptor = binding.Descriptor
                });
            }
            return api;
        }

        private static Operation OperationOf(ApiDescription api, string path, SchemaRegistry registry, JsonSerializerSettings settings)
        {
            var action = api.ActionDescriptor;
            var controller = action.ControllerDescriptor.ControllerName;
            var parameters = new List<JObject>();
            foreach (var p in api.ParameterDescriptions.Where(p => p.Source != ApiParameterSource.Unknown))
            {
                // A route value no action parameter binds (the version) is only described where the path still has it.
                if (p.ParameterDescriptor == null && !path.Contains("{" + p.Name + "}")) continue;
                var type = p.ParameterDescriptor?.ParameterType ?? typeof(string);
                var optional = p.ParameterDescriptor?.IsOptional ?? false;
                if (p.Source == ApiParameterSource.FromBody)
                {
                    parameters.Add(new JObject { ["name"] = p.Name, ["in"] = "body", ["required"] = !optional, ["schema"] = registry.GetOrRegister(type) });
                    continue;
                }
                var inPath = path.Contains("{" + p.Name + "}");
                var parameter = new JObject { ["name"] = p.Name, ["in"] = inPath ? "path" : "query", ["required"] = inPath || !optional };
                parameter.Merge(SchemaRegistry.Primitive(type));
                parameters.Add(parameter);
            }
            foreach (var example in action.GetCustomAttributes<SwaggerRequestExampleAttribute>())
            {
                registry.GetOrRegister(example.RequestType);
                var definition = registry.DefinitionOf(example.RequestType);
                var provider = (IExamplesProvider)Activator.CreateInstance(example.ExamplesProviderType);
                if (definition != null) definition["example"] = JToken.FromObject(provider.GetExamples(), JsonSerializer.Create(settings));
            }

            var responses = new Dictionary<string, JObject>();
            foreach (var response in action.GetCustomAttributes<SwaggerResponseAttribute>())
            {
                var code = response.StatusCode.ToString();
                if (responses.ContainsKey(code)) continue;
                var value = new JObject { ["description"] = response.Description ?? ((HttpStatusCode)response.StatusCode).ToString() };
                if (response.Type != null) value["schema"] = registry.GetOrRegister(response.Type);
                responses[code] = value;
            }
            if (responses.Count == 0)
            {
                var value = new JObject { ["description"] = "OK" };
                var type = api.ResponseDescription?.ResponseType ?? api.ResponseDescription?.DeclaredType;
                if (type != null && !typeof(IHttpActionResult).IsAssignableFrom(type) && type != typeof(HttpResponseMessage))
                    value["schema"] = registry.GetOrRegister(type);
                responses["200"] = value;
            }

            return new Operation
            {
                tags = new List<string> { controller },
                operationId = controller + "_" + action.ActionName,
                summary = api.Documentation,
                consumes = parameters.Any(p => (string)p["in"] == "body") ? new List<string> { "application/json" } : null,
                produces = new List<string> { "application/json" },
                parameters = parameters.Count > 0 ? parameters : null,
                responses = responses
            };
        }
    }
}
