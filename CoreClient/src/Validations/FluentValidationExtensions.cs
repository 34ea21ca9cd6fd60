using System;
using System.Linq.Expressions;

namespace FluentValidation
{
    /// <summary>
    /// The two members of the older FluentValidation that the validators and ViewModelBase call and
    /// that 9.5.4 no longer has; kept in the FluentValidation namespace so the callers, which
    /// already import it, stay unchanged.
    /// </summary>
    public static class FluentValidationExtensions
    {
        /// <summary>
        /// The message is read from the resource accessor each time the rule fails, so it follows
        /// the current UI culture.
        /// </summary>
        public static IRuleBuilderOptions<T, TProperty> WithLocalizedMessage<T, TProperty>(this IRuleBuilderOptions<T, TProperty> rule, Expression<Func<string>> resourceAccessor)
        {
            var message = resourceAccessor.Compile();
            return rule.WithMessage(instance => message());
        }

        /// <summary>
        /// Validates an instance given as object; the validator throws if it cannot validate
        /// instances of its type.
        /// </summary>
        public static FluentValidation.Results.ValidationResult Validate(this IValidator validator, object instance)
        {
            return validator.Validate(new ValidationContext<object>(instance));
        }
    }
}
