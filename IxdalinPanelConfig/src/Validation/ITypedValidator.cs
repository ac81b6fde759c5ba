/*
 * Extends a FluentValidation validator with a Type property that can be read and set.
 */
using System;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validation
{
    public interface ITypedValidator : IValidator
    {
        Type Type { get; set; }
    }
}
