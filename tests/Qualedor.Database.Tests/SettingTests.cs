/*
 * Tests SettingInfo built from a SettingKey's metadata: a new Setting stores the key's default as
 * text, and DeserializeValue turns stored text back into the typed value or null when parsing
 * fails. Enum settings store the numeric value and list each value's description.
 */
using Qualedor.Database.Enums;
using Qualedor.Database.Models;
using Qualedor.Database.Utilities;
using Qualedor.Utils;

namespace Qualedor.Database.Tests;

public class SettingTests
{
    [Fact]
    public void DefaultValueRoundTripsThroughSetting()
    {
        var key = SettingKey.DecimalPlaces;
        var info = SettingInfo.Create(key, key.GetTitle(), key.GetDescription(), key.GetDetailedDescription(),
            key.GetSettingCategories()?.FirstOrDefault(), key.GetValueType());

        var setting = new Setting(info);

        // The info's category is the first one the key declares.
        Assert.Equal(SettingCategory.Visuals, info.Category);
        Assert.Equal("2", setting.Value);
        // With a value type, "2" parses to the int 2, while text that cannot parse gives null.
        Assert.Equal(2, info.DeserializeValue(setting.Value));
        Assert.Null(info.DeserializeValue("две"));

        // Without a value type, the default stays text and DeserializeValue returns the stored
        // string unchanged.
        var untyped = SettingInfo.Create(key, key.GetTitle(), key.GetDescription(), key.GetDetailedDescription(), null);
        Assert.Equal("2", untyped.DefaultValue);
        Assert.Equal("2", untyped.DeserializeValue(setting.Value));
    }

    [Fact]
    public void EnumSettingStoresTheValueAsNumber()
    {
        var key = SettingKey.PrintType;
        var info = SettingInfo.CreateEnum(key, key.GetTitle(), key.GetDescription(), key.GetDetailedDescription(),
            key.GetSettingCategories()?.FirstOrDefault(), key.GetValueType());

        var setting = new Setting(info);

        // The enum default is stored as its integer, not its name.
        Assert.Equal(((int)ExportType.Display).ToString(), setting.Value);
        Assert.Equal(ExportType.Display, info.DeserializeValue(setting.Value));
        // PossibleValues maps each enum value to its [Description] text.
        Assert.Equal(ExportType.Display.GetDescription(), info.PossibleValues[ExportType.Display]);
        // The member name is not accepted; only the numeric form deserializes.
        Assert.Null(info.DeserializeValue("Display"));
    }
}
