/*
 * Extension helpers that turn any object into a JSON string and back through Newtonsoft.Json, plus
 * a shorthand that passes a template and arguments to String.Format.
 */
using System;
using Newtonsoft.Json;

namespace ZALNERO.PanelInfoDriver
{
    public static class JsonExtensions
    {
        public static string ToJson( this object obj )
        {
            return JsonConvert.SerializeObject( obj );
        }

        public static T FromJson<T>( this string json )
        {
            return JsonConvert.DeserializeObject<T>( json );
        }

        public static string Fmt(this string template, params Object[] values)  
        {
            return String.Format(template, values);
        } 
    }
}
