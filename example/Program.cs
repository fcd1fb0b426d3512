// Creates a video server, a camera and a stream on them, then prints the camera list and the stream.
// Usage: dotnet run --project example [address], the address defaulting to http://localhost:5000.
using System;
using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.ApiClient.EntityManagement;
using Mitevex.ApiClient.EntityManagement.Extensions;
using Mitevex.ApiClient.EntityManagement.Services;

var address = args.Length > 0 ? args[0] : "http://localhost:5000";
using var services = new ServiceCollection().AddEntityManagementClientFactory(new ApiClientOptions { Url = address }).BuildServiceProvider();
var client = services.GetRequiredService<IEntityManagementClientFactory>().CreateClient(address);

var server = (await client.CreateVideoServerAsync(new VideoServerCreateRequest { Name = "Server 1" })).Data;
var camera = (await client.CreateCameraAsync(new CameraCreateRequest { Name = "Gate camera", IsPtz = true })).Data;
var stream = await client.CreateStreamAsync(new StreamCreateRequest { Name = "Gate main", CameraId = camera.Id, VideoServerId = server.Id, StreamUrl = "rtsp://video-1/gate" });

var cameras = (await client.GetWithOrderFilterPaginationAsync(1, 20, null, null, null, null, null, null, null, null, null, null, null)).Data;
Console.WriteLine($"Cameras ({cameras.TotalCount}):");
foreach (var item in cameras.Items)
    Console.WriteLine($"  {item.Id} {item.Name}, PTZ: {item.IsPtz}");
Console.WriteLine($"Stream {stream.Id} {stream.Name}: {stream.StreamType} {stream.StreamUrl}, camera {stream.CameraName}, video server {stream.VideoServerName}");
