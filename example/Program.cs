/*
 * Reads one order from the JSON file named by the single argument, validates it, and prints the
 * errors, then the insert status, the import task message and the status update as a till command.
 * The validation result picks the insert status, the new order status and the import errors, and
 * one token links the accepted insert status to the update.
 */
using System.Net;
using DalleRio.Harmony.Domain;
using DalleRio.Harmony.Domain.Models;
using DalleRio.Harmony.Domain.Models.Messages;
using DalleRio.Harmony.Domain.Models.Orders;
using Newtonsoft.Json;

// Example: validates an order read from a JSON file and prints what the service would answer,
// queue and send to the till for it.
HarmonyOrder order = null;
// A missing or unreadable file or malformed JSON is swallowed here, so it ends in the usage
// message below, as do a wrong argument count and a file holding JSON null.
try
{
    if (args.Length == 1)
        order = JsonConvert.DeserializeObject<HarmonyOrder>(File.ReadAllText(args[0]));
}
catch (Exception e) when (e is IOException or UnauthorizedAccessException or JsonException)
{
}
if (order == null)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <order.json>");
    return 1;
}

var result = new HarmonyOrder.Validator().Validate(order);
foreach (var error in result.Errors)
    Console.WriteLine($"{error.PropertyName}: {error.ErrorMessage}");
if (result.IsValid)
    Console.WriteLine("The order is valid.");

var token = Guid.NewGuid();
// A rejected order gets no Token, so only an accepted order's token matches the status update
// below.
var insertStatus = result.IsValid
    ? new OrderInsertStatus { Token = token, Status = new SimpleMessage(HttpStatusCode.Created, "Order accepted") }
    : new OrderInsertStatus { Status = new SimpleMessage(HttpStatusCode.BadRequest, "Order failed validation") };
Console.WriteLine(JsonConvert.SerializeObject(insertStatus, Formatting.Indented));

// The task gets its own fresh token, and the ?. operator lets an order without OrderInfo still
// build a task, with a null store code.
var taskMessage = new OrderImportTaskMessage
{
    Task = new HarmonyTask { Token = Guid.NewGuid(), TaskType = TaskTypes.GetOrder, StoreCode = order.OrderInfo?.StoreCode, CreatedAt = DateTime.Now },
    Order = order
};
Console.WriteLine(JsonConvert.SerializeObject(taskMessage, Formatting.Indented));

// Each validation error becomes a fatal import error; a valid order gives an empty list.
var update = new OrderStatusUpdate
{
    Token = token,
    NewStatus = result.IsValid ? OrderStatusTypes.ReceivedByAPI : OrderStatusTypes.ValidationFailed,
    OrderImportErrors = result.Errors
        .Select(e => new OrderImportError { ErrorCode = e.ErrorCode, ErrorMessage = $"{e.PropertyName}: {e.ErrorMessage}", IsFatalError = true })
        .ToList()
};
Console.WriteLine(JsonConvert.SerializeObject(update.ToCommand(), Formatting.Indented));
// The exit code is 0 once the outputs are printed, whether or not the order passed.
return 0;
