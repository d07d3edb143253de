using System.ComponentModel;
using System.Reflection;

namespace Qualedor.Utils;

/// <summary>
/// A value that names no member, such as a combination of flags, falls back to its ToString text.
/// </summary>
public static class EnumExtensions
{
    /// <summary>
    /// Gets the text of the value's [Description], or its name when it has none
    /// </summary>
    public static string GetDescription(this Enum value) =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
}
