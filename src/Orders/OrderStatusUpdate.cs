/*
 * Records an order's status change by token, optional previous status, new status and import
 * errors, and can wrap itself as a command.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class OrderStatusUpdate
{
    public Guid Token { get; set; }

    public OrderStatusTypes? PreviousStatus { get; set; }

    public OrderStatusTypes NewStatus { get; set; }

    public List<OrderImportError> OrderImportErrors { get; set; }

    /// <summary>
    /// Serializes this whole object to JSON with Newtonsoft into CommandArguments, and sets the
    /// other string fields to empty strings rather than leaving them null.
    /// </summary>
    public Command ToCommand() => new()
    {
        CommandType = CommandTypes.ExecuteOrderStatusUpdate,
        Arguments = new()
        {
            CommandArguments = Newtonsoft.Json.JsonConvert.SerializeObject(this),
            ParametersForCommand = string.Empty,
            ReturnEmailAddress = string.Empty
        },
        MachineName = string.Empty
    };
}
