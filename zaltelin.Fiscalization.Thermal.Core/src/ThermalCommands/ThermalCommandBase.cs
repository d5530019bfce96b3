using System;
using System.Collections.Generic;
using System.Globalization;
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands
{
    /// <summary>
    /// Klasa bazowa dla poleceń do drukarek termicznych.
    /// Dostarcza metod do przygotowania sekwencji poleceń,
    /// obliczania sumy kontrolnej crc(suma binarna) oraz przekształcania danych.
    /// 
    /// Uwagi:
    /// Wszystkie komendy zdefiniowane są jako podklasy,
    /// które ustawiają właściwości tej klasy.
    /// </summary>
    public class ThermalCommandBase
    {
        private const char ESC = (char) 0x1B;

        private const char BACKSLASH = '\\';

        private const char P = 'P';

        /// <summary>
        /// Podstawowe zmienne do definiowania poleceń .
        /// zostały umieszczone w tej klasie ułatwić za pisanie reguł dla tworenie komend.
        ///
        /// Sekwencja wysyłana do drukarki:
        /// ESC(0x1b) P RawData[] crc ESC(0x1b) \
        /// </summary>
        #region [Comunication command]

        public static string BEGIN = new string(new char[] { ESC, P });

        public static string END = new string(new char[] { ESC, BACKSLASH});

        #endregion [/*Comunication command]

        #region [Procent rabatu]

        public const string NS = "/";

        public const string PS = ";";

        #endregion [/*Procent rabatu]

        #region [End of line]

        public const char CR = (char) 0x0D;

        #endregion [/*End of line]

        public string CommCode { get; set; }

        public string RawData { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Format polecenia/kodu:
        /// {ESC(0x1b)}P{RawData}{crc}{ESC(0x1b)}\
        /// </summary>
        public string GenerateCommSequence() => BEGIN + RawData + generateCrc(RawData) + END;

        internal string generateCrc(string rawData)
        {
            MazoviaEncoding mazoviaEncoding = new MazoviaEncoding();
            byte[] coded = mazoviaEncoding.GetBytes(rawData);

            int val = 0xFF;
            foreach (byte b in coded)
            {
                val ^= b;
            }
            return val.ToString("X2");
        }

        public virtual decimal GetBrutto() => decimal.Zero;

        protected string GetLinesList<TElement>(IList<TElement> linie)
        {
            string result = string.Empty;
            if (linie == null)
                return result;
            foreach (TElement element in linie)
                result = result + element + CR.ToString();
            return result;
        }

        protected string GetLinesDictionary<TKey, TElement>(IDictionary<TKey, TElement> linie)
        {
            string result = string.Empty;
            if (linie == null)
                return result;
            foreach (KeyValuePair<TKey, TElement> keyValuePair in linie)
                result = result + Convert.ToString(keyValuePair.Value, CultureInfo.InvariantCulture) + CR.ToString();
            return result;
        }

        protected decimal GetKwota<TKey, TElement>(IDictionary<TKey, TElement> num)
        {
            decimal d = decimal.Zero;
            if (num == null)
                return d;
            foreach (KeyValuePair<TKey, TElement> keyValuePair in num)
                d += Convert.ToDecimal(keyValuePair.Value);
            return d;
        }

        protected string GetNum<TKey, TElement>(IDictionary<TKey, TElement> num)
        {
            string str = string.Empty;
            if (num == null)
                return str;
            foreach (KeyValuePair<TKey, TElement> keyValuePair in num)
                str = str + Convert.ToString(keyValuePair.Value, CultureInfo.InvariantCulture) + NS;
            return str;
        }

        protected string GetParam<TKey, TElement>(IDictionary<TKey, TElement> num)
        {
            string str = string.Empty;
            if (num == null)
                return str;
            foreach (KeyValuePair<TKey, TElement> keyValuePair in num)
                str = str + keyValuePair.Value + PS;
            return str;
        }
    }
}
