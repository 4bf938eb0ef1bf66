/*
 * Checks the Extensions helpers with xUnit: rule validation, string-to-number and string-to-date
 * conversion, date and number formatting, code-to-title lookups, pay formulas and conversion of g3
 * vectors to Rhino geometry. Each case builds its input directly and asserts the exact output, so
 * the expected values work as examples of each helper's rules. The constructor fixes the invariant
 * culture, and xUnit runs it before every test, so the expected dates and thousands separators do
 * not vary with the machine.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xunit;

namespace Extensions.Tests
{
    public class ExtensionsTests
    {
        public ExtensionsTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void Validate_ReturnsOneMessagePerFailedRuleInInputOrder()
        {
            // Six rules, one of which passes. Only failures are returned, in input order. Max 5
            // fails on "  abcdef " because six characters remain after trimming, and Min 3 fails
            // on the two-character "ok".
            var errors = ValidateObject.Validate(
                new ValidateObject { Type = ValidateType.Required, Value = "  ", ErrorMessage = "required" },
                new ValidateObject { Type = ValidateType.Max, Max = 5, Value = "  abcdef ", ErrorMessage = "max" },
                new ValidateObject { Type = ValidateType.Min, Min = 3, Value = "ok", ErrorMessage = "min" },
                new ValidateObject { Type = ValidateType.Required, Value = "filled", ErrorMessage = "passes" },
                new ValidateObject { Type = ValidateType.Between, Min = 2, Max = 4, Value = "abcde", ErrorMessage = "between" },
                new ValidateObject { Type = ValidateType.Match, Value = "a", ToMatch = "b", ErrorMessage = "match" });

            Assert.Equal(new[] { "required", "max", "min", "between", "match" }, errors);
        }

        /// <summary>
        /// " abcde " passes Max once trimmed to five characters. Between rejects one character but
        /// accepts two or five. Match trims Value but not ToMatch, so "secret " matches while "
        /// secret" does not. A short Min value fails only when both flags are set. An empty
        /// Required value with both flags set passes.
        /// </summary>
        [Theory]
        [InlineData(ValidateType.Max, " abcde ", "", false, false, false)]
        [InlineData(ValidateType.Between, "ab", "", false, false, false)]
        [InlineData(ValidateType.Between, "abcde", "", false, false, false)]
        [InlineData(ValidateType.Between, "a", "", false, false, true)]
        [InlineData(ValidateType.Match, "secret ", "secret", false, false, false)]
        [InlineData(ValidateType.Match, "secret", " secret", false, false, true)]
        [InlineData(ValidateType.Min, "a", "", true, false, false)]
        [InlineData(ValidateType.Min, "a", "", true, true, true)]
        [InlineData(ValidateType.Required, "", "", true, true, false)]
        public void Validate_RulesTrimValueAndGuardPasswords(ValidateType type, string value, string toMatch, bool isPassword, bool hasQueryString, bool fails)
        {
            // Min 2 and Max 5 are the same for every row; only the strings and flags vary.
            var rule = new ValidateObject { Type = type, Value = value, ToMatch = toMatch, Min = 2, Max = 5, isPassword = isPassword, hasQueryString = hasQueryString, ErrorMessage = "error" };

            Assert.Equal(fails, ValidateObject.Validate(rule).Count == 1);
        }

        [Fact]
        public void ValueConversion_ParsesNumbersAndGivesZeroOrFalseOtherwise()
        {
            Assert.Equal(42, "42".ToInt());
            // Parsing is all-or-nothing: "4x" gives 0, not 4.
            Assert.Equal(0, "4x".ToInt());
            Assert.Equal(1.5, "1.5".ToDouble());
            Assert.Equal(0, "abc".ToDouble());
            // ToBool is true for "1" but false for "2" and for the word "true".
            Assert.True("1".ToBool());
            Assert.False("2".ToBool());
            Assert.False("true".ToBool());
        }

        [Fact]
        public void DateParsing_TriesMonthFirstThenCultureElseMinValue()
        {
            // Month first, so "03/04/2024" is 4 March. ISO text still parses, and unparseable text
            // gives MinValue instead of throwing.
            Assert.Equal(new DateTime(2024, 3, 4), ((object)"03/04/2024").ToDateTime());
            Assert.Equal(new DateTime(2024, 5, 6), ((object)"2024-05-06").ToDateTime());
            Assert.Equal(DateTime.MinValue, ((object)"not a date").ToDateTime());
            // Three comma-separated pieces, one of them empty, yield two dates, the second being
            // MinValue.
            Assert.Equal(new[] { new DateTime(2024, 3, 1), DateTime.MinValue }, "03/01/2024,,junk".ToDateTimeList());
        }

        [Fact]
        public void DateParsing_MonthNameAndYearGiveFirstOfMonth()
        {
            Assert.Equal(new DateTime(2024, 3, 1), Convert.ToDateTime("March", "2024"));
            // Month names are looked up case-sensitively, and an unknown name throws rather than
            // giving a default.
            Assert.Throws<KeyNotFoundException>(() => Convert.ToDateTime("march", "2024"));
        }

        [Fact]
        public void DateOutput_LineIsNewestFirstWithOneCommaBetweenDates()
        {
            var march = new DateTime(2024, 3, 1);
            // Dates are sorted newest first and duplicates are kept. They are joined in MM/dd/yyyy
            // form with no trailing comma.
            Assert.Equal("05/02/2024,03/01/2024,03/01/2024", new[] { march, new DateTime(2024, 5, 2), march }.ToDateTimeLine());
            Assert.Equal("", new DateTime[0].ToDateTimeLine());
            // Both an empty sequence and null give an empty string.
            Assert.Equal("", ((IEnumerable<DateTime>)null).ToDateTimeLine());
            Assert.Equal("2024-03-01 07:08:09", new DateTime(2024, 3, 1, 7, 8, 9).ToDbDatetime());
            Assert.Equal("2024-03-01", new DateTime(2024, 3, 1, 7, 8, 9).ToDbDate());
        }

        [Theory]
        [InlineData("2024-02-01", "2024-02-29 23:59:59")]
        [InlineData("2024-02-15 10:30:00", "2024-02-29 23:59:59")]
        [InlineData("2024-12-31", "2024-12-31 23:59:59")]
        public void DateOutput_LastDateGivesLastSecondOfMonth(string given, string expected)
        {
            // LastDate changes the local variable, so it receives the date by reference. Any time
            // of day is replaced, and 2024 being a leap year makes February end on the 29th.
            var date = DateTime.Parse(given);
            date.LastDate();
            Assert.Equal(DateTime.Parse(expected), date);
        }

        [Fact]
        public void TextOutput_FormatsAndTrims()
        {
            // Zero shows as a dash. Other amounts get a thousands separator and two decimals.
            Assert.Equal("-", 0.0.NoneIfZero());
            Assert.Equal("1,234.50", 1234.5.NoneIfZero());
            Assert.Equal("HEAD OF OFFICE", "head_of_office".ToUpperNoChars());
            Assert.Equal("a,b", "a,b,".RemoveLastChar());
            // Null comes back as an empty string rather than throwing.
            Assert.Equal("", ((string)null).RemoveLastChar());
        }

        [Fact]
        public void Names_KnownCodesGetTitlesAndOthersPassThrough()
        {
            // SalaryCharge and RemittanceTitle return unknown codes unchanged, but HeadPositions
            // gives an empty string for an unknown id.
            Assert.Equal("OFFICE OF THE DIRECTOR/ASSISTANT DIRECTOR", "RD_ARD".SalaryCharge());
            Assert.Equal("XYZ", "XYZ".SalaryCharge());
            Assert.Equal("RD/ARD PHT", "RD_ARD PROVINCIAL HEALTH TEAM".SalaryChargeV2());
            Assert.Equal("DEVELOPMENT BANK OF THE PHILIPPINES", "DBP".RemittanceTitle());
            Assert.Equal("XYZ", "XYZ".RemittanceTitle());
            Assert.Equal("CHIEF LHSD", "199800063".HeadPositions(DateTime.Now));
            Assert.Equal("", "unknown".HeadPositions(DateTime.Now));
        }

        [Theory]
        [InlineData("2022-06-30 23:59:59", "OIC, CHIEF MSD")]
        [InlineData("2022-07-01 00:00:00", "CHIEF MSD")]
        public void Names_HeadPositionsBoundaryIncludesLastSecondOfJune2022(string date, string expected)
        {
            // The OIC prefix holds through the last second of June 2022 and drops from the next
            // second.
            Assert.Equal(expected, "199100053".HeadPositions(DateTime.Parse(date)));
        }

        [Theory]
        [InlineData(20000, 19, 5000)]
        [InlineData(20000, -1, 5000)]
        [InlineData(0, 25, 0)]
        [InlineData(20000, 20, 3000)]
        [InlineData(20000, 31, 1000)]
        [InlineData(20000, 32, 0)]
        public void Pay_HazardPayFollowsGradeBands(double salary, int grade, double expected)
        {
            // Compared to six decimal places so that floating-point rounding in the percentage
            // does not fail the test.
            Assert.Equal(expected, salary.ComputeHazardPay(grade), 6);
        }

        [Fact]
        public void Pay_IncrementPaidRaisesOnlyPositiveCounts()
        {
            // Positive counts rise by one, and zero and negative counts come back unchanged.
            Assert.Equal(4, 3.IncrementPaid());
            Assert.Equal(0, 0.IncrementPaid());
            Assert.Equal(-2, (-2).IncrementPaid());
        }

        [Fact]
        public void Geometry_CarriesComponentsToRhino()
        {
            // Each component, including the negative y, is carried over unchanged to both the
            // point and the vector.
            var v = new g3.Vector3d(1.5, -2, 3);
            Assert.Equal(new Rhino.Geometry.Point3d(1.5, -2, 3), v.ToRhinoPoint());
            Assert.Equal(new Rhino.Geometry.Vector3d(1.5, -2, 3), v.ToRhinoVector());
        }
    }
}
