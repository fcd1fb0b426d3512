/*
 * Turns each entity-management operation into one HTTP call over the injected HttpClient and maps
 * the JSON reply onto the response classes. Every public operation comes as a pair: the short
 * overload passes CancellationToken.None to the full one. The full one builds a relative path,
 * adds a query from ListQuery or from its single query parameter, and hands method, path and
 * optional body to SendAsync. SendAsync alone touches the network: it serializes the body with the
 * shared options, throws on a failing status and deserializes the reply. The class keeps no state
 * beyond the HttpClient and the static options, so calls do not depend on each other's order.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using static System.Net.Http.HttpMethod;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace Mitevex.ApiClient.EntityManagement;

public partial class EntityManagementApiClient(HttpClient httpClient) : IEntityManagementApiClient
{
    // Enums travel as their names; null fields are not sent.
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web)
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        Converters = { new JsonStringEnumConverter() }
    };

    /// <summary>
    /// One request and reply round trip behind every public operation. T is the expected reply
    /// shape, url is relative, and body is null when no content is sent. Both the request and the
    /// response message are disposed before the method returns, so nothing from a call outlives it.
    /// </summary>
    private async Task<T> SendAsync<T>(HttpMethod method, string url, object? body, CancellationToken cancellationToken)
    {
        using var request = new HttpRequestMessage(method, url);
        // Serializing by body.GetType() instead of the static type object writes the properties of
        // the actual request class. A CameraCreateRequest with only Name and IsPtz set becomes a
        // two-property JSON object. GET, DELETE and the body-less POST and PUT calls pass null,
        // and their request has no content at all.
        if (body != null)
            request.Content = JsonContent.Create(body, body.GetType(), options: JsonOptions);
        // With the default completion option the whole reply body is buffered before this await
        // finishes, and the token can cancel both sending and buffering. ConfigureAwait(false)
        // lets the continuation run on any thread, so no synchronization context is needed.
        using var response = await httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        // Any status outside 200 to 299 throws HttpRequestException here, before any JSON is read,
        // so a failed call never yields a partly filled object. A 2xx reply whose envelope says
        // Success false passes through unchanged.
        response.EnsureSuccessStatusCode();
        // Operations without a result ask for object: their body is not read.
        if (typeof(T) == typeof(object))
            return default!;
        // The read is awaited inside the using scope, so it finishes before the response is
        // disposed. The Web defaults match reply property names case-insensitively. A literal JSON
        // null still comes back as null despite the ! operator, so callers reading .Data can meet
        // a null reference.
        return (await response.Content.ReadFromJsonAsync<T>(JsonOptions, cancellationToken).ConfigureAwait(false))!;
    }

    /// <summary>
    /// Builds the query string shared by all paged list operations from thirteen optional
    /// parameters, leaving out each one that is null. For pageNumber 1, pageSize 20 and the rest
    /// null it returns ?pageNumber=1&amp;pageSize=20. With all thirteen null it returns an empty
    /// string, so the path goes out without a question mark.
    /// </summary>
    private static string ListQuery(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey)
    {
        // Values here and names below are paired by position, so a new parameter must be added to
        // both at the same index. Zip stops at the shorter sequence, so if the counts differed,
        // the trailing entries would silently be dropped.
        object?[] values = [pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey];
        // Splitting on single spaces gives thirteen keys, spelled exactly as they appear in the
        // query, in parameter order.
        var names = "pageNumber pageSize filter fullTextSearch fullTextSearchField additionalFilter orderBy caseInsensitive caseInsensitiveFilter sortByRelevance useKeysetPagination nextKey prevKey".Split(' ');
        // Booleans are written as lowercase true or false, because bool.ToString gives True and
        // False. Every other value goes through ToString and Uri.EscapeDataString, so a filter of
        // a b is sent as filter=a%20b. An empty string still appears as filter=, since only null
        // is dropped.
        var query = string.Join("&", names.Zip(values).Where(p => p.Second != null)
            .Select(p => p.First + "=" + Uri.EscapeDataString(p.Second is bool b ? (b ? "true" : "false") : p.Second!.ToString()!)));
        return query.Length == 0 ? "" : "?" + query;
    }

    /// <summary>
    /// Convenience overload that forwards every argument and adds CancellationToken.None, so the
    /// call cannot be cancelled. Each short overload below follows the same pattern.
    /// </summary>
    public Task<CameraResponsePagedResponseApiResponse> GetWithOrderFilterPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetWithOrderFilterPaginationAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// GET api/cameras plus the ListQuery string. Program passes page 1 and size 20, which requests
    /// api/cameras?pageNumber=1&amp;pageSize=20, then reads TotalCount and Items from Data.
    /// </summary>
    public Task<CameraResponsePagedResponseApiResponse> GetWithOrderFilterPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<CameraResponsePagedResponseApiResponse>(Get, "api/cameras" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<CameraResponseApiResponse> CreateCameraAsync(CameraCreateRequest body) => CreateCameraAsync(body, CancellationToken.None);
    /// <summary>
    /// POST api/cameras with the request as JSON. Data in the reply holds the created camera, whose
    /// Id Program passes into the stream request as CameraId.
    /// </summary>
    public Task<CameraResponseApiResponse> CreateCameraAsync(CameraCreateRequest body, CancellationToken cancellationToken) => SendAsync<CameraResponseApiResponse>(Post, "api/cameras", body, cancellationToken);

    public Task<CameraResponseApiResponse> GetCameraByIdAsync(Guid cameraId) => GetCameraByIdAsync(cameraId, CancellationToken.None);
    /// <summary>
    /// The Guid is interpolated in its default form of 36 lowercase hex digits and hyphens, and
    /// needs no escaping in the path.
    /// </summary>
    public Task<CameraResponseApiResponse> GetCameraByIdAsync(Guid cameraId, CancellationToken cancellationToken) => SendAsync<CameraResponseApiResponse>(Get, $"api/cameras/{cameraId}", null, cancellationToken);

    public Task<CameraResponseApiResponse> UpdateCameraAsync(Guid cameraId, CameraUpdateRequest body) => UpdateCameraAsync(cameraId, body, CancellationToken.None);
    /// <summary>
    /// PUT to the same path as the read. Null fields of the update request are dropped, so only the
    /// set fields and the value-type IsPtz are sent.
    /// </summary>
    public Task<CameraResponseApiResponse> UpdateCameraAsync(Guid cameraId, CameraUpdateRequest body, CancellationToken cancellationToken) => SendAsync<CameraResponseApiResponse>(Put, $"api/cameras/{cameraId}", body, cancellationToken);

    public Task DeleteCameraAsync(Guid cameraId) => DeleteCameraAsync(cameraId, CancellationToken.None);
    /// <summary>
    /// DELETE with no body. Asking SendAsync for object means the reply body is never read, so only
    /// the status code decides success, and the returned Task carries no value.
    /// </summary>
    public Task DeleteCameraAsync(Guid cameraId, CancellationToken cancellationToken) => SendAsync<object>(Delete, $"api/cameras/{cameraId}", null, cancellationToken);

    public Task BlockCameraAsync(Guid cameraId, CameraBlockRequest body) => BlockCameraAsync(cameraId, body, CancellationToken.None);
    /// <summary>
    /// POST to the camera's block sub-path with the reason as JSON. As with delete, the reply body
    /// is ignored.
    /// </summary>
    public Task BlockCameraAsync(Guid cameraId, CameraBlockRequest body, CancellationToken cancellationToken) => SendAsync<object>(Post, $"api/cameras/{cameraId}/block", body, cancellationToken);

    public Task UnBlockCameraAsync(Guid cameraId) => UnBlockCameraAsync(cameraId, CancellationToken.None);
    /// <summary>
    /// Unblocking posts with no content, since body is null. Only the path tells it apart from
    /// blocking.
    /// </summary>
    public Task UnBlockCameraAsync(Guid cameraId, CancellationToken cancellationToken) => SendAsync<object>(Post, $"api/cameras/{cameraId}/unblock", null, cancellationToken);

    public Task<GalleryCameraResponsePagedResponseApiResponse> GetGalleryCamerasWithOrderFilterPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetGalleryCamerasWithOrderFilterPaginationAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Same query handling as the camera list, on api/cameras/gallery, with each item carrying the
    /// camera's AvailableStreams.
    /// </summary>
    public Task<GalleryCameraResponsePagedResponseApiResponse> GetGalleryCamerasWithOrderFilterPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<GalleryCameraResponsePagedResponseApiResponse>(Get, "api/cameras/gallery" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<GalleryCameraResponseApiResponse> GetGalleryCameraAsync(Guid cameraId) => GetGalleryCameraAsync(cameraId, CancellationToken.None);
    /// <summary>
    /// A single gallery camera under api/cameras/gallery/{id}, a different path and reply type from
    /// GetCameraByIdAsync.
    /// </summary>
    public Task<GalleryCameraResponseApiResponse> GetGalleryCameraAsync(Guid cameraId, CancellationToken cancellationToken) => SendAsync<GalleryCameraResponseApiResponse>(Get, $"api/cameras/gallery/{cameraId}", null, cancellationToken);

    public Task<CameraLayoutResponseApiResponse> CreateCameraLayoutAsync(CameraLayoutCreateRequest body) => CreateCameraLayoutAsync(body, CancellationToken.None);
    /// <summary>
    /// POST api/camera-layouts. The reply describes the layout through Cells rather than the
    /// CameraIds that were sent.
    /// </summary>
    public Task<CameraLayoutResponseApiResponse> CreateCameraLayoutAsync(CameraLayoutCreateRequest body, CancellationToken cancellationToken) => SendAsync<CameraLayoutResponseApiResponse>(Post, "api/camera-layouts", body, cancellationToken);

    public Task<CameraLayoutResponseIEnumerableApiResponse> GetMyCameraLayoutsAsync(CameraLayoutCategory? category) => GetMyCameraLayoutsAsync(category, CancellationToken.None);
    /// <summary>
    /// A null category sends no query string. Otherwise the enum's member name is appended as is,
    /// for example ?category=Shared, and CameraLayoutCategory names hold only letters, so nothing
    /// is escaped.
    /// </summary>
    public Task<CameraLayoutResponseIEnumerableApiResponse> GetMyCameraLayoutsAsync(CameraLayoutCategory? category, CancellationToken cancellationToken) => SendAsync<CameraLayoutResponseIEnumerableApiResponse>(Get, "api/camera-layouts/my" + (category == null ? "" : "?category=" + category), null, cancellationToken);

    public Task<CameraLayoutResponseApiResponse> GetDetailedCameraLayoutByIdAsync(Guid layoutId) => GetDetailedCameraLayoutByIdAsync(layoutId, CancellationToken.None);
    /// <summary>
    /// GET one layout, read into the same CameraLayoutResponse shape that create and update return.
    /// </summary>
    public Task<CameraLayoutResponseApiResponse> GetDetailedCameraLayoutByIdAsync(Guid layoutId, CancellationToken cancellationToken) => SendAsync<CameraLayoutResponseApiResponse>(Get, $"api/camera-layouts/{layoutId}", null, cancellationToken);

    public Task<CameraLayoutResponseApiResponse> UpdateCameraLayoutAsync(Guid layoutId, CameraLayoutUpdateRequest body) => UpdateCameraLayoutAsync(layoutId, body, CancellationToken.None);
    /// <summary>
    /// The update body carries only Name and CameraIds, so this call sends no category.
    /// </summary>
    public Task<CameraLayoutResponseApiResponse> UpdateCameraLayoutAsync(Guid layoutId, CameraLayoutUpdateRequest body, CancellationToken cancellationToken) => SendAsync<CameraLayoutResponseApiResponse>(Put, $"api/camera-layouts/{layoutId}", body, cancellationToken);

    public Task DeleteCameraLayoutAsync(Guid layoutId) => DeleteCameraLayoutAsync(layoutId, CancellationToken.None);
    /// <summary>
    /// Layout delete, handled like camera delete: the status alone decides success.
    /// </summary>
    public Task DeleteCameraLayoutAsync(Guid layoutId, CancellationToken cancellationToken) => SendAsync<object>(Delete, $"api/camera-layouts/{layoutId}", null, cancellationToken);

    public Task<CameraLayoutResponseApiResponse> CreateCameraLayoutCopyAsync(Guid layoutId) => CreateCameraLayoutCopyAsync(layoutId, CancellationToken.None);
    /// <summary>
    /// POST to the copy sub-path with no body. The reply is read as a CameraLayoutResponse
    /// envelope.
    /// </summary>
    public Task<CameraLayoutResponseApiResponse> CreateCameraLayoutCopyAsync(Guid layoutId, CancellationToken cancellationToken) => SendAsync<CameraLayoutResponseApiResponse>(Post, $"api/camera-layouts/{layoutId}/copy", null, cancellationToken);

    public Task<CameraLayoutShareResponseApiResponse> ShareLayoutAsync(Guid layoutId, CameraLayoutShareCreateRequest body) => ShareLayoutAsync(layoutId, body, CancellationToken.None);
    /// <summary>
    /// POST to the layout's shares path with a single UserId. Data holds a share record linking
    /// LayoutId and UserId.
    /// </summary>
    public Task<CameraLayoutShareResponseApiResponse> ShareLayoutAsync(Guid layoutId, CameraLayoutShareCreateRequest body, CancellationToken cancellationToken) => SendAsync<CameraLayoutShareResponseApiResponse>(Post, $"api/camera-layouts/{layoutId}/shares", body, cancellationToken);

    public Task<CameraLayoutShareResponseIEnumerableApiResponse> GetUsersOfCameraLayoutAsync(Guid layoutId) => GetUsersOfCameraLayoutAsync(layoutId, CancellationToken.None);
    /// <summary>
    /// GET on the same shares path returns share records as a plain collection rather than a page,
    /// so no ListQuery parameters apply.
    /// </summary>
    public Task<CameraLayoutShareResponseIEnumerableApiResponse> GetUsersOfCameraLayoutAsync(Guid layoutId, CancellationToken cancellationToken) => SendAsync<CameraLayoutShareResponseIEnumerableApiResponse>(Get, $"api/camera-layouts/{layoutId}/shares", null, cancellationToken);

    public Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetAllDevicesAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Paged device list over api/devices. Each item has a DeviceType of Camera or Sensor.
    /// </summary>
    public Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<DeviceResponsePagedResponseApiResponse>(Get, "api/devices" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<DeviceResponsePagedResponseApiResponse> GetUnassignedDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetUnassignedDevicesAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Same parameters and reply as the full device list, on the unassigned sub-path.
    /// </summary>
    public Task<DeviceResponsePagedResponseApiResponse> GetUnassignedDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<DeviceResponsePagedResponseApiResponse>(Get, "api/devices/unassigned" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<DeviceResponsePagedResponseApiResponse> GetAssignedDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetAssignedDevicesAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Same again, on the assigned sub-path.
    /// </summary>
    public Task<DeviceResponsePagedResponseApiResponse> GetAssignedDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<DeviceResponsePagedResponseApiResponse>(Get, "api/devices/assigned" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesByNodeAndTagAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, TreeNodeTagFilter body) => GetAllDevicesByNodeAndTagAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, body, CancellationToken.None);
    /// <summary>
    /// Sends the search in two parts: paging, sort and text options go into the query from
    /// ListQuery, and tree-node and tag ids go as a JSON TreeNodeTagFilter body. That body is why
    /// this read is a POST.
    /// </summary>
    public Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesByNodeAndTagAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, TreeNodeTagFilter body, CancellationToken cancellationToken) => SendAsync<DeviceResponsePagedResponseApiResponse>(Post, "api/devices/by-node-and-tag" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), body, cancellationToken);

    public Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesByNodeAndTagExcludedAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, TreeNodeTagFilter body) => GetAllDevicesByNodeAndTagExcludedAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, body, CancellationToken.None);
    /// <summary>
    /// Same split of query and body as GetAllDevicesByNodeAndTagAsync, sent to the excluded
    /// sub-path.
    /// </summary>
    public Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesByNodeAndTagExcludedAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, TreeNodeTagFilter body, CancellationToken cancellationToken) => SendAsync<DeviceResponsePagedResponseApiResponse>(Post, "api/devices/by-node-and-tag/excluded" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), body, cancellationToken);

    public Task<DeviceResponseIEnumerableApiResponse> GetDevicesByIdsAsync(IEnumerable<Guid> body) => GetDevicesByIdsAsync(body, CancellationToken.None);
    /// <summary>
    /// The ids go as a bare JSON array in the body, serialized from the runtime type of the
    /// sequence. A lazy LINQ query is enumerated at that moment. The reply is a plain collection,
    /// not a page.
    /// </summary>
    public Task<DeviceResponseIEnumerableApiResponse> GetDevicesByIdsAsync(IEnumerable<Guid> body, CancellationToken cancellationToken) => SendAsync<DeviceResponseIEnumerableApiResponse>(Post, "api/devices/by-ids", body, cancellationToken);

    public Task<SimpleDeviceResponseIEnumerableApiResponse> GetSimpleDeviceInfoByNodesAndTagsAsync(TreeNodeTagFilter body) => GetSimpleDeviceInfoByNodesAndTagsAsync(body, CancellationToken.None);
    /// <summary>
    /// POST api/devices/simple with a filter body and no paging. Reply items hold only Id, Name and
    /// DeviceType.
    /// </summary>
    public Task<SimpleDeviceResponseIEnumerableApiResponse> GetSimpleDeviceInfoByNodesAndTagsAsync(TreeNodeTagFilter body, CancellationToken cancellationToken) => SendAsync<SimpleDeviceResponseIEnumerableApiResponse>(Post, "api/devices/simple", body, cancellationToken);

    public Task<TagICollectionApiResponse> GetTagDictionaryAsync() => GetTagDictionaryAsync(CancellationToken.None);
    /// <summary>
    /// Unpaged GET api/devices/tags. Its items are the base Tag type, unlike GetAllAsync on
    /// api/tags/all.
    /// </summary>
    public Task<TagICollectionApiResponse> GetTagDictionaryAsync(CancellationToken cancellationToken) => SendAsync<TagICollectionApiResponse>(Get, "api/devices/tags", null, cancellationToken);

    public Task<LicensedCountsResponseApiResponse> GetLicensedCountsAsync() => GetLicensedCountsAsync(CancellationToken.None);
    /// <summary>
    /// GET with no parameters and no body, read into a LicensedCountsResponse envelope.
    /// </summary>
    public Task<LicensedCountsResponseApiResponse> GetLicensedCountsAsync(CancellationToken cancellationToken) => SendAsync<LicensedCountsResponseApiResponse>(Get, "api/devices/licensed-counts", null, cancellationToken);

    public Task<MapSearchResponseApiResponse> GetSearchDevicesAsync(MapSearchRequest body) => GetSearchDevicesAsync(body, CancellationToken.None);
    /// <summary>
    /// Map search is a POST with a MapSearchRequest body. A null IsPtz is left out of the JSON,
    /// while false is sent.
    /// </summary>
    public Task<MapSearchResponseApiResponse> GetSearchDevicesAsync(MapSearchRequest body, CancellationToken cancellationToken) => SendAsync<MapSearchResponseApiResponse>(Post, "api/map/search", body, cancellationToken);

    public Task<ClusterResponseApiResponse> GetClustersAsync(MapGeoSearchRequest body) => GetClustersAsync(body, CancellationToken.None);
    /// <summary>
    /// POST api/map/clusters. The reply envelope holds a single ClusterResponse with Count and
    /// Center.
    /// </summary>
    public Task<ClusterResponseApiResponse> GetClustersAsync(MapGeoSearchRequest body, CancellationToken cancellationToken) => SendAsync<ClusterResponseApiResponse>(Post, "api/map/clusters", body, cancellationToken);

    public Task<PresetResponseApiResponse> CreateCameraPresetAsync(PresetCreateRequest body) => CreateCameraPresetAsync(body, CancellationToken.None);
    /// <summary>
    /// POST api/presets. The body names the camera by CameraId and gives Position as X, Y and Zoom
    /// doubles.
    /// </summary>
    public Task<PresetResponseApiResponse> CreateCameraPresetAsync(PresetCreateRequest body, CancellationToken cancellationToken) => SendAsync<PresetResponseApiResponse>(Post, "api/presets", body, cancellationToken);

    public Task<PresetResponsePagedResponseApiResponse> GetCameraPresetsAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetCameraPresetsAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Paged preset list over api/presets with the shared ListQuery handling.
    /// </summary>
    public Task<PresetResponsePagedResponseApiResponse> GetCameraPresetsAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<PresetResponsePagedResponseApiResponse>(Get, "api/presets" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<PresetResponseApiResponse> GetCameraPresetByIdAsync(Guid presetId) => GetCameraPresetByIdAsync(presetId, CancellationToken.None);
    /// <summary>
    /// GET one preset. SnapshotAt in the reply stays null when the JSON has no value for it.
    /// </summary>
    public Task<PresetResponseApiResponse> GetCameraPresetByIdAsync(Guid presetId, CancellationToken cancellationToken) => SendAsync<PresetResponseApiResponse>(Get, $"api/presets/{presetId}", null, cancellationToken);

    public Task<PresetResponseApiResponse> UpdateSnapshotPresetAsync(Guid presetId) => UpdateSnapshotPresetAsync(presetId, CancellationToken.None);
    /// <summary>
    /// PUT to the snapshot sub-path with no body. The reply is read as the preset, so its
    /// SnapshotAt is available afterwards.
    /// </summary>
    public Task<PresetResponseApiResponse> UpdateSnapshotPresetAsync(Guid presetId, CancellationToken cancellationToken) => SendAsync<PresetResponseApiResponse>(Put, $"api/presets/{presetId}/snapshot", null, cancellationToken);

    public Task<PresetResponseApiResponse> UpdatePresetAsync(Guid presetId, PresetUpdateRequest body) => UpdatePresetAsync(presetId, body, CancellationToken.None);
    /// <summary>
    /// PUT with name and position only, since PresetUpdateRequest has no CameraId.
    /// </summary>
    public Task<PresetResponseApiResponse> UpdatePresetAsync(Guid presetId, PresetUpdateRequest body, CancellationToken cancellationToken) => SendAsync<PresetResponseApiResponse>(Put, $"api/presets/{presetId}", body, cancellationToken);

    public Task DeletePresetAsync(Guid presetId) => DeletePresetAsync(presetId, CancellationToken.None);
    /// <summary>
    /// Preset delete, where only the status code matters.
    /// </summary>
    public Task DeletePresetAsync(Guid presetId, CancellationToken cancellationToken) => SendAsync<object>(Delete, $"api/presets/{presetId}", null, cancellationToken);

    public Task<PresetResponseIEnumerableApiResponse> GetCameraPresetByCameraIdAsync(Guid cameraId) => GetCameraPresetByCameraIdAsync(cameraId, CancellationToken.None);
    /// <summary>
    /// A camera's presets are read under the camera path, api/cameras/{id}/presets, and come back
    /// as a plain collection, not a page.
    /// </summary>
    public Task<PresetResponseIEnumerableApiResponse> GetCameraPresetByCameraIdAsync(Guid cameraId, CancellationToken cancellationToken) => SendAsync<PresetResponseIEnumerableApiResponse>(Get, $"api/cameras/{cameraId}/presets", null, cancellationToken);

    public Task<SensorResponsePagedResponseApiResponse> GetWithOrderFilterPagination2Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetWithOrderFilterPagination2Async(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Same parameter list as the camera list, so it needs a different name to compile. It reads a
    /// page of sensors from api/sensors.
    /// </summary>
    public Task<SensorResponsePagedResponseApiResponse> GetWithOrderFilterPagination2Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<SensorResponsePagedResponseApiResponse>(Get, "api/sensors" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<SensorResponseApiResponse> CreateSensorAsync(SensorCreateRequest body) => CreateSensorAsync(body, CancellationToken.None);
    /// <summary>
    /// POST api/sensors. The body has name, location and tag ids but no PTZ fields.
    /// </summary>
    public Task<SensorResponseApiResponse> CreateSensorAsync(SensorCreateRequest body, CancellationToken cancellationToken) => SendAsync<SensorResponseApiResponse>(Post, "api/sensors", body, cancellationToken);

    public Task<SensorResponseApiResponse> GetSensorByIdAsync(Guid sensorId) => GetSensorByIdAsync(sensorId, CancellationToken.None);
    /// <summary>
    /// GET one sensor by its id in the path.
    /// </summary>
    public Task<SensorResponseApiResponse> GetSensorByIdAsync(Guid sensorId, CancellationToken cancellationToken) => SendAsync<SensorResponseApiResponse>(Get, $"api/sensors/{sensorId}", null, cancellationToken);

    public Task<SensorResponseApiResponse> UpdateSensorAsync(Guid sensorId, SensorUpdateRequest body) => UpdateSensorAsync(sensorId, body, CancellationToken.None);
    /// <summary>
    /// PUT the update, whose fields are those of the create request, null ones dropped.
    /// </summary>
    public Task<SensorResponseApiResponse> UpdateSensorAsync(Guid sensorId, SensorUpdateRequest body, CancellationToken cancellationToken) => SendAsync<SensorResponseApiResponse>(Put, $"api/sensors/{sensorId}", body, cancellationToken);

    public Task DeleteSensorAsync(Guid sensorId) => DeleteSensorAsync(sensorId, CancellationToken.None);
    /// <summary>
    /// Sensor delete, with the reply body ignored.
    /// </summary>
    public Task DeleteSensorAsync(Guid sensorId, CancellationToken cancellationToken) => SendAsync<object>(Delete, $"api/sensors/{sensorId}", null, cancellationToken);

    public Task<StreamResponsePagedResponseApiResponse> GetWithOrderFilterPagination3Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetWithOrderFilterPagination3Async(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Paged stream list over api/streams, named with 3 for the same reason as the sensor list.
    /// </summary>
    public Task<StreamResponsePagedResponseApiResponse> GetWithOrderFilterPagination3Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<StreamResponsePagedResponseApiResponse>(Get, "api/streams" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<StreamResponse> CreateStreamAsync(StreamCreateRequest body) => CreateStreamAsync(body, CancellationToken.None);
    /// <summary>
    /// Unlike the other create calls, the reply is read straight into StreamResponse with no
    /// ApiResponse envelope, so callers use its fields directly, as Program does with stream.Id. An
    /// unset StreamType is sent as Rtsp and an unset RetentionSeconds as 0, because value types are
    /// always written.
    /// </summary>
    public Task<StreamResponse> CreateStreamAsync(StreamCreateRequest body, CancellationToken cancellationToken) => SendAsync<StreamResponse>(Post, "api/streams", body, cancellationToken);

    public Task<StreamResponseApiResponse> GetStreamByIdAsync(Guid streamId) => GetStreamByIdAsync(streamId, CancellationToken.None);
    /// <summary>
    /// GET one stream. This reply is wrapped in an ApiResponse envelope, unlike create.
    /// </summary>
    public Task<StreamResponseApiResponse> GetStreamByIdAsync(Guid streamId, CancellationToken cancellationToken) => SendAsync<StreamResponseApiResponse>(Get, $"api/streams/{streamId}", null, cancellationToken);

    public Task<StreamResponseApiResponse> UpdateStreamAsync(Guid streamId, StreamUpdateRequest body) => UpdateStreamAsync(streamId, body, CancellationToken.None);
    /// <summary>
    /// PUT with all six stream fields. CameraId, VideoServerId, StreamType and RetentionSeconds are
    /// written even when left at their defaults.
    /// </summary>
    public Task<StreamResponseApiResponse> UpdateStreamAsync(Guid streamId, StreamUpdateRequest body, CancellationToken cancellationToken) => SendAsync<StreamResponseApiResponse>(Put, $"api/streams/{streamId}", body, cancellationToken);

    public Task DeleteMediaStreamAsync(Guid streamId) => DeleteMediaStreamAsync(streamId, CancellationToken.None);
    /// <summary>
    /// Stream delete, with the reply body ignored.
    /// </summary>
    public Task DeleteMediaStreamAsync(Guid streamId, CancellationToken cancellationToken) => SendAsync<object>(Delete, $"api/streams/{streamId}", null, cancellationToken);

    public Task<StreamResponseExtendedApiResponse> GetStreamByIdExAsync(Guid streamId) => GetStreamByIdExAsync(streamId, CancellationToken.None);
    /// <summary>
    /// GET the extended sub-path, read into a StreamResponseExtended envelope instead of
    /// StreamResponse.
    /// </summary>
    public Task<StreamResponseExtendedApiResponse> GetStreamByIdExAsync(Guid streamId, CancellationToken cancellationToken) => SendAsync<StreamResponseExtendedApiResponse>(Get, $"api/streams/{streamId}/extended", null, cancellationToken);

    public Task<StreamResponseExtendedIEnumerableApiResponse> GetStreamsByIdsAsync(IEnumerable<Guid> body) => GetStreamsByIdsAsync(body, CancellationToken.None);
    /// <summary>
    /// Like GetDevicesByIdsAsync: a JSON array of ids in a POST body, returning a plain collection
    /// of extended stream records.
    /// </summary>
    public Task<StreamResponseExtendedIEnumerableApiResponse> GetStreamsByIdsAsync(IEnumerable<Guid> body, CancellationToken cancellationToken) => SendAsync<StreamResponseExtendedIEnumerableApiResponse>(Post, "api/streams/by-ids", body, cancellationToken);

    public Task<ArchiveSummaryResponseApiResponse> GetArchiveSummaryAsync(Guid streamId) => GetArchiveSummaryAsync(streamId, CancellationToken.None);
    /// <summary>
    /// GET the archive-summary sub-path of one stream.
    /// </summary>
    public Task<ArchiveSummaryResponseApiResponse> GetArchiveSummaryAsync(Guid streamId, CancellationToken cancellationToken) => SendAsync<ArchiveSummaryResponseApiResponse>(Get, $"api/streams/{streamId}/archive-summary", null, cancellationToken);

    public Task<TagResponsePagedResponseApiResponse> GetWithOrderFilterPagination4Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetWithOrderFilterPagination4Async(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Paged tag list over api/tags, named with 4 to keep it apart from the other list methods.
    /// </summary>
    public Task<TagResponsePagedResponseApiResponse> GetWithOrderFilterPagination4Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<TagResponsePagedResponseApiResponse>(Get, "api/tags" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<TagResponseApiResponse> CreateTagAsync(TagCreateRequest body) => CreateTagAsync(body, CancellationToken.None);
    /// <summary>
    /// POST api/tags with a body holding only Name.
    /// </summary>
    public Task<TagResponseApiResponse> CreateTagAsync(TagCreateRequest body, CancellationToken cancellationToken) => SendAsync<TagResponseApiResponse>(Post, "api/tags", body, cancellationToken);

    public Task<TagResponseApiResponse> GetTagByIdAsync(Guid tagId) => GetTagByIdAsync(tagId, CancellationToken.None);
    /// <summary>
    /// GET one tag by its id in the path.
    /// </summary>
    public Task<TagResponseApiResponse> GetTagByIdAsync(Guid tagId, CancellationToken cancellationToken) => SendAsync<TagResponseApiResponse>(Get, $"api/tags/{tagId}", null, cancellationToken);

    public Task<TagResponseApiResponse> UpdateTagAsync(Guid tagId, TagUpdateRequest body) => UpdateTagAsync(tagId, body, CancellationToken.None);
    /// <summary>
    /// PUT with TagUpdateRequest, which inherits the single Name field from the create request.
    /// </summary>
    public Task<TagResponseApiResponse> UpdateTagAsync(Guid tagId, TagUpdateRequest body, CancellationToken cancellationToken) => SendAsync<TagResponseApiResponse>(Put, $"api/tags/{tagId}", body, cancellationToken);

    public Task DeleteTagAsync(Guid tagId) => DeleteTagAsync(tagId, CancellationToken.None);
    /// <summary>
    /// Tag delete, with the reply body ignored.
    /// </summary>
    public Task DeleteTagAsync(Guid tagId, CancellationToken cancellationToken) => SendAsync<object>(Delete, $"api/tags/{tagId}", null, cancellationToken);

    public Task<TagResponseICollectionApiResponse> GetAllAsync() => GetAllAsync(CancellationToken.None);
    /// <summary>
    /// Unpaged read of api/tags/all into a collection of TagResponse.
    /// </summary>
    public Task<TagResponseICollectionApiResponse> GetAllAsync(CancellationToken cancellationToken) => SendAsync<TagResponseICollectionApiResponse>(Get, "api/tags/all", null, cancellationToken);

    public Task<TreeNodeResponseICollectionApiResponse> GetFullTreeAsync() => GetFullTreeAsync(CancellationToken.None);
    /// <summary>
    /// GET the full tree. Each node nests Children of its own type along with its Devices, so
    /// nested levels arrive in one reply.
    /// </summary>
    public Task<TreeNodeResponseICollectionApiResponse> GetFullTreeAsync(CancellationToken cancellationToken) => SendAsync<TreeNodeResponseICollectionApiResponse>(Get, "api/tree-nodes/full", null, cancellationToken);

    public Task<TreeNodeResponseICollectionApiResponse> GetExpandedTreeAsync() => GetExpandedTreeAsync(CancellationToken.None);
    /// <summary>
    /// Same reply shape as the full tree, read from the expanded sub-path.
    /// </summary>
    public Task<TreeNodeResponseICollectionApiResponse> GetExpandedTreeAsync(CancellationToken cancellationToken) => SendAsync<TreeNodeResponseICollectionApiResponse>(Get, "api/tree-nodes/expanded", null, cancellationToken);

    public Task<TreeNodeResponseApiResponse> CreateTreeNodeAsync(TreeNodeCreateRequest body) => CreateTreeNodeAsync(body, CancellationToken.None);
    /// <summary>
    /// POST api/tree-nodes. A null ParentId is omitted from the JSON by the shared options.
    /// </summary>
    public Task<TreeNodeResponseApiResponse> CreateTreeNodeAsync(TreeNodeCreateRequest body, CancellationToken cancellationToken) => SendAsync<TreeNodeResponseApiResponse>(Post, "api/tree-nodes", body, cancellationToken);

    public Task<TreeNodeResponseApiResponse> GetTreeNodeByIdAsync(Guid treeNodeId) => GetTreeNodeByIdAsync(treeNodeId, CancellationToken.None);
    /// <summary>
    /// GET one tree node, read with its nested Children and Devices.
    /// </summary>
    public Task<TreeNodeResponseApiResponse> GetTreeNodeByIdAsync(Guid treeNodeId, CancellationToken cancellationToken) => SendAsync<TreeNodeResponseApiResponse>(Get, $"api/tree-nodes/{treeNodeId}", null, cancellationToken);

    public Task<TreeNodeResponseApiResponse> UpdateTreeNodeAsync(Guid treeNodeId, TreeNodeUpdateRequest body) => UpdateTreeNodeAsync(treeNodeId, body, CancellationToken.None);
    /// <summary>
    /// PUT with the same two fields as create, so a null ParentId is again dropped.
    /// </summary>
    public Task<TreeNodeResponseApiResponse> UpdateTreeNodeAsync(Guid treeNodeId, TreeNodeUpdateRequest body, CancellationToken cancellationToken) => SendAsync<TreeNodeResponseApiResponse>(Put, $"api/tree-nodes/{treeNodeId}", body, cancellationToken);

    public Task DeleteTreeNodeAsync(Guid treeNodeId) => DeleteTreeNodeAsync(treeNodeId, CancellationToken.None);
    /// <summary>
    /// Tree-node delete, with the reply body ignored.
    /// </summary>
    public Task DeleteTreeNodeAsync(Guid treeNodeId, CancellationToken cancellationToken) => SendAsync<object>(Delete, $"api/tree-nodes/{treeNodeId}", null, cancellationToken);

    public Task<DeviceResponsePagedResponseApiResponse> GetDevicesByTreeNodeIdAsync(Guid treeNodeId, int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetDevicesByTreeNodeIdAsync(treeNodeId, pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Paged devices of one node: the node id goes into the path and the paging options into the
    /// query from ListQuery.
    /// </summary>
    public Task<DeviceResponsePagedResponseApiResponse> GetDevicesByTreeNodeIdAsync(Guid treeNodeId, int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<DeviceResponsePagedResponseApiResponse>(Get, $"api/tree-nodes/{treeNodeId}/devices" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<ApiResponse> UpdateTreeNodeMembersAsync(Guid treeNodeId, TreeNodeMemberUpdateRequest body) => UpdateTreeNodeMembersAsync(treeNodeId, body, CancellationToken.None);
    /// <summary>
    /// Unlike the delete calls, this asks for the plain ApiResponse, so the reply body is read and
    /// Success and Message reach the caller. There is no Data.
    /// </summary>
    public Task<ApiResponse> UpdateTreeNodeMembersAsync(Guid treeNodeId, TreeNodeMemberUpdateRequest body, CancellationToken cancellationToken) => SendAsync<ApiResponse>(Put, $"api/tree-nodes/{treeNodeId}/members", body, cancellationToken);

    public Task<ArchiveMetadataResponsePagedResponseApiResponse> GetWithOrderFilterPagination5Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetWithOrderFilterPagination5Async(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Paged archive list over api/video-archives, named with 5.
    /// </summary>
    public Task<ArchiveMetadataResponsePagedResponseApiResponse> GetWithOrderFilterPagination5Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<ArchiveMetadataResponsePagedResponseApiResponse>(Get, "api/video-archives" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<ArchiveMetadataResponseApiResponse> CreateVideoArchiveAsync(ArchiveMetadataCreateRequest body) => CreateVideoArchiveAsync(body, CancellationToken.None);
    /// <summary>
    /// POST with StreamId and the StartAt and EndAt longs exactly as given.
    /// </summary>
    public Task<ArchiveMetadataResponseApiResponse> CreateVideoArchiveAsync(ArchiveMetadataCreateRequest body, CancellationToken cancellationToken) => SendAsync<ArchiveMetadataResponseApiResponse>(Post, "api/video-archives", body, cancellationToken);

    public Task<ArchiveMetadataResponseApiResponse> GetVideoArchiveByIdAsync(Guid archiveId) => GetVideoArchiveByIdAsync(archiveId, CancellationToken.None);
    /// <summary>
    /// GET one archive record by its id in the path.
    /// </summary>
    public Task<ArchiveMetadataResponseApiResponse> GetVideoArchiveByIdAsync(Guid archiveId, CancellationToken cancellationToken) => SendAsync<ArchiveMetadataResponseApiResponse>(Get, $"api/video-archives/{archiveId}", null, cancellationToken);

    public Task DeleteVideoArchiveAsync(Guid archiveId) => DeleteVideoArchiveAsync(archiveId, CancellationToken.None);
    /// <summary>
    /// Archive delete, with the reply body ignored.
    /// </summary>
    public Task DeleteVideoArchiveAsync(Guid archiveId, CancellationToken cancellationToken) => SendAsync<object>(Delete, $"api/video-archives/{archiveId}", null, cancellationToken);

    public Task UpdateVideoArchiveStatusAsync(Guid archiveId, VideoArchiveStatus? status) => UpdateVideoArchiveStatusAsync(archiveId, status, CancellationToken.None);
    /// <summary>
    /// The status goes in the query, not the body. A null status sends no query string, otherwise
    /// the member name is appended, as in ?status=Completed. The reply body is ignored.
    /// </summary>
    public Task UpdateVideoArchiveStatusAsync(Guid archiveId, VideoArchiveStatus? status, CancellationToken cancellationToken) => SendAsync<object>(Put, $"api/video-archives/{archiveId}/status" + (status == null ? "" : "?status=" + status), null, cancellationToken);

    public Task<VideoServerResponsePagedResponseApiResponse> GetWithOrderFilterPagination6Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetWithOrderFilterPagination6Async(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
    /// <summary>
    /// Paged video-server list over api/video-servers, named with 6.
    /// </summary>
    public Task<VideoServerResponsePagedResponseApiResponse> GetWithOrderFilterPagination6Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<VideoServerResponsePagedResponseApiResponse>(Get, "api/video-servers" + ListQuery(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), null, cancellationToken);

    public Task<VideoServerResponseApiResponse> CreateVideoServerAsync(VideoServerCreateRequest body) => CreateVideoServerAsync(body, CancellationToken.None);
    /// <summary>
    /// POST api/video-servers. Program calls this first and passes Data.Id as the stream's
    /// VideoServerId.
    /// </summary>
    public Task<VideoServerResponseApiResponse> CreateVideoServerAsync(VideoServerCreateRequest body, CancellationToken cancellationToken) => SendAsync<VideoServerResponseApiResponse>(Post, "api/video-servers", body, cancellationToken);

    public Task<VideoServerResponseApiResponse> GetVideoServerByIdAsync(Guid serverId) => GetVideoServerByIdAsync(serverId, CancellationToken.None);
    /// <summary>
    /// GET one video server by its id in the path.
    /// </summary>
    public Task<VideoServerResponseApiResponse> GetVideoServerByIdAsync(Guid serverId, CancellationToken cancellationToken) => SendAsync<VideoServerResponseApiResponse>(Get, $"api/video-servers/{serverId}", null, cancellationToken);

    public Task<VideoServerResponseApiResponse> UpdateVideoServerAsync(Guid serverId, VideoServerUpdateRequest body) => UpdateVideoServerAsync(serverId, body, CancellationToken.None);
    /// <summary>
    /// PUT the update body to the same path as the read.
    /// </summary>
    public Task<VideoServerResponseApiResponse> UpdateVideoServerAsync(Guid serverId, VideoServerUpdateRequest body, CancellationToken cancellationToken) => SendAsync<VideoServerResponseApiResponse>(Put, $"api/video-servers/{serverId}", body, cancellationToken);

    public Task DeleteVideoServerAsync(Guid serverId) => DeleteVideoServerAsync(serverId, CancellationToken.None);
    /// <summary>
    /// Video-server delete. As with the other deletes, only the status code decides success.
    /// </summary>
    public Task DeleteVideoServerAsync(Guid serverId, CancellationToken cancellationToken) => SendAsync<object>(Delete, $"api/video-servers/{serverId}", null, cancellationToken);
}
