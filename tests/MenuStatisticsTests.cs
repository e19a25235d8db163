/*
 * Checks the validators for menus, menu updates, provider-to-store bindings, order duplicates and
 * daily statistics, each with a passing instance and a failing one that must name exactly the
 * expected property. FailsOn lists each failing property once, so a property that breaks several
 * rules still appears a single time.
 */
using DalleRio.Harmony.Domain.Models;

namespace DalleRio.Harmony.Domain.Tests;

/// <summary>
/// Menus, menu updates, provider bindings, duplicate rules and daily statistics.
/// </summary>
public class MenuStatisticsTests
{
    [Fact]
    public void ValidateMenu()
    {
        var validator = new Menu.Validator();
        Assert.Empty(validator.FailsOn(new Menu { StoreCode = "STORE-01" }));
        // An empty code and a 201-character code both fail on StoreCode alone, while the
        // eight-character code passes.
        Assert.Equal(new[] { "StoreCode" }, validator.FailsOn(new Menu { StoreCode = "" }));
        Assert.Equal(new[] { "StoreCode" }, validator.FailsOn(new Menu { StoreCode = new string('S', 201) }));
    }

    [Fact]
    public void ValidateMenuUpdate()
    {
        var validator = new MenuUpdate.Validator();
        Assert.Empty(validator.FailsOn(new MenuUpdate { Location = "menus/store-01.json" }));
        // A default MenuUpdate fails only on Location, so no other rule fails for an unset
        // instance.
        Assert.Equal(new[] { "Location" }, validator.FailsOn(new MenuUpdate()));
    }

    [Fact]
    public void ValidateProviderToStoreBinding()
    {
        var validator = new ProviderToStoreBinding.Validator();
        Assert.Empty(validator.FailsOn(new ProviderToStoreBinding { StoreCode = "STORE-01" }));
        Assert.Equal(new[] { "StoreCode" }, validator.FailsOn(new ProviderToStoreBinding()));
    }

    [Fact]
    public void ValidateOrderDuplicate()
    {
        var validator = new OrderDuplicate.Validator();
        Assert.Empty(validator.FailsOn(new OrderDuplicate { OriginStoreCode = "STORE-01", TargetStoreCode = "STORE-02" }));
        // Only TargetStoreCode is emptied, and the expected array pins the failure to it rather
        // than to the origin code.
        Assert.Equal(new[] { "TargetStoreCode" }, validator.FailsOn(new OrderDuplicate { OriginStoreCode = "STORE-01", TargetStoreCode = "" }));
    }

    [Fact]
    public void ValidateDailyStatistic()
    {
        var validator = new DailyStatistic.Validator();
        // Data holding only a DayOfWeek is enough to pass, while a missing Data fails on Data
        // alone.
        Assert.Empty(validator.FailsOn(new DailyStatistic { Data = new DailyStatisticsData { DayOfWeek = DayOfWeek.Monday } }));
        Assert.Equal(new[] { "Data" }, validator.FailsOn(new DailyStatistic()));
    }
}
