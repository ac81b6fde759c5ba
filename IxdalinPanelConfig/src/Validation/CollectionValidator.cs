/*
 * Runs one item validator over every element of a collection and merges all their failures into a
 * single ValidationResult.
 */
using System.Collections;
using System.Collections.Generic;
using FluentValidation;
using FluentValidation.Results;

namespace Ixdalin.PanelConfig.Validation
{
    public class CollectionValidator<T> : ICollectionValidator<T>
    {
        private readonly IValidator<T> _validator;

        public CollectionValidator(IValidator<T> validator)
        {
            _validator = validator;
        }

        public ValidationResult Validate(IEnumerable<T> collection)
        {
            var failures = new List<ValidationFailure>();

            foreach (var item in collection)
            {
                var results = _validator.Validate(item);

                // Each failure stores its source item in CustomState, so a caller reading the
                // merged list can tell which element failed.
                foreach (var error in results.Errors)
                {
                    error.CustomState = item;
                }

                failures.AddRange(results.Errors);
            }

            // An empty collection, or one whose items all pass, gives a result with no failures.
            return new ValidationResult(failures);
        }
    }
}
