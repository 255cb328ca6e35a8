/*
 * Collects a pickup request's item ids and contact details, checks them with a Validator and
 * serializes them to JSON.
 */
namespace LansaLio.Shared
{
    using System;
    using System.Collections.Generic;

    using Newtonsoft.Json;

    public class Pickup
    {
        /// <summary>
        /// items starts empty so AddItem can be called at once.
        /// </summary>
        public Pickup()
        {
            this.items = new List<int>();
        }

        public List<int> items { get; set; }

        public void AddItem(int id)
        {
            this.items.Add(id);
        }

        public string email { get; set; }
        public string phone_number { get; set; }
        public string locale { get; set; }
        public string comments { get; set; }

        /// <summary>
        /// Email is required and must parse; at least one item must be chosen, and that is checked
        /// after the email.
        /// </summary>
        public void Validate(Validator validator)
        {
            validator.AssertValidEmail(this.email, true);

            if (items.Count < 1)
                validator.ThrowMustSelectItemException();
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
