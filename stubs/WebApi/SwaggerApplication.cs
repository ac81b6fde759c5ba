// Stand-in for Swashbuckle.Application (Swashbuckle.Core, not served): EnableSwagger serves the swagger 2.0 document
// of each configured version at swagger/docs/{apiVersion}; EnableSwaggerUi serves a page at swagger/ui/index that
// loads that document and lists its operations, parameters, responses and schemas.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    public class SwaggerDocsConfig
    {
        internal readonly Dictionary<string, string> Versions = new Dictionary<string, string> { { "v1", "API" } };
        internal readonly List<Func<IOperationFilter>> OperationFilters = new List<Func<IOperationFilter>>();

        /// <summary>The one document served: its version (e.g. "v1") and title.</summary>
        public void SingleApiVersion(string version, string title)
        {
            Versions.Clear();
            Versions[version] = title;
        }

        public void OperationFilter<TFilter>() where TFilter : IOperationFilter, new()
        {
            OperationFilters.Add(() => new TFilter());
        }
    }

    public class SwaggerUiConfig
    {
    }

    public class SwaggerEnabledConfiguration
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig docs;

        internal SwaggerEnabledConfiguration(HttpConfiguration httpConfig, SwaggerDocsConfig docs)
        {
            this.httpConfig = httpConfig;
            this.docs = docs;
        }

        public void EnableSwaggerUi(Action<SwaggerUiConfig> configure = null)
        {
            configure?.Invoke(new SwaggerUiConfig());
            httpConfig.Routes.MapHttpRoute("swagger_ui_shortcut", "swagger", null, null, new Handler(request =>
            {
                var response = request.CreateResponse(HttpStatusCode.Found);
                response.Headers.Location = new Uri(request.RequestUri, request.RequestUri.AbsolutePath.TrimEnd('/') + "/ui/index");
                return response;
            }));
            httpConfig.Routes.MapHttpRoute("swagger_ui", "swagger/ui/{*assetPath}", null, null, new Handler(request =>
            {
                var path = request.RequestUri.AbsolutePath;
                var root = path.Substring(0, path.LastIndexOf("swagger/ui", StringComparison.OrdinalIgnoreCase));
                var page = Page.Replace("DOCS_URL", root + "swagger/docs/" + new List<string>(docs.Versions.Keys)[0]);
                return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(page, Encoding.UTF8, "text/html") };
            }));
        }

        private const string Page = @"<!DOCTYPE html>
<html><head><meta charset=""utf-8""><title>API documentation</title>
<style>body{font-family:sans-serif;margin:1em 2em}.op{border:1px solid #ccc;border-radius:4px;margin:.4em 0;padding:.3em .6em}
.m{display:inline-block;width:4.5em;font-weight:bold;text-transform:uppercase}.get{color:#0a6}.put{color:#c70}.post{color:#07c}.delete{color:#c22}
table{border-collapse:collapse;margin:.3em 0}td,th{border:1px solid #ddd;padding:2px 6px;text-align:left}pre{background:#f6f6f6;padding:.5em;overflow:auto}</style>
</head><body><h1 id=""title"">API documentation</h1><p>Document: <a href=""DOCS_URL"">DOCS_URL</a></p><div id=""ops""></div><h2>Schemas</h2><div id=""defs""></div>
<script>
function esc(s){return String(s).replace(/[&<>""]/g,function(c){return {'&':'&amp;','<':'&lt;','>':'&gt;','""':'&quot;'}[c];});}
function typeOf(s){if(!s)return '';if(s.$ref)return s.$ref.replace('#/definitions/','');if(s.type==='array')return typeOf(s.items)+'[]';return s.type+(s.format?' ('+s.format+')':'');}
fetch('DOCS_URL').then(function(r){return r.json();}).then(function(doc){
 document.getElementById('title').textContent=doc.info.title+' '+doc.info.version;var html='';
 Object.keys(doc.paths).forEach(function(p){Object.keys(doc.paths[p]).forEach(function(m){var op=doc.paths[p][m];
  html+='<div class=""op""><span class=""m '+m+'"">'+m+'</span> <b>'+esc(p)+'</b> <small>'+esc(op.operationId||'')+(op.security?' [secured]':'')+'</small>';
  if(op.summary)html+='<div>'+esc(op.summary)+'</div>';
  if(op.parameters){html+='<table><tr><th>parameter</th><th>in</th><th>type</th><th>required</th></tr>';op.parameters.forEach(function(x){html+='<tr><td>'+esc(x.name)+'</td><td>'+x.in+'</td><td>'+esc(typeOf(x.schema||x))+'</td><td>'+(x.required?'yes':'')+'</td></tr>';});html+='</table>';}
  html+='<table><tr><th>response</th><th>description</th><th>schema</th></tr>';Object.keys(op.responses).forEach(function(c){var r=op.responses[c];html+='<tr><td>'+c+'</td><td>'+esc(r.description)+'</td><td>'+esc(typeOf(r.schema))+'</td></tr>';});
  html+='</table></div>';});});
 document.getElementById('ops').innerHTML=html;var defs='';
 Object.keys(doc.definitions).forEach(function(n){defs+='<h3 id=""'+esc(n)+'"">'+esc(n)+'</h3><pre>'+esc(JSON.stringify(doc.definitions[n],null,2))+'</pre>';});
 document.getElementById('defs').innerHTML=defs;
}).catch(function(e){document.getElementById('ops').textContent='Could not load the document: '+e;});
</script></body></html>";
    }

    public static class HttpConfigurationExtensions
    {
        public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure = null)
        {
            var docs = new SwaggerDocsConfig();
            configure?.Invoke(docs);
            httpConfig.Routes.MapHttpRoute("swagger_docs", "swagger/docs/{apiVersion}", null, null, new Handler(request =>
            {
                string title;
                var version = (string)request.GetRouteData().Values["apiVersion"];
                if (!docs.Versions.TryGetValue(version, out title)) return request.CreateResponse(HttpStatusCode.NotFound);
                var document = SwaggerGenerator.Build(request.GetConfiguration(), request, version, title, docs);
                return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(document.ToString(), Encoding.UTF8, "application/json") };
            }));
            return new SwaggerEnabledConfiguration(httpConfig, docs);
        }
    }

    internal class Handler : HttpMessageHandler
    {
        private readonly Func<HttpRequestMessage, HttpResponseMessage> answer;

        public Handler(Func<HttpRequestMessage, HttpResponseMessage> answer) { this.answer = answer; }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            return Task.FromResult(answer(request));
        }
    }
}
