/*
 * Value kinds a dictionary entry can hold, numbered 0 to 4, with Polish labels; Decimal is
 * labelled floating-point and Bool yes/no.
 */
using System;
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DictionaryType
    {
        [Description("Tekst")]
        String = 0,
        [Description("Tak/Nie")]
        Bool = 1,
        [Description("Zmiennoprzecinkowy")]
        Decimal = 2,
        [Description("Liczba całkowita")]
        Int = 3,
        [Description("Data i czas")]
        DateTime = 4
    }
}
