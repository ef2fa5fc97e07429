/*
 * Plain classes that Newtonsoft.Json maps to and from the snake_case fields of an order's
 * fulfillment details, its priced fulfillment options and its payment details.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Marketplace.Idealo
{
    public class Fulfillment
    {
        [JsonProperty(PropertyName = "type")]
        public String Type { get; set; }

        [JsonProperty(PropertyName = "carrier")]
        public String Carrier { get; set; }

        [JsonProperty(PropertyName = "transaction_code")]
        public String TransactionCode { get; set; }

        /// <summary>
        /// Stays null when the JSON has no fulfillment_options field, so callers should check
        /// before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "fulfillment_options")]
        public List<FulfillmentOptions> FulfillmentOptions { get; set; }
    }

    public class FulfillmentOptions
    {
        [JsonProperty(PropertyName = "name")]
        public String Name { get; set; }
        /// <summary>
        /// Non-nullable, so a missing price reads as 0 and an explicit JSON null fails
        /// deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public Decimal Price { get; set; }
    }

    public class Payment
    {
        [JsonProperty(PropertyName = "payment_method")]
        public String PaymentMethod { get; set; }

        [JsonProperty(PropertyName = "transaction_id")]
        public String TransactionId { get; set; }
    }
}
