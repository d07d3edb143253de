/*
 * Reflection helpers here read attributes placed on enum members, such as setting categories,
 * global and default-value markers, titles, value types and number types. They also turn values
 * into SQL literal text for the statements built in SynchronizationUtilities, and classify types
 * as numeric. Each enum lookup resolves the member by name through GetField(value.ToString()).
 */
using System.ComponentModel;
using System.Reflection;
using Qualedor.Database.Attributes;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Utilities;

public static class Extensions
{
    /// <summary>
    /// The categories come from SettingCategoriesAttribute, or null when the member has none. A
    /// value with no named member, such as a cast integer, makes GetField return null and the call
    /// throws.
    /// </summary>
    public static SettingCategory[]? GetSettingCategories(this SettingKey settingKey) =>
        settingKey.GetType().GetField(settingKey.ToString())!.GetCustomAttribute<SettingCategoriesAttribute>()?.Categories;

    /// <summary>
    /// Only checks for the presence of the GlobalSettingAttribute marker.
    /// </summary>
    public static bool IsGlobalSetting(this SettingKey settingKey) =>
        typeof(SettingKey).GetField(settingKey.ToString())!.GetCustomAttribute(typeof(GlobalSettingAttribute)) is not null;

    public static bool HasDefaultValue(this SettingKey settingKey) =>
        typeof(SettingKey).GetField(settingKey.ToString())!.GetCustomAttribute(typeof(DefaultValueAttribute)) is not null;

    /// <summary>
    /// Works for any enum. It returns false with a null output when the member has no
    /// DefaultValueAttribute. It returns true even when the attribute's own value is null.
    /// </summary>
    public static bool TryGetDefaultValue(this Enum value, out object? defaultValue)
    {
        var attribute = value.GetType().GetField(value.ToString())!.GetCustomAttributes<DefaultValueAttribute>()
            ?.FirstOrDefault();

        defaultValue = attribute?.Value;

        return attribute is not null;
    }

    /// <summary>
    /// Turns a value into SQL literal text. Null becomes unquoted NULL. Numbers, enums and booleans
    /// stay unquoted. Dates and all other values are quoted.
    /// </summary>
    public static string GetDatabaseValueString(this object? value)
    {
        if (value is null)
        {
            return "NULL";
        }

        var type = value.GetType();

        // A boxed nullable is already its underlying type, so this mainly keeps Type objects
        // consistent.
        var baseType = Nullable.GetUnderlyingType(type) ?? type;

        if (baseType == typeof(int) || baseType == typeof(float) ||
            baseType == typeof(double) || baseType == typeof(decimal))
        {
            // Uses the current culture and then swaps commas for dots. For example, a decimal
            // printed as "12,5" under a comma-decimal culture becomes 12.5. Types not listed, such
            // as long or short, fall through to the quoted text case.
            return value.ToString()!.Replace(',', '.');
        }

        if (baseType == typeof(DateTime) || baseType == typeof(DateTime?))
        {
            // The format has seven fractional-second digits, giving text like 'yyyy-MM-dd
            // HH:mm:ss.fffffff'.
            return $"'{(DateTime)value:yyyy-MM-dd HH:mm:ss.fffffff}'";
        }

        if (baseType == typeof(DateOnly) || baseType == typeof(DateOnly?))
        {
            return $"'{(DateOnly)value:yyyy-MM-dd}'";
        }

        // Enums are written as their underlying number. For example, an int-backed member with
        // value 2 becomes 2, not its name.
        if (baseType.BaseType == typeof(Enum))
        {
            var underlyingTypeOfEnum = baseType.GetEnumUnderlyingType();

            return Convert.ChangeType(value, underlyingTypeOfEnum).ToString()!;
        }

        if (value is bool boolValue)
        {
            // True becomes 1 and false becomes 0.
            return (boolValue ? 1 : 0).ToString();
        }

        // Strings, GUIDs and any other values are quoted. Embedded single quotes are doubled, so
        // it's becomes 'it''s'.
        if (value.ToString()!.Contains('\''))
        {
            return $"'{value.ToString()!.Replace("'", "''")}'";
        }

        return $"'{value}'";
    }

    /// <summary>
    /// TypeCode.Object is in the list, so any type without a primitive type code, such as Guid or a
    /// Nullable wrapper, counts as numeric. String and DateTime do not.
    /// </summary>
    public static bool IsNumericType(this Type type)
    {
        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Object:
            case TypeCode.Byte:
            case TypeCode.SByte:
            case TypeCode.UInt16:
            case TypeCode.UInt32:
            case TypeCode.UInt64:
            case TypeCode.Int16:
            case TypeCode.Int32:
            case TypeCode.Int64:
            case TypeCode.Decimal:
            case TypeCode.Double:
            case TypeCode.Single:
                return true;
            default:
                return false;
        }
    }

    public static bool IsFloatingNumericType(this Type type)
    {
        // DateTime? has TypeCode.Object and would otherwise match the Object case below, so both
        // DateTime forms are excluded first.
        if (type == typeof(DateTime) || Nullable.GetUnderlyingType(type) == typeof(DateTime))
        {
            return false;
        }

        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Object:
            case TypeCode.Decimal:
            case TypeCode.Double:
            case TypeCode.Single:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Gets a detailed description if the value has one
    /// </summary>
    /// <param name="value">The value we check</param>
    /// <returns>The detailed description</returns>
    public static string? GetDetailedDescription(this Enum value) =>
        value.GetType().GetField(value.ToString())!.GetCustomAttribute<DetailedDescriptionAttribute>()?.Description;

    /// <summary>
    /// The ?. means a value with no named member returns null instead of throwing.
    /// </summary>
    public static Type? GetValueType(this Enum value) =>
        value.GetType().GetField(value.ToString())?.GetCustomAttributes<ValueTypeAttribute>()
            .FirstOrDefault()
            ?.Type;

    /// <summary>
    /// Gets the title for a setting or the name of the setting if no title is defined
    /// </summary>
    /// <param name="value">The value</param>
    /// <returns>The title for the setting</returns>
    public static string GetTitle(this Enum value) =>
        value.GetType().GetField(value.ToString())?.GetCustomAttributes<TitleAttribute>()
            .FirstOrDefault()
            ?.Title ?? value.ToString();

    /// <summary>
    /// Throws NotImplementedException when the member lacks a NumberTypeAttribute or has no named
    /// field.
    /// </summary>
    public static NumberType GetNumberType(this Enum value) =>
        (value.GetType().GetField(value.ToString())?.GetCustomAttributes<NumberTypeAttribute>().FirstOrDefault() ??
         throw new NotImplementedException($"{value} doesn't have a {nameof(NumberTypeAttribute)} specified"))
        .NumberType;
}
