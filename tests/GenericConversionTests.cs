/*
 * Checks GenericConversion both ways: text of each type converts to its value, and text that fails
 * to parse falls back to Guid.Empty, DateTime.MinValue or false instead of throwing.
 */
using System;
using CeaseFireLibrary;
using Xunit;

public class GenericConversionTests
{
    [Fact]
    public void ConvertsTheTextOfItsType()
    {
        Assert.Equal(new Guid("a8098c1a-f86e-11da-bd1a-00112444be1e"), GenericConversion.ConvertToGUID("a8098c1a-f86e-11da-bd1a-00112444be1e"));
        Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 0), GenericConversion.ConvertToDateTime("2026-12-13 10:30:00"));
        Assert.True(GenericConversion.ConvertToBoolean("1"));
        Assert.True(GenericConversion.ConvertToBoolean("True"));
        Assert.False(GenericConversion.ConvertToBoolean("0"));
        Assert.False(GenericConversion.ConvertToBoolean("False"));
    }

    [Fact]
    public void GivesTheEmptyValueForTextThatDoesNotConvert()
    {
        Assert.Equal(Guid.Empty, GenericConversion.ConvertToGUID(string.Empty));
        Assert.Equal(DateTime.MinValue, GenericConversion.ConvertToDateTime("not a date"));
        // "yes" is neither "1" nor text that bool.TryParse accepts, so ConvertToBoolean falls
        // through to false.
        Assert.False(GenericConversion.ConvertToBoolean("yes"));
    }
}
