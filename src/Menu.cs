/*
 * A store's menu record, carrying its own Id and a separate client menu Id.
 */
using System;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class Menu
    {
        public Guid Id { get; set; }
        public Guid ClientMenuId { get; set; }
        public string StoreCode { get; set; }
        public string Name { get; set; }

        public class Validator : AbstractValidator<Menu>
        {
            public Validator()
            {
                // StoreCode must be non-blank and at most 200 characters; Name carries no rule.
                RuleFor(i => i.StoreCode).NotNull().NotEmpty().MaximumLength(200);
                RuleFor(i => i.StoreCode).NotNull().NotEmpty();
            }
        }
    }
}
