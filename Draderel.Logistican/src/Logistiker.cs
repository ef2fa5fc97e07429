using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Logistican
{
    /// <summary>
    /// A carrier labels can be made for.
    /// </summary>
    public interface ILogistiker
    {
        string Name { get; }

        /// <summary>
        /// Whether a carrier name from the merchandise system means this carrier.
        /// </summary>
        bool IsLogistiker(string name);
    }

    public static class LogistikerUtils
    {
        /// <summary>
        /// One logistiker per known carrier (VersandDienstleister), named like the carrier.
        /// </summary>
        public static List<ILogistiker> GetAllLogistiker(UShop shop)
        {
            return Enum.GetValues(typeof(VersandDienstleister)).Cast<VersandDienstleister>()
                       .Where(d => d != VersandDienstleister.Unbekannt)
                       .Select(d => (ILogistiker)new Logistiker(d)).ToList();
        }

        public static ILogistiker Get(VersandDienstleister dienstleister)
        {
            return new Logistiker(dienstleister);
        }

        private class Logistiker : ILogistiker
        {
            private readonly VersandDienstleister dienstleister;

            public Logistiker(VersandDienstleister dienstleister)
            {
                this.dienstleister = dienstleister;
            }

            public string Name
            {
                get { return dienstleister.ToString(); }
            }

            public bool IsLogistiker(string name)
            {
                return new VersandInfo { Versanddienstleister = name }.TryMapVersandDienstleister() == dienstleister;
            }
        }
    }
}
