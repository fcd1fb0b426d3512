/*
 * Exposes one shared, read-only name string.
 */
namespace Mitevex.ApiClient.EntityManagement
{
    public static class Constants
    {
        /// <summary>
        /// Static readonly, unlike const, isn't inlined into calling assemblies.
        /// </summary>
        public static readonly string DefaultEntityManagementApiHttpClientName = "DefaultEntityManagementApiHttpClientName";
    }
}
