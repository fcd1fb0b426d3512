using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.ApiClient.EntityManagement.Extensions;

namespace Mitevex.ApiClient.EntityManagement.Tests;

// Each test starts the stand-in back end in-process on a free loopback port and gets a client registered as a caller would.
public abstract class StandInTest : IAsyncLifetime
{
    protected WebApplication App { get; } = EntityManagementServer.Create(["--urls", "http://127.0.0.1:0"]);

    protected IEntityManagementApiClient Client { get; private set; }

    public async Task InitializeAsync()
    {
        await App.StartAsync();
        Client = new ServiceCollection()
            .AddEntityManagementClient(new ApiClientOptions { Url = App.Urls.First(), ClientName = "tests" })
            .BuildServiceProvider()
            .GetRequiredService<IEntityManagementApiClient>();
    }

    public async Task DisposeAsync() => await App.DisposeAsync();
}
