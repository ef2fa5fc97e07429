namespace Draderel.Interface {
	/// <summary>
	/// A shipment to report to a marketplace: its order number there, the tracking number and the
	/// way it was sent.
	/// </summary>
	public class BestellVersandInfo {
		public string BestellNummer { get; set; }
		public string TrackingNumber { get; set; }
		public VersandArt versandArt { get; set; }

		/// <summary>
		/// The tracking address: the shipping way's TrackingUrl with the tracking number put in
		/// for {0}; empty without one.
		/// </summary>
		public string TrackingLink() {
			return versandArt?.TrackingUrl == null ? "" : string.Format(versandArt.TrackingUrl, TrackingNumber);
		}
	}

	/// <summary>
	/// A way of shipping: the carrier and its tracking address with {0} for the tracking number.
	/// </summary>
	public class VersandArt {
		public VersandDienstleister? Logistiker { get; set; }
		public string TrackingUrl { get; set; }
	}

	/// <summary>
	/// An order to cancel, by its order number on the marketplace.
	/// </summary>
	public class Storno {
		public string Auftragsnummer { get; set; }
	}

	public class BestellungsInfo {
	}

	public class ResultTask<T> {
	}

	public class ArtikelBase {
		public enum Fields {
		}
	}
}
