using System.Collections.Generic;
using Mitevex.ApiClient.Abstractions;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Mitevex.ApiClient.EntityManagement
{
#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class MapGeoSearchRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("query")]
        public string Query { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("deviceTypes")]
        public System.Collections.Generic.ICollection<DeviceType> DeviceTypes { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("tagIds")]
        public System.Collections.Generic.ICollection<System.Guid> TagIds { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("treeNodeIds")]
        public System.Collections.Generic.ICollection<System.Guid> TreeNodeIds { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("isPtz")]
        public bool? IsPtz { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("southWest")]
        public GeoPoint SouthWest { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("northEast")]
        public GeoPoint NorthEast { get; set; }
    }
}
