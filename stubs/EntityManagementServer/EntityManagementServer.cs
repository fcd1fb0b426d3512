// Stand-in for the Entity Management back end that the client calls: a plain in-memory minimal API over JSON objects,
// one list per collection (the route's first segment) in creation order. Not a rebuilt back end: no users, no sign-in.
using System.Text.Json.Nodes;

public static class EntityManagementServer
{
    public static WebApplication Create(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var store = new Dictionary<string, List<JsonObject>>();
        var missing = Results.NotFound();

        List<JsonObject> All(string collection) => store.TryGetValue(collection, out var items) ? items : store[collection] = [];
        JsonObject? Find(string collection, Guid id) => All(collection).FirstOrDefault(x => Id(x["id"]) == id);
        JsonObject Create(string collection, JsonObject item)
        {
            item["id"] = Guid.NewGuid().ToString();
            item["createdAt"] = DateTimeOffset.UtcNow;
            All(collection).Add(item);
            return View(collection, item);
        }
        IResult Set(string collection, Guid id, Action<JsonObject> change)
        {
            if (Find(collection, id) is not { } item)
                return missing;
            change(item);
            item["updatedAt"] = DateTimeOffset.UtcNow;
            return Ok(View(collection, item));
        }

        // What a stored object is answered as: streams carry their camera's and video server's names, layouts their
        // cells, tree nodes their children and devices.
        JsonObject View(string collection, JsonObject item)
        {
            var view = item.DeepClone().AsObject();
            if (collection == "streams")
            {
                view["cameraName"] = Find("cameras", Id(item["cameraId"]))?["name"]?.DeepClone();
                view["videoServerName"] = Find("video-servers", Id(item["videoServerId"]))?["name"]?.DeepClone();
            }
            if (collection == "camera-layouts")
                view["cells"] = Arr(Ids(item["cameraIds"]).Select(id =>
                    new JsonObject { ["cameraId"] = id.ToString(), ["cameraName"] = Find("cameras", id)?["name"]?.DeepClone(), ["availableStreams"] = CameraStreams(id) }));
            return collection == "tree-nodes" ? Node(item, true) : view;
        }
        JsonArray CameraStreams(Guid cameraId) => Arr(All("streams").Where(s => Id(s["cameraId"]) == cameraId)
            .Select(s => With(Pick(s, "name", "streamType", "streamUrl"), "streamId", s["id"]!.DeepClone())));
        JsonObject Gallery(JsonObject camera) => With(Pick(camera, "id", "name", "isBlocked"), "availableStreams", CameraStreams(Id(camera["id"])));
        JsonObject Extended(JsonObject stream) => With(View("streams", stream), "videoServer", Find("video-servers", Id(stream["videoServerId"]))?.DeepClone());
        JsonObject Node(JsonObject node, bool withDevices)
        {
            var view = node.DeepClone().AsObject();
            view["children"] = Arr(All("tree-nodes").Where(c => Id(c["parentId"]) == Id(node["id"])).Select(c => Node(c, withDevices)));
            if (withDevices)
                view["devices"] = Arr(NodeDevices(node).Select(d => Pick(d, "id", "name", "deviceType")));
            return view;
        }

        // Devices are the cameras and sensors; a device is assigned when a tree node holds it.
        IEnumerable<JsonObject> Devices() => All("cameras").Select(c => With(c.DeepClone().AsObject(), "deviceType", "Camera"))
            .Concat(All("sensors").Select(s => With(s.DeepClone().AsObject(), "deviceType", "Sensor")));
        IEnumerable<JsonObject> NodeDevices(JsonObject node) => Devices().Where(d => Ids(node["deviceIds"]).Contains(Id(d["id"])));
        bool InNodesAndTags(JsonObject device, JsonNode? filter)
        {
            var nodeIds = Ids(filter?["treeNodeIds"]);
            var tagIds = Ids(filter?["tagIds"]);
            return (nodeIds.Count == 0 || All("tree-nodes").Any(n => nodeIds.Contains(Id(n["id"])) && Ids(n["deviceIds"]).Contains(Id(device["id"]))))
                && (tagIds.Count == 0 || Ids(device["tagIds"]).Any(tagIds.Contains));
        }
        bool OnMap(JsonObject device, JsonNode search) => InNodesAndTags(device, search)
            && NameHas(device, (string?)search["query"])
            && (search["deviceTypes"] is not JsonArray types || types.Count == 0 || types.Any(t => t?.ToString() == device["deviceType"]?.ToString()))
            && (search["isPtz"] is null || ((bool?)device["isPtz"] ?? false) == (bool)search["isPtz"]!);

        app.MapGet("api/{collection}", (string collection, HttpRequest request) => Page(All(collection).Select(x => View(collection, x)), request));
        app.MapPost("api/{collection}", (string collection, JsonObject body) => Ok(Create(collection, body)));
        app.MapPost("api/streams", (JsonObject body) => Results.Json(Create("streams", body)));
        app.MapGet("api/{collection}/{id:guid}", (string collection, Guid id) => Find(collection, id) is { } x ? Ok(View(collection, x)) : missing);
        app.MapPut("api/{collection}/{id:guid}", (string collection, Guid id, JsonObject body) => Set(collection, id, x =>
        {
            foreach (var (name, value) in body)
                x[name] = value?.DeepClone();
        }));
        app.MapDelete("api/{collection}/{id:guid}", (string collection, Guid id) => Find(collection, id) is { } x && All(collection).Remove(x)
            ? Results.Json(new JsonObject { ["success"] = true }) : missing);

        app.MapPost("api/cameras/{id:guid}/block", (Guid id, JsonObject body) => Set("cameras", id, x => { x["isBlocked"] = true; x["blockReason"] = body["reason"]?.DeepClone(); }));
        app.MapPost("api/cameras/{id:guid}/unblock", (Guid id) => Set("cameras", id, x => { x["isBlocked"] = false; x.Remove("blockReason"); }));
        app.MapGet("api/cameras/gallery", (HttpRequest request) => Page(All("cameras").Select(Gallery), request));
        app.MapGet("api/cameras/gallery/{id:guid}", (Guid id) => Find("cameras", id) is { } x ? Ok(Gallery(x)) : missing);
        app.MapGet("api/cameras/{id:guid}/presets", (Guid id) => Find("cameras", id) is null ? missing
            : Ok(Arr(All("presets").Where(p => Id(p["cameraId"]) == id).Select(p => View("presets", p)))));
        app.MapPut("api/presets/{id:guid}/snapshot", (Guid id) => Set("presets", id, x => x["snapshotAt"] = DateTimeOffset.UtcNow));

        app.MapGet("api/camera-layouts/my", (string? category) => Ok(Arr(All("camera-layouts")
            .Where(l => category == null || l["category"]?.ToString() == category).Select(l => View("camera-layouts", l)))));
        app.MapPost("api/camera-layouts/{id:guid}/copy", (Guid id) => Find("camera-layouts", id) is { } x
            ? Ok(Create("camera-layouts", x.DeepClone().AsObject())) : missing);
        app.MapPost("api/camera-layouts/{id:guid}/shares", (Guid id, JsonObject body) => Find("camera-layouts", id) is null
            ? missing : Ok(Create("shares", With(body, "layoutId", id.ToString()))));
        app.MapGet("api/camera-layouts/{id:guid}/shares", (Guid id) => Find("camera-layouts", id) is null
            ? missing : Ok(Arr(All("shares").Where(s => Id(s["layoutId"]) == id).Select(s => s.DeepClone()))));

        app.MapGet("api/streams/{id:guid}/extended", (Guid id) => Find("streams", id) is { } x ? Ok(Extended(x)) : missing);
        app.MapPost("api/streams/by-ids", (List<Guid> ids) => Ok(Arr(All("streams").Where(s => ids.Contains(Id(s["id"]))).Select(Extended))));
        app.MapGet("api/streams/{id:guid}/archive-summary", (Guid id) =>
        {
            if (Find("streams", id) is null)
                return missing;
            var archives = All("video-archives").Where(a => Id(a["streamId"]) == id).ToList();
            return Ok(new JsonObject
            {
                ["streamId"] = id.ToString(), ["totalSegments"] = archives.Count,
                ["firstRecordAt"] = archives.Select(a => (long)a["startAt"]!).DefaultIfEmpty().Min(),
                ["lastRecordAt"] = archives.Select(a => (long)a["endAt"]!).DefaultIfEmpty().Max()
            });
        });
        app.MapPut("api/video-archives/{id:guid}/status", (Guid id, string? status) => Set("video-archives", id, x => x["status"] = status));
        app.MapGet("api/tags/all", () => Ok(Arr(All("tags").Select(t => View("tags", t)))));

        app.MapGet("api/devices", (HttpRequest request) => Page(Devices(), request));
        app.MapGet("api/devices/{which:regex(^(un)?assigned$)}", (string which, HttpRequest request) =>
            Page(Devices().Where(d => All("tree-nodes").Any(n => Ids(n["deviceIds"]).Contains(Id(d["id"]))) == (which == "assigned")), request));
        app.MapPost("api/devices/by-node-and-tag/{excluded:regex(^excluded$)?}", (string? excluded, HttpRequest request, JsonObject filter) =>
            Page(Devices().Where(d => InNodesAndTags(d, filter) == (excluded == null)), request));
        app.MapPost("api/devices/by-ids", (List<Guid> ids) => Ok(Arr(Devices().Where(d => ids.Contains(Id(d["id"]))))));
        app.MapPost("api/devices/simple", (JsonObject filter) => Ok(Arr(Devices().Where(d => InNodesAndTags(d, filter)).Select(d => Pick(d, "id", "name", "deviceType")))));
        app.MapGet("api/devices/tags", () => Ok(Arr(All("tags").Select(t => Pick(t, "id", "name")))));
        app.MapGet("api/devices/licensed-counts", () => Ok(new JsonObject
        {
            ["cameraCount"] = All("cameras").Count, ["sensorCount"] = All("sensors").Count, ["streamCount"] = All("streams").Count,
            ["streamWithDvrCount"] = All("streams").Count(s => ((int?)s["retentionSeconds"] ?? 0) > 0)
        }));

        app.MapPost("api/map/search", (JsonObject search) => Ok(new JsonObject { ["devices"] = Arr(Devices().Where(d => OnMap(d, search))) }));
        app.MapPost("api/map/clusters", (JsonObject search) =>
        {
            var points = Devices().Where(d => OnMap(d, search) && Inside(d["location"], search["southWest"], search["northEast"]))
                .Select(d => d["location"]!).ToList();
            double Mean(string name) => points.Select(p => (double)p[name]!).DefaultIfEmpty().Average();
            return Ok(new JsonObject { ["count"] = points.Count, ["center"] = new JsonObject { ["latitude"] = Mean("latitude"), ["longitude"] = Mean("longitude") } });
        });

        app.MapGet("api/tree-nodes/{view:regex(^(full|expanded)$)}", (string view) =>
            Ok(Arr(All("tree-nodes").Where(n => Id(n["parentId"]) == Guid.Empty).Select(n => Node(n, view == "expanded")))));
        app.MapGet("api/tree-nodes/{id:guid}/devices", (Guid id, HttpRequest request) => Find("tree-nodes", id) is { } x
            ? Page(NodeDevices(x), request) : missing);
        app.MapPut("api/tree-nodes/{id:guid}/members", (Guid id, JsonObject body) => Set("tree-nodes", id, x => x["deviceIds"] = body["deviceIds"]?.DeepClone()));
        return app;
    }

    static IResult Ok(JsonNode? data) => Results.Json(new JsonObject { ["success"] = true, ["data"] = data });

    // A list answer: fullTextSearch keeps the items whose name holds it; pageNumber and pageSize page it (all items without them).
    static IResult Page(IEnumerable<JsonObject> all, HttpRequest request)
    {
        var list = all.Where(x => NameHas(x, request.Query["fullTextSearch"])).ToList();
        var pageNumber = int.TryParse(request.Query["pageNumber"], out var number) && number > 0 ? number : 1;
        var pageSize = int.TryParse(request.Query["pageSize"], out var size) && size > 0 ? size : list.Count;
        var items = Arr(list.Skip((pageNumber - 1) * pageSize).Take(pageSize));
        return Ok(new JsonObject { ["items"] = items, ["totalCount"] = list.Count, ["pageNumber"] = pageNumber, ["pageSize"] = pageSize });
    }

    static bool NameHas(JsonObject item, string? text) => string.IsNullOrEmpty(text) || (item["name"]?.ToString() ?? "").Contains(text, StringComparison.OrdinalIgnoreCase);
    static bool Inside(JsonNode? point, JsonNode? southWest, JsonNode? northEast) => point != null && southWest != null && northEast != null
        && new[] { "latitude", "longitude" }.All(k => (double)point[k]! >= (double)southWest[k]! && (double)point[k]! <= (double)northEast[k]!);
    static Guid Id(JsonNode? node) => Guid.TryParse(node?.ToString(), out var id) ? id : Guid.Empty;
    static List<Guid> Ids(JsonNode? node) => node is JsonArray array ? array.Select(Id).ToList() : [];
    static JsonArray Arr(IEnumerable<JsonNode> items) => new(items.ToArray<JsonNode?>());
    static JsonObject Pick(JsonObject item, params string[] names) => new(names.Where(item.ContainsKey).Select(n => KeyValuePair.Create(n, item[n]?.DeepClone())));
    static JsonObject With(JsonObject item, string name, JsonNode? value)
    {
        item[name] = value;
        return item;
    }
}
