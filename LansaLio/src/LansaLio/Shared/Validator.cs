/*
 * Checks email input and leaves the error reporting to subclasses through abstract Throw methods.
 */
namespace LansaLio.Shared
{
    using System;
    using System.Net.Mail;

    public abstract class Validator
    {
        public class ValidatorException : Exception
        {
            public ValidatorException(string message) : base(message)
            { }
        }

        public abstract void ThrowEmailMissingException();
        public abstract void ThrowEmailMismatchException();
        public abstract void ThrowEmailInvalidException(string email);
        public abstract void ThrowMustSelectItemException();

        /// <summary>
        /// Checks run in the order missing, mismatch, format; if a Throw override returns instead
        /// of throwing, the next check still runs. required rejects only "", so null passes. Format
        /// depends on whether MailAddress accepts the text, so "a@b" passes and "ab" fails.
        /// </summary>
        public void AssertValidEmail(string email1, bool required, string email2 = null)
        {
            if (required && email1 == "")
                ThrowEmailMissingException();

            if (email2 != null && email1 != email2)
                ThrowEmailMismatchException();

            if (!string.IsNullOrEmpty(email1))
            {
                try {
                    new MailAddress(email1);
                }
                catch (Exception) {
                    ThrowEmailInvalidException(email1);
                }
            }
        }
    }
}
