/*
 * Request and reply shapes for devices, sensors, streams, tags, tree nodes, map search and video
 * archive metadata, bound to camelCase JSON names by attribute. Several update requests are empty
 * subclasses of their create request and therefore send exactly the same fields. TagResponse
 * likewise adds nothing to Tag. TreeNodeResponse nests its own type in Children, so a tree reply
 * is read recursively into nodes that each carry children and devices. Value-type fields are
 * always written by the client, while null reference and nullable fields are left out.
 */
namespace Mitevex.ApiClient.EntityManagement
{
    using System = global::System;

    /// <summary>
    /// Device in list replies, covering both cameras and sensors, told apart by DeviceType. IsPtz
    /// reads as false when the JSON leaves it out.
    /// </summary>
    public class DeviceResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("deviceType")]
        public DeviceType DeviceType { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("isPtz")]
        public bool IsPtz { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("location")]
        public GeoPoint Location { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("tagIds")]
        public System.Collections.Generic.ICollection<System.Guid> TagIds { get; set; }
    }

    /// <summary>
    /// Reduced device with only Id, Name and DeviceType. It is returned by the simple-device call
    /// and inside each tree node's Devices.
    /// </summary>
    public class SimpleDeviceResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("deviceType")]
        public DeviceType DeviceType { get; set; }
    }

    /// <summary>
    /// Body for the node-and-tag device calls. Either list may be null and is then omitted, so an
    /// all-null filter is sent as an empty JSON object.
    /// </summary>
    public class TreeNodeTagFilter
    {
        [System.Text.Json.Serialization.JsonPropertyName("treeNodeIds")]
        public System.Collections.Generic.ICollection<System.Guid> TreeNodeIds { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("tagIds")]
        public System.Collections.Generic.ICollection<System.Guid> TagIds { get; set; }
    }

    /// <summary>
    /// Id and Name only. GetTagDictionaryAsync reads this base type, and TagResponse derives from
    /// it unchanged.
    /// </summary>
    public class Tag
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Every field is reference or nullable, so a request with nothing set serializes as an empty
    /// JSON object once nulls are dropped. DeviceTypes is written as an array of member names such
    /// as Camera, and IsPtz false is sent while null is not.
    /// </summary>
    public class MapSearchRequest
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
    }

    /// <summary>
    /// Devices holds full DeviceResponse items, not the reduced SimpleDeviceResponse.
    /// </summary>
    public class MapSearchResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("devices")]
        public System.Collections.Generic.ICollection<DeviceResponse> Devices { get; set; }
    }

    /// <summary>
    /// Count reads as 0 and Center as null when the JSON lacks them.
    /// </summary>
    public class ClusterResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("count")]
        public int Count { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("center")]
        public GeoPoint Center { get; set; }
    }

    /// <summary>
    /// Same fields as a camera request minus IsPtz and PtzSetting. SensorUpdateRequest adds nothing
    /// to it.
    /// </summary>
    public class SensorCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("location")]
        public GeoPoint Location { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("tagIds")]
        public System.Collections.Generic.ICollection<System.Guid> TagIds { get; set; }
    }

    public class SensorUpdateRequest : SensorCreateRequest { }

    /// <summary>
    /// Sensor reply: the request fields plus the Id.
    /// </summary>
    public class SensorResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("location")]
        public GeoPoint Location { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("tagIds")]
        public System.Collections.Generic.ICollection<System.Guid> TagIds { get; set; }
    }

    /// <summary>
    /// Four of its six fields are value types and always written: CameraId, StreamType,
    /// VideoServerId and RetentionSeconds. Program sets Name, CameraId, VideoServerId and
    /// StreamUrl, so its body also carries StreamType Rtsp and RetentionSeconds 0.
    /// </summary>
    public class StreamCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("cameraId")]
        public System.Guid CameraId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("streamUrl")]
        public string StreamUrl { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("streamType")]
        public StreamType StreamType { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("videoServerId")]
        public System.Guid VideoServerId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("retentionSeconds")]
        public int RetentionSeconds { get; set; }
    }

    public class StreamUpdateRequest : StreamCreateRequest { }

    /// <summary>
    /// Single Name field, which TagUpdateRequest reuses unchanged.
    /// </summary>
    public class TagCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
    }

    public class TagUpdateRequest : TagCreateRequest { }

    public class TagResponse : Tag { }

    /// <summary>
    /// A null ParentId leaves parentId out of the JSON entirely rather than sending null. The
    /// update request inherits the same rule.
    /// </summary>
    public class TreeNodeCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("parentId")]
        public System.Guid? ParentId { get; set; }
    }

    public class TreeNodeUpdateRequest : TreeNodeCreateRequest { }

    /// <summary>
    /// Device ids for UpdateTreeNodeMembersAsync, whose reply is the bare envelope with no Data.
    /// </summary>
    public class TreeNodeMemberUpdateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("deviceIds")]
        public System.Collections.Generic.ICollection<System.Guid> DeviceIds { get; set; }
    }

    /// <summary>
    /// Children holds further TreeNodeResponse objects, each with its own Children and Devices.
    /// ParentId reads as null when the JSON gives none.
    /// </summary>
    public class TreeNodeResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("parentId")]
        public System.Guid? ParentId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("children")]
        public System.Collections.Generic.ICollection<TreeNodeResponse> Children { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("devices")]
        public System.Collections.Generic.ICollection<SimpleDeviceResponse> Devices { get; set; }
    }

    /// <summary>
    /// StartAt and EndAt are plain longs passed through unchanged. No unit conversion or ordering
    /// check happens on this side.
    /// </summary>
    public class ArchiveMetadataCreateRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("streamId")]
        public System.Guid StreamId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("startAt")]
        public long StartAt { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("endAt")]
        public long EndAt { get; set; }
    }

    /// <summary>
    /// The reply adds the record's Id and a Status parsed from a VideoArchiveStatus member name.
    /// </summary>
    public class ArchiveMetadataResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public System.Guid Id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("streamId")]
        public System.Guid StreamId { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("startAt")]
        public long StartAt { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("endAt")]
        public long EndAt { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("status")]
        public VideoArchiveStatus Status { get; set; }
    }
}
