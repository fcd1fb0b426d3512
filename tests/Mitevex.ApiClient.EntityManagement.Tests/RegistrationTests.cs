/*
 * Checks the factory registration. A whitespace-only address is refused with
 * ArgumentNullException. Otherwise the factory makes a client that reaches the given address, here
 * the URL of the server StandInTest started.
 */
using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.ApiClient.EntityManagement.Extensions;
using Mitevex.ApiClient.EntityManagement.Services;

namespace Mitevex.ApiClient.EntityManagement.Tests;

public class RegistrationTests : StandInTest
{
    [Fact]
    public async Task FactoryClientReachesTheGivenAddressAndRejectsABlankOne()
    {
        var services = new ServiceCollection()
            .AddEntityManagementClientFactory(new ApiClientOptions { Url = App.Urls.First() })
            .BuildServiceProvider();
        var factory = services.GetRequiredService<IEntityManagementClientFactory>();

        Assert.Throws<ArgumentNullException>(() => factory.CreateClient(" "));
        // The tag is created through the factory's client, so the read below can come from a
        // separately resolved client.
        var created = await factory.CreateClient(App.Urls.First()).CreateTagAsync(new TagCreateRequest { Name = "Entrance" });
        // The client registered with it reaches the caller's options.Url and reads what the factory's client stored.
        Assert.Equal("Entrance", (await services.GetRequiredService<IEntityManagementApiClient>().GetTagByIdAsync(created.Data.Id)).Data.Name);
    }
}
