// Replacement for the maker's Mitevex.ApiClient.Abstractions package: the options and credentials types this library passes on.
namespace Mitevex.ApiClient.Abstractions.Models;

public class ApiClientOptions
{
    public string Url { get; set; } = "";

    public string ClientName { get; set; } = "";
}

/// <summary>Sign-in is not rebuilt here: a plain stand-in with no members.</summary>
public class ClientCredentials
{
}
