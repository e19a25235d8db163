/*
 * Checks the validators for till commands, messages and tasks, and checks that
 * OrderStatusUpdate.ToCommand wraps an update as a command whose arguments deserialize back to the
 * same update. FullCommand builds a valid command on each call, so each case changes one part of
 * it.
 */
using DalleRio.Harmony.Domain.Models;
using DalleRio.Harmony.Domain.Models.Orders;
using Newtonsoft.Json;

namespace DalleRio.Harmony.Domain.Tests;

/// <summary>
/// Till commands, status updates, messages and tasks.
/// </summary>
public class TaskCommandMessageTests
{
    /// <summary>
    /// Every argument field is set, ReturnEmailAddress included, since the validator rejects it
    /// when empty.
    /// </summary>
    private static Command FullCommand() => new()
    {
        CommandType = CommandTypes.CommandPrompt,
        MachineName = "TILL-01",
        Arguments = new Arguments { ParametersForCommand = "/c", CommandArguments = "dir", ReturnEmailAddress = "ops@example.org" }
    };

    [Fact]
    public void ValidateCommand()
    {
        var validator = new Command.Validator();
        Assert.Empty(validator.FailsOn(FullCommand()));

        var command = FullCommand();
        command.Arguments = null;
        // A null Arguments is checked by error count only: exactly one error, whatever property it
        // names.
        Assert.Single(validator.Validate(command).Errors);

        command = FullCommand();
        command.Arguments.ReturnEmailAddress = "";
        // Emptying one nested field reports it with the Arguments prefix.
        Assert.Equal(new[] { "Arguments.ReturnEmailAddress" }, validator.FailsOn(command));

        command = FullCommand();
        // A 21-character machine name fails, while the seven-character one passes.
        command.MachineName = new string('M', 21);
        Assert.Equal(new[] { "MachineName" }, validator.FailsOn(command));
    }

    [Fact]
    public void StatusUpdateAsCommand()
    {
        var update = new OrderStatusUpdate
        {
            Token = Guid.NewGuid(),
            PreviousStatus = OrderStatusTypes.ReceivedByAPI,
            NewStatus = OrderStatusTypes.ValidationFailed,
            OrderImportErrors = new List<OrderImportError> { new() { ErrorCode = "E1", ErrorMessage = "No store", IsFatalError = true } }
        };

        // The command's CommandArguments hold the update as JSON; the round trip below checks that
        // the token, both statuses and the error list survive it.
        var command = update.ToCommand();

        // The command type marks this as a status update rather than a prompt command.
        Assert.Equal(CommandTypes.ExecuteOrderStatusUpdate, command.CommandType);
        var back = JsonConvert.DeserializeObject<OrderStatusUpdate>(command.Arguments.CommandArguments);
        Assert.Equal(update.Token, back.Token);
        Assert.Equal(update.PreviousStatus, back.PreviousStatus);
        Assert.Equal(update.NewStatus, back.NewStatus);
        var error = Assert.Single(back.OrderImportErrors);
        // A tuple compares all three error fields in one assertion.
        Assert.Equal(("E1", "No store", true), (error.ErrorCode, error.ErrorMessage, error.IsFatalError));
    }

    [Fact]
    public void ValidateMessage()
    {
        var message = new Message { MachineName = "TILL-01", Title = "Closing early", HTML = "<p>Closing at 21:00</p>" };
        var validator = new Message.Validator();
        Assert.Empty(validator.FailsOn(message));

        // Both fields are broken at once, and the expected array also fixes Title's error before
        // HTML's.
        message.Title = new string('T', 51);
        message.HTML = "";
        Assert.Equal(new[] { "Title", "HTML" }, validator.FailsOn(message));
    }

    [Fact]
    public void ValidateTask()
    {
        var validator = new HarmonyTask.Validator();
        Assert.Empty(validator.FailsOn(new HarmonyTask { TaskType = TaskTypes.GetOrder, StoreCode = "STORE-01" }));
        // A task with a type but no StoreCode fails on StoreCode alone.
        Assert.Equal(new[] { "StoreCode" }, validator.FailsOn(new HarmonyTask { TaskType = TaskTypes.GetOrder }));
    }
}
