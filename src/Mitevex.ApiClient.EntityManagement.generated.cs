/*
 * Carries two response shapes between JSON and C#: a summary of one archived stream, and a camera
 * layout cell that nests a collection of stream responses. Each property maps to a camelCase JSON
 * name through System.Text.Json attributes, and partial lets other declarations add members.
 */
namespace Mitevex.ApiClient.EntityManagement
{
    #pragma warning disable 1591
    #pragma warning disable 1573
    #pragma warning disable 8073
    #pragma warning disable 3016
    #pragma warning disable 8603

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ArchiveSummaryResponse 
    {
        /// <summary>
        /// The JSON value must be a GUID string, or System.Text.Json throws while reading.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("streamId")]
        public System.Guid StreamId { get; set; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("totalSegments")]
        public int TotalSegments { get; set; }
    
        /// <summary>
        /// Kept as a raw 64-bit number, with no conversion to a date or time type here.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("firstRecordAt")]
        public long FirstRecordAt { get; set; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("lastRecordAt")]
        public long LastRecordAt { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class CameraLayoutCellResponse 
    {
        [global::System.Text.Json.Serialization.JsonPropertyName("cameraId")]
        public System.Guid CameraId { get; set; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("cameraName")]
        public string CameraName { get; set; }
    
        /// <summary>
        /// A missing or null JSON value leaves this collection null, so readers need a null check
        /// before iterating.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("availableStreams")]
        public global::System.Collections.Generic.ICollection<CameraLayoutStreamResponse> AvailableStreams { get; set; }
    }
}
