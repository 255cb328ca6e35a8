/*
 * Turns validation failures into exceptions whose messages are localized Android string resources,
 * overriding the shared Validator's throw hooks. Each message is looked up through the stored
 * context, so it must be set before any hook runs.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Lansalio.Droid
{
	public class AndroidValidator : Lansalio.App.Validator
	{
		public Context context;

		public AndroidValidator(Context ctx)
		{
			context = ctx;
		}

		public override void ThrowEmailMissingException ()
		{
			throw new Lansalio.App.Validator.ValidatorException(context.GetString(Resource.String.ThrowEmailMissingException));
		}

		public override void ThrowEmailMismatchException ()
		{
			throw new Lansalio.App.Validator.ValidatorException(context.GetString(Resource.String.ThrowEmailMismatchException));
		}

		public override void ThrowEmailInvalidException(string email)
		{
			// The resource is a format string; its placeholder receives the rejected email
			// address.
			throw new Lansalio.App.Validator.ValidatorException(string.Format(context.GetString(Resource.String.ThrowEmailInvalidException), email));
		}

		public override void ThrowMustSelectItemException()
		{
			throw new Lansalio.App.Validator.ValidatorException(context.GetString(Resource.String.ThrowMustSelectItemException));
		}
	}
}
