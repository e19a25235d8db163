/*
 * Holds an order's header data: external token, store and CRM codes, timing, expedition type and
 * an optional forced client status. The nested validator checks only the token and the store code.
 */
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models.Orders;

public class OrderInfo
{
    public string ExternalToken { get; set; }

    public string StoreCode { get; set; }

    public string CRMCode { get; set; }

    public bool ASAP { get; set; }

    public string CustomerComment { get; set; }

    public DateTime? CustomerPickupDateTime { get; set; }

    public DateTime? RiderPickupDateTime { get; set; }

    public string ExternalLogisticsJobTrackingID { get; set; }

    public ExpeditionTypes ExpeditionType { get; set; }

    public DateTime? CreatedDateTime { get; set; }

    public DateTime? ExpiryDateTime { get; set; }

    public DateTime? DeliveryDateTime { get; set; }

    /// <summary>
    /// This is a nullable int, not an OrderStatusTypes value, so null means no status is forced.
    /// </summary>
    public int? ForcedClientOrderStatus { get; set; }

    public class Validator : AbstractValidator<OrderInfo>
    {
        public Validator()
        {
            // A null or empty token or store code fails validation, and no other field of
            // OrderInfo has a rule.
            RuleFor(i => i.ExternalToken).NotNull().NotEmpty();
            RuleFor(i => i.StoreCode).NotNull().NotEmpty();
        }
    }
}
