// Replacement for the maker's Mitevex.ApiClient.Abstractions package: registers a typed API client through IHttpClientFactory.
using Mitevex.ApiClient.Abstractions.Models;

namespace Microsoft.Extensions.DependencyInjection;

public static class ApiClientServiceCollectionExtensions
{
    public static IServiceCollection AddApiClient<TClient, TImplementation>(
        this IServiceCollection services,
        ApiClientOptions options,
        ClientCredentials? credentials = null)
        where TClient : class
        where TImplementation : class, TClient
    {
        // The name is the one IHttpClientFactory.CreateClient asks for; credentials are not used (no sign-in here).
        services.AddHttpClient<TClient, TImplementation>(options.ClientName, client => client.BaseAddress = new System.Uri(options.Url));
        return services;
    }
}
