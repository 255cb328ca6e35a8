using Android.Text;
using System;
using Java.Text;
using Java.Util;
using Java.Lang;
namespace LansaLio.Droid
{
    /// <summary>
    /// Allows typing an MM/YY card expiry one character at a time at the end of the field,
    /// inserting the slash itself, e.g. typing 0,7,2,6 gives 07/26.
    /// </summary>
    public class CreditCardExpiryInputFilter : Java.Lang.Object, IInputFilter
    {
        private string currentYearLastTwoDigits;
        public CreditCardExpiryInputFilter()
        {
            // Read once at construction, so a filter kept across a new year keeps the old year.
            currentYearLastTwoDigits = new SimpleDateFormat("yy", Locale.Us).Format(new Date());
        }
        public void Dispose()
        {
        }
        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            // Returning an empty string rejects the typed characters.
            ICharSequence blankChar = new Java.Lang.String("");


            //If the entered text is already of valid length , stop entering data
            if (dest != null && dest.ToString().Length == 5)
            {
                // entered characters are already valid
                return blankChar;
            }
            if (source.Length() > 1)
            {
                // block any pastes of longer than one character
                return blankChar;
            }

            // (a) the user can only ever modify (i.e. delete/replace) one character at a time.
            if (dest.Length() > 0 && dstart != dest.Length())
            {
                // user is not modifying the last character
                return blankChar;
            }


            // An empty source at the end of the text is a deletion and is allowed.
            if (source.Length() == 0)
            {
                // there is no modification, presumably just a change in style
                return source;
            }

            // get the first character, for convenience
            char char1 = source.CharAt(0);

            // (b) the first number can never be greater than 1.
            if (dstart == 0 && char1 > '1')
            {
                return blankChar;
            }

            // (c) the second number depends on what the first one is.
            if (dstart == 1)
            {
                char char0 = dest.CharAt(0);
                if (char0 == '0' && char1 == '0')
                {
                    // no such thing as Month 0
                    return blankChar;
                }
                else if (char0 == '1' && char1 > '2')
                {
                    // no such thing as Month 13.
                    // less than 13 is ok, so take the dest (i.e. less than 13) and ignore other input
                    return blankChar;
                }
                // else, the two digits make a valid month number
            }

            // (d) the third number can never be less than the first digit of the current two-digit year
            if (dstart == 2)
            {
                // Only rules out past decades; with year 24, a first year digit of 1 is rejected
                // but 2 is allowed, and the last digit is checked below.
                char firstDigitOfCurrentYear = currentYearLastTwoDigits[0];  // e.g. '1' from '13'
                if (char1 < firstDigitOfCurrentYear){ 
                    // the entered two digit year is in the past e.g. if this year were '13', entering '12'
                    return blankChar;
                }
                // The third typed digit lands at index 3 after the slash, so 07 plus 2 becomes
                // 07/2.
                return new Java.Lang.String("/" + source.ToString());
            }

            // (e) the fourth number can never bring the two-digit year that came before it in the past
            if (dstart == 4)
            {
                // Joins the year's first digit with the new one, e.g. 2 and 3 give 23, which is
                // rejected when the current year is 24.
                string date = dest.CharAt(dest.Length() - 1) + "" + source.ToString();

                if (date.CompareTo(currentYearLastTwoDigits) < 0)
                {
                    return blankChar;
                }
            }

            return source;
        }
    }
}
