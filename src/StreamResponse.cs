namespace Mitevex.ApiClient.EntityManagement
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class StreamResponse 
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("cameraId")]
        public System.Guid CameraId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("cameraName")]
        public string CameraName { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("streamUrl")]
        public string StreamUrl { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("streamType")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<StreamType>))]
        public StreamType StreamType { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("videoServerId")]
        public System.Guid VideoServerId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("videoServerName")]
        public string VideoServerName { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("retentionSeconds")]
        public int RetentionSeconds { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("createdAt")]
        public System.DateTimeOffset CreatedAt { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("updatedAt")]
        public System.DateTimeOffset? UpdatedAt { get; set; }
    }

}
