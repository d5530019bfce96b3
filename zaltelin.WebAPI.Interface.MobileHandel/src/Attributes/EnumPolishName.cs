/*
 * A description attribute whose text comes from its constructor, so lookups of
 * DescriptionAttribute find these labels too.
 */
using System;
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Attributes
{
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class EnumPolishName : DescriptionAttribute
    {
        public EnumPolishName(string description)
        {
            this.DescriptionValue = description;
        }
    }
}
