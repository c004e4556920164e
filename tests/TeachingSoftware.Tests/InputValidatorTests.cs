using TeachingSoftware.Shared.Input.TextInput.Validator;

namespace TeachingSoftware.Tests;

public class InputValidatorTests
{
    [Fact]
    public void SignedIntegerInputIsCheckedForPresenceLengthFormAndRange()
    {
        var validator = new SignedIntValidator(0, 4, new List<ValueRange<int>> { new(-100, 100) }, false, true);

        Assert.False(validator.ValidateValue("", out _));
        Assert.True(validator.ValidateValue("-50", out var message));
        Assert.Equal("", message);
        Assert.False(validator.ValidateValue("500", out message));
        Assert.Contains("-100 ~ 100", message);
        Assert.False(validator.ValidateValue("12345", out _));
        Assert.False(validator.ValidateValue("1a", out _));
    }

    [Fact]
    public void DecimalInputIsCheckedForDecimalPlacesAndRange()
    {
        var validator = new DecimalValidator(0, 6, new List<ValueRange<decimal>> { new(0m, 10m) }, 2, false, false);

        Assert.True(validator.ValidateValue("", out _));
        Assert.True(validator.ValidateValue("9.99", out _));
        Assert.False(validator.ValidateValue("1.234", out _));
        Assert.False(validator.ValidateValue("10.5", out var message));
        Assert.Contains("0 ~ 10", message);
        Assert.False(validator.ValidateValue("x", out _));
    }
}
