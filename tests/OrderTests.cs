/*
 * Checks the incoming-order validator against a complete delivery order and against variants with
 * one part emptied or removed, then the stored-order validator. DeliveryOrder builds a fresh order
 * on each call, so every variant starts from a valid order, and the stored Order embeds one that
 * must pass as a whole.
 */
using DalleRio.Harmony.Domain.Models;
using DalleRio.Harmony.Domain.Models.Orders;

namespace DalleRio.Harmony.Domain.Tests;

/// <summary>
/// Incoming and stored orders.
/// </summary>
public class OrderTests
{
    /// <summary>
    /// Every section is filled, DeliveryDetails included, so the Delivery expedition type passes;
    /// the section objects are empty, so their presence alone satisfies them.
    /// </summary>
    private static HarmonyOrder DeliveryOrder() => new()
    {
        OrderInfo = new OrderInfo { ExternalToken = "EXT-1", StoreCode = "STORE-01", ExpeditionType = ExpeditionTypes.Delivery },
        Products = new List<Product> { new() { Name = "Margherita", Quantity = 1 } },
        CostInformation = new CostInformation(),
        LocalInfo = new LocalInfo { PlatformName = "Web shop" },
        Customer = new Customer(),
        DeliveryDetails = new DeliveryDetails()
    };

    [Fact]
    public void ValidateIncomingOrder()
    {
        var validator = new HarmonyOrder.Validator();
        Assert.Empty(validator.FailsOn(DeliveryOrder()));

        var order = DeliveryOrder();
        order.OrderInfo.StoreCode = "";
        // The nested error is reported with the parent name as a prefix, OrderInfo.StoreCode.
        Assert.Equal(new[] { "OrderInfo.StoreCode" }, validator.FailsOn(order));

        order = DeliveryOrder();
        order.OrderInfo = null;
        // A null OrderInfo yields only the OrderInfo error, with none for its fields.
        Assert.Equal(new[] { "OrderInfo" }, validator.FailsOn(order));

        order = DeliveryOrder();
        // DeliveryDetails stays null across three expedition types: Delivery and ExternalDelivery
        // require it, Pickup does not.
        order.DeliveryDetails = null;
        Assert.Equal(new[] { "DeliveryDetails" }, validator.FailsOn(order));
        order.OrderInfo.ExpeditionType = ExpeditionTypes.ExternalDelivery;
        Assert.Equal(new[] { "DeliveryDetails" }, validator.FailsOn(order));
        order.OrderInfo.ExpeditionType = ExpeditionTypes.Pickup;
        Assert.Empty(validator.FailsOn(order));
    }

    [Fact]
    public void ValidateStoredOrder()
    {
        var order = new Order
        {
            StoreCode = "STORE-01",
            ExternalToken = "EXT-1",
            CourierAppId = "courier",
            HarmonyOrder = DeliveryOrder()
        };
        var validator = new Order.Validator();
        Assert.Empty(validator.FailsOn(order));

        // Assert.Equal compares the arrays in order, so this pins the order in which the four
        // errors are reported.
        Assert.Equal(new[] { "StoreCode", "ExternalToken", "CourierAppId", "HarmonyOrder" },
            validator.FailsOn(new Order()));
    }
}
