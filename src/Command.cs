/*
 * Command and its Arguments are plain data holders. Each has a nested FluentValidation validator.
 * Validating a Command also validates its Arguments through SetValidator, so one Validate call
 * covers both levels.
 */
using System;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class Command
    {
        public Guid Token { get; set; }
        public Guid TaskToken { get; set; }
        public CommandTypes CommandType { get; set; }
        public string MachineName { get; set; }
        public Arguments Arguments { get; set; }

        public class Validator : AbstractValidator<Command>
        {
            public Validator()
            {
                // NotEmpty also rejects strings that are only whitespace, and the 20-character cap
                // means a 21-character machine name fails.
                RuleFor(i => i.MachineName).NotNull().NotEmpty().MaximumLength(20);

                // NotNull reports a missing Arguments object, and the nested validator's three
                // non-blank rules apply to a non-null Arguments instance.
                RuleFor(i => i.Arguments).NotNull().SetValidator(new Arguments.Validator());
            }
        }
    }

    public class Arguments
    {
        public string ParametersForCommand { get; set; }
        public string CommandArguments { get; set; }
        public string ReturnEmailAddress { get; set; }

        public class Validator : AbstractValidator<Arguments>
        {
            public Validator()
            {
                RuleFor(i => i.ParametersForCommand).NotNull().NotEmpty();
                RuleFor(i => i.CommandArguments).NotNull().NotEmpty();
                RuleFor(i => i.ReturnEmailAddress).NotNull().NotEmpty();
            }
        }
    }
}
