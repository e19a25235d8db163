/*
 * Provider is the full record of an external provider, with login credentials, contacts, endpoint
 * details and platform type. ProviderMetadata is a reduced shape with only id, active flag, name,
 * client identifier and platform type, so it carries no credentials, contacts or endpoint.
 */
using System;
using System.Collections.Generic;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class Provider
    {
        public Guid Id { get; set; }
        public bool Active { get; set; }
        public DateTime ActiveSince { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Name { get; set; }
        public List<ProviderContact> Contacts { get; set; }
        public string EndpointURL { get; set; }
        public string EndpointUsername { get; set; }
        public string EndpointPassword { get; set; }
        public int ClientIdentifier { get; set; }
        public bool HideInManagementInterface { get; set; }
        public PlatformTypes PlatformType { get; set; }

        public class Validator : AbstractValidator<Provider>
        {
            public Validator()
            {
                // Username and Password must be non-blank and at most 50 characters, while Name
                // and EndpointURL only need to be non-blank.
                RuleFor(i => i.Username).NotNull().NotEmpty().MaximumLength(50);
                RuleFor(i => i.Password).NotNull().NotEmpty().MaximumLength(50);
                RuleFor(i => i.Name).NotNull().NotEmpty();
                // NotEmpty on a list fails for a null list or one with zero elements, so a
                // provider needs at least one contact; the contacts themselves are not validated.
                RuleFor(i => i.Contacts).NotNull().NotEmpty();
                RuleFor(i => i.EndpointURL).NotNull().NotEmpty();
                RuleFor(i => i.EndpointUsername).NotNull().NotEmpty();
                RuleFor(i => i.EndpointPassword).NotNull().NotEmpty();
                // EndpointUsername and EndpointPassword are capped at 50 characters each.
                RuleFor(i => i.EndpointUsername).NotNull().NotEmpty().MaximumLength(50);
                RuleFor(i => i.EndpointPassword).NotNull().NotEmpty().MaximumLength(50);
            }
        }
    }

    public class ProviderMetadata
    {
        public Guid Id { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public int ClientIdentifier { get; set; }
        public PlatformTypes PlatformType { get; set; }
    }
}
