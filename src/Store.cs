/*
 * Models a store through the full Store record, with address, timing and flags, plus a lighter
 * StoreMetadata shape. License and LogisticsProviderSettings objects hang off Store. NullLicense
 * and NullLogisticsProviderSettings are subclasses that add nothing, so they carry the base
 * defaults and can be assigned wherever the base type is expected.
 */
using System;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    /// <summary>
    /// Repeats the store code, name, active flag, last-seen time and both minimal wait times from
    /// Store, and omits address, serial, license and logistics settings.
    /// </summary>
    public class StoreMetadata
    {
        public string StoreCode { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public DateTime LastSeenOnline { get; set; }
        public int MinimalDeliveryWaitTime { get; set; }
        public int MinimalTakeoutWaitTime { get; set; }
    }

    public class Store
    {
        public Guid Id { get; set; }
        public string StoreCode { get; set; }
        public string Serial { get; set; }
        public DateTime LastSeenOnline { get; set; }
        public string Name { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public DateTime OnHarmonySince { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// LogisticsProvider is a plain int rather than an enum, so its values are not constrained
        /// by the type.
        /// </summary>
        public int LogisticsProvider { get; set; }
        public int MinimalDeliveryWaitTime { get; set; }
        public int MinimalTakeoutWaitTime { get; set; }
        public bool ManualClosed { get; set; }

        public LogisticsProviderSettings LogisticsProviderSettings { get; set; }

        public License License { get; set; }

        public class Validator : AbstractValidator<Store>
        {
            public Validator()
            {
                // StoreCode and Serial must be non-blank within 50 characters, and Name within
                // 1500.
                RuleFor(i => i.StoreCode).NotNull().NotEmpty().MaximumLength(50);
                RuleFor(i => i.Serial).NotNull().NotEmpty().MaximumLength(50);
                RuleFor(i => i.Name).NotNull().NotEmpty().MaximumLength(1500);
                // Address fields are optional: MaximumLength lets null pass, so only values that
                // are too long fail, e.g. a 26-character HouseNumber.
                RuleFor(i => i.Street).MaximumLength(100);
                RuleFor(i => i.HouseNumber).MaximumLength(25);
                RuleFor(i => i.ZipCode).MaximumLength(10);
                RuleFor(i => i.City).MaximumLength(200);
                RuleFor(i => i.Country).MaximumLength(100);
            }
        }
    }

    /// <summary>
    /// With no members of its own, a NullLicense has Serial and Version null, dates at
    /// DateTime.MinValue and enums at their zero value.
    /// </summary>
    public class NullLicense : License
    {
        public NullLicense()
        {
        }
    }

    public class License
    {
        public string Serial { get; set; }
        public DateTime LicenseRevokeDate { get; set; }
        public string LicenseRevokeReason { get; set; }
        public CountryTypes Country { get; set; }
        public bool FDMActive { get; set; }
        public ModuleAccessTypes ModuleAccessType { get; set; }
        public string Version { get; set; }
    }

    /// <summary>
    /// Inherits the base initializer, so a NullLogisticsProviderSettings has Staging true and both
    /// provider settings null.
    /// </summary>
    public class NullLogisticsProviderSettings : LogisticsProviderSettings
    {
        public NullLogisticsProviderSettings()
        {
        }
    }

    public class LogisticsProviderSettings
    {
        public FoodoraLogisticsSettings FoodoraLogisticsSettings { get; set; }

        public ScooberLogisticsSettings ScooberLogisticsSettings { get; set; }
        /// <summary>
        /// Initialized to true, so Staging is true on any new instance until it is explicitly set
        /// to false.
        /// </summary>
        public bool Staging { get; set; } = true;
    }

    public class FoodoraLogisticsSettings
    {
    }

    public class ScooberLogisticsSettings
    {
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Defaults to 20 when not set.
        /// </summary>
        public int MaximumTimeBeforePickup { get; set; } = 20;
    }
}
