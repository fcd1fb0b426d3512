/*
 * Tests video servers, streams and video archives, each test on its own fresh back end from
 * StandInTest. Failed calls surface as HttpRequestException, and System.Net supplies the status
 * code the not-found check compares against.
 */
using System.Net;

namespace Mitevex.ApiClient.EntityManagement.Tests;

public class StreamTests : StandInTest
{
    [Fact]
    public async Task VideoServersAreCreatedUpdatedPagedAndDeleted()
    {
        var north = (await Client.CreateVideoServerAsync(new VideoServerCreateRequest { Name = "North", HlsPort = 8080 })).Data;
        await Client.CreateVideoServerAsync(new VideoServerCreateRequest { Name = "South" });
        // The update sends a name and RTSP port. The HLS port from creation stays, giving North 2,
        // 8080, 554.
        await Client.UpdateVideoServerAsync(north.Id, new VideoServerUpdateRequest { Name = "North 2", RtspPort = 554 });
        var read = (await Client.GetVideoServerByIdAsync(north.Id)).Data;
        Assert.Equal(("North 2", 8080, 554), (read.Name, read.HlsPort, read.RtspPort));
        // Page 2 of size 1 skips North 2 and returns South, while the total still counts both
        // servers.
        var page = (await Client.GetWithOrderFilterPagination6Async(2, 1, null, null, null, null, null, null, null, null, null, null, null)).Data;
        Assert.Equal((2, "South"), (page.TotalCount, Assert.Single(page.Items).Name));

        await Client.DeleteVideoServerAsync(north.Id);
        var missing = await Assert.ThrowsAsync<HttpRequestException>(() => Client.GetVideoServerByIdAsync(north.Id));
        Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
    }

    [Fact]
    public async Task StreamsCarryTheirCameraAndVideoServerAndSummariseTheirArchives()
    {
        var server = (await Client.CreateVideoServerAsync(new VideoServerCreateRequest { Name = "North", HlsPort = 8080 })).Data;
        var camera = (await Client.CreateCameraAsync(new CameraCreateRequest { Name = "Gate" })).Data;
        // The created stream already carries the names of the camera and video server its ids
        // point at.
        var stream = await Client.CreateStreamAsync(new StreamCreateRequest { Name = "Main", CameraId = camera.Id, VideoServerId = server.Id });
        Assert.Equal(("Gate", "North"), (stream.CameraName, stream.VideoServerName));
        // This stream has no camera or server. It is the non-matching entry in the search and
        // archive checks below.
        var other = await Client.CreateStreamAsync(new StreamCreateRequest { Name = "Low" });
        await Client.UpdateStreamAsync(stream.Id, new StreamUpdateRequest { Name = "Hls", VideoServerId = server.Id, StreamType = StreamType.Hls });
        var read = (await Client.GetStreamByIdAsync(stream.Id)).Data;
        Assert.Equal((StreamType.Hls, "North"), (read.StreamType, read.VideoServerName));
        // "LOW" matches the name "Low" case-insensitively, but not "Hls".
        Assert.Equal("Low", Assert.Single((await Client.GetWithOrderFilterPagination3Async(null, null, null, "LOW", null, null, null, null, null, null, null, null, null)).Data.Items).Name);
        var extended = (await Client.GetStreamByIdExAsync(stream.Id)).Data;
        // The extended read embeds the whole video server. Its RTSP port was never set, so it
        // reads as 0.
        Assert.Equal(("Hls", "North", 8080, 0), (extended.Name, extended.VideoServer.Name, extended.VideoServer.HlsPort, extended.VideoServer.RtspPort));
        // Streams come back in creation order, not in the order of the ids asked for.
        Assert.Equal(["Hls", "Low"], (await Client.GetStreamsByIdsAsync([other.Id, stream.Id])).Data.Select(s => s.Name));
        // With no archives yet, the summary reports 0 as the last record time.
        Assert.Equal(0, (await Client.GetArchiveSummaryAsync(stream.Id)).Data.LastRecordAt);

        // Two segments belong to this stream and one to the other. The summary counts 2, takes the
        // earliest start 100 and the latest end 300, and ignores the other stream's 900.
        await Client.CreateVideoArchiveAsync(new ArchiveMetadataCreateRequest { StreamId = stream.Id, StartAt = 200, EndAt = 300 });
        await Client.CreateVideoArchiveAsync(new ArchiveMetadataCreateRequest { StreamId = stream.Id, StartAt = 100, EndAt = 150 });
        await Client.CreateVideoArchiveAsync(new ArchiveMetadataCreateRequest { StreamId = other.Id, EndAt = 900 });
        var summary = (await Client.GetArchiveSummaryAsync(stream.Id)).Data;
        Assert.Equal((2, 100L, 300L), (summary.TotalSegments, summary.FirstRecordAt, summary.LastRecordAt));
        await Client.DeleteMediaStreamAsync(stream.Id);
    }

    [Fact]
    public async Task VideoArchivesAreCreatedListedGivenAStatusAndDeleted()
    {
        var archive = (await Client.CreateVideoArchiveAsync(new ArchiveMetadataCreateRequest { StartAt = 10, EndAt = 20 })).Data;
        Assert.Equal(20, Assert.Single((await Client.GetWithOrderFilterPagination5Async(null, null, null, null, null, null, null, null, null, null, null, null, null)).Data.Items).EndAt);
        await Client.UpdateVideoArchiveStatusAsync(archive.Id, VideoArchiveStatus.Blocked);
        Assert.Equal(VideoArchiveStatus.Blocked, (await Client.GetVideoArchiveByIdAsync(archive.Id)).Data.Status);
        await Client.DeleteVideoArchiveAsync(archive.Id);
    }
}
