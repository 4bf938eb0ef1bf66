/*
 * Prints one console line per group of Extensions helpers: validation messages, value conversions,
 * date parsing and formatting, text and code lookups, pay formulas and shared constants.
 */
using System;
using System.Globalization;
using Extensions;
using Convert = Extensions.Convert;

class Program
{
    static void Main()
    {
        // Set before any parsing or printing so the dates and numbers below come out the same
        // whatever the machine's regional settings.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

        // The whitespace-only name fails Required once trimmed, and the nine-character username
        // fails Between 3 and 8. The matching passwords add nothing.
        var errors = ValidateObject.Validate(
            new ValidateObject { Type = ValidateType.Required, Value = " ", ErrorMessage = "Name is required." },
            new ValidateObject { Type = ValidateType.Between, Min = 3, Max = 8, Value = "jdelacruz", ErrorMessage = "Username must be 3 to 8 characters." },
            new ValidateObject { Type = ValidateType.Match, Value = "s3cret", ToMatch = "s3cret", ErrorMessage = "Passwords do not match." });
        Console.WriteLine("Validate: " + string.Join(" | ", errors));

        Console.WriteLine("ToInt(\"42\") = " + "42".ToInt() + ", ToDouble(\"abc\") = " + "abc".ToDouble() + ", ToBool(\"1\") = " + "1".ToBool());

        var dates = "03/01/2024,05/02/2024,03/01/2024".ToDateTimeList();
        Console.WriteLine("ToDateTimeLine: " + dates.ToDateTimeLine());
        var june = Convert.ToDateTime("June", "2022");
        // Called as a statement, it moves june in place to 2022-06-30 23:59:59.
        june.LastDate();
        Console.WriteLine("LastDate of June 2022: " + june.ToDbDatetime() + ", ToDbDate: " + june.ToDbDate());
        // One second later crosses the boundary at which the tests expect the title to lose its
        // OIC prefix.
        Console.WriteLine("HeadPositions: " + "199100053".HeadPositions(june) + " / " + "199100053".HeadPositions(june.AddSeconds(1)));

        Console.WriteLine("NoneIfZero: " + 0.0.NoneIfZero() + " " + 1234.5.NoneIfZero() + ", ToUpperNoChars: " + "head_of_office".ToUpperNoChars() + ", RemoveLastChar: " + "a,b,".RemoveLastChar());
        Console.WriteLine("SalaryCharge: " + "LHSD".SalaryCharge() + ", SalaryChargeV2: " + "RD_ARD".SalaryChargeV2() + ", RemittanceTitle: " + "HWMPC".RemittanceTitle());
        Console.WriteLine("ComputeHazardPay(30000, 22) = " + 30000.0.ComputeHazardPay(22) + ", IncrementPaid(3) = " + 3.IncrementPaid());

        Console.WriteLine("Constants: " + RegularSignatures.AName + ", " + RegularSignatures.ASig + "; " + JobStatuses.PERMANENT + "; " + RequestStatus.ONGOING + "; " + RequestTypes.NONOFFICE + "; Busy = " + Status.Busy + "; " + Constants.Premium[1.10] + "; CNA bonus " + Constants.Bonuses["CNA"]);
    }
}
