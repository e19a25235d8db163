/*
 * An order record that ties a provider and a store to the order content in HarmonyOrder. It also
 * carries a status, insert and expiry times, and the external and courier identifiers.
 */
using System;
using DalleRio.Harmony.Domain.Models.Orders;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class Order
    {
        public Guid Token { get; set; }
        public Guid ProviderId { get; set; }
        public DateTime InsertDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public OrderStatusTypes Status { get; set; }
        public string StoreCode { get; set; }

        public string ExternalToken { get; set; }

        public HarmonyOrder HarmonyOrder { get; set; }

        public string CourierAppId { get; set; }
        public string LastErrorMessage { get; set; }

        /// <summary>
        /// LastErrorMessage is not required: an order without an error has none.
        /// </summary>
        public class Validator : AbstractValidator<Order>
        {
            public Validator()
            {
                // The three string ids must be non-blank, within 50, 100 and 50 characters. A null
                // HarmonyOrder fails NotNull, but its contents are not validated because no child
                // validator is attached.
                RuleFor(i => i.StoreCode).NotNull().NotEmpty().MaximumLength(50);
                RuleFor(i => i.ExternalToken).NotNull().NotEmpty().MaximumLength(100);
                RuleFor(i => i.CourierAppId).NotNull().NotEmpty().MaximumLength(50);
                RuleFor(i => i.HarmonyOrder).NotNull();
            }
        }
    }
}
