/*
 * Links a provider to a store code under its own BindingId, with active and selectable flags and a
 * nullable ActiveSince. The validator only requires a non-blank StoreCode.
 */
using System;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class ProviderToStoreBinding
    {
        public Guid BindingId { get; set; }
        public string StoreCode { get; set; }
        public Guid ProviderId { get; set; }
        public DateTime? ActiveSince { get; set; }
        public bool IsActive { get; set; }
        public bool IsSelectable { get; set; }

        public class Validator : AbstractValidator<ProviderToStoreBinding>
        {
            public Validator()
            {
                RuleFor(i => i.StoreCode).NotNull().NotEmpty();
            }
        }
    }
}
