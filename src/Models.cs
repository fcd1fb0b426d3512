namespace Mitevex.ApiClient.EntityManagement
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class VideoServer
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("createdAt")]
        public System.DateTimeOffset CreatedAt { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("updatedAt")]
        public System.DateTimeOffset? UpdatedAt { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("forBlockedArchive")]
        public bool ForBlockedArchive { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("urlAddress")]
        public string UrlAddress { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("hlsHost")]
        public string HlsHost { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("rtspHost")]
        public string RtspHost { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("hlsPort")]
        public int HlsPort { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("rtspPort")]
        public int RtspPort { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("bandwidthLimit")]
        public long BandwidthLimit { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("isArchiveEnabled")]
        public bool IsArchiveEnabled { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("isDisabledForBalancing")]
        public bool IsDisabledForBalancing { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("secretKey")]
        public string SecretKey { get; set; }
    
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class VideoServerCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("urlAddress")]
        public string UrlAddress { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("hlsHost")]
        public string HlsHost { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("hlsPort")]
        public int? HlsPort { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("rtspHost")]
        public string RtspHost { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("rtspPort")]
        public int? RtspPort { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("isDisabledForBalancing")]
        public bool IsDisabledForBalancing { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("isArchiveEnabled")]
        public bool IsArchiveEnabled { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("bandwidthLimit")]
        public long? BandwidthLimit { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("forBlockedArchive")]
        public bool ForBlockedArchive { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("secretKey")]
        public string SecretKey { get; set; }
    
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class VideoServerResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("forBlockedArchive")]
        public bool ForBlockedArchive { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("urlAddress")]
        public string UrlAddress { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("hlsHost")]
        public string HlsHost { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("hlsPort")]
        public int? HlsPort { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("rtspHost")]
        public string RtspHost { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("rtspPort")]
        public int? RtspPort { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("isDisabledForBalancing")]
        public bool IsDisabledForBalancing { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("isArchiveEnabled")]
        public bool IsArchiveEnabled { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("bandwidthLimit")]
        public long? BandwidthLimit { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("secretKey")]
        public string SecretKey { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("createdAt")]
        public System.DateTimeOffset CreatedAt { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("updatedAt")]
        public System.DateTimeOffset? UpdatedAt { get; set; }
    
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class VideoServerUpdateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("urlAddress")]
        public string UrlAddress { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("hlsHost")]
        public string HlsHost { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("hlsPort")]
        public int? HlsPort { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("rtspHost")]
        public string RtspHost { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("rtspPort")]
        public int? RtspPort { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("isDisabledForBalancing")]
        public bool IsDisabledForBalancing { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("isArchiveEnabled")]
        public bool IsArchiveEnabled { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("bandwidthLimit")]
        public long? BandwidthLimit { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("secretKey")]
        public string SecretKey { get; set; }
    
        [System.Text.Json.Serialization.JsonPropertyName("forBlockedArchive")]
        public bool ForBlockedArchive { get; set; }
    
    
    }
}
