/*
 * Models a full order as a tree of parts: order info, products, cost, local info, customer,
 * waiter, delivery, payment and discounts. The nested FluentValidation validator requires the core
 * parts, passes OrderInfo to its own validator, and requires delivery details only for delivery
 * expeditions.
 */
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models.Orders;

public class HarmonyOrder
{
    public OrderInfo OrderInfo { get; set; }

    public List<Product> Products { get; set; }

    public CostInformation CostInformation { get; set; }

	public LocalInfo LocalInfo { get; set; }

    public Customer Customer { get; set; }

    public WaiterDetail WaiterDetails { get; set; }

    public DeliveryDetails DeliveryDetails { get; set; }

    public PaymentDetails PaymentDetails { get; set; }

    public List<Discount> Discounts { get; set; }

    public class Validator : AbstractValidator<HarmonyOrder>
    {
        public Validator()
        {
            // SetValidator applies OrderInfo's own rules, so a missing ExternalToken or StoreCode
            // fails the whole order.
            RuleFor(i => i.OrderInfo)
                .NotNull()
                .SetValidator(new OrderInfo.Validator());

            RuleFor(i => i.Customer)
                .NotNull();

            RuleFor(i => i.CostInformation)
                .NotNull();

            RuleFor(i => i.LocalInfo)
                .NotNull();

            // The OrderInfo null check keeps the condition from throwing. For example, Pickup or
            // EatIn orders may omit DeliveryDetails, but Delivery and ExternalDelivery orders may
            // not.
            RuleFor(i => i.DeliveryDetails)
                .NotNull()
                .When(i => i.OrderInfo != null && (i.OrderInfo.ExpeditionType == ExpeditionTypes.Delivery || i.OrderInfo.ExpeditionType == ExpeditionTypes.ExternalDelivery));
        }
    }
}
