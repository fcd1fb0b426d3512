using Mitevex.ApiClient.Abstractions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Mitevex.ApiClient.EntityManagement
{
#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class LicensedCountsResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("cameraCount")]
        public int CameraCount { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("sensorCount")]
        public int SensorCount { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("streamCount")]
        public int StreamCount { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("streamWithDvrCount")]
        public int StreamWithDvrCount { get; set; }
    }
}
