using System;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Attributes
{
    /// <summary>
    /// Representes an attribute reserved for a specific setting
    /// containing the different categories (which can be just one)
    /// to which it belongs
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class SettingCategoriesAttribute : Attribute
    {
        public SettingCategory[] Categories { get; }

        /// <summary>
        /// Called with no arguments, params gives an empty array rather than null; duplicates are
        /// kept as given.
        /// </summary>
        public SettingCategoriesAttribute(params SettingCategory[] categories)
        {
            Categories = categories;
        }
    }
}
