/*
 * A ServiceStack JSON client that can swap a request DTO for another object before sending. Both
 * Send overrides pass the request through ConvertRequest, which looks up a converter by the
 * request's exact runtime type in DtoConverters. Every constructor registers the one built-in
 * converter, for PanelConnectionGet.
 */
namespace PanelIdentifier
{
    using System;
    using System.Collections.Generic;
    using CbsServiceModel;
    using ServiceStack;

    public class CbsJsonServiceClient : JsonServiceClient
    {
        /// <summary>
        /// Keys are matched against GetType, so a subclass of a registered type is sent
        /// unconverted.
        /// </summary>
        public Dictionary<Type, Func<object, object>> DtoConverters = new Dictionary<Type, Func<object, object>>();

        public CbsJsonServiceClient()
        {
            SetupRequests();
        }

        public CbsJsonServiceClient(string baseUri)
            : base(baseUri)
        {
            SetupRequests();
        }
        public CbsJsonServiceClient(string syncReplyBaseUri, string asyncOneWayBaseUri)
            : base(syncReplyBaseUri, asyncOneWayBaseUri)
        {
            SetupRequests();
        }

        public override TResponse Send<TResponse>(object request)
        {
            return base.Send<TResponse>(ConvertRequest(request));
        }

        public override TResponse Send<TResponse>(string httpMethod, string relativeOrAbsoluteUrl, object request)
        {
            return base.Send<TResponse>(httpMethod, relativeOrAbsoluteUrl, ConvertRequest(request));
        }

        /// <summary>
        /// Null returns null; a type with no converter is returned unchanged.
        /// </summary>
        private object ConvertRequest(object request)
        {
            if (request == null)
            {
                return null;
            }

            var key = request.GetType();
            if ( ! DtoConverters.ContainsKey(key))
            {
                return request;
            }

            return DtoConverters[key].Invoke(request);
        }

        private void SetupRequests()
        {
            // Add throws on a duplicate key, so this must run once per instance; the replacement
            // is built from RelayProtocol alone.
            DtoConverters.Add(
                typeof (PanelConnectionGet),
                dto =>
                new PanelConnectionGetValueType<string>(
                    ((PanelConnectionGet) dto).RelayProtocol));
        }
    }
}
