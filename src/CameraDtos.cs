/*
 * Request and reply shapes for cameras, camera layouts, layout shares and presets, each property
 * bound to a fixed camelCase JSON name by attribute. Requests and replies are separate classes
 * even where they match: ABCRequest and XYZoomRequest add nothing to ABC and XYZoom, and
 * CameraUpdateRequest reuses every field of CameraCreateRequest. The client drops null properties
 * when writing, so an unset reference or nullable field such as Location or TagIds is absent from
 * the sent JSON. Bools, doubles, enums and Guids are always written.
 */
namespace Mitevex.ApiClient.EntityManagement
{
    using System = global::System;

    /// <summary>
    /// Three doubles under the JSON names a, b and c. The subclass ABCRequest adds nothing to them.
    /// </summary>
    public class ABC
    {
        [System.Text.Json.Serialization.JsonPropertyName("a")]
        public double A { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("b")]
        public double B { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("c")]
        public double C { get; set; }
    }

    public class ABCRequest : ABC { }

    /// <summary>
    /// X, Y and Zoom as doubles. PresetResponse reads this type as Position, while preset requests
    /// send the XYZoomRequest subclass with the same three fields.
    /// </summary>
    public class XYZoom
    {
        [System.Text.Json.Serialization.JsonPropertyName("x")]
        public double X { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("y")]
        public double Y { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("zoom")]
        public double Zoom { get; set; }
    }

    public class XYZoomRequest : XYZoom { }

    /// <summary>
    /// Sent by CreateCameraAsync. Name and IsPtz are always in the JSON, with IsPtz written as
    /// false when unset, while Location, PtzSetting and TagIds are left out when null. Program sets
    /// only Name and IsPtz, so its body holds just those two fields.
    /// </summary>
    public class CameraCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("isPtz")]
        public bool IsPtz { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("location")]
        public GeoPoint Location { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("ptzSetting")]
        public PtzSettingRequest PtzSetting { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("tagIds")]
        public System.Collections.Generic.ICollection<System.Guid> TagIds { get; set; }
    }

    /// <summary>
    /// Update reuses every create field, so an update body has the same form as a create body, null
    /// fields again omitted.
    /// </summary>
    public class CameraUpdateRequest : CameraCreateRequest { }

    /// <summary>
    /// Camera reply: the create fields plus IsBlocked and BlockReason. PtzSetting is read into
    /// PtzSetting here, not into the request type PtzSettingRequest.
    /// </summary>
    public class CameraResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("isPtz")]
        public bool IsPtz { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("isBlocked")]
        public bool IsBlocked { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("blockReason")]
        public string BlockReason { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("location")]
        public GeoPoint Location { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("ptzSetting")]
        public PtzSetting PtzSetting { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("tagIds")]
        public System.Collections.Generic.ICollection<System.Guid> TagIds { get; set; }
    }

    /// <summary>
    /// Body of BlockCameraAsync. A null Reason is dropped, so the body is then an empty JSON
    /// object.
    /// </summary>
    public class CameraBlockRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("reason")]
        public string Reason { get; set; }
    }

    /// <summary>
    /// Camera as returned by the gallery calls: identity, blocked flag and a collection of its
    /// streams, each with type and url.
    /// </summary>
    public class GalleryCameraResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("isBlocked")]
        public bool IsBlocked { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("availableStreams")]
        public System.Collections.Generic.ICollection<CameraLayoutStreamResponse> AvailableStreams { get; set; }
    }

    /// <summary>
    /// One stream entry inside a gallery camera. StreamType is parsed from its member name, Rtsp or
    /// Hls.
    /// </summary>
    public class CameraLayoutStreamResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("streamId")]
        public System.Guid StreamId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("streamType")]
        public StreamType StreamType { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("streamUrl")]
        public string StreamUrl { get; set; }
    }

    /// <summary>
    /// Category is a non-nullable enum, so a request that never sets it sends Personal, the zero
    /// member.
    /// </summary>
    public class CameraLayoutCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("category")]
        public CameraLayoutCategory Category { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("cameraIds")]
        public System.Collections.Generic.ICollection<System.Guid> CameraIds { get; set; }
    }

    /// <summary>
    /// Update body carries only Name and CameraIds, and Category is not part of it.
    /// </summary>
    public class CameraLayoutUpdateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("cameraIds")]
        public System.Collections.Generic.ICollection<System.Guid> CameraIds { get; set; }
    }

    /// <summary>
    /// The layout reply lists its contents as Cells rather than as the CameraIds sent in requests.
    /// </summary>
    public class CameraLayoutResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("category")]
        public CameraLayoutCategory Category { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("cells")]
        public System.Collections.Generic.ICollection<CameraLayoutCellResponse> Cells { get; set; }
    }

    /// <summary>
    /// Holds only a UserId. The layout id travels in the path of ShareLayoutAsync.
    /// </summary>
    public class CameraLayoutShareCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("userId")]
        public System.Guid UserId { get; set; }
    }

    /// <summary>
    /// A share record with its own Id, linking LayoutId with UserId.
    /// </summary>
    public class CameraLayoutShareResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("layoutId")]
        public System.Guid LayoutId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("userId")]
        public System.Guid UserId { get; set; }
    }

    /// <summary>
    /// CameraId is only in the create body. PresetUpdateRequest below has no such field, so an
    /// update cannot send one.
    /// </summary>
    public class PresetCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("cameraId")]
        public System.Guid CameraId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("position")]
        public XYZoomRequest Position { get; set; }
    }

    public class PresetUpdateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("position")]
        public XYZoomRequest Position { get; set; }
    }

    /// <summary>
    /// SnapshotAt reads as null when the JSON value is null or absent. Otherwise it is parsed as a
    /// date-time with offset.
    /// </summary>
    public class PresetResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("cameraId")]
        public System.Guid CameraId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("position")]
        public XYZoom Position { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("snapshotAt")]
        public System.DateTimeOffset? SnapshotAt { get; set; }
    }
}
