/*
 * Tests cameras, presets and camera layouts through the generated client. They run against the
 * back end that StandInTest starts in-process. xUnit makes a new class instance per test, so each
 * test gets its own server and empty store. Lists come back in creation order, and several
 * assertions rely on that.
 */
namespace Mitevex.ApiClient.EntityManagement.Tests;

public class CameraTests : StandInTest
{
    [Fact]
    public async Task CamerasKeepTheirPtzSettingsAndTagsAreBlockedAndShowTheirStreamsInTheGallery()
    {
        var tagId = Guid.NewGuid();
        var ptz = new PtzSettingRequest { ZoomLimit = new ABCRequest { C = 3 }, Threshold = new XYZoomRequest { Zoom = 4 } };
        var camera = (await Client.CreateCameraAsync(new CameraCreateRequest { Name = "Gate", PtzSetting = ptz, TagIds = [tagId] })).Data;
        await Client.CreateCameraAsync(new CameraCreateRequest { Name = "Yard" });
        // Only the name and PTZ flag are sent here. The next assertion checks that the nested PTZ
        // values and the tag given at creation are still there afterwards.
        await Client.UpdateCameraAsync(camera.Id, new CameraUpdateRequest { Name = "Gate 2", IsPtz = true });
        var read = (await Client.GetCameraByIdAsync(camera.Id)).Data;
        Assert.Equal(("Gate 2", true, 3.0, 4.0, tagId), (read.Name, read.IsPtz, read.PtzSetting.ZoomLimit.C, read.PtzSetting.Threshold.Zoom, Assert.Single(read.TagIds)));
        // Arguments one, two and four are page number, page size and search text. This asks for
        // page 1 of size 1, with "gate" matched case-insensitively inside the name "Gate 2".
        Assert.Equal(camera.Id, Assert.Single((await Client.GetWithOrderFilterPaginationAsync(1, 1, null, "gate", null, null, null, null, null, null, null, null, null)).Data.Items).Id);

        await Client.BlockCameraAsync(camera.Id, new CameraBlockRequest { Reason = "Lens" });
        read = (await Client.GetCameraByIdAsync(camera.Id)).Data;
        Assert.Equal((true, "Lens"), (read.IsBlocked, read.BlockReason));
        // Unblocking clears the flag and removes the stored reason entirely, which is why the
        // reason reads back as null.
        await Client.UnBlockCameraAsync(camera.Id);
        read = (await Client.GetCameraByIdAsync(camera.Id)).Data;
        Assert.Equal((false, (string)null), (read.IsBlocked, read.BlockReason));

        // The stream is returned without the Data wrapper the other calls have, so the result is
        // used directly.
        var stream = await Client.CreateStreamAsync(new StreamCreateRequest { CameraId = camera.Id, StreamType = StreamType.Hls });
        // Gallery items follow camera creation order: Gate with the one stream just made, then
        // Yard with none, giving [1, 0].
        Assert.Equal([1, 0], (await Client.GetGalleryCamerasWithOrderFilterPaginationAsync(null, null, null, null, null, null, null, null, null, null, null, null, null)).Data.Items.Select(c => c.AvailableStreams.Count));
        var shown = Assert.Single((await Client.GetGalleryCameraAsync(camera.Id)).Data.AvailableStreams);
        Assert.Equal((stream.Id, StreamType.Hls), (shown.StreamId, shown.StreamType));
        await Client.DeleteCameraAsync(camera.Id);
    }

    [Fact]
    public async Task PresetsAreKeptPerCameraAndTakeASnapshot()
    {
        var door = (await Client.CreateCameraAsync(new CameraCreateRequest { Name = "Door" })).Data;
        var preset = (await Client.CreateCameraPresetAsync(new PresetCreateRequest { CameraId = door.Id, Name = "Handle" })).Data;
        // This preset names a camera that does not exist. It is still stored, so the unfiltered
        // preset list below totals 2.
        await Client.CreateCameraPresetAsync(new PresetCreateRequest { CameraId = Guid.NewGuid(), Name = "Crossing" });
        Assert.Equal(2, (await Client.GetCameraPresetsAsync(null, null, null, null, null, null, null, null, null, null, null, null, null)).Data.TotalCount);
        await Client.UpdatePresetAsync(preset.Id, new PresetUpdateRequest { Name = "Lock", Position = new XYZoomRequest { X = 5, Zoom = 2 } });
        var read = (await Client.GetCameraPresetByIdAsync(preset.Id)).Data;
        Assert.Equal(("Lock", 5.0, 2.0), (read.Name, read.Position.X, read.Position.Zoom));
        // A preset has no snapshot time until the snapshot call, which stamps the time and returns
        // the updated preset.
        Assert.Null(read.SnapshotAt);
        Assert.NotNull((await Client.UpdateSnapshotPresetAsync(preset.Id)).Data.SnapshotAt);
        // The per-camera list holds only Door's preset, because Crossing belongs to another camera
        // id.
        Assert.Equal(preset.Id, Assert.Single((await Client.GetCameraPresetByCameraIdAsync(door.Id)).Data).Id);

        await Client.DeletePresetAsync(preset.Id);
        Assert.Empty((await Client.GetCameraPresetByCameraIdAsync(door.Id)).Data);
    }

    [Fact]
    public async Task LayoutsShowTheirCamerasWithStreamsAndAreCopiedSharedAndDeleted()
    {
        var gate = (await Client.CreateCameraAsync(new CameraCreateRequest { Name = "Gate" })).Data;
        var yard = (await Client.CreateCameraAsync(new CameraCreateRequest { Name = "Yard" })).Data;
        var stream = await Client.CreateStreamAsync(new StreamCreateRequest { CameraId = gate.Id });
        var layout = (await Client.CreateCameraLayoutAsync(new CameraLayoutCreateRequest { Name = "Entrance", CameraIds = [gate.Id, yard.Id] })).Data;
        // Wall is the only layout with a category. The Shared filter therefore returns just Wall,
        // while a null category returns both.
        await Client.CreateCameraLayoutAsync(new CameraLayoutCreateRequest { Name = "Wall", Category = CameraLayoutCategory.Shared });
        Assert.Equal(["Wall"], (await Client.GetMyCameraLayoutsAsync(CameraLayoutCategory.Shared)).Data.Select(l => l.Name));
        Assert.Equal(2, (await Client.GetMyCameraLayoutsAsync(null)).Data.Count);
        var cells = (await Client.GetDetailedCameraLayoutByIdAsync(layout.Id)).Data.Cells;
        Assert.Equal(["Gate", "Yard"], cells.Select(c => c.CameraName));
        // Cells follow the order of CameraIds at creation. Only Gate has a stream, so Gate's cell
        // lists that id and Yard's is empty.
        Assert.Equal([[stream.Id], []], cells.Select(c => c.AvailableStreams.Select(s => s.StreamId)));

        await Client.UpdateCameraLayoutAsync(layout.Id, new CameraLayoutUpdateRequest { Name = "Yard only", CameraIds = [yard.Id] });
        var copy = (await Client.CreateCameraLayoutCopyAsync(layout.Id)).Data;
        // The copy is a new layout with its own id. It takes the name and cameras the original has
        // after the update.
        Assert.NotEqual(layout.Id, copy.Id);
        Assert.Equal(("Yard only", yard.Id), (copy.Name, Assert.Single(copy.Cells).CameraId));
        var userId = Guid.NewGuid();
        await Client.ShareLayoutAsync(layout.Id, new CameraLayoutShareCreateRequest { UserId = userId });
        Assert.Equal(userId, Assert.Single((await Client.GetUsersOfCameraLayoutAsync(layout.Id)).Data).UserId);
        await Client.DeleteCameraLayoutAsync(layout.Id);
        await Assert.ThrowsAsync<HttpRequestException>(() => Client.GetDetailedCameraLayoutByIdAsync(layout.Id));
    }
}
