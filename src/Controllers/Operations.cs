/*
 * Provides a static check that a string looks like an e-mail address, using one regular
 * expression.
 */
using System.Windows.Forms;
using Tools.Locale;

namespace Tools.Controllers
{
    class Operations
    {
        public static bool IsEmail(string inputEmail)
        {
            if (string.IsNullOrEmpty(inputEmail))
            {
                return false;
            }
            //Regex
            var regex = new System.Text.RegularExpressions.Regex(
                "^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}" +
                "\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\" +
                ".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$");
            // Null or empty input is rejected above; otherwise the whole string must match the
            // pattern.
            return regex.IsMatch(inputEmail);
        }


    }
}
