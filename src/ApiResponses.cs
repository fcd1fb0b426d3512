/*
 * Defines the JSON shapes that most client calls read back: a base envelope with a success flag
 * and a message, a generic envelope that adds the payload as Data, and a page of items with its
 * counts. The many empty subclasses close those generics over one payload type each, so client
 * methods can name a plain non-generic return type. For example,
 * CameraResponsePagedResponseApiResponse is an envelope whose Data is a page of CameraResponse
 * items. The four enums at the end are written and read as their member names, because the
 * client's JSON options add a string enum converter.
 */
namespace Mitevex.ApiClient.EntityManagement
{
    using System = global::System;

    /// <summary>
    /// Base envelope. SendAsync checks only the HTTP status, never Success, so a caller that cares
    /// must read Success and Message itself. UpdateTreeNodeMembersAsync returns this type directly,
    /// because that reply carries no payload.
    /// </summary>
    public class ApiResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("success")]
        public bool Success { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("message")]
        public string Message { get; set; }
    }

    /// <summary>
    /// Adds the payload. Data keeps the default of T when the JSON has no data property, which is
    /// null for every reference type used here.
    /// </summary>
    public class ApiResponse<T> : ApiResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("data")]
        public T Data { get; set; }
    }

    /// <summary>
    /// One page of a list, copied from the JSON as is. Nothing here checks that Items.Count matches
    /// PageSize or TotalCount, and Program prints TotalCount next to whatever Items holds.
    /// </summary>
    public class PagedResponse<T>
    {
        [System.Text.Json.Serialization.JsonPropertyName("items")]
        public System.Collections.Generic.ICollection<T> Items { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("totalCount")]
        public int TotalCount { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("pageNumber")]
        public int PageNumber { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("pageSize")]
        public int PageSize { get; set; }
    }

    /// <summary>
    /// Each empty subclass only fixes T to one item type. A new paged endpoint needs a matching
    /// pair: a page class here and an envelope class below, because client methods return these
    /// closed types by name.
    /// </summary>
    public class CameraResponsePagedResponse : PagedResponse<CameraResponse> { }
    public class GalleryCameraResponsePagedResponse : PagedResponse<GalleryCameraResponse> { }
    public class DeviceResponsePagedResponse : PagedResponse<DeviceResponse> { }
    public class PresetResponsePagedResponse : PagedResponse<PresetResponse> { }
    public class SensorResponsePagedResponse : PagedResponse<SensorResponse> { }
    public class StreamResponsePagedResponse : PagedResponse<StreamResponse> { }
    public class TagResponsePagedResponse : PagedResponse<TagResponse> { }
    public class ArchiveMetadataResponsePagedResponse : PagedResponse<ArchiveMetadataResponse> { }
    public class VideoServerResponsePagedResponse : PagedResponse<VideoServerResponse> { }
    /// <summary>
    /// Envelope around a page, so a list reply is walked as response.Data.Items, as Program does
    /// for cameras.
    /// </summary>
    public class CameraResponsePagedResponseApiResponse : ApiResponse<CameraResponsePagedResponse> { }
    public class GalleryCameraResponsePagedResponseApiResponse : ApiResponse<GalleryCameraResponsePagedResponse> { }
    public class DeviceResponsePagedResponseApiResponse : ApiResponse<DeviceResponsePagedResponse> { }
    public class PresetResponsePagedResponseApiResponse : ApiResponse<PresetResponsePagedResponse> { }
    public class SensorResponsePagedResponseApiResponse : ApiResponse<SensorResponsePagedResponse> { }
    public class StreamResponsePagedResponseApiResponse : ApiResponse<StreamResponsePagedResponse> { }
    public class TagResponsePagedResponseApiResponse : ApiResponse<TagResponsePagedResponse> { }
    public class ArchiveMetadataResponsePagedResponseApiResponse : ApiResponse<ArchiveMetadataResponsePagedResponse> { }
    public class VideoServerResponsePagedResponseApiResponse : ApiResponse<VideoServerResponsePagedResponse> { }
    /// <summary>
    /// Envelopes whose Data is a single object, used by the get, create and update calls.
    /// </summary>
    public class CameraResponseApiResponse : ApiResponse<CameraResponse> { }
    public class GalleryCameraResponseApiResponse : ApiResponse<GalleryCameraResponse> { }
    public class CameraLayoutResponseApiResponse : ApiResponse<CameraLayoutResponse> { }
    public class CameraLayoutShareResponseApiResponse : ApiResponse<CameraLayoutShareResponse> { }
    public class LicensedCountsResponseApiResponse : ApiResponse<LicensedCountsResponse> { }
    public class MapSearchResponseApiResponse : ApiResponse<MapSearchResponse> { }
    public class ClusterResponseApiResponse : ApiResponse<ClusterResponse> { }
    public class PresetResponseApiResponse : ApiResponse<PresetResponse> { }
    public class SensorResponseApiResponse : ApiResponse<SensorResponse> { }
    public class StreamResponseApiResponse : ApiResponse<StreamResponse> { }
    public class StreamResponseExtendedApiResponse : ApiResponse<StreamResponseExtended> { }
    public class ArchiveSummaryResponseApiResponse : ApiResponse<ArchiveSummaryResponse> { }
    public class TagResponseApiResponse : ApiResponse<TagResponse> { }
    public class TreeNodeResponseApiResponse : ApiResponse<TreeNodeResponse> { }
    public class ArchiveMetadataResponseApiResponse : ApiResponse<ArchiveMetadataResponse> { }
    public class VideoServerResponseApiResponse : ApiResponse<VideoServerResponse> { }
    /// <summary>
    /// Despite IEnumerable in their names, these envelopes declare Data as ICollection&lt;T&gt;.
    /// System.Text.Json fills that with a List&lt;T&gt; when it reads a JSON array.
    /// </summary>
    public class CameraLayoutResponseIEnumerableApiResponse : ApiResponse<System.Collections.Generic.ICollection<CameraLayoutResponse>> { }
    public class CameraLayoutShareResponseIEnumerableApiResponse : ApiResponse<System.Collections.Generic.ICollection<CameraLayoutShareResponse>> { }
    public class DeviceResponseIEnumerableApiResponse : ApiResponse<System.Collections.Generic.ICollection<DeviceResponse>> { }
    public class SimpleDeviceResponseIEnumerableApiResponse : ApiResponse<System.Collections.Generic.ICollection<SimpleDeviceResponse>> { }
    public class PresetResponseIEnumerableApiResponse : ApiResponse<System.Collections.Generic.ICollection<PresetResponse>> { }
    public class StreamResponseExtendedIEnumerableApiResponse : ApiResponse<System.Collections.Generic.ICollection<StreamResponseExtended>> { }
    public class TagICollectionApiResponse : ApiResponse<System.Collections.Generic.ICollection<Tag>> { }
    public class TagResponseICollectionApiResponse : ApiResponse<System.Collections.Generic.ICollection<TagResponse>> { }
    public class TreeNodeResponseICollectionApiResponse : ApiResponse<System.Collections.Generic.ICollection<TreeNodeResponse>> { }

    /// <summary>
    /// Sent as Rtsp or Hls. Rtsp is the zero member, so an unset StreamType property holds Rtsp and
    /// is written as such.
    /// </summary>
    public enum StreamType
    {
        Rtsp,
        Hls
    }

    /// <summary>
    /// Used in device replies and as the element type of the DeviceTypes filter in
    /// MapSearchRequest.
    /// </summary>
    public enum DeviceType
    {
        Camera,
        Sensor
    }

    /// <summary>
    /// Also appended by member name to the my-layouts query string. Renaming a member therefore
    /// changes both the JSON and the query.
    /// </summary>
    public enum CameraLayoutCategory
    {
        Personal,
        Shared
    }

    /// <summary>
    /// Appears in archive replies and, by member name, in the status-update query string.
    /// </summary>
    public enum VideoArchiveStatus
    {
        Recording,
        Completed,
        Blocked
    }
}
