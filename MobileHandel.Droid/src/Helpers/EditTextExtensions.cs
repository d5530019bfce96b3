using Android.Widget;

namespace MobileHandel.Droid.Helpers
{
    public static class EditTextExtensions
    {
        /// <summary>
        /// Shows a typed dot as the decimal comma and cuts the decimals past the precision; true
        /// when the text was changed, so the text-changed handler runs again with the new text.
        /// </summary>
        public static bool ReplaceToComma(this EditText editText, int precision = 2)
        {
            var text = editText.Text ?? string.Empty;
            var replaced = text.Replace('.', ',');
            var comma = replaced.IndexOf(',');
            if (comma >= 0 && replaced.Length - comma - 1 > precision)
                replaced = replaced.Substring(0, comma + 1 + precision);
            if (replaced == text)
                return false;
            editText.Text = replaced;
            return true;
        }
    }
}
