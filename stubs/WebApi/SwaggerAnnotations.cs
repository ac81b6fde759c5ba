// Stand-in for the attributes and contracts of Swashbuckle (Swashbuckle.Core) and its examples extension
// (Swashbuckle.Examples), neither served: what the controllers and their filters name, read by SwaggerGenerator.
using System;
using System.Collections.Generic;
using System.Net;
using System.Web.Http.Description;
using Newtonsoft.Json.Linq;

namespace Swashbuckle.Swagger.Annotations
{
    /// <summary>Documents one response of an action: its status code, text and body type.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
    public class SwaggerResponseAttribute : Attribute
    {
        public SwaggerResponseAttribute(HttpStatusCode statusCode, string description = null, Type type = null)
        {
            StatusCode = (int)statusCode;
            Description = description;
            Type = type;
        }

        public int StatusCode { get; }
        public string Description { get; set; }
        public Type Type { get; set; }
    }
}

namespace Swashbuckle.Examples
{
    /// <summary>Builds the example shown for a request body.</summary>
    public interface IExamplesProvider
    {
        object GetExamples();
    }

    /// <summary>Puts the example of ExamplesProviderType on the schema of the request type RequestType.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SwaggerRequestExampleAttribute : Attribute
    {
        public SwaggerRequestExampleAttribute(Type requestType, Type examplesProviderType)
        {
            RequestType = requestType;
            ExamplesProviderType = examplesProviderType;
        }

        public Type RequestType { get; }
        public Type ExamplesProviderType { get; }
    }
}

namespace Swashbuckle.Swagger
{
    /// <summary>Changes an operation after it is generated; registered with SwaggerDocsConfig.OperationFilter.</summary>
    public interface IOperationFilter
    {
        void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription);
    }

    /// <summary>One operation of the swagger 2.0 document; fields carry the document's own names.</summary>
    public class Operation
    {
        public IList<string> tags;
        public string operationId;
        public string summary;
        public IList<string> consumes;
        public IList<string> produces;
        public IList<JObject> parameters;
        public IDictionary<string, JObject> responses;
        public IList<IDictionary<string, IEnumerable<string>>> security;
    }
}
