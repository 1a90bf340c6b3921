/*
 * Tests the VIN check-digit and decoding functions against fixed motorcycle VINs, both valid and
 * invalid. Every result comes back as a string, including "true", "false" and "null", so each
 * assertion compares text rather than bools or null references.
 */
using VINCHECK;
using Xunit;

public class DigitCheckerTests
{
    [Fact]
    public void VincheckAnswersTrueForAValidVin()
    {
        Assert.Equal("true", DigitChecker.vincheck("1HD1GM415DT555555"));
    }

    [Theory]
    [InlineData("1HD1GM416DT555555", "false")] // another check digit
    [InlineData("1HD1GM41", "false")]          // under 9 characters
    [InlineData("1HD1GM415DT5555555", "false")] // over 17 characters
    [InlineData("1HD1KB41X7Y123456", "true")]  // a check digit of 10 is written X
    [InlineData("1hd1gm 415dt 555555", "true")] // lower case and spaces
    public void VincheckBranches(string vin, string expected)
    {
        Assert.Equal(expected, DigitChecker.vincheck(vin));
    }

    [Fact]
    public void DecodeVinReturnsTheWholeSummary()
    {
        // The summary joins its lines with \r\n on every platform and ends with a line reading
        // :END, so changing any label, its order or that ending breaks this comparison.
        Assert.Equal(
            "VIN: 1HD1KB41X7Y123456\r\n" +
            "Model year: 2007\r\n" +
            "Model Decoded: Touring Street Glide\r\n" +
            "Model Code: FLHX\r\n" +
            "Engine: Twin Cam 96 or 103\r\n" +
            "Manufactured: Manufactured in the U.S.A. for the U.S.A.\r\n" +
            "Weight class: Heavyweight (901cc or larger)\r\n" +
            "Introduced: Domestic (Normal)\r\n" +
            "Manufacturing plant: York, PA\r\n" +
            ":END",
            DigitChecker.decodeVIN("1HD1KB41X7Y123456"));
    }

    [Fact]
    public void DecodeVinRejectsAWrongLengthOrCheckDigit()
    {
        // Length is checked before the check digit: a 16-character VIN gives "Invalid length",
        // while a 17-character VIN that fails its check digit gives an empty string.
        Assert.Equal("Invalid length", DigitChecker.decodeVIN("1HD1KB41X7Y12345"));
        // This is the summary test's VIN with its X check digit replaced by 0.
        Assert.Equal("", DigitChecker.decodeVIN("1HD1KB4107Y123456"));
        Assert.Equal("", DigitChecker.decodeVIN("1HD1KB41X7Y12345O")); // O for 0 has no value
    }

    [Fact]
    public void FieldLookups()
    {
        // One VIN is passed to each lookup, so each assertion checks one field of the same input.
        const string vin = "5HD1YD413KK654321";
        Assert.Equal("Manufactured in the U.S.A. for other countries.", DigitChecker.getManufactureID(vin));
        Assert.Equal("Heavyweight (901cc or larger)", DigitChecker.getWeightClass(vin));
        Assert.Equal("Kansas City, MO", DigitChecker.getManuPlant(vin));
        Assert.Equal("FLSL", DigitChecker.getModelID(vin));
        Assert.Equal("Softail Slim", DigitChecker.getModelDEC(vin));
        // Swapping YD for ZZ leaves no matching model, and this is reported as the text "null".
        Assert.Equal("null", DigitChecker.getModelDEC("5HD1ZZ413KK654321"));
    }

    /// <summary>
    /// Each case's model year falls in a different span, so each engine column is read once.
    /// </summary>
    [Theory]
    [InlineData("1HD1KB41X7Y123456", "Twin Cam 96 or 103")] // to 2007
    [InlineData("1HD1GM415DT555555", "Twin Cam 103™ Air Cooled - 3.9 in. Bore - 4.4 in. Stroke - 9.6:1 Compression - (ESPFI)")] // 2008-2013
    [InlineData("1HD4CRN15EC400000", "Screamin™ Eagle Twin-Cooled™ High Output Twin Cam 110™ (ESPFI)")] // 2014-2016
    [InlineData("1HD1FB41XTB000001", "Revolution Max™ 1250 cm3 liquid-cooled, fuel-injected")] // 2017 on, T read as 2026
    public void GetEngineReadsTheColumnOfTheModelYear(string vin, string expected)
    {
        Assert.Equal(expected, DigitChecker.getEngine(vin));
    }
}
