using Mitevex.ApiClient.Abstractions;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Mitevex.ApiClient.EntityManagement
{
#pragma warning disable // Disable all warnings

    /// <summary>
    /// A geographic point
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GeoPoint
    {
        /// <summary>
        /// Latitude in degrees
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("latitude")]
        [System.ComponentModel.DataAnnotations.Range(-90d, 90d)]
        public double Latitude { get; set; }
        
        /// <summary>
        /// Longitude in degrees
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("longitude")]
        [System.ComponentModel.DataAnnotations.Range(-180d, 180d)]
        public double Longitude { get; set; }
    }
}
