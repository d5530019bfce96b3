/*
 * Value kinds of a dimension, numbered 0 to 8, with Polish labels, and Decimal labelled an amount.
 * Only 0–2 match MH_DictionaryType, so casting between the two breaks from 3 up, where one has Int
 * and the other Double.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DimensionType
    {
        [Description("Tekst")]
        String = 0,
        [Description("Tak/Nie")]
        Bool = 1,
        [Description("Kwota")]
        Decimal = 2,
        [Description("Zmiennoprzecinkowy")]
        Double = 3,
        [Description("Numeryczny krótki")]
        Int16 = 4,
        [Description("Numeryczny standardowy")]
        Int32 = 5,
        [Description("Numeryczny długi")]
        Int64 = 6,
        [Description("Data i czas")]
        DateTime = 7,
        [Description("Słownik")]
        Dictionary = 8
    }
}
