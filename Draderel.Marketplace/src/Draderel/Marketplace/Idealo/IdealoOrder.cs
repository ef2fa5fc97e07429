/*
 * Plain data shapes for one order as the idealo order interface gives it. IdealoOrder holds the
 * customer, separate billing and shipping addresses and the list of line items. The property names
 * are lowercase to match the interface's own field names.
 */
using System;
using System.Collections.Generic;

namespace Draderel.Marketplace.Idealo {
	/// <summary>
	/// An order as the idealo order interface gives it. Status is PROCESSING, SHIPPED or CANCELLED.
	/// </summary>
	public class IdealoOrder {
		public string idealoOrderId { get; set; }
		public DateTime created { get; set; }
		/// <summary>
		/// Nullable, unlike created, so an order with no recorded status change can hold no value
		/// here.
		/// </summary>
		public DateTime? lastOrderStatusChange { get; set; }
		public string status { get; set; }
		public decimal grossPrice { get; set; }
		public IdealoCustomer customer { get; set; }
		/// <summary>
		/// Billing and shipping share the IdealoAddress shape but are separate properties.
		/// </summary>
		public IdealoAddress billingAddress { get; set; }
		public IdealoAddress shippingAddress { get; set; }
		public List<IdealoLineItem> lineItems { get; set; }
		public Payment payment { get; set; }
		public Fulfillment fulfillment { get; set; }
	}

	public class IdealoCustomer {
		public string email { get; set; }
		public string phone { get; set; }
	}

	public class IdealoAddress {
		public string salutation { get; set; }
		public string firstName { get; set; }
		public string lastName { get; set; }
		public string company { get; set; }
		public string addressLine1 { get; set; }
		public string addressLine2 { get; set; }
		public string postalCode { get; set; }
		public string city { get; set; }
		public string countryCode { get; set; }
	}

	public class IdealoLineItem {
		public string sku { get; set; }
		public string title { get; set; }
		public int quantity { get; set; }
		public decimal price { get; set; }
	}
}
