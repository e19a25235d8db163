/*
 * Records a host's external and internal IP address. The validator requires both as non-blank
 * strings of at most 50 characters and does not check their format.
 */
using System;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class Host
    {
        public Guid Id { get; set; }
        public string ExternalIPAddress { get; set; }
        public string InternalIPAddress { get; set; }

        public class Validator : AbstractValidator<Host>
        {
            public Validator()
            {
                RuleFor(i => i.ExternalIPAddress).NotNull().NotEmpty().MaximumLength(50);
                RuleFor(i => i.InternalIPAddress).NotNull().NotEmpty().MaximumLength(50);
            }
        }
    }
}
