/*
 * Validates a whole sequence of items at once and returns a FluentValidation result.
 */
using System.Collections.Generic;
using FluentValidation.Results;

namespace Ixdalin.PanelConfig.Validation
{
    public interface ICollectionValidator<T>
    {
        ValidationResult Validate(IEnumerable<T> collection);
    }
}
