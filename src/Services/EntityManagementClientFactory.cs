/*
 * Builds entity-management API clients for a caller-given address: each call takes a named
 * HttpClient from IHttpClientFactory, sets its base address and wraps it in a new
 * EntityManagementApiClient.
 */
using System;
using System.Net.Http;

namespace Mitevex.ApiClient.EntityManagement.Services;

public sealed class EntityManagementClientFactory(IHttpClientFactory httpClientFactory)
    : IEntityManagementClientFactory
{
    private readonly IHttpClientFactory _httpClientFactory = httpClientFactory;

    public IEntityManagementApiClient CreateClient(string address)
    {
        if (string.IsNullOrWhiteSpace(address))
            throw new ArgumentNullException(nameof(address));

        // The name must match the registered client name so the configured handler pipeline
        // applies.
        var httpClient = _httpClientFactory.CreateClient(
            Constants.DefaultEntityManagementApiHttpClientName);
        httpClient.BaseAddress = new Uri(address);

        return new EntityManagementApiClient(httpClient);
    }
}
