/*
 * Builds an Entity Management API client for a caller-given address.
 */
namespace Mitevex.ApiClient.EntityManagement.Services;

public interface IEntityManagementClientFactory
{
    IEntityManagementApiClient CreateClient(string address);
}
