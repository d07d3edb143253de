/*
 * Groups settings into categories, each with a fixed integer value and a Description label. None,
 * at 0, is the enum's default value.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum SettingCategory
    {
        /// <summary>
        /// The empty Description sets None apart from the twelve named categories, 1 through 12.
        /// </summary>
        [Description("")]
        None = 0,
        [Description("Продажби")] Sales = 1,
        [Description("Доставки")] Deliveries = 2,
        [Description("Визуализация")] Visuals = 3,
        [Description("Печатане")] Printing = 4,
        [Description("Поръчки")] Orders = 5,
        [Description("Номенклатура")] Nomenclature = 6,
        [Description("Ценообразуване")] Pricing = 7,
        [Description("Нзок")] NHIF = 8,
        [Description("Данни за фирмата")] ObjectInformation = 9,
        [Description("Отстъпки")] Discounts = 10,
        [Description("Други")] Others = 11,
        [Description("Централа")] Central = 12 
    }
}
