using System;

namespace Qualedor.Extensions.Attributes
{
    /// <summary>
    /// Represents an attribute that holds a tooltip (a hint shown to the user)
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class TooltipAttribute : Attribute
    {
        public string Tooltip { get; }

        public TooltipAttribute(string tooltip)
        {
            Tooltip = tooltip;
        }
    }
}
