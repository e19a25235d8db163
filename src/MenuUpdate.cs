/*
 * One update entry for a menu, linked by MenuId, with creation and expiry times. The Expired flag
 * is stored separately from ExpiresAt. The validator requires only a non-blank Location.
 */
using System;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class MenuUpdate
    {
        public Guid Id { get; set; }
        public Guid MenuId { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime ExpiresAt { get; set; }
        public bool Expired { get; set; }
        public string Location { get; set; }

        public class Validator : AbstractValidator<MenuUpdate>
        {
            public Validator()
            {
                RuleFor(i => i.Location).NotNull().NotEmpty();
            }
        }
    }
}
