using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

#nullable enable

namespace Mitevex
{
    namespace ApiClient.EntityManagement
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IEntityManagementApiClient
    {
        System.Threading.Tasks.Task<CameraResponsePagedResponseApiResponse> GetWithOrderFilterPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraResponsePagedResponseApiResponse> GetWithOrderFilterPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<CameraResponseApiResponse> CreateCameraAsync(CameraCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraResponseApiResponse> CreateCameraAsync(CameraCreateRequest body);

        System.Threading.Tasks.Task<GalleryCameraResponsePagedResponseApiResponse> GetGalleryCamerasWithOrderFilterPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<GalleryCameraResponsePagedResponseApiResponse> GetGalleryCamerasWithOrderFilterPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<GalleryCameraResponseApiResponse> GetGalleryCameraAsync(System.Guid cameraId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<GalleryCameraResponseApiResponse> GetGalleryCameraAsync(System.Guid cameraId);

        System.Threading.Tasks.Task BlockCameraAsync(System.Guid cameraId, CameraBlockRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task BlockCameraAsync(System.Guid cameraId, CameraBlockRequest body);

        System.Threading.Tasks.Task UnBlockCameraAsync(System.Guid cameraId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task UnBlockCameraAsync(System.Guid cameraId);

        System.Threading.Tasks.Task<CameraResponseApiResponse> GetCameraByIdAsync(System.Guid cameraId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraResponseApiResponse> GetCameraByIdAsync(System.Guid cameraId);

        System.Threading.Tasks.Task<CameraResponseApiResponse> UpdateCameraAsync(System.Guid cameraId, CameraUpdateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraResponseApiResponse> UpdateCameraAsync(System.Guid cameraId, CameraUpdateRequest body);

        System.Threading.Tasks.Task DeleteCameraAsync(System.Guid cameraId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DeleteCameraAsync(System.Guid cameraId);

        System.Threading.Tasks.Task<CameraLayoutResponseApiResponse> CreateCameraLayoutAsync(CameraLayoutCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraLayoutResponseApiResponse> CreateCameraLayoutAsync(CameraLayoutCreateRequest body);

        System.Threading.Tasks.Task<CameraLayoutResponseIEnumerableApiResponse> GetMyCameraLayoutsAsync(CameraLayoutCategory? category, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraLayoutResponseIEnumerableApiResponse> GetMyCameraLayoutsAsync(CameraLayoutCategory? category);

        System.Threading.Tasks.Task<CameraLayoutResponseApiResponse> CreateCameraLayoutCopyAsync(System.Guid layoutId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraLayoutResponseApiResponse> CreateCameraLayoutCopyAsync(System.Guid layoutId);

        System.Threading.Tasks.Task<CameraLayoutResponseApiResponse> GetDetailedCameraLayoutByIdAsync(System.Guid layoutId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraLayoutResponseApiResponse> GetDetailedCameraLayoutByIdAsync(System.Guid layoutId);

        System.Threading.Tasks.Task<CameraLayoutResponseApiResponse> UpdateCameraLayoutAsync(System.Guid layoutId, CameraLayoutUpdateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraLayoutResponseApiResponse> UpdateCameraLayoutAsync(System.Guid layoutId, CameraLayoutUpdateRequest body);

        System.Threading.Tasks.Task DeleteCameraLayoutAsync(System.Guid layoutId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DeleteCameraLayoutAsync(System.Guid layoutId);

        System.Threading.Tasks.Task<CameraLayoutShareResponseApiResponse> ShareLayoutAsync(System.Guid layoutId, CameraLayoutShareCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraLayoutShareResponseApiResponse> ShareLayoutAsync(System.Guid layoutId, CameraLayoutShareCreateRequest body);

        System.Threading.Tasks.Task<CameraLayoutShareResponseIEnumerableApiResponse> GetUsersOfCameraLayoutAsync(System.Guid layoutId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<CameraLayoutShareResponseIEnumerableApiResponse> GetUsersOfCameraLayoutAsync(System.Guid layoutId);
        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetUnassignedDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetUnassignedDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetAssignedDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetAssignedDevicesAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesByNodeAndTagAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, TreeNodeTagFilter body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesByNodeAndTagAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, TreeNodeTagFilter body);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesByNodeAndTagExcludedAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, TreeNodeTagFilter body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetAllDevicesByNodeAndTagExcludedAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, TreeNodeTagFilter body);

        System.Threading.Tasks.Task<DeviceResponseIEnumerableApiResponse> GetDevicesByIdsAsync(System.Collections.Generic.IEnumerable<System.Guid> body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<DeviceResponseIEnumerableApiResponse> GetDevicesByIdsAsync(System.Collections.Generic.IEnumerable<System.Guid> body);

        System.Threading.Tasks.Task<SimpleDeviceResponseIEnumerableApiResponse> GetSimpleDeviceInfoByNodesAndTagsAsync(TreeNodeTagFilter body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<SimpleDeviceResponseIEnumerableApiResponse> GetSimpleDeviceInfoByNodesAndTagsAsync(TreeNodeTagFilter body);

        System.Threading.Tasks.Task<TagICollectionApiResponse> GetTagDictionaryAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TagICollectionApiResponse> GetTagDictionaryAsync();

        System.Threading.Tasks.Task<LicensedCountsResponseApiResponse> GetLicensedCountsAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<LicensedCountsResponseApiResponse> GetLicensedCountsAsync();

        System.Threading.Tasks.Task<MapSearchResponseApiResponse> GetSearchDevicesAsync(MapSearchRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<MapSearchResponseApiResponse> GetSearchDevicesAsync(MapSearchRequest body);

        System.Threading.Tasks.Task<ClusterResponseApiResponse> GetClustersAsync(MapGeoSearchRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<ClusterResponseApiResponse> GetClustersAsync(MapGeoSearchRequest body);

        System.Threading.Tasks.Task<PresetResponseApiResponse> CreateCameraPresetAsync(PresetCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<PresetResponseApiResponse> CreateCameraPresetAsync(PresetCreateRequest body);

        System.Threading.Tasks.Task<PresetResponsePagedResponseApiResponse> GetCameraPresetsAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<PresetResponsePagedResponseApiResponse> GetCameraPresetsAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<PresetResponseApiResponse> GetCameraPresetByIdAsync(System.Guid presetId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<PresetResponseApiResponse> GetCameraPresetByIdAsync(System.Guid presetId);

        System.Threading.Tasks.Task<PresetResponseApiResponse> UpdateSnapshotPresetAsync(System.Guid presetId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<PresetResponseApiResponse> UpdateSnapshotPresetAsync(System.Guid presetId);

        System.Threading.Tasks.Task<PresetResponseApiResponse> UpdatePresetAsync(System.Guid presetId, PresetUpdateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<PresetResponseApiResponse> UpdatePresetAsync(System.Guid presetId, PresetUpdateRequest body);

        System.Threading.Tasks.Task DeletePresetAsync(System.Guid presetId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DeletePresetAsync(System.Guid presetId);

        System.Threading.Tasks.Task<PresetResponseIEnumerableApiResponse> GetCameraPresetByCameraIdAsync(System.Guid cameraId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<PresetResponseIEnumerableApiResponse> GetCameraPresetByCameraIdAsync(System.Guid cameraId);

        System.Threading.Tasks.Task<SensorResponsePagedResponseApiResponse> GetWithOrderFilterPagination2Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<SensorResponsePagedResponseApiResponse> GetWithOrderFilterPagination2Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<SensorResponseApiResponse> CreateSensorAsync(SensorCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<SensorResponseApiResponse> CreateSensorAsync(SensorCreateRequest body);

        System.Threading.Tasks.Task<SensorResponseApiResponse> GetSensorByIdAsync(System.Guid sensorId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<SensorResponseApiResponse> GetSensorByIdAsync(System.Guid sensorId);

        System.Threading.Tasks.Task<SensorResponseApiResponse> UpdateSensorAsync(System.Guid sensorId, SensorUpdateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<SensorResponseApiResponse> UpdateSensorAsync(System.Guid sensorId, SensorUpdateRequest body);

        System.Threading.Tasks.Task DeleteSensorAsync(System.Guid sensorId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DeleteSensorAsync(System.Guid sensorId);

        System.Threading.Tasks.Task<StreamResponsePagedResponseApiResponse> GetWithOrderFilterPagination3Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<StreamResponsePagedResponseApiResponse> GetWithOrderFilterPagination3Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);
        System.Threading.Tasks.Task<StreamResponse> CreateStreamAsync(StreamCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<StreamResponse> CreateStreamAsync(StreamCreateRequest body);

        System.Threading.Tasks.Task<StreamResponseApiResponse> GetStreamByIdAsync(System.Guid streamId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<StreamResponseApiResponse> GetStreamByIdAsync(System.Guid streamId);

        System.Threading.Tasks.Task<StreamResponseApiResponse> UpdateStreamAsync(System.Guid streamId, StreamUpdateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<StreamResponseApiResponse> UpdateStreamAsync(System.Guid streamId, StreamUpdateRequest body);

        System.Threading.Tasks.Task DeleteMediaStreamAsync(System.Guid streamId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DeleteMediaStreamAsync(System.Guid streamId);

        System.Threading.Tasks.Task<StreamResponseExtendedApiResponse> GetStreamByIdExAsync(System.Guid streamId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<StreamResponseExtendedApiResponse> GetStreamByIdExAsync(System.Guid streamId);

        System.Threading.Tasks.Task<StreamResponseExtendedIEnumerableApiResponse> GetStreamsByIdsAsync(System.Collections.Generic.IEnumerable<System.Guid> body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<StreamResponseExtendedIEnumerableApiResponse> GetStreamsByIdsAsync(System.Collections.Generic.IEnumerable<System.Guid> body);

        System.Threading.Tasks.Task<ArchiveSummaryResponseApiResponse> GetArchiveSummaryAsync(System.Guid streamId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<ArchiveSummaryResponseApiResponse> GetArchiveSummaryAsync(System.Guid streamId);

        System.Threading.Tasks.Task<TagResponsePagedResponseApiResponse> GetWithOrderFilterPagination4Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TagResponsePagedResponseApiResponse> GetWithOrderFilterPagination4Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<TagResponseApiResponse> CreateTagAsync(TagCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TagResponseApiResponse> CreateTagAsync(TagCreateRequest body);

        System.Threading.Tasks.Task<TagResponseICollectionApiResponse> GetAllAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TagResponseICollectionApiResponse> GetAllAsync();

        System.Threading.Tasks.Task<TagResponseApiResponse> UpdateTagAsync(System.Guid tagId, TagUpdateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TagResponseApiResponse> UpdateTagAsync(System.Guid tagId, TagUpdateRequest body);

        System.Threading.Tasks.Task<TagResponseApiResponse> GetTagByIdAsync(System.Guid tagId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TagResponseApiResponse> GetTagByIdAsync(System.Guid tagId);

        System.Threading.Tasks.Task DeleteTagAsync(System.Guid tagId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DeleteTagAsync(System.Guid tagId);

        System.Threading.Tasks.Task<TreeNodeResponseICollectionApiResponse> GetFullTreeAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TreeNodeResponseICollectionApiResponse> GetFullTreeAsync();

        System.Threading.Tasks.Task<TreeNodeResponseApiResponse> CreateTreeNodeAsync(TreeNodeCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TreeNodeResponseApiResponse> CreateTreeNodeAsync(TreeNodeCreateRequest body);

        System.Threading.Tasks.Task<TreeNodeResponseICollectionApiResponse> GetExpandedTreeAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TreeNodeResponseICollectionApiResponse> GetExpandedTreeAsync();

        System.Threading.Tasks.Task<TreeNodeResponseApiResponse> UpdateTreeNodeAsync(System.Guid treeNodeId, TreeNodeUpdateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TreeNodeResponseApiResponse> UpdateTreeNodeAsync(System.Guid treeNodeId, TreeNodeUpdateRequest body);

        System.Threading.Tasks.Task DeleteTreeNodeAsync(System.Guid treeNodeId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DeleteTreeNodeAsync(System.Guid treeNodeId);

        System.Threading.Tasks.Task<TreeNodeResponseApiResponse> GetTreeNodeByIdAsync(System.Guid treeNodeId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TreeNodeResponseApiResponse> GetTreeNodeByIdAsync(System.Guid treeNodeId);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetDevicesByTreeNodeIdAsync(System.Guid treeNodeId, int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<DeviceResponsePagedResponseApiResponse> GetDevicesByTreeNodeIdAsync(System.Guid treeNodeId, int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<ApiResponse> UpdateTreeNodeMembersAsync(System.Guid treeNodeId, TreeNodeMemberUpdateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<ApiResponse> UpdateTreeNodeMembersAsync(System.Guid treeNodeId, TreeNodeMemberUpdateRequest body);

        System.Threading.Tasks.Task<ArchiveMetadataResponsePagedResponseApiResponse> GetWithOrderFilterPagination5Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<ArchiveMetadataResponsePagedResponseApiResponse> GetWithOrderFilterPagination5Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<ArchiveMetadataResponseApiResponse> CreateVideoArchiveAsync(ArchiveMetadataCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<ArchiveMetadataResponseApiResponse> CreateVideoArchiveAsync(ArchiveMetadataCreateRequest body);

        System.Threading.Tasks.Task<ArchiveMetadataResponseApiResponse> GetVideoArchiveByIdAsync(System.Guid archiveId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<ArchiveMetadataResponseApiResponse> GetVideoArchiveByIdAsync(System.Guid archiveId);

        System.Threading.Tasks.Task DeleteVideoArchiveAsync(System.Guid archiveId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DeleteVideoArchiveAsync(System.Guid archiveId);

        System.Threading.Tasks.Task UpdateVideoArchiveStatusAsync(System.Guid archiveId, VideoArchiveStatus? status, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task UpdateVideoArchiveStatusAsync(System.Guid archiveId, VideoArchiveStatus? status);

        System.Threading.Tasks.Task<VideoServerResponsePagedResponseApiResponse> GetWithOrderFilterPagination6Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<VideoServerResponsePagedResponseApiResponse> GetWithOrderFilterPagination6Async(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        System.Threading.Tasks.Task<VideoServerResponseApiResponse> CreateVideoServerAsync(VideoServerCreateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<VideoServerResponseApiResponse> CreateVideoServerAsync(VideoServerCreateRequest body);

        System.Threading.Tasks.Task<VideoServerResponseApiResponse> GetVideoServerByIdAsync(System.Guid serverId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<VideoServerResponseApiResponse> GetVideoServerByIdAsync(System.Guid serverId);

        System.Threading.Tasks.Task<VideoServerResponseApiResponse> UpdateVideoServerAsync(System.Guid serverId, VideoServerUpdateRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<VideoServerResponseApiResponse> UpdateVideoServerAsync(System.Guid serverId, VideoServerUpdateRequest body);

        System.Threading.Tasks.Task DeleteVideoServerAsync(System.Guid serverId, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task DeleteVideoServerAsync(System.Guid serverId);
    }
}

}
