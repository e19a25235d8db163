/*
 * Describes one order import error by code and message, and flags whether it is fatal.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class OrderImportError
{
    public string ErrorCode { get; set; }

    public string ErrorMessage { get; set; }

    public bool IsFatalError { get; set; }
}
