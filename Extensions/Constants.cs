/*
 * Lookup tables that map English month names to month numbers, premium multipliers to display
 * labels, color indexes to CSS background classes, and bonus codes to amounts.
 * Convert.ToDateTime(month, year) reads Months by exact, case-sensitive key, so a name spelled or
 * cased differently throws KeyNotFoundException.
 */
namespace Extensions
{
    using System.Collections.Generic;

    public class Constants
    {
        public static readonly Dictionary<string, int> Months = new Dictionary<string, int>
        {
            {"January", 1},
            {"February", 2},
            {"March", 3},
            {"April", 4},
            {"May", 5},
            {"June", 6},
            {"July", 7},
            {"August", 8},
            {"September", 9},
            {"October", 10},
            {"November", 11},
            {"December", 12}
        };

        /// <summary>
        /// Keys are the multipliers themselves, so 1.10 shows as "10%"; a lookup needs the exact
        /// double, and a computed value such as 1.1000000001 finds no entry.
        /// </summary>
        public static readonly Dictionary<double, string> Premium = new Dictionary<double, string>
        {
            {1.00, "No Premium"},
            {1.05, "5%"},
            {1.10, "10%"},
            {1.15, "15%"},
            {1.20, "20%"}
        };

        /// <summary>
        /// Both color maps use keys 0 to 6 in the same order, so one index gives a box and a button
        /// of matching color; index 7 or above has no entry.
        /// </summary>
        public static readonly Dictionary<int, string> BoxBackgroundColor = new Dictionary<int, string>
        {
            {0, "bg-primary"},{1, "bg-warning"},{2, "bg-success"}, {3, "bg-cyan"},{4, "bg-danger"},{5, "bg-pink"},{6, "bg-fuchsia"},
        };

        public static readonly Dictionary<int, string> BtnBackgroundColor = new Dictionary<int, string>
        {
            {0, "bg-gradient-primary"},{1, "bg-gradient-warning"},{2, "bg-gradient-success"}, {3, "bg-gradient-cyan"},{4, "bg-gradient-danger"},{5, "bg-gradient-pink"},{6, "bg-gradient-fuchsia"},
        };


        public static readonly Dictionary<string, int> Bonuses = new Dictionary<string, int>
        {
            { "CNA", 25000 },
            { "PEI", 5000 },
            { "SRI", 10000 }
        };
    }
}
