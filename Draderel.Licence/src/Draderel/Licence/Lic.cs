/*
 * Decides whether the product licence is active and whether seller-facing descriptions get a
 * branding footer. Validate first clears every cached flag and value through RemoveCheckings, then
 * takes the validity from a ULicence object. That object is reused for 24 hours after a load with
 * no errors; otherwise it is rebuilt from the serial number stored in the connector's "License"
 * ini section. IsActive, IsBrandfree, GetLicence and both PrepareComment methods all funnel into
 * Validate, so each call resets the shared static state. Most other feature and customer queries
 * return fixed values without reading the licence.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Draderel.Licence
{
    /// <summary>
    /// Static, process-wide licence facade; all fields are shared by every caller and thread, with
    /// no locking around the cache or the flags.
    /// </summary>
    public static class Lic
    {
        #region "Private Member"

        //The List of Marketplaces that should get hidden if the License status is "beta"
        static List<Interface.Marketplaces> suppressedBetaMarketplaces = new List<Interface.Marketplaces>() { Interface.Marketplaces.Daemon, Interface.Marketplaces.Magento1, Interface.Marketplaces.Innodigital, Interface.Marketplaces.Bonanza, Interface.Marketplaces.Versandkostenkalkulator, Interface.Marketplaces.Sansego, Interface.Marketplaces.MetaSystemDe, Interface.Marketplaces.Real, Interface.Marketplaces.FaceBook, Interface.Marketplaces.VkNet, Interface.Marketplaces.Univera, Interface.Marketplaces.Alza, Interface.Marketplaces.Czc, Interface.Marketplaces.Pazaruvaj, Interface.Marketplaces.SaloonCountry, Interface.Marketplaces.Xxxlutz, Interface.Marketplaces.BergHoff, Interface.Marketplaces.ERebotar, Interface.Marketplaces.InterspacePro, Interface.Marketplaces.Idealo, Interface.Marketplaces.Shopify, Interface.Marketplaces.Openart, Interface.Marketplaces.OpencartDirektubertragung, Interface.Marketplaces.Globus, Interface.Marketplaces.Riesling, Interface.Marketplaces.Oppein, Interface.Marketplaces.Conrad, Interface.Marketplaces.Alternate, Interface.Marketplaces.Lager, Interface.Marketplaces.Versandkostenabfrage, Interface.Marketplaces.ShopIntegrationInterface, Interface.Marketplaces.Leaderwine, Interface.Marketplaces.Otto };

        /// <summary>
        /// Feature flags, each cleared to false by RemoveCheckings at the start of every Validate.
        /// </summary>
        static bool isBrandfree, isMultishop, isTextSpinning, isKatalogdaten,
            isEanVerwaltung, isBenachrichtigung, isPreisanpassung;

        /// <summary>
        /// Only getInactiveReason has an initializer; the other strings start as null until the
        /// first RemoveCheckings sets them to "".
        /// </summary>
        static string getKomBasSerial, getKdNr, getFirma, getInhaber, getEMail, getInactiveReason = "";

        static bool isActive, isTrial, isStartup;

        static Draderel.Interface.Marketplaces getMarketPlace;

        /// <summary>
        /// Companion markers for the feature flags above, reset together with them in
        /// RemoveCheckings.
        /// </summary>
        static bool isBrandfreeChecked, isMultishopChecked, isTextSpinningChecked, isKatalogdatenChecked,
            isEanVerwaltungChecked, isBenachrichtigungChecked, isPreisanpassungChecked;

        static bool getInactiveReasonChecked, getKomBasSerialChecked, getKdNrChecked, getFirmaChecked,
            getInhaberChecked, getEMailChecked;

        static bool isTrialChecked, isStartupChecked, getMarketPlaceChecked, isActiveChecked;

        /// <summary>
        /// Publicly writable, yet RemoveCheckings sets both back to false on every validation.
        /// </summary>
        public static bool isKomBASChecked = false, iskomBAS;

        /// <summary>
        /// The lifetime starts 24 hours in the past and ULicence starts null, so the first Validate
        /// always loads a fresh licence.
        /// </summary>
        static readonly ULicenceCache uLicenceCache = new ULicenceCache() { LifeTime = DateTime.Now.AddHours(-24)};

        #endregion

        /// <summary>
        /// Appended verbatim, with no separator, by PrepareCommentHtml when the licence is not
        /// brand-free.
        /// </summary>
        public const string BrandingHtml = "<div align='center'><a href='https://www.connector-shop.example' target='_blank' border='0' style='text-decoration:none;'><img src='https://www.connector-shop.example/fileadmin/user_upload/logosmall.png' border='0' width='150' height='47' title='Dieses Angebot wurde erstellt mit unicorn 2 - ein connector f&uuml;r alles: www.connector-shop.example' alt='Dieses Angebot wurde erstellt mit unicorn 2 - ein connector f&uuml;r alles: www.connector-shop.example'></a></div>";
        public const string BrandingPlain = "Dieses Angebot wurde erstellt mit unicorn 2 - ein connector für alles: www.connector-shop.example";

        /// <summary>
        /// Returns null for any key rather than a list, so callers must handle null before
        /// iterating.
        /// </summary>
        public static List<Interface.Marketplaces> SuppressedBetaMarketplaces(string licKey)
        {
            return null;
        }

        private static bool IsOnline()
        {
            return true;
        }

        private static int GetTimestamp()
        {
            return 0;
        }

        private static bool HaveToCheck(Draderel.Common.Database.DatabaseConnector licence)
        {
            return true;
        }

        private static void SetLastValidate(Draderel.Common.Database.DatabaseConnector licence)
        {
        }

        private static void SetPruefsumme(Draderel.Common.Database.DatabaseConnector licence)
        {
        }

        private static bool CheckPruefsumme(Draderel.Common.Database.DatabaseConnector licence)
        {
            return true;
        }

        public static bool GetTrial(Draderel.Common.Database.DatabaseConnector licence, string Firma, string Titel, string Vorname, string Nachname, string Geschlecht, string EMail, string Strasse,
            string Hausnummer, string PLZ, string Ort, string Land)
        {
            return true;
        }

        public static bool GetStartup(Draderel.Common.Database.DatabaseConnector licence, string Firma, string Titel, string Vorname, string Nachname, string Geschlecht, string EMail, string Strasse,
            string Hausnummer, string PLZ, string Ort, string Land)
        {
            return true;
        }

        private static bool CheckStartup(Draderel.Common.Database.DatabaseConnector wawi)
        {
            return true;
        }

        public static bool CheckFullLicence(Draderel.Common.Database.DatabaseConnector licence, string cLicenceKey)
        {
            return false;
        }

        /// <summary>
        /// NoInlining keeps this as a distinct call that the JIT will not fold into Validate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemoveCheckings()
        {
            // Clears every "checked" marker so no earlier result is treated as already determined.
            isActiveChecked = false;
            getMarketPlaceChecked = false;
            isStartupChecked = false;
            isTrialChecked = false;
            getEMailChecked = false;
            getInhaberChecked = false;
            getFirmaChecked = false;
            getKdNrChecked = false;
            getKomBasSerialChecked = false;
            getInactiveReasonChecked = false;
            isPreisanpassungChecked = false;
            isBenachrichtigungChecked = false;
            isEanVerwaltungChecked = false;
            isKatalogdatenChecked = false;
            isTextSpinningChecked = false;
            isMultishopChecked = false;
            isBrandfreeChecked = false;
            isKomBASChecked = false;


            // Resets every value to its default; Shopware5 is the same marketplace GetMarketplace
            // returns.
            isActive = false;
            getMarketPlace = Interface.Marketplaces.Shopware5;
            isStartup = false;
            isTrial = false;
            getEMail = "";
            getInhaber = "";
            getFirma = "";
            getKdNr = "";
            getKomBasSerial = "";
            getInactiveReason = "";
            isPreisanpassung = false;
            isBenachrichtigung = false;
            isEanVerwaltung = false;
            isKatalogdaten = false;
            isTextSpinning = false;
            isMultishop = false;
            isBrandfree = false;
            iskomBAS = false;
        }

        /// <summary>
        /// Returns the active state and stores it in isActive. A cached licence is used while it is
        /// non-null and LifeTime is still ahead of now; otherwise GetULicence reloads it. Example:
        /// a load without errors at 10:00 sets LifeTime to 10:00 the next day, and calls until then
        /// skip GetULicence.
        /// </summary>
        public static bool Validate(Draderel.Common.Database.DatabaseConnector licence)
        {
            RemoveCheckings();

            // Both conditions are needed: after a failed load ULicence is non-null, but LifeTime
            // stays in the past, so the cache is not used.
            if (uLicenceCache.ULicence != null && uLicenceCache.LifeTime > DateTime.Now)
                isActive = uLicenceCache.ULicence.IsValid;
            else
            {
                uLicenceCache.ULicence = GetULicence(licence);
                // Only a load with an empty ErrorList is cached; IsValid alone does not decide
                // whether the result is kept.
                if (uLicenceCache.ULicence.ErrorList.Count == 0)
                {
                    isActive = uLicenceCache.ULicence.IsValid;
                    // The 24-hour window is counted from this successful load, not from the first
                    // call.
                    uLicenceCache.LifeTime = DateTime.Now.AddHours(24);
                }
                else
                {
                    // LifeTime is left unchanged here, so every following call reloads the licence
                    // and resets SyncFailure again until a load succeeds.
                    isActive = false;
                }
            }
            return isActive;
        }

        /// <summary>
        /// Brand-free status is simply the active state, so each call runs a full Validate,
        /// including the state reset.
        /// </summary>
        public static bool IsBrandfree(Draderel.Common.Database.DatabaseConnector licence)
        {
            return IsActive(licence);
        }

        /// <summary>
        /// The next feature queries return false regardless of the licence.
        /// </summary>
        public static bool IsMultishop(Draderel.Common.Database.DatabaseConnector licence)
        {
            return false;
        }

        public static bool IsTextSpinning(Draderel.Common.Database.DatabaseConnector licence)
        {
            return false;
        }

        public static bool IsKatalogdaten(Draderel.Common.Database.DatabaseConnector licence)
        {
            return false;
        }

        public static bool IsEanVerwaltung(Draderel.Common.Database.DatabaseConnector licence)
        {
            return false;
        }

        public static bool IsBenachrichtigung(Draderel.Common.Database.DatabaseConnector licence)
        {
            return false;
        }

        public static bool IsPreisanpassung(Draderel.Common.Database.DatabaseConnector licence)
        {
            return false;
        }

        /// <summary>
        /// The customer and status queries below return fixed empty or false values and never call
        /// Validate.
        /// </summary>
        public static string GetInactiveReason(Draderel.Common.Database.DatabaseConnector licence)
        {
            return "";
        }

        public static bool IsTrial(Draderel.Common.Database.DatabaseConnector licence)
        {
            return false;
        }

        public static bool IsStartup(Draderel.Common.Database.DatabaseConnector licence)
        {
            return false;
        }

        public static Draderel.Interface.Marketplaces GetMarketplace(Draderel.Common.Database.DatabaseConnector licence)
        {
            return Interface.Marketplaces.Shopware5;
        }

        public static string GetKomBasSerial(Draderel.Common.Database.DatabaseConnector licence)
        {
            return "";
        }

        public static string GetKdNr(Draderel.Common.Database.DatabaseConnector licence)
        {
            return "";
        }

        public static string GetFirma(Draderel.Common.Database.DatabaseConnector licence)
        {
            return "";
        }

        public static string GetInhaber(Draderel.Common.Database.DatabaseConnector licence)
        {
            return "";
        }

        public static string GetEMail(Draderel.Common.Database.DatabaseConnector licence)
        {
            return "";
        }

        /// <summary>
        /// Delegates to Validate, so the result shares its 24-hour cache.
        /// </summary>
        public static bool IsActive(Draderel.Common.Database.DatabaseConnector licence)
        {
            return Validate(licence);
        }

        /// <summary>
        /// Returns the stored serial number only for an active licence; otherwise it returns the
        /// literal marker "unL".
        /// </summary>
        public static string GetLicence(Draderel.Common.Database.DatabaseConnector licence)
        {
            if (IsActive(licence))
                return licence.GetIniKey("License", "SerialNumber", showError: false);
            else
                return "unL";
        }

        /// <summary>
        /// Resets the SyncFailure counter in the ini to "0" on every reload, then builds a ULicence
        /// from the stored serial number; showError: false suppresses the error display for that
        /// lookup.
        /// </summary>
        private static Draderel.Common.Database.Licence.ULicence GetULicence(Draderel.Common.Database.DatabaseConnector licence)
        {
            int kSyncFailure = licence.GetIniKeyInt("License", "SyncFailure");

            licence.SetIniKey("License", "SyncFailure", "0");
            return new Draderel.Common.Database.Licence.ULicence(licence.GetIniKey("License", "SerialNumber", showError: false));
        }

        /// <summary>
        /// Appends BrandingHtml directly after the description unless the licence is brand-free.
        /// Example: "Abc" on an inactive licence becomes "Abc&lt;div
        /// align='center'&gt;…&lt;/div&gt;".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PrepareCommentHtml(Draderel.Common.Database.DatabaseConnector licence, string description)
        {
            try
            {
                if (Lic.IsBrandfree(licence))
                    return description;

                return description + Lic.BrandingHtml;
            }
            catch (Exception ex)
            {
                return description;
            }
        }

        /// <summary>
        /// Plain-text counterpart of PrepareCommentHtml, with the same brand-free check and
        /// exception handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PrepareCommentPlain(Draderel.Common.Database.DatabaseConnector licence, string description)
        {
            try
            {
                if (Lic.IsBrandfree(licence))
                    return description;

                // Two line breaks leave one blank line between the description and the branding
                // sentence.
                return description + Environment.NewLine + Environment.NewLine + Lic.BrandingPlain;
            }
            catch (Exception ex)
            {
                return description;
            }
        }
    }

    /// <summary>
    /// Holds the last loaded licence together with the time until which Validate reuses it.
    /// </summary>
    public class ULicenceCache
    {
        public DateTime LifeTime { get; set; }
        public Draderel.Common.Database.Licence.ULicence ULicence { get; set; }
    }
}
