/*
 * Extension helpers that turn loosely typed values into numbers, dates, booleans and display text,
 * plus constants for signatories and job statuses. The parsing helpers return 0, false or
 * DateTime.MinValue instead of throwing when input won't parse. ToDateTimeList and ToDateTimeLine
 * read and write a comma-separated list of MM/dd/yyyy dates. Inside namespace Extensions, a bare
 * Convert names the class below, not System.Convert.
 */
namespace Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public class RegularSignatures
    {
        /// <summary>
        /// Each *Name constant pairs with the *Sig constant of the same letter, giving a
        /// signatory's printed name and title.
        /// </summary>
        public const string AName = "Carmen R. Delacruz";
        public const string ASig = "Administrative Officer V";

        public const string BName = "Lorna P. Bautista, CPA, MBA";
        public const string BSig = "Accountant III";

        public const string CName = "Elena G. Ramos, MD, DPSP, RN-MAN";
        public const string CSig = "ARD";

        public const string DName = "Marites S. Villanueva";
        public const string DSig = "Administrative Officer V";

       
    }

    public class JobStatuses
    {
        public const string JOBORDER = "Job Order";
        public const string PERMANENT = "Permanent";
    }

    /// <summary>
    /// Every helper that takes object calls target.ToString() first, so a null target throws
    /// NullReferenceException instead of falling back to a default.
    /// </summary>
    public static class Convert
    {
        /// <summary>
        /// Parses with the current culture; unparseable text yields 0, which looks the same as a
        /// real zero.
        /// </summary>
        public static double ToDouble(this object target)
        {
            if (double.TryParse(target.ToString(), out double result))
                return result;
            return 0;
        }

        /// <summary>
        /// Only whole-number text parses, so "12.5" yields 0, not 12.
        /// </summary>
        public static int ToInt(this object target)
        {
            if (int.TryParse(target.ToString(), out int result))
                return result;
            return 0;
        }

        /* have reference operator */
        public static void LastDate(this ref System.DateTime date)
        {
            // Moves to the last second of the date's month; any day of February 2024 gives
            // 2024-02-29 23:59:59.
            date = date.Date.AddDays(1 - date.Day).AddMonths(1).AddSeconds(-1);
        }

        /// <summary>
        /// The year goes through ToInt, so a bad year becomes 0 and the DateTime constructor
        /// throws; "March", "2023" gives the first of March 2023.
        /// </summary>
        public static System.DateTime ToDateTime(string month, string year)
        {
            var monthNumber = Constants.Months[month];
            return new System.DateTime(Convert.ToInt(year), monthNumber, 1);
        }

        /// <summary>
        /// Empty entries are dropped, so "01/02/2023,,03/04/2023" yields two dates, but an entry
        /// that won't parse is kept as DateTime.MinValue.
        /// </summary>
        public static List<System.DateTime> ToDateTimeList(this object target)
        {
            var res = new List<System.DateTime>();

            if (!string.IsNullOrEmpty(target.ToString()))
            {
                var split = target.ToString().Split(',').Where(x => !string.IsNullOrEmpty(x));

                foreach (var item in split)
                {
                    res.Add(ToDateTime(item));
                }
            }

            return res;
        }

        /// <summary>
        /// Writes the dates newest first in MM/dd/yyyy form; a null sequence gives an empty string.
        /// </summary>
        public static string ToDateTimeLine(this IEnumerable<System.DateTime> dates)
        {
            var res = new System.Text.StringBuilder();

            if (dates == null)
                return "";

            foreach (var item in dates.OrderByDescending(x => x))
            {
                // Every entry after the first gets a leading comma, so equal dates stay apart.
                if (res.Length > 0)
                {
                    res.Append(string.Format(",{0:MM/dd/yyyy}", item));
                }
                else
                {
                    res.Append(string.Format("{0:MM/dd/yyyy}", item));
                }
            }

            return res.ToString();

        }

        /// <summary>
        /// The exact invariant parse runs first, so "03/04/2023" is always March 4; only other text
        /// falls back to the culture-dependent TryParse.
        /// </summary>
        public static DateTime ToDateTime(this object target)
        {
            if (DateTime.TryParseExact(target.ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime res))
                return res;
            if (DateTime.TryParse(target.ToString(), out res))
                return res;
            return DateTime.MinValue;
        }

        /// <summary>
        /// True only when the text parses to the integer 1; "true" or "2" give false.
        /// </summary>
        public static bool ToBool(this object target)
        {
            return target.ToInt() == 1;

        }

        /// <summary>
        /// Zero prints as "-"; 1234.5 prints as "1,234.50" with the current culture's separators.
        /// </summary>
        public static string NoneIfZero(this double value)
        {
            return value == 0 ? "-" : value.ToString("#,##0.00");
        }

        public static string ToUpperNoChars(this string text)
        {
            return text.Replace('_', ' ').ToUpper();
        }
        /// <summary>
        /// Underscores become slashes, so "A_B" gives "A/B", and the full team name is shortened.
        /// </summary>
        public static string SalaryChargeV2(this object target)
        {
            return target.ToString().Replace('_', '/').Replace("PROVINCIAL HEALTH TEAM", "PHT");
        }
        /// <summary>
        /// Matches are exact and case-sensitive; any other code is returned unchanged.
        /// </summary>
        public static string SalaryCharge(this object target)
        {
            var res = target.ToString();

            switch (res)
            {
                case "MSD":
                    return "OFFICE OF THE MANAGEMENT SUPPORT DIVISION";

                case "RD_ARD":
                    return "OFFICE OF THE DIRECTOR/ASSISTANT DIRECTOR";
                case "RLED":
                    return "REGULATIONS, LICENSING AND ENFORCEMENT DIVISION";

                case "LHSD":
                    return "LOCAL HEALTH SUPPORT DIVISION";

                default:
                    return res;
            }
        }

        /// <summary>
        /// Unknown codes, including lower-case ones, pass through unchanged.
        /// </summary>
        public static string RemittanceTitle(this string title)
        {
            switch (title)
            {
                case "CFI":
                    return "CEBU CFI COMMUNITY COOPERATIVE";
                case "DBP":
                    return "DEVELOPMENT BANK OF THE PHILIPPINES";
                case "HWMPC":
                    return "HEALTH WORKERS MULTI PURPOSE COOP";
                case "SIMC":
                    return "SOUTHER ISLAND MULTI PURPOSE COOP";
                default:
                    return title;
            }
        }

        /// <summary>
        /// Both formats use a fixed year-month-day order, whatever the current culture.
        /// </summary>
        public static string ToDbDatetime(this DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string ToDbDate(this DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Drops one trailing character, so "a,b," gives "a,b"; null or empty gives "".
        /// </summary>
        public static string RemoveLastChar(this string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                return text.Remove(text.Length - 1, 1);
            }

            return "";
        }

        /// <summary>
        /// Counts of zero or below are returned unchanged; a positive count goes up by one, so 3
        /// gives 4.
        /// </summary>
        public static int IncrementPaid(this int no_paid)
        {
            if (no_paid <= 0)
            {
                return no_paid;
            }
            else
            {
                return no_paid + 1;
            }
        }

        /// <summary>
        /// Grade 19 or below earns 25% of salary, grades 20 to 31 step down to 5%, and any other
        /// grade earns 0; a salary of 30000 at grade 22 gives 3600.
        /// </summary>
        public static double ComputeHazardPay(this double salary, int grade)
        {
            Console.WriteLine($"salary: {salary}, grade: {grade}");
            if (salary == 0)
            {
                return 0;
            }

            if (grade <= 19)
            {
                Console.WriteLine(salary * 0.25);
                return salary * 0.25;
            }

            switch (grade)
            {
                case 20:
                    return salary * 0.15;
                case 21:
                    return salary * 0.13;
                case 22:
                    return salary * 0.12;
                case 23:
                    return salary * 0.11;
                case 24:
                    return salary * 0.10;
                case 25:
                    return salary * 0.10;
                case 26:
                    return salary * 0.09;
                case 27:
                    return salary * 0.08;
                case 28:
                    return salary * 0.07;
                case 29:
                    return salary * 0.06;
                case 30:
                    return salary * 0.06;
                case 31:
                    return salary * 0.05;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps a user id to a head-of-office title; one id carries the OIC prefix only up to
        /// boundaryDate, and unknown ids give "".
        /// </summary>
        public static string HeadPositions(this string userid, DateTime date)
        {

            var boundaryDate = new DateTime(2022, 6, 30, 23, 59, 59);


            switch (userid)
            {
                case "001":
                    return "RD";
                case "199100053":
                    if (date <= boundaryDate) return "OIC, CHIEF MSD";
                    else return "CHIEF MSD";
                case "199800063":
                    return "CHIEF LHSD";
                case "199900064":
                    return "ARD";
                case "201600257":
                    return "CHIEF RLED";
                default:
                    return "";

            }

        }
    }
}
