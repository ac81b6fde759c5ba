// Stand-in for Microsoft.AspNet.WebApi.Versioning (not served): the ApiVersion and MapToApiVersion attributes, the
// "apiVersion" route constraint and an action selector that picks, among attribute routes sharing one template,
// the action mapped to the version named in the URL ("2" and "2.0" are the same version).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Routing;
using Microsoft.Web.Http.Dispatcher;

namespace Microsoft.Web.Http
{
    /// <summary>A version the controller serves; a controller may carry several.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class ApiVersionAttribute : Attribute
    {
        public ApiVersionAttribute(string version) { Version = version; }
        public string Version { get; }
    }

    /// <summary>Restricts an action to the given version(s) of its controller.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public class MapToApiVersionAttribute : Attribute
    {
        public MapToApiVersionAttribute(string version) { Version = version; }
        public string Version { get; }
    }

    /// <summary>Version text as the URL and the attributes give it: "1", "2.0", "v2".</summary>
    public static class ApiVersions
    {
        public static Version Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            text = text.Trim().TrimStart('v', 'V');
            Version v;
            if (!Version.TryParse(text.Contains(".") ? text : text + ".0", out v)) return null;
            return new Version(v.Major, v.Minor);
        }

        /// <summary>
        /// The versions an action answers: its MapToApiVersion values, else its controller's ApiVersion values; an
        /// empty list means the action is not versioned.
        /// </summary>
        public static IList<Version> Of(HttpActionDescriptor action)
        {
            var mapped = action.GetCustomAttributes<MapToApiVersionAttribute>().Select(a => a.Version).ToList();
            var texts = mapped.Count > 0 ? mapped
                : action.ControllerDescriptor.GetCustomAttributes<ApiVersionAttribute>().Select(a => a.Version).ToList();
            return texts.Select(Parse).Where(v => v != null).Distinct().ToList();
        }

        public static bool Supports(HttpActionDescriptor action, Version version)
        {
            var versions = Of(action);
            return versions.Count == 0 || versions.Contains(version);
        }
    }
}

namespace Microsoft.Web.Http.Routing
{
    /// <summary>The inline constraint {name:apiVersion}: the segment must be a version number.</summary>
    public class ApiVersionRouteConstraint : IHttpRouteConstraint
    {
        public bool Match(HttpRequestMessage request, IHttpRoute route, string parameterName, IDictionary<string, object> values, HttpRouteDirection routeDirection)
        {
            object value;
            return values.TryGetValue(parameterName, out value) && ApiVersions.Parse(Convert.ToString(value)) != null;
        }
    }
}

namespace Microsoft.Web.Http.Dispatcher
{
    /// <summary>
    /// Keeps only the matched attribute routes whose action serves the requested version, then selects as Web API
    /// does; a version no matched action serves is answered 400.
    /// </summary>
    public class ApiVersionActionSelector : ApiControllerActionSelector
    {
        private const string SubRoutesKey = "MS_SubRoutes";

        public override HttpActionDescriptor SelectAction(HttpControllerContext controllerContext)
        {
            var routeData = controllerContext.RouteData;
            var subRoutes = routeData.GetSubRoutes();
            object text = null;
            if (subRoutes == null || !subRoutes.Any(r => r.Values.TryGetValue("version", out text)))
                return base.SelectAction(controllerContext);

            var version = ApiVersions.Parse(Convert.ToString(text));
            var kept = subRoutes.Where(r => Actions(r).Any(a => ApiVersions.Supports(a, version))).ToArray();
            if (kept.Length == 0)
            {
                throw new HttpResponseException(controllerContext.Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                    $"The HTTP resource that matches the request URI '{controllerContext.Request.RequestUri}' does not support the API version '{text}'."));
            }
            var values = new HttpRouteValueDictionary(routeData.Values);
            values[SubRoutesKey] = kept;
            controllerContext.RouteData = new HttpRouteData(routeData.Route, values);
            return base.SelectAction(controllerContext);
        }

        private static IEnumerable<HttpActionDescriptor> Actions(IHttpRouteData subRoute)
        {
            object actions;
            if (subRoute.Route.DataTokens != null && subRoute.Route.DataTokens.TryGetValue("actions", out actions))
                return (actions as IEnumerable<HttpActionDescriptor>) ?? Enumerable.Empty<HttpActionDescriptor>();
            return Enumerable.Empty<HttpActionDescriptor>();
        }
    }
}

namespace System.Web.Http
{
    public static class ApiVersioningConfigurationExtensions
    {
        /// <summary>
        /// Puts the version-aware action selector in place. The "apiVersion" constraint is registered with the
        /// resolver handed to MapHttpAttributeRoutes (ConstraintMap["apiVersion"] = typeof(ApiVersionRouteConstraint)).
        /// </summary>
        public static void AddApiVersioning(this HttpConfiguration configuration)
        {
            configuration.Services.Replace(typeof(IHttpActionSelector), new ApiVersionActionSelector());
        }
    }
}
