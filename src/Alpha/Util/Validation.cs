using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Alpha.Util
{
    /// <summary>
    /// Checks of the values typed into the screens.
    /// </summary>
    public static class Validation
    {
        /// <summary>
        /// True when the error provider shows no error on any control of the form.
        /// </summary>
        public static bool isValidForm(Control.ControlCollection controls, ErrorProvider errorProvider)
        {
            // A copy: under Mono GetError adds the error icon's control to the collection.
            foreach (Control c in new System.Collections.ArrayList(controls))
            {
                if (errorProvider.GetError(c).Length > 0 || !isValidForm(c.Controls, errorProvider))
                    return false;
            }
            return true;
        }

        public static bool isValidNumeric(string value)
        {
            decimal number;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }

        public static bool isValidPositiveNumeric(string value)
        {
            decimal number;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number) && number > 0;
        }

        public static bool isValidPositiveNumericIncludeZero(string value)
        {
            decimal number;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number) && number >= 0;
        }

        public static bool isValidEmail(string value)
        {
            return value != null && Regex.IsMatch(value.Trim(), @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$");
        }

        /// <summary>
        /// An empty e-mail is valid; one that is typed must be well formed.
        /// </summary>
        public static bool isValidEmailOptativo(string value)
        {
            return string.IsNullOrEmpty(value) || value.Trim().Length == 0 || isValidEmail(value);
        }

        /// <summary>
        /// A customs destination (dispatch) number: year (2 digits), customs office (3 digits),
        /// sub-regime (4 letters or digits), number (6 digits) and check letter, e.g. 19001IC04012345K.
        /// </summary>
        public static bool isValidDestinacion(string value)
        {
            return value != null && Regex.IsMatch(value, @"^[0-9]{5}[A-Z0-9]{4}[0-9]{6}[A-Z]$");
        }

        /// <summary>
        /// A CUIT: 11 digits (dashes allowed) whose last digit is the modulo 11 check digit.
        /// </summary>
        public static bool isValidCuit(string value)
        {
            if (value == null)
                return false;
            string digits = value.Replace("-", "").Trim();
            if (!Regex.IsMatch(digits, "^[0-9]{11}$"))
                return false;
            int[] weights = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };
            int sum = 0;
            for (int i = 0; i < 10; i++)
                sum += (digits[i] - '0') * weights[i];
            int check = 11 - sum % 11;
            if (check == 11) check = 0;
            if (check == 10) check = 9;
            return check == digits[10] - '0';
        }
    }
}
