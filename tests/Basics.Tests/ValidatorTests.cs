using PIFParameter.Validators;
using Xunit;

public class ValidatorTests
{
    [Fact]
    public void RangeRuleAcceptsValuesInAnyRangeOnly()
    {
        var validator = new ParameterTypeValidation();
        Assert.True(validator.Validate("Rg{[1-5]|[10-20]}", 12));
        Assert.True(validator.Validate("Rg{[1-5]|[10-20]}", "5"));
        Assert.False(validator.Validate("Rg{[1-5]|[10-20]}", 7));
        Assert.False(validator.Validate("Rg{[-5-5]}", 0));
    }

    [Fact]
    public void NetworkRegexAndEmptyRules()
    {
        var validator = new ParameterTypeValidation();
        Assert.True(validator.Validate("Nt{1}", "192.0.2.10"));
        Assert.False(validator.Validate("Nt{1}", "panel.example"));
        Assert.True(validator.Validate("Nt{3}", "panel.example"));
        Assert.False(validator.Validate("Nt{9}", "192.0.2.10"));
        Assert.True(validator.Validate("Rx{^[0-9]{4}$}", "1234"));
        Assert.False(validator.Validate("Rx{^[0-9]{4}$}", "12a4"));
        Assert.True(validator.Validate(" ", "anything"));
    }

    [Fact]
    public void UntaggedRuleIsUsedAsAWholePattern()
    {
        var validator = new ParameterTypeValidation();
        Assert.True(validator.Validate("^[0-9]{4}$", "1234"));
        Assert.False(validator.Validate("^[0-9]{4}$", "12a4"));
    }
}
