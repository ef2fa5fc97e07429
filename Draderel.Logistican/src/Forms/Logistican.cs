/*
 * Builds its controls in the constructor from the LabelInfo flags and keeps each amount field and
 * parcel box paired with its object. Amount and Chosen read the current choice from those pairs,
 * or fall back to the LabelInfo values for sections not shown. Amount or parcel changes recompute
 * the weight until the user edits the weight field. Complete writes amounts, parcel choices,
 * weight and goods value back into the LabelInfo the caller passed, which it reads after the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Draderel.Logistican.Forms.Logistican
{
    /// <summary>
    /// The label wizard: the articles with the amount to put in the parcel (ShowArticle), the
    /// parcels to choose (ShowParcel) and the weight in grams (ShowWeight). OK writes the choices
    /// into the LabelInfo and sets WizardCompleted; Cancel or closing the window sets Aborted.
    /// </summary>
    public class Logistican : Form
    {
        private readonly LabelInfo labelInfo;
        private readonly List<KeyValuePair<LabelArticle, NumericUpDown>> amounts = new List<KeyValuePair<LabelArticle, NumericUpDown>>();
        private readonly List<KeyValuePair<Parcel, CheckBox>> parcels = new List<KeyValuePair<Parcel, CheckBox>>();
        private readonly NumericUpDown weight = new NumericUpDown { Maximum = 1000000, Width = 100 };
        /// <summary>
        /// Becomes true once the weight changes while its field has focus; from then on
        /// UpdateWeight leaves the user's number alone.
        /// </summary>
        private bool weightEdited;

        public Logistican(ref LabelInfo labelInfo)
        {
            // The reference is kept, so Complete and the close handler change the caller's
            // LabelInfo object.
            this.labelInfo = labelInfo;

            Text = "Logistican - Label erstellen";
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MinimizeBox = false;
            MaximizeBox = false;

            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10), WrapContents = false };

            if (labelInfo.ShowArticle)
            {
                panel.Controls.Add(new Label { Text = "Artikel im Paket:", AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                foreach (LabelArticle article in labelInfo.Articles)
                {
                    // Maximum is clamped to 0 so a negative MaxPossibleAmount gives the range 0..0
                    // instead of a Maximum below Minimum.
                    var amount = new NumericUpDown { Minimum = 0, Maximum = Math.Max(0, article.MaxPossibleAmount), Width = 60 };
                    // Start value is the amount already in the parcel if positive, else the full
                    // possible amount, clamped to 0..Maximum. Example: AmountInParcel 0 and max 3
                    // gives 3; AmountInParcel 5 and max 3 gives 3. It is set before the handler is
                    // attached, so building the form triggers no UpdateWeight.
                    amount.Value = Math.Min(amount.Maximum, Math.Max(0, article.AmountInParcel > 0 ? article.AmountInParcel : article.MaxPossibleAmount));
                    amount.ValueChanged += (s, e) => UpdateWeight();
                    amounts.Add(new KeyValuePair<LabelArticle, NumericUpDown>(article, amount));
                    panel.Controls.Add(Row(amount, new Label { Text = string.Format("von {0}  {1} {2}", article.MaxPossibleAmount, article.Artikel.ArtNr, article.Artikel.Name), AutoSize = true }));
                }
            }

            if (labelInfo.ShowParcel)
            {
                panel.Controls.Add(new Label { Text = "Pakete:", AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                // Only active parcels get a box; inactive ones keep their Chosen value through the
                // fallback in Chosen.
                foreach (Parcel parcel in labelInfo.Parcels.Where(p => p.Active))
                {
                    // parcels.Count == 0 checks the first active parcel even if it is not chosen,
                    // so at least one box starts checked.
                    var box = new CheckBox {
                        Text = string.Format("{0} ({1} x {2} x {3} cm, {4} g)", parcel.Description, parcel.Length, parcel.With, parcel.Height, parcel.Weight),
                        Image = parcel.Picture,
                        ImageAlign = ContentAlignment.MiddleLeft,
                        TextImageRelation = TextImageRelation.ImageBeforeText,
                        AutoSize = true,
                        Checked = parcel.Chosen || parcels.Count == 0
                    };
                    box.CheckedChanged += (s, e) => UpdateWeight();
                    parcels.Add(new KeyValuePair<Parcel, CheckBox>(parcel, box));
                    panel.Controls.Add(box);
                }
            }

            if (labelInfo.ShowWeight)
            {
                panel.Controls.Add(new Label { Text = "Gewicht:", AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                panel.Controls.Add(Row(weight, new Label { Text = "g", AutoSize = true }));
                if (!labelInfo.ClearWeight)
                {
                    // Computed after the article and parcel controls exist, so Amount and Chosen
                    // see their start values; clamped to the field's 1000000 g maximum.
                    weight.Value = Math.Min(weight.Maximum, ComputeWeight());
                }
                // Only a change while the field has focus counts as an edit; updates from
                // UpdateWeight come from amount or parcel events, whose controls hold the focus.
                weight.ValueChanged += (s, e) => weightEdited = weight.Focused || weightEdited;
            }

            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Complete();
            cancel.Click += (s, e) => this.labelInfo.Aborted = true;
            AcceptButton = ok;
            CancelButton = cancel;
            panel.Controls.Add(Row(ok, cancel));
            Controls.Add(panel);

            // Any close not preceded by Complete, such as the window's close box, counts as an
            // abort.
            FormClosed += (s, e) => {
                if (!this.labelInfo.WizardCompleted)
                {
                    this.labelInfo.Aborted = true;
                }
            };
        }

        private static FlowLayoutPanel Row(params Control[] controls)
        {
            var row = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, WrapContents = false };
            row.Controls.AddRange(controls);
            return row;
        }

        private void UpdateWeight()
        {
            if (labelInfo.ShowWeight && !labelInfo.ClearWeight && !weightEdited)
            {
                weight.Value = Math.Min(weight.Maximum, ComputeWeight());
            }
        }

        /// <summary>
        /// Grams: the shipping method's extra weight, each article's shipping weight (or article
        /// weight) times its amount, and the chosen parcels' own weight.
        /// </summary>
        private int ComputeWeight()
        {
            // Example: Zusatzgewicht 0.5 kg, one article of 0.25 kg times 3 and one chosen parcel
            // of 150 g give 500 + 750 + 150 = 1400 g.
            double grams = labelInfo.Zusatzgewicht * 1000;
            foreach (LabelArticle article in labelInfo.Articles)
            {
                float kg = article.Artikel.VersandGewicht > 0 ? article.Artikel.VersandGewicht : article.Artikel.ArtikelGewicht;
                // Ceiling rounds each article's grams up on its own before adding.
                grams += Math.Ceiling(kg * 1000 * Amount(article));
            }
            grams += labelInfo.Parcels.Where(Chosen).Sum(p => p.Weight);
            return Convert.ToInt32(grams);
        }

        private int Amount(LabelArticle article)
        {
            // Found by reference; without a field (ShowArticle off) the article's AmountInParcel
            // stays as it is.
            var field = amounts.FirstOrDefault(a => a.Key == article).Value;
            return field == null ? article.AmountInParcel : (int)field.Value;
        }

        private bool Chosen(Parcel parcel)
        {
            var box = parcels.FirstOrDefault(p => p.Key == parcel).Value;
            // Without the parcel choice the only active parcel is the one used.
            return box == null ? parcel.Chosen || !labelInfo.ShowParcel && parcel.Active : box.Checked;
        }

        private void Complete()
        {
            foreach (LabelArticle article in labelInfo.Articles)
            {
                article.AmountInParcel = Amount(article);
            }
            foreach (Parcel parcel in labelInfo.Parcels)
            {
                parcel.Chosen = Chosen(parcel);
            }
            // Without the weight field the computed weight is used, from the amounts and parcel
            // choices just written.
            labelInfo.Weight = labelInfo.ShowWeight ? (int)weight.Value : ComputeWeight();
            // Goods value is price times amount, summed over the articles with a positive amount
            // only.
            labelInfo.Warenwert = labelInfo.Articles.Where(a => a.AmountInParcel > 0).Sum(a => a.Artikel.Preis * a.AmountInParcel);
            labelInfo.WizardCompleted = true;
            // Cleared so a Cancel click before OK leaves no stale abort flag.
            labelInfo.Aborted = false;
        }
    }
}
