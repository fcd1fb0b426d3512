using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.ApiClient.EntityManagement.Services;

namespace Mitevex.ApiClient.EntityManagement.Extensions;

public static class EntityManagementServiceCollectionExtensions
{
    public static IServiceCollection AddEntityManagementClientFactory(
        this IServiceCollection services,
        ApiClientOptions clientOptions,
        ClientCredentials? clientCredentials = null)
    {
        // The client name matches the one the factory passes to IHttpClientFactory, which ties the
        // registered handler pipeline to the clients it creates. Each created client then gets its
        // own base address. The caller's other options are kept.
        clientOptions.ClientName = Constants.DefaultEntityManagementApiHttpClientName;

        services.AddEntityManagementClient(clientOptions, clientCredentials);
        // Scoped, so each scope gets its own factory instance over the shared IHttpClientFactory.
        services.AddScoped<IEntityManagementClientFactory, EntityManagementClientFactory>();

        return services;
    }

    public static IServiceCollection AddEntityManagementClient(
        this IServiceCollection services,
        ApiClientOptions clientOptions,
        ClientCredentials? clientCredentials = null)
    {
        // Credentials may be null.
        services.AddApiClient<IEntityManagementApiClient, EntityManagementApiClient>(
            clientOptions,
            clientCredentials
        );

        return services;
    }
}
