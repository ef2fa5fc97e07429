using System.Collections.Generic;
using System.Drawing;
using Draderel.Interface;

namespace Draderel.Logistican
{
    /// <summary>
    /// Everything a carrier connector needs for one label, filled by DoWork and the wizard; the
    /// connector sets TrackingId and LabelUrl (the label PDF's address) in CreateLabel.
    /// </summary>
    public class LabelInfo
    {
        public ILogistiker Logistiker { get; set; }
        public Anschrift Lieferanschrift { get; set; }
        public List<LabelArticle> Articles { get; set; }
        public Parcel[] Parcels { get; set; }
        public string HinweisPaket { get; set; }
        public string HinweisLieferschein { get; set; }
        public string ReferenzNummer { get; set; }
        public string Versandart { get; set; }
        public bool Verwiegepflicht { get; set; }
        public bool Express { get; set; }
        /// <summary>Extra weight of the shipping method in kg.</summary>
        public double Zusatzgewicht { get; set; }
        /// <summary>Weight of the parcel in grams.</summary>
        public int Weight { get; set; }
        public decimal Warenwert { get; set; }
        public Waehrung Währung { get; set; }
        public bool IsNachnahme { get; set; }
        public double NachnahmeWert { get; set; }
        public Waehrung NachnahmeWaehrung { get; set; }
        public bool ShowArticle { get; set; }
        public bool ShowParcel { get; set; }
        public bool ShowWeight { get; set; }
        /// <summary>The wizard's weight field starts empty instead of with the computed weight.</summary>
        public bool ClearWeight { get; set; }
        public bool WizardCompleted { get; set; }
        public bool Aborted { get; set; }
        public string TrackingId { get; set; }
        public string LabelUrl { get; set; }
    }

    public class LabelArticle
    {
        public Artikel Artikel { get; set; }
        public long LieferscheinPos { get; set; }
        public int MaxPossibleAmount { get; set; }
        public int AmountInParcel { get; set; }
    }

    /// <summary>
    /// A parcel size offered in the wizard (measures in cm, own weight in grams).
    /// </summary>
    public class Parcel
    {
        public bool Active { get; set; }
        public bool Chosen { get; set; }
        public int Height { get; set; }
        public int With { get; set; }
        public int Length { get; set; }
        public int Weight { get; set; }
        public string Description { get; set; }
        public Image Picture { get; set; }
    }

    public enum ActionState
    {
        None,
        Wait,
        Success,
        Fail
    }
}
