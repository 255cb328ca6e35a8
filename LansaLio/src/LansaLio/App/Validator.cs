/*
 * Validates email input and reports each failure through abstract Throw methods, so a subclass
 * chooses the exception and message for each case.
 */
using System;
using System.Net.Mail;

namespace Lansalio.App
{
    public abstract class Validator
    {
        public class ValidatorException : System.Exception
        {
            public ValidatorException(string message) : base(message) { }
        }
        
        public abstract void ThrowEmailMissingException();
        public abstract void ThrowEmailMismatchException();
        public abstract void ThrowEmailInvalidException(string email);
        public abstract void ThrowMustSelectItemException();

        /// <summary>
        /// The checks run in order. First comes missing, when required and email1 is exactly empty.
        /// Then mismatch, when email2 is given. Last comes format. If a Throw method returns
        /// instead of throwing, the later checks still run.
        /// </summary>
        public void AssertValidEmail(string email1, bool required, string email2 = null)
        {
            if (required && email1 == string.Empty)
            {
                ThrowEmailMissingException();
            }
            if (email2 != null && email1 != email2)
            {
                ThrowEmailMismatchException();
            }
            if (!String.IsNullOrEmpty(email1)) {
                try {
                    // The MailAddress constructor throws on a malformed address, so the object is
                    // built only for that check.
                    MailAddress m = new MailAddress(email1);
                }
                catch (Exception e) {
                    ThrowEmailInvalidException(email1);
                }
            }
        }
    }
}
