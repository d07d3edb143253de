/*
 * Describes one setting: its key, texts, category, value type, allowed values, and the delegates
 * that convert between a value and the string kept in Setting.Value. The constructor resolves the
 * default from the key and installs the default converters. CreateEnum swaps in integer-based enum
 * converters and fills PossibleValues from the enum's members.
 */
using System.ComponentModel;
using Qualedor.Database.Utilities;
using Qualedor.Database.Enums;
using Qualedor.Utils;

namespace Qualedor.Database.Models
{
	public class SettingInfo
	{
		public SettingKey Key { get; set; }

		public string Title { get; set; }

		public string Description { get; set; }

		public string DetailedDescription { get; set; }

		public SettingCategory? Category { get; set; }

		public Dictionary<object, string> PossibleValues { get; set; }

		public bool HasDefaultValue { get; }

		public object DefaultValue { get; }

		public Type ValueType { get; set; } = typeof(string);

		public Func<object, string> SerializeValue { get; set; }

		public Func<string, object> DeserializeValue { get; set; }

		public SettingInfo(SettingKey key, string title, string description, string detailedDescription,
			SettingCategory? settingCategory,
			Type valueType = null,
			Dictionary<object, string> possibleValues = null)
		{
			Key = key;
			Title = title;
			Description = description;
			DetailedDescription = detailedDescription;
			Category = settingCategory;

			// Get default value
			HasDefaultValue = key.TryGetDefaultValue(out var defaultValue);
			// If the default already has the valueType runtime type, it passes through
			// Convert.ChangeType; otherwise its text is parsed by the converter for valueType, or
			// for string when no type is given. For example, "5" with int becomes 5.
			if (defaultValue != null)
			{
				DefaultValue = defaultValue.GetType() == valueType
					? Convert.ChangeType(defaultValue, valueType)
					: TypeDescriptor.GetConverter(valueType ?? ValueType).ConvertFromString(defaultValue.ToString());
			}

			if (valueType != null)
			{
				ValueType = valueType;
			}

			PossibleValues = possibleValues;
			SerializeValue = SerializeValueDefault;
			DeserializeValue = DeserializeValueDefault;
		}

		public Setting CreateSetting(object value, string pharmacyId = null, string userId = null)
		{
			return new Setting()
			{
				Key = Key,
				Value = value?.ToString(),
				PharmacyId = pharmacyId,
				UserId = userId,
			};
		}

		public string SerializeValueDefault(object value)
		{
			if (value == null)
			{
				return null;
			}

			// Single quotes are removed from the text returned by GetDatabaseValueString, and a
			// null result stays null.
			var valueString = value.GetDatabaseValueString();

			return valueString?.Replace("'", "");
		}

		public object DeserializeValueDefault(string valueString)
		{
			try
			{
				if (valueString == null)
				{
					return null;
				}

				// Nullable types are unwrapped, so int? is treated like int. For numeric types
				// single quotes are stripped first, so "'5'" becomes "5".
				var type = Nullable.GetUnderlyingType(ValueType) ?? ValueType;
				if (type.IsNumericType() || type.IsFloatingNumericType())
				{
					valueString = valueString.Replace("'", null);
				}

				// Booleans are true only for the exact text "1"; any other string, including
				// "true", gives false.
				if (type == typeof(bool))
				{
					return valueString == "1";
				}

				return TypeDescriptor.GetConverter(ValueType).ConvertFromString(valueString);
			}
			catch (Exception e)
			{
				// Any conversion exception is logged and turned into null, so callers get null
				// both for a missing value and for an unreadable one.
				e.LogError();

				return null;
			}
		}

		public string SerializeValueEnum(object value)
		{
			try
			{
				// The (int) cast unboxes the value, so it works only for enums whose underlying
				// type is int. Other enums throw, and the error is logged and null is returned.
				return value == null ? null : ((int) value).ToString();
			}
			catch (Exception e)
			{
				e.LogError();

				return null;
			}
		}

		public object DeserializeValueEnum(string valueString)
		{
			try
			{
				return valueString != null ? Enum.ToObject(ValueType, int.Parse(valueString)) : null;
			}
			catch (Exception e)
			{
				e.LogError();

				return null;
			}
		}


		public static SettingInfo Create(SettingKey key, string title, string description, string detailedDescription,
			SettingCategory? settingCategory,
			Type valueType = null,
			Dictionary<object, string> possibleValues = null)
		{
			return new SettingInfo(key, title, description, detailedDescription, settingCategory, valueType,
				possibleValues);
		}

		public static SettingInfo CreateEnum(SettingKey key, string title, string description,
			string detailedDescription, SettingCategory? settingCategory,
			Type valueType = null)
		{
			var settingInfo = new SettingInfo(key, title, description, detailedDescription, settingCategory, valueType);
			settingInfo.SerializeValue = settingInfo.SerializeValueEnum;
			settingInfo.DeserializeValue = settingInfo.DeserializeValueEnum;
			settingInfo.PossibleValues = new Dictionary<object, string>();

			// Enum.GetValues needs a non-null enum type, so callers must pass valueType to
			// CreateEnum.
			foreach (var enumValue in Enum.GetValues(valueType))
			{
				settingInfo.PossibleValues.Add(enumValue, ((Enum) enumValue).GetDescription());
			}

			return settingInfo;
		}
	}
}
