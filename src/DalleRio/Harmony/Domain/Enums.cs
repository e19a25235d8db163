/*
 * Defines the enumerations shared by the domain models: module access, health, country, order
 * status, expedition, command, platform, task and discount kinds. Most members have explicit
 * numbers, so the numeric values are part of the contract.
 */
namespace DalleRio.Harmony.Domain;

/// <summary>
/// Values are distinct powers of two, so several modules can be combined with bitwise OR, and None
/// (0) means no access.
/// </summary>
public enum ModuleAccessTypes
{
    None = 0,
    OrderAcceptanceModule = 1,
    DeliveryModule = 2,
    RestaurantModule = 4,
    OnlineData = 8
}

public enum HealthTypes
{
    OK = 1,
    InDoubt = 2,
    InError = 3,
    ManualClosed = 4
}

/// <summary>
/// No explicit values are given, so NL is 0 through FR as 4, and reordering members changes their
/// numbers.
/// </summary>
public enum CountryTypes
{
    NL,
    BE,
    ENG,
    GER,
    FR
}

/// <summary>
/// Negative values are the failure and cancellation states, and ReadyForPOS has no explicit value,
/// so it takes 3, one more than the preceding 2.
/// </summary>
public enum OrderStatusTypes
{
    ValidationFailed = -3,
    ImportFailed = -2,
    Cancelled = -1,
    ReceivedByAPI = 1,
    RequestForExternalParty = 2,
    ReadyForPOS,
    SentToPOS = 4,
    ACKByPOS = 5,
    Preparing = 6,
    WaitingForDriver = 7,
    EnRoute = 8,
    Completed = 9,
    WaitingForResponseExternalParty = 10,
    RequestForExternalPartyFailed = 11
}

public enum ExpeditionTypes
{
    Pickup = 1,
    Delivery = 2,
    ExternalDelivery = 3,
    EatIn = 4
}

public enum CommandTypes
{
    CommandPrompt = 1,
    SQLCommand = 2,
    PowershellCommand = 3,
    FileCopyCommand = 4,
    RestartSoftwareCommand = 5,
    RestartPCCommand = 6,
    ExecuteTeamViewerSupport = 7,
    CancelationMessage = 8,
    ExecuteOrderStatusUpdate = 9,
    ExecuteOrderLogisticsUpdate = 10,
}

public enum PlatformTypes
{
    Global = 1,
    Local = 2,
    Other = 3
}

public enum TaskTypes
{
    GetOrder = 1,
    GetCommand = 2,
    GetMessage = 3
}

public enum DiscountTypes
{
    ProductDiscount = 0,
    PaymentDiscount = 1
}
