using FluentValidation;

namespace DalleRio.Harmony.Domain.Tests;

/// <summary>
/// Validates the way a caller does and names each failing property once.
/// </summary>
internal static class Validation
{
    public static string[] FailsOn<T>(this AbstractValidator<T> validator, T instance) =>
        validator.Validate(instance).Errors.Select(e => e.PropertyName).Distinct().ToArray();
}
