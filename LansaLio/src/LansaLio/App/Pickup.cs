/*
 * Holds the item ids and contact fields of a pickup request, checks them with a Validator, and
 * serializes every public property to JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Android.Util;

namespace Lansalio.App
{
	public class Pickup
	{
		/// <summary>
		/// Starting with an empty list lets AddItem and the count check in Validate work before any
		/// item is added.
		/// </summary>
		public Pickup()
		{
			items = new List<int>();
		}

		public List<int> items { get; set; }

		public void AddItem(int id)
		{
			items.Add(id);
		}

		public string email { get; set; }

		public string phone_number { get; set; }

		public string locale { get; set; }

		public string comments { get; set; }

		public void Validate(Validator validator)
		{
			validator.AssertValidEmail(email);

			if (items.Count < 1)
			{
				validator.ThrowMustSelectItemException();
			}
		}

		public string ToJson()
		{
			return JsonConvert.SerializeObject(this);
		}
	}
}
