/*
 * Tests sensors, tags, tree nodes, device filtering and map search, each test on its own fresh
 * back end from StandInTest. Devices are cameras and sensors together, listed cameras first and
 * each kind in creation order. The expected name lists are written in that order. ArrangeAsync
 * builds the data that the filtering and map tests share.
 */
namespace Mitevex.ApiClient.EntityManagement.Tests;

public class DeviceTests : StandInTest
{
    [Fact]
    public async Task SensorsAreCreatedUpdatedListedAndDeleted()
    {
        // Only the location's latitude is set. Passing the same Location into the update keeps it,
        // as the read-back of 1.5 checks.
        var sensor = (await Client.CreateSensorAsync(new SensorCreateRequest { Name = "Smoke", Location = new GeoPoint { Latitude = 1.5 } })).Data;
        await Client.UpdateSensorAsync(sensor.Id, new SensorUpdateRequest { Name = "Heat", Location = sensor.Location });
        Assert.Equal(1.5, (await Client.GetSensorByIdAsync(sensor.Id)).Data.Location.Latitude);
        Assert.Equal("Heat", Assert.Single((await Client.GetWithOrderFilterPagination2Async(null, null, null, null, null, null, null, null, null, null, null, null, null)).Data.Items).Name);
        await Client.DeleteSensorAsync(sensor.Id);
    }

    [Fact]
    public async Task TagsAreCreatedUpdatedSearchedListedAndDeleted()
    {
        var tag = (await Client.CreateTagAsync(new TagCreateRequest { Name = "Gate" })).Data;
        await Client.CreateTagAsync(new TagCreateRequest { Name = "Yard" });
        await Client.UpdateTagAsync(tag.Id, new TagUpdateRequest { Name = "Gate & fence" });
        Assert.Equal("Gate & fence", (await Client.GetTagByIdAsync(tag.Id)).Data.Name);
        // The search text is escaped: unescaped, '&' would end the value and every tag would match.
        Assert.Equal(tag.Id, Assert.Single((await Client.GetWithOrderFilterPagination4Async(null, null, null, "& FENCE", null, null, null, true, null, null, null, null, null)).Data.Items).Id);
        await Client.DeleteTagAsync(tag.Id);
        Assert.Equal("Yard", Assert.Single((await Client.GetAllAsync()).Data).Name);
    }

    [Fact]
    public async Task TreeNodesNestAndHoldTheirMembers()
    {
        var camera = (await Client.CreateCameraAsync(new CameraCreateRequest { Name = "Gate" })).Data;
        var site = (await Client.CreateTreeNodeAsync(new TreeNodeCreateRequest { Name = "Site" })).Data;
        // Building is nested under Site at creation, then renamed Hall with the same parent.
        var hall = (await Client.CreateTreeNodeAsync(new TreeNodeCreateRequest { Name = "Building", ParentId = site.Id })).Data;
        await Client.UpdateTreeNodeAsync(hall.Id, new TreeNodeUpdateRequest { Name = "Hall", ParentId = site.Id });
        Assert.True((await Client.UpdateTreeNodeMembersAsync(hall.Id, new TreeNodeMemberUpdateRequest { DeviceIds = [camera.Id] })).Success);

        // The full tree starts from root nodes only, here Site, with Hall as its one child.
        Assert.Equal("Hall", Assert.Single(Assert.Single((await Client.GetFullTreeAsync()).Data).Children).Name);
        // The expanded tree also lists each node's devices: Hall holds the camera, reported with
        // type Camera.
        var device = Assert.Single(Assert.Single(Assert.Single((await Client.GetExpandedTreeAsync()).Data).Children).Devices);
        Assert.Equal((camera.Id, DeviceType.Camera), (device.Id, device.DeviceType));
        Assert.Single((await Client.GetTreeNodeByIdAsync(hall.Id)).Data.Devices);
        Assert.Single((await Client.GetDevicesByTreeNodeIdAsync(hall.Id, 1, 5, null, null, null, null, null, null, null, null, null, null, null)).Data.Items);
        await Client.DeleteTreeNodeAsync(hall.Id);
        // After Hall is deleted, Site is still the single root and has no children left.
        Assert.Empty(Assert.Single((await Client.GetFullTreeAsync()).Data).Children);
    }

    [Fact]
    public async Task DevicesAreFilteredByTreeNodeTagAndAssignmentAndCounted()
    {
        var (tagId, gate, smoke, nodeId) = await ArrangeAsync();
        // One stream keeps 60 seconds of recording and one keeps none, so only one counts as a
        // stream with DVR below.
        await Client.CreateStreamAsync(new StreamCreateRequest { CameraId = gate, RetentionSeconds = 60 });
        await Client.CreateStreamAsync(new StreamCreateRequest { CameraId = gate });

        Assert.Equal([DeviceType.Camera, DeviceType.Camera, DeviceType.Sensor], (await Client.GetAllDevicesAsync(null, null, null, null, null, null, null, null, null, null, null, null, null)).Data.Items.Select(d => d.DeviceType));
        // Yard and Smoke are held by the tree node, so they are assigned. Gate is in no node, so
        // it is the only unassigned device.
        Assert.Equal(["Yard", "Smoke"], Names((await Client.GetAssignedDevicesAsync(null, null, null, null, null, null, null, null, null, null, null, null, null)).Data.Items));
        Assert.Equal(["Gate"], Names((await Client.GetUnassignedDevicesAsync(null, null, null, null, null, null, null, null, null, null, null, null, null)).Data.Items));
        // Both lists apply, so a device must be in the node and carry the tag. Yard is untagged
        // and Gate is in no node, so only Smoke passes, and the excluded call returns Gate and
        // Yard.
        var filter = new TreeNodeTagFilter { TreeNodeIds = [nodeId], TagIds = [tagId] };
        Assert.Equal(["Smoke"], Names((await Client.GetAllDevicesByNodeAndTagAsync(null, null, null, null, null, null, null, null, null, null, null, null, null, filter)).Data.Items));
        Assert.Equal(["Gate", "Yard"], Names((await Client.GetAllDevicesByNodeAndTagExcludedAsync(null, null, null, null, null, null, null, null, null, null, null, null, null, filter)).Data.Items));
        // Asked for Smoke then Gate, the answer comes in device order, cameras before sensors.
        Assert.Equal(["Gate", "Smoke"], Names((await Client.GetDevicesByIdsAsync([smoke, gate])).Data));
        // With no tree nodes given, only the tag applies, so both tagged devices are returned.
        Assert.Equal(["Gate", "Smoke"], (await Client.GetSimpleDeviceInfoByNodesAndTagsAsync(new TreeNodeTagFilter { TagIds = [tagId] })).Data.Select(d => d.Name));
        Assert.Equal(tagId, Assert.Single((await Client.GetTagDictionaryAsync()).Data).Id);
        var counts = (await Client.GetLicensedCountsAsync()).Data;
        Assert.Equal((2, 1, 2, 1), (counts.CameraCount, counts.SensorCount, counts.StreamCount, counts.StreamWithDvrCount));
    }

    [Fact]
    public async Task MapSearchesAndClustersDevicesInsideTheBox()
    {
        var (tagId, _, _, nodeId) = await ArrangeAsync();
        // Filtering for non-PTZ cameras leaves Yard, because Gate is PTZ and Smoke is a sensor.
        Assert.Equal(["Yard"], Names((await Client.GetSearchDevicesAsync(new MapSearchRequest { DeviceTypes = [DeviceType.Camera], IsPtz = false })).Data.Devices));
        // Case-insensitive "E" keeps Gate and Smoke, the tag keeps Gate and Smoke, and the node
        // keeps Yard and Smoke. Only Smoke meets all three.
        Assert.Equal(["Smoke"], Names((await Client.GetSearchDevicesAsync(new MapSearchRequest { Query = "E", TagIds = [tagId], TreeNodeIds = [nodeId] })).Data.Devices));

        // Gate at 10,10 and Yard at 20,30 lie inside the box up to 30,30, while Smoke at latitude
        // 50 does not. The cluster counts 2 and centres at latitude (10+20)/2 = 15 and longitude
        // (10+30)/2 = 20.
        var box = new MapGeoSearchRequest { SouthWest = new GeoPoint(), NorthEast = new GeoPoint { Latitude = 30, Longitude = 30 } };
        var cluster = (await Client.GetClustersAsync(box)).Data;
        Assert.Equal((2, 15.0, 20.0), (cluster.Count, cluster.Center.Latitude, cluster.Center.Longitude));
        box.IsPtz = true;
        Assert.Equal(1, (await Client.GetClustersAsync(box)).Data.Count);
    }

    // Two cameras (Gate: PTZ and tagged; Yard), a tagged sensor (Smoke), and a tree node holding Yard and Smoke.
    private async Task<(Guid Tag, Guid Gate, Guid Smoke, Guid Node)> ArrangeAsync()
    {
        var tag = (await Client.CreateTagAsync(new TagCreateRequest { Name = "Outdoor" })).Data.Id;
        var gate = (await Client.CreateCameraAsync(new CameraCreateRequest { Name = "Gate", IsPtz = true, TagIds = [tag], Location = new GeoPoint { Latitude = 10, Longitude = 10 } })).Data.Id;
        var yard = (await Client.CreateCameraAsync(new CameraCreateRequest { Name = "Yard", Location = new GeoPoint { Latitude = 20, Longitude = 30 } })).Data.Id;
        var smoke = (await Client.CreateSensorAsync(new SensorCreateRequest { Name = "Smoke", TagIds = [tag], Location = new GeoPoint { Latitude = 50 } })).Data.Id;
        var node = (await Client.CreateTreeNodeAsync(new TreeNodeCreateRequest { Name = "Site" })).Data.Id;
        await Client.UpdateTreeNodeMembersAsync(node, new TreeNodeMemberUpdateRequest { DeviceIds = [yard, smoke] });
        return (tag, gate, smoke, node);
    }

    private static IEnumerable<string> Names(IEnumerable<DeviceResponse> devices) => devices.Select(d => d.Name);
}
