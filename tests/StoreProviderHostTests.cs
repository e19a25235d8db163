/*
 * Checks the store, provider and host validators: each test starts from a valid instance, then
 * changes one property, which must be the only one reported.
 */
using DalleRio.Harmony.Domain.Models;

namespace DalleRio.Harmony.Domain.Tests;

/// <summary>
/// Stores, providers and hosts.
/// </summary>
public class StoreProviderHostTests
{
    [Fact]
    public void ValidateStore()
    {
        var store = new Store { StoreCode = "STORE-01", Serial = "SN-1", Name = "Centre" };
        var validator = new Store.Validator();
        Assert.Empty(validator.FailsOn(store));

        // ZipCode was unset and the store passed, so it is optional, but an 11-character value
        // fails.
        store.ZipCode = "12345678901";
        Assert.Equal(new[] { "ZipCode" }, validator.FailsOn(store));
    }

    [Fact]
    public void ValidateProvider()
    {
        var provider = new Provider
        {
            Username = "user",
            Password = "secret",
            Name = "Web shop",
            Contacts = new List<ProviderContact> { new() { Name = "Ann" } },
            EndpointURL = "http://localhost/orders",
            EndpointUsername = "api",
            EndpointPassword = "api-secret"
        };
        var validator = new Provider.Validator();
        Assert.Empty(validator.FailsOn(provider));

        // Clearing the list in place makes Contacts fail, so at least one contact is required.
        provider.Contacts.Clear();
        Assert.Equal(new[] { "Contacts" }, validator.FailsOn(provider));
    }

    [Fact]
    public void ValidateHost()
    {
        var host = new Host { ExternalIPAddress = "external", InternalIPAddress = "internal" };
        var validator = new Host.Validator();
        Assert.Empty(validator.FailsOn(host));

        // "external" and "internal" passed above, so these values need not be IP addresses, but an
        // empty one fails.
        host.InternalIPAddress = "";
        Assert.Equal(new[] { "InternalIPAddress" }, validator.FailsOn(host));
    }
}
