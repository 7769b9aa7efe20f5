/*
 * Accepts only an optional leading minus followed by one or more digits.
 */
using System.Text.RegularExpressions;

namespace NorleRio
{
    public class Lib
    {
        public static bool IsNumber(string t)
        {
            Regex r = new Regex("^-?[0-9]+$");
            return r.IsMatch(t);
        }
    }
}
