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
        var factory = new ServiceCollection()
            .AddEntityManagementClientFactory(new ApiClientOptions())
            .BuildServiceProvider()
            .GetRequiredService<IEntityManagementClientFactory>();

        Assert.Throws<ArgumentNullException>(() => factory.CreateClient(" "));
        var created = await factory.CreateClient(App.Urls.First()).CreateTagAsync(new TagCreateRequest { Name = "Entrance" });
        // The registered client (options.Url) reads what the factory's client stored at the same address.
        Assert.Equal("Entrance", (await Client.GetTagByIdAsync(created.Data.Id)).Data.Name);
    }
}
