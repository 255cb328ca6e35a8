// Stand-in for Card of the Stripe SDK: the card details the app collects, with the SDK's local check of number, expiry and CVC.
using System;
using System.Linq;

namespace Com.Stripe.Android.Model
{
    public partial class Card : Java.Lang.Object
    {
        readonly string number, cvc;
        readonly int expMonth, expYear;

        public Card(string number, int expMonth, int expYear, string cvc)
        {
            this.number = number?.Replace(" ", "");
            this.expMonth = expMonth;
            this.expYear = expYear;
            this.cvc = cvc;
        }

        public string Name { get; set; }

        public string AddressZip { get; set; }

        public string Last4 => number?.Length >= 4 ? number.Substring(number.Length - 4) : null;

        // The number passes the Luhn check, the expiry month is not past and the CVC has 3 or 4 digits.
        public bool ValidateCard()
        {
            if (number == null || number.Length < 12 || number.Length > 19 || !number.All(char.IsDigit))
                return false;
            int sum = 0;
            for (int i = 0; i < number.Length; i++)
            {
                int d = number[number.Length - 1 - i] - '0';
                sum += i % 2 == 1 ? (d * 2 > 9 ? d * 2 - 9 : d * 2) : d;
            }
            var now = DateTime.Now;
            int year = expYear < 100 ? expYear + 2000 : expYear;
            return sum % 10 == 0 && expMonth >= 1 && expMonth <= 12 && (year > now.Year || year == now.Year && expMonth >= now.Month)
                && cvc != null && (cvc.Length == 3 || cvc.Length == 4) && cvc.All(char.IsDigit);
        }
    }
}
