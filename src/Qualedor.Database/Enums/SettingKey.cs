/*
 * Defines the catalogue of application setting keys. Each SettingKey member pairs a hand-picked
 * integer with attributes that describe the setting: a Bulgarian display label, the settings
 * categories it belongs to, the type its value must have and usually a default value. The members
 * hold no logic of their own, so everything a setting means here lives in those attributes, which
 * can be reached by reflection on each enum field. Description and DefaultValue come from
 * System.ComponentModel. ValueType, SettingCategories, GlobalSetting, DetailedDescription and
 * Title come from Qualedor.Database.Attributes. The numbers are not in source order, so a key is
 * identified by its number and not by where it is declared.
 */
using Qualedor.Database.Attributes;
using System;
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    /// <summary>
    /// The underlying type is int by default. All values shown are distinct and leave gaps, such as
    /// 2, 3 and 8 to 15. The compiler accepts a duplicate value without warning and lets two names
    /// share one key, so a new member needs a number checked by hand against this list. Renaming a
    /// member keeps its integer. Renumbering one changes what converting the enum to int yields.
    /// </summary>
    public enum SettingKey
    {
        /// <summary>
        /// First declared member, with value 1. No member has the value 0, so default(SettingKey)
        /// is not any named key. The separator key below only has meaning for the display of
        /// measures and submeasures that this flag switches.
        /// </summary>
        [Description("Използване на подколичества")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        UseSubmeasures = 1,
        /// <summary>
        /// The default is a one-character string given as a string literal, so
        /// DefaultValueAttribute takes its string overload. It is one of the keys carrying the
        /// GlobalSetting marker, which several later members also carry.
        /// </summary>
        [Description("Символ за разделител на мярка от подмярка")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(string))]
        [DefaultValue("|")]
        [GlobalSetting]
        MeasureSubmeasureSeparator = 4,
        /// <summary>
        /// DetailedDescription holds a longer explanation next to the short Description label; only
        /// a few members have one. This flag relates the sale price to the maximum price from the
        /// formula, whose source is chosen by MaxPriceType further down.
        /// </summary>
        [DetailedDescription("Продажната цена може да бъде по-висока от максималната цена, която е сметната по формулата")]
        [Description("Продажната цена да надхвърля максималната цена")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        SalePriceCanBeLargerThanMaxPrice = 5,
        /// <summary>
        /// Boolean display flag, off by default, in the Visuals category.
        /// </summary>
        [Description("Закръгляне на последната цифра от цената")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        RoundLastPriceDigit = 6,
        /// <summary>
        /// Number of decimal places, default 2. Percentages have their own count in
        /// PercentDecimalPlaces, so changing this one does not change how percentages are shown.
        /// </summary>
        [Description("Брой на знаците след десетичната запетая")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(int))]
        [DefaultValue(2)]
        DecimalPlaces = 7,
        /// <summary>
        /// ValueType names the type as Enums.ExportType while the default uses plain ExportType.
        /// Both forms bind to the same type because no SettingKey member is called ExportType.
        /// </summary>
        [Description("Извеждане на информацията за печат към")]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(Enums.ExportType))]
        [DefaultValue(ExportType.Display)]
        PrintType = 16,
        /// <summary>
        /// The attributes appear in a different order here than on most members. Reflection lookups
        /// go by attribute type, so their order on a member carries no meaning. The default is 1
        /// copy.
        /// </summary>
        [Description("Брой копия за печат")]
        [DefaultValue(1)]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(int))]
        PrintCopiesCount = 19,
        /// <summary>
        /// Global boolean, false by default, and the only key in the ObjectInformation category.
        /// </summary>
        [Description("Регистрация по ДДС")]
        [SettingCategories(SettingCategory.ObjectInformation)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        IsVATRegistered = 21,
        /// <summary>
        /// Default lower stock threshold in days. It is 0, as is the upper one in the next member.
        /// Both sit in the Orders category together with ThresholdSeparation and
        /// ManuallyUpdateMinAndMaxQuantity.
        /// </summary>
        [Description("Минимален праг на наличността (в дни) по подразбиране")]
        [SettingCategories(SettingCategory.Orders)]
        [ValueType(typeof(int))]
        [DefaultValue(0)]
        MinQuantityThresholdDays = 31,
        /// <summary>
        /// Upper counterpart of MinQuantityThresholdDays, also default 0, so both thresholds start
        /// equal.
        /// </summary>
        [Description("Максимален праг на наличността (в дни) по подразбиране")]
        [SettingCategories(SettingCategory.Orders)]
        [ValueType(typeof(int))]
        [DefaultValue(0)]
        MaxQuantityThresholdDays = 32,
        /// <summary>
        /// The value type is a nullable Guid. DefaultValue(null) binds to the string overload of
        /// the attribute constructor, and its Value is null. The detailed text lists the data that
        /// the selected contractor record must have filled in.
        /// </summary>
        [Description("РЗОК")]
        [DetailedDescription("Контрагент РЗОК на който трябва да имате въведени Представител(Мол), Лиценз на аптеката(Номер и дата), Булстат. Служи за финансовите отчети по НЗОК")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(Guid?))]
        [DefaultValue(null)]
        [GlobalSetting]
        Rzok = 39,
        /// <summary>
        /// A string key with a null default, not an empty string, so a reader of the default has to
        /// handle null.
        /// </summary>
        [Description("Номер на аптеката по НЗОК")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(string))]
        [DefaultValue(null)]
        [GlobalSetting]
        PharmacyIdNhif = 41,
        /// <summary>
        /// Declared after 41 but numbered 38. Only the explicit number matters, so this position
        /// has no effect on the value.
        /// </summary>
        [Description("Работа с рецепти по Нзок")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        WorkingWithNhif = 38,
        /// <summary>
        /// The Enums. prefix in DefaultValue is needed because the bare name NhifArticleCheckMethod
        /// in an expression would bind to this SettingKey member first. Inside typeof a type name
        /// is expected, so the bare name there resolves to the enum type. The same prefix pattern
        /// recurs wherever a member shares its name with its value type.
        /// </summary>
        [Description("Начин на следене на артикулите от НЗОК")]
        [DetailedDescription("Определя дали да се взимат под внимание всички приходи при продажба по НЗОК или само тези който са избрани че са приход тип НЗОК")]
        [GlobalSetting]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(NhifArticleCheckMethod))]
        [DefaultValue(Enums.NhifArticleCheckMethod.NhifCodeOnly)]
        NhifArticleCheckMethod = 45,
        /// <summary>
        /// Free-sale variant of deducting the wholesale discount. The NHIF variant is
        /// DeductWholesaleDiscountNhif (134), and both default to false.
        /// </summary>
        [Description("Приспадане на отстъпка от склад за свободна при приход и смятане на продажна цена")]
        [GlobalSetting]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        DeductWholesaleDiscount = 48,
        /// <summary>
        /// Two coloring flags, for narcotics and for high-risk drugs, both on by default in the
        /// Visuals category.
        /// </summary>
        [Description("Оцветяване на наркотичните")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        NarcoticsColoring = 52,
        [Description("Оцветяване на живото спасяващите лекарства")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        HighRiskColoring = 57,
        /// <summary>
        /// SettingCategories takes several categories, so this key is listed under both Sales and
        /// NHIF.
        /// </summary>
        [Description("Стриктно следене на доставките")]
        [DetailedDescription("При продажба по Свободна и по НЗОК дали да взима от приходи със съответния тип")]
        [SettingCategories(SettingCategory.Sales, SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        StrictSelling = 59,
        /// <summary>
        /// Enums. prefix needed for the same reason as on NhifArticleCheckMethod, since this member
        /// is also named SaleBarcodeAction.
        /// </summary>
        [Description("Действие на баркода при продажба")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(SaleBarcodeAction))]
        [DefaultValue(Enums.SaleBarcodeAction.SellByMeasure)]
        SaleBarcodeAction = 62,
        /// <summary>
        /// This member has no DefaultValue attribute, so a lookup for one on this field finds
        /// nothing. The same holds for every member below that lists no DefaultValue.
        /// </summary>
        [Description("Порт за баркод принтера")]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(int))]
        BarcodePrinterPort = 63,
        /// <summary>
        /// Default is the None member of the BarcodePrinter enum. The Enums. prefix is required
        /// because this key is itself named BarcodePrinter.
        /// </summary>
        [Description("Вид Баркод принтер")]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(BarcodePrinter))]
        [DefaultValue(Enums.BarcodePrinter.None)]
        [GlobalSetting]
        BarcodePrinter = 64,
        /// <summary>
        /// Warning flag in the Deliveries category, on by default. The stricter rule is the
        /// separate key SalePriceCannotBeLowerThanPurchasesPrice (136).
        /// </summary>
        [Description("Предупреждение за по-ниска продажна цена от покупната")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        WarningForSalePriceLowerThanPurchasePrice = 65,
        [Description("Префикс за собствени баркодове")]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(string))]
        [DefaultValue("")]
        [GlobalSetting]
        LabelBarcodePrefix = 66,
        /// <summary>
        /// The VIP card prefix is a nullable int with a null default, unlike the string prefix of
        /// LabelBarcodePrefix above. It also lists no SettingCategories, so it belongs to no
        /// category.
        /// </summary>
        [Description("Префикс за VIP карти")]
        [GlobalSetting]
        [ValueType(typeof(int?))]
        [DefaultValue(null)]
        VipCardBarcodePrefix = 68,
        [Description("Визуализация на потребителско име и склад в менюто на програмата")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        VisualizeUserNameAndDatabase = 70,
        /// <summary>
        /// Discount kind for free sales, default Volatile. Its NHIF counterpart is
        /// SaleDiscountVolatilityTypeNhif (115), which has the same type and default.
        /// </summary>
        [Description("Вид отстъпки при продажба")]
        [SettingCategories(SettingCategory.Discounts, SettingCategory.Sales)]
        [ValueType(typeof(SaleDiscountVolatilityType))]
        [DefaultValue(Enums.SaleDiscountVolatilityType.Volatile)]
        SaleDiscountVolatilityType = 71,
        /// <summary>
        /// ValueType is decimal, but the literal 0 is an int, so the attribute holds a boxed Int32
        /// and not a decimal. The NHIF counterpart SaleDiscountPercentNhif uses double instead.
        /// </summary>
        [Description("Отстъпка (%) при продажба")]
        [SettingCategories(SettingCategory.Discounts, SettingCategory.Sales)]
        [ValueType(typeof(decimal))]
        [DefaultValue(0)]
        DiscountPercentageForFixedType = 72,
        /// <summary>
        /// The three cleanup flags that follow, for old receipts, print files and archives, carry
        /// no DefaultValue. Archives sit under Others, while the other two sit under Printing.
        /// </summary>
        [Description("Триене на стари касови бележки")]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(bool))]
        DeleteOldReceipts = 84,
        [Description("Триене на файлове за печат")]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(bool))]
        DeleteOldPrintFiles = 85,
        [Description("Триене на стари архиви")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        DeleteOldArchives = 86,
        /// <summary>
        /// Turns expiry coloring on. The threshold in days is the next key.
        /// </summary>
        [Description("Оцветяване на артикули с изтичащ срок на годност")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        ExpirationDateColorization = 87,
        /// <summary>
        /// Default of 180 days before expiry. It is distinct from ExpirationDateDays (281), whose
        /// default is 30, so the two day counts can be changed independently.
        /// </summary>
        [Description("Дни до изтичането (оцветяването) на срока на годност")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(int))]
        [DefaultValue(180)]
        ExpirationDateColorizationDaysOffset = 88,
        /// <summary>
        /// Nullable Guid like Rzok, but with no DefaultValue attribute at all rather than an
        /// explicit null.
        /// </summary>
        [Description("Контрагент за електронен приход")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(Guid?))]
        DefaultContragForEDelivery = 90,
        /// <summary>
        /// Listed under both Printing and NHIF.
        /// </summary>
        [Description("Попълване на безплатните рецепти на принтер")]
        [DefaultValue(false)]
        [SettingCategories(SettingCategory.Printing, SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        AutoPrintEPrescription = 92,
        /// <summary>
        /// The Enums. prefix on the default follows from the member sharing its name with the
        /// TrackUserSessions type. The default is the Warning member.
        /// </summary>
        [Description("Следене на потребителски сесии")]
        [DetailedDescription("Следи потребителите, които са влезли в програмата")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(TrackUserSessions))]
        [DefaultValue(Enums.TrackUserSessions.Warning)]
        TrackUserSessions = 94,
        /// <summary>
        /// The Focus keys for serial number, expiration date and position (95, 96, 98) parallel the
        /// Required keys (100, 101, 103). Each pair differs by 5, for example serial number 95 and
        /// 100. All Focus keys default to true.
        /// </summary>
        [Description("Фокусиране на поле - Партида при заприхождаване на нов артикул")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        FocusSerialNumber = 95,
        [Description("Фокусиране на поле - Годност при заприхождаване на нов артикул")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        FocusExpirationDate = 96,
        [Description("Фокусиране на поле - Място при заприхождаване на нов артикул")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        FocusArticlePosition = 98,
        /// <summary>
        /// Number of recent prices offered in the delivery combo, default 5, typed as int.
        /// </summary>
        [Description("Брой на продажни и покупни цени, които се показват в комбото в приход")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(int))]
        [DefaultValue(5)]
        LastArticleSaleAndPurchasePricesCount = 99,
        /// <summary>
        /// The three Required flags all default to false, so none of these delivery fields is
        /// mandatory until switched on.
        /// </summary>
        [Description("Задължителни полета в приход - Серия")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        RequiredSerialNumber = 100,
        [Description("Задължителни полета в приход - Годност")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        RequiredExpirationDate = 101,
        [Description("Задължителни полета в приход - Местоположение")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        RequiredArticlePosition = 103,
        /// <summary>
        /// Global printing flag for labels, off by default.
        /// </summary>
        [Description("Печат на баркодове само на артикули без фабричен баркод")]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        PrintBarcodesNoBarcode = 104,
        /// <summary>
        /// Promotions are on by default. The related display keys are HighlightPromotionalArticles
        /// (106) and HideExpiredPromotions (239).
        /// </summary>
        [Description("Работа с промоции")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        PromotionsEnabled = 105,
        [Description("Удебеляване на текста на промоциите при избор на артикул")]
        [SettingCategories(SettingCategory.Discounts, SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        HighlightPromotionalArticles = 106,
        /// <summary>
        /// Orders-category boolean, default false.
        /// </summary>
        [Description("Актуализиране на поръчки")]
        [SettingCategories(SettingCategory.Orders)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        OrderUpdate = 108,
        /// <summary>
        /// Editing window for purchases, default 15 days, as an int.
        /// </summary>
        [Description("Дни за редакция за покупки")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(int))]
        [DefaultValue(15)]
        DaysForEditInPurchases = 113,
        /// <summary>
        /// NHIF counterpart of SaleDiscountVolatilityType. It has the same enum type and default.
        /// </summary>
        [Description("Вид отстъпки при продажба по НЗОК")]
        [SettingCategories(SettingCategory.Discounts, SettingCategory.NHIF)]
        [ValueType(typeof(SaleDiscountVolatilityType))]
        [DefaultValue(Enums.SaleDiscountVolatilityType.Volatile)]
        SaleDiscountVolatilityTypeNhif = 115,
        /// <summary>
        /// The literal 0 is an int, so this default holds a boxed Int32 while ValueType names
        /// double. The free-sale counterpart, DiscountPercentageForFixedType, is typed decimal.
        /// </summary>
        [Description("Отстъпка (%) при продажба по НЗОК")]
        [SettingCategories(SettingCategory.Discounts, SettingCategory.NHIF)]
        [ValueType(typeof(double))]
        [DefaultValue(0)]
        SaleDiscountPercentNhif = 116,
        /// <summary>
        /// NHIF counterpart of EveryFreeSaleWithDiscount (120). Both default to false.
        /// </summary>
        [Description("Всяка продажба по НЗОК с отстъпка")]
        [SettingCategories(SettingCategory.Discounts, SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        NhifSalesHaveFixedDiscount = 117,
        [Description("Аптеката има договор за изпълнение на рецепти по Приложение 5")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        ContractForFullyReiumbursedArticles = 118,
        /// <summary>
        /// Carries only Description and ValueType, with no category and no default. Its value type
        /// is the enum of the same name.
        /// </summary>
        [Description("Печатане на касови бележки")]
        [ValueType(typeof(PrintReceipt))]
        PrintReceipt = 119,
        [Description("Всяка свободна продажба с отстъпка")]
        [SettingCategories(SettingCategory.Discounts, SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        EveryFreeSaleWithDiscount = 120,
        /// <summary>
        /// Enum-typed with no DefaultValue attribute.
        /// </summary>
        [Description("Клиентски карти")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(CustomerCardType))]
        CustomerCardType = 121,
        /// <summary>
        /// The defaults 1d and 20d are double literals, so they match the double ValueType exactly,
        /// unlike the int 0 defaults on the discount percentages. Both keys are global and in the
        /// Discounts category.
        /// </summary>
        [Description("Отношение стойност лева за 1 точка")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(double))]
        [DefaultValue(1d)]
        [GlobalSetting]
        AmountForOnePoint = 122,
        [Description("Отношoение брой точки даващи право на 1 лев")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(double))]
        [DefaultValue(20d)]
        [GlobalSetting]
        PointsForOneLev = 123,
        /// <summary>
        /// Boolean with no default, in both the Discounts and NHIF categories.
        /// </summary>
        [Description("Допълнителна отстъпка в рецепти по НЗОК")]
        [SettingCategories(SettingCategory.Discounts, SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        MoreDiscountInNhifPrescription = 124,
        [Description("Увеличаване на продажната цена до цената за реимбурс")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        UpToReimbursmentPrice = 128,
        [Description("Използване на системата за следене на отказите")]
        [SettingCategories(SettingCategory.Orders)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        MonitoringDrugRefusals = 130,
        /// <summary>
        /// Markup basis for free sale, enum-typed with no default. Its NHIF counterpart is
        /// PriceMarkupTypeNhif (135).
        /// </summary>
        [Description("Надценка върху (свободна продажба)")]
        [DetailedDescription("Надценка по подразбиране при добавяне на нов артикул")]
        [SettingCategories(SettingCategory.Pricing)]
        [ValueType(typeof(PriceMarkupType))]
        PriceMarkupType = 133,
        /// <summary>
        /// NHIF counterpart of DeductWholesaleDiscount. It sits under Pricing and NHIF rather than
        /// under Discounts.
        /// </summary>
        [Description("Приспадане на отстъпката от склад при ценообразуване за НЗОК")]
        [GlobalSetting]
        [SettingCategories(SettingCategory.Pricing, SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        DeductWholesaleDiscountNhif = 134,
        [Description("Надценка върху (НЗОК)")]
        [DetailedDescription("Надценка по подарзазбиране при добавяне на нов артикул")]
        [SettingCategories(SettingCategory.Pricing)]
        [ValueType(typeof(PriceMarkupType))]
        PriceMarkupTypeNhif = 135,
        /// <summary>
        /// Listed under Sales and Deliveries, and has no default. It sits alongside the
        /// warning-only flag WarningForSalePriceLowerThanPurchasePrice.
        /// </summary>
        [Description("Продажната цена не може да бъде по-ниска от покупната")]
        [SettingCategories(SettingCategory.Sales, SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        SalePriceCannotBeLowerThanPurchasesPrice = 136,
        [Description("Оцветяване на позициите от прихода")]
        [SettingCategories(SettingCategory.Visuals, SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        ColoringPositionsInPurchase = 141,
        /// <summary>
        /// Global key with no SettingCategories. The Enums. prefix is needed because the member
        /// shares its type's name. The default is the No member.
        /// </summary>
        [Description("Автоматично печатане на баркод етикети при приключване на приход")]
        [GlobalSetting]
        [DefaultValue(Enums.AutomaticBarcodePrintOnDelivery.No)]
        [ValueType(typeof(AutomaticBarcodePrintOnDelivery))]
        AutomaticBarcodePrintOnDelivery = 152,
        /// <summary>
        /// This member and ReadPriceInReport carry only Description and ValueType, with no category
        /// or default.
        /// </summary>
        [Description("Печат на етикет за подмярка при продажба")]
        [ValueType(typeof(bool))]
        PrintFractionalLabelsInSale = 153,
        [Description("Четене на цената при отчет")]
        [ValueType(typeof(bool))]
        ReadPriceInReport = 154,
        [Description("Печат на цена на артикул без включена отстъпка")]
        [SettingCategories(SettingCategory.Pricing, SettingCategory.Discounts)]
        [ValueType(typeof(bool))]
        PrintBarcodesWithoutDiscount = 156,
        [Description("Разделяне на прагове за Свободна/НЗОК")]
        [SettingCategories(SettingCategory.Orders)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        ThresholdSeparation = 157,
        /// <summary>
        /// Title supplies a shorter label alongside Description. Only three members here carry one.
        /// </summary>
        [Description("Безкасово плащане (дебитна карта)")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [Title("Безкасово плащане")]
        [GlobalSetting]
        CardPaymentAllowed = 158,
        /// <summary>
        /// Default is the NewAddress member. Saving the checked status is a separate key,
        /// SaveHealthInsuranceStatus (176).
        /// </summary>
        [Description("Проверка за ЗОЛ/Здравен статус при търсене на рецепта по Нзок")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(CheckHealthInsurance))]
        [DefaultValue(Enums.CheckHealthInsurance.NewAddress)]
        [GlobalSetting]
        CheckHealthInsurance = 163,
        [Description("Показване на забележки при заредена рецепта по Нзок")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        DisplayNhifDrugNoteInPrescription = 165,
        [Description("Смесено плащане")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        MixedPayment = 166,
        [Description("Вид за визуализиране на отстъпката")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(DiscountVisualizationType))]
        [DefaultValue(Enums.DiscountVisualizationType.Percentage)]
        DiscountVisualizationType = 170,
        /// <summary>
        /// DiscountType.On100 needs no prefix because no member is named DiscountType; this member
        /// is SaleDiscountType. It has no SettingCategories.
        /// </summary>
        [Description("Тип на отстъпката в разхода")]
        [ValueType(typeof(DiscountType))]
        [DefaultValue(DiscountType.On100)]
        SaleDiscountType = 172,
        [Description("Вид счетоводна система")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(AccountingSystemType))]
        AccountingSystemType = 175,
        [Description("Запис на здравен статус при проверка и/или при търсене на рецета по Нзок")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        SaveHealthInsuranceStatus = 176,
        /// <summary>
        /// Sales boolean with no default.
        /// </summary>
        [Description("Твърди пределни цени")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        SaleWithHardPriceFromNomenclature = 177,
        [Description("Тип фактура за изписване")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(InvoiceType))]
        InvoiceType = 178,
        [Description("Ръчно актуализиране на праговете в поръчката")]
        [SettingCategories(SettingCategory.Orders)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        ManuallyUpdateMinAndMaxQuantity = 181,
        /// <summary>
        /// NHIF boolean with no default.
        /// </summary>
        [Description("%-во разделение на сумите в рецептата при ветераните")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        DividingTheAmountsInTheRecipe = 183,
        [Description("Отстъпка по подразбиране за НЗОК")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        DefaultNhifSaleDiscountPercentage = 185,
        /// <summary>
        /// Double with no DefaultValue, in the Discounts category.
        /// </summary>
        [Description("Максимален процент за даване на отстъпка с карти")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(double))]
        MaxPercantageForDiscountWithVip = 188,
        /// <summary>
        /// The electronic and manual delivery pricing keys share the DeliveryPricingType enum and
        /// both default to LeaveCurrentPrice. No prefix is needed since no member bears that name.
        /// </summary>
        [Description("Начин на ценообразуване при електронен приход")]
        [SettingCategories(SettingCategory.Deliveries)]
        [DefaultValue(DeliveryPricingType.LeaveCurrentPrice)]
        [ValueType(typeof(DeliveryPricingType))]
        SimpleFileDeliveryPricingType = 190,
        [Description("Начин на ценообразуване при ръчен приход")]
        [SettingCategories(SettingCategory.Deliveries)]
        [DefaultValue(DeliveryPricingType.LeaveCurrentPrice)]
        [ValueType(typeof(DeliveryPricingType))]
        SimpleDeliveryPricingType = 191,
        [Description("Визуализация на отстъпката по позиции")]
        [SettingCategories(SettingCategory.Visuals, SettingCategory.Discounts)]
        [ValueType(typeof(DiscountByPositionsVisualizationType))]
        DiscountByPositionsVisualizationType = 192,
        [Description("Визуализиране на бързи бутони")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(QuickButtonsBarVisualizationType))]
        QuickButtonsBarVisualizationType = 193,
        [Description("Еднаква продажна цена в прихода за Свободна и НЗОК")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        SameSalePriceForFreeAndNhifType = 195,
        [Description("Преоценка за рабатите")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        ReevalRabatEnabled = 197,
        /// <summary>
        /// Default NoPricingReassessment. PrintBarcodesOnlyForReassessedArticles (234) is a
        /// separate global key about labels for reassessed articles.
        /// </summary>
        [Description("Преоценка на продажни цени в прихода")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(PricingReassessment))]
        [DefaultValue(Enums.PricingReassessment.NoPricingReassessment)]
        PricingReassessment = 198,
        [Description("Нов изглед на рецепта по НЗОК")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        ViewWithoutGrids = 201,
        /// <summary>
        /// This member and the remaining Discounts, Others and Sales flags through
        /// NoOperatorNameOnReceipt carry no DefaultValue.
        /// </summary>
        [Description("По-ниска продажна цена от покупната ако е рабатно")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        LowerSalePriceFromBuyPriceIfRabat = 202,
        [Description("Работа с вип карти със скала")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(bool))]
        WorkWithVipCardsWithScale = 208,
        [Description("Работа с централен модул")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        WorkWithCentralModule = 209,
        [Description("Работа с Отстъпки по Клиентски Карти")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(bool))]
        WorkWithDiscountsByCustomerCards = 210,
        [Description("Без име на артикул при сменена продажна цена")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        NoArticleNameWhenChangedField = 212,
        [Description("Без име на оператор на касовата бележка")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        NoOperatorNameOnReceipt = 215,
        /// <summary>
        /// Enums. prefix needed because the member shares its type's name. The default is the Yes
        /// member.
        /// </summary>
        [Description("Автоматична актуализация на пределни цени по НЗОК")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(AutomaticUpdateMaxPriceNhifType))]
        [DefaultValue(Enums.AutomaticUpdateMaxPriceNhifType.Yes)]
        AutomaticUpdateMaxPriceNhifType = 216,
        [Description("Суматор на последни продажби в навигационната лента")]
        [SettingCategories(SettingCategory.Sales, SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        VisualizeLatestSalesCalculator = 217,
        [Description("Изглед в продажбата с поле за търсене")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        GridlessSale = 218,
        /// <summary>
        /// NHIF-category boolean, default false.
        /// </summary>
        [Description("Служебен достъп за проверка на Здравен статус")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        NotRealNap = 219,
        [Description("Отвори партида на артикул при добавяне на нов артикул в прихода")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        OpenArticleBatchWhenAddingNewArticleInDelivery = 220,
        /// <summary>
        /// The free and NHIF pricing methods share the PricingMethod enum and both default to
        /// MarkupOnPurchase. They are kept as two keys so that each can change alone.
        /// </summary>
        [Description("Ценообразуване по подразбиране за Свободна продажба")]
        [SettingCategories(SettingCategory.Pricing, SettingCategory.Sales)]
        [ValueType(typeof(PricingMethod))]
        [DefaultValue(PricingMethod.MarkupOnPurchase)]
        PricingMethodFree = 221,
        [Description("Ценообразуване по подразбиране за НЗОК")]
        [SettingCategories(SettingCategory.Pricing, SettingCategory.NHIF)]
        [ValueType(typeof(PricingMethod))]
        [DefaultValue(PricingMethod.MarkupOnPurchase)]
        PricingMethodNhif = 222,
        [Description("Покажи бутон за изтриване на артикул в продажбата")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        ShowDeleteArticleButtonInSale = 223,
        /// <summary>
        /// Global, default None. The minimum co-payment for bonus points is the next key.
        /// </summary>
        [Description("Условия за отстъпка и бонус точки")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(CustomerDiscountOption))]
        [DefaultValue(Enums.CustomerDiscountOption.None)]
        [GlobalSetting]
        CustomerDiscountOption = 224,
        /// <summary>
        /// ValueType is decimal, but 1d is a double literal, so the attribute holds a boxed Double.
        /// </summary>
        [Description("Минимална стойност на доплащане от пациента при ползване на бонус точки")]
        [SettingCategories(SettingCategory.Discounts)]
        [ValueType(typeof(decimal))]
        [DefaultValue(1d)]
        [GlobalSetting]
        MinimumSumPayedFromPatietWhenUsingBonusPoints = 225,
        [Description("Визуализиране на покупна цена в електронен приход с включена отстъпка")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        DisplayPurchasePriceInDeliveryWithDiscount = 226,
        /// <summary>
        /// Another Title, giving a shorter label than the Description.
        /// </summary>
        [Description("Визуализиране на магистър-фармацевт като отпуснал в справка Приложение 4")]
        [SettingCategories(SettingCategory.Visuals, SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [Title("Магистър-фармацевт в справка Приложение 4")]
        DisplayMasterOfPharmacyAsFulfilled = 227,
        /// <summary>
        /// Day count for prescription searches, default 1, with a Title like the one above.
        /// </summary>
        [Description("Стойността на броя дни по подразбиране, за които ще се търси рецепта по Нзок")]
        [SettingCategories(SettingCategory.NHIF)]
        [ValueType(typeof(int))]
        [DefaultValue(1)]
        [Title("Дни по подразбиране при търсене на рецепта")]
        DefaultNumberOfDaysForEPrescriptionSearch = 228,
        /// <summary>
        /// First key in the Central category, global and off by default.
        /// </summary>
        [Description("Активен филтър Аптеки при справки")]
        [SettingCategories(SettingCategory.Central, SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        ActiveFilterPharmacyInReports = 229,
        /// <summary>
        /// Default is the OnChoice member of RecalculateRabatType. No prefix is needed because the
        /// member has a different name.
        /// </summary>
        [Description("Преизчисляване на рабат в електронен приход")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(RecalculateRabatType))]
        [DefaultValue(RecalculateRabatType.OnChoice)]
        RecalculateRabatInElectronicDelivery = 230,
        [Description("Оцветяване на покупната цена в електронен приход на база разликата в % между текущата и новата покупна цена")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        SetPurchasePriceColorOnMarginOfCurrentAndNewPurchasePrice = 231,
        /// <summary>
        /// Default is All. The Enums. prefix is needed because the member shares its type's name.
        /// </summary>
        [Description("Оцветяване на реда в прихода")]
        [SettingCategories(SettingCategory.Deliveries, SettingCategory.Visuals)]
        [ValueType(typeof(DeliveryPriceColoring))]
        [DefaultValue(Enums.DeliveryPriceColoring.All)]
        DeliveryPriceColoring = 232,
        /// <summary>
        /// Global Sales boolean, off by default.
        /// </summary>
        [Description("Продавай на подмярка")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        SellBySubmeasure = 233,
        [Description("Разпечатва автоматично баркод етикети само за преоценени артикули")]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(PrintBarcodesOnlyForReassessedArticles))]
        [DefaultValue(Enums.PrintBarcodesOnlyForReassessedArticles.No)]
        [GlobalSetting]
        PrintBarcodesOnlyForReassessedArticles = 234,
        [Description("Визуализиране на името на аптеката в колоните на грида")]
        [SettingCategories(SettingCategory.Central, SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        ShowPharmacyNameInColumns = 235,
        [Description("Визуализиране на цена по НЗОК на артикулите в продажбата")]
        [SettingCategories(SettingCategory.Sales, SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        ShowNhifPriceInSale = 236,
        /// <summary>
        /// Free and NHIF sale prices share the SalePriceType enum but default differently:
        /// FromDelivery here and FromNamesLocal for NHIF.
        /// </summary>
        [Description("Цена по свободна на артикулите в продажбата")]
        [SettingCategories(SettingCategory.Sales, SettingCategory.Pricing)]
        [ValueType(typeof(SalePriceType))]
        [DefaultValue(SalePriceType.FromDelivery)]
        [GlobalSetting]
        SalePriceTypeByFree = 237,
        [Description("Цена по НЗОК на артикулите в продажбата")]
        [SettingCategories(SettingCategory.NHIF, SettingCategory.Pricing)]
        [ValueType(typeof(SalePriceType))]
        [DefaultValue(SalePriceType.FromNamesLocal)]
        [GlobalSetting]
        SalePriceTypeByNhif = 238,
        [Description("Скриване на неактивните промоции")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        HideExpiredPromotions = 239,
        /// <summary>
        /// Count of sales in the latest-sales form, default 20. The latest-sales keys at 241 and
        /// 261 act on the same form.
        /// </summary>
        [Description("Брой продажби във формата за Последни Продажби")]
        [SettingCategories(SettingCategory.Sales, SettingCategory.Visuals)]
        [ValueType(typeof(int))]
        [DefaultValue(20)]
        NumberOfSalesInLatestSales = 240,
        [Description("Автоматично сумиране на продажба във формата за Последни Продажби")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        AutomaticSumOfSaleInLatestSales = 241,
        [Description("Показване на калкулатор ресто при продажба")]
        [SettingCategories(SettingCategory.Sales, SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        ShowBillChangeCalculator = 242,
        [Description("Дни назад за проверка на идваща стока")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(int))]
        [DefaultValue(5)]
        DaysForIncomingOrders = 243,
        /// <summary>
        /// ProductionUpdates (244) and AutomaticUpdates (246) are declared before
        /// EditFinishedScrapOrTransferSale (245). Declaration order does not change any value.
        /// </summary>
        [Description("Изтегляне на актуализации от продукцион")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        ProductionUpdates = 244,
        [Description("Автоматична актуализация")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        AutomaticUpdates = 246,
        [Description("Права за редактиране на приключени продажби от тип прехвърляне и брак")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        EditFinishedScrapOrTransferSale = 245,
        /// <summary>
        /// Numbered 256 yet declared before 247 to 249. The number, not the position, is the key.
        /// </summary>
        [Description("Базата данни за централен модул ли се ползва")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        SinglePharmacyWithoutCentralmodule = 256,
        /// <summary>
        /// The cash register, POS terminal and bank payment keys are all global, all Sales and all
        /// default true.
        /// </summary>
        [Description("Аптеката разполага с касов апарат")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        HasCashRegister = 247,
        [Description("Аптеката разполага с пос терминал")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        HasPosTerminal = 248,
        [Description("Аптеката приема плащане по банков път")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        HasBankPayment = 249,
        [Description("Съобщение при невалидна максимална/минимална стойност")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        DialogOnInvalidMaxMinValue = 250,
        [Description("Избор дали остъпката да е за всички или за избрания артикул")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(DiscountTypeScope))]
        [DefaultValue(DiscountTypeScope.AllArticles)]
        [GlobalSetting]
        DefaultTypeOfDiscount = 251,
        /// <summary>
        /// Backup before inventory, global and on by default. The backup on automatic update is the
        /// separate key CreateDatabaseBackupOnAutomaticUpdate (264).
        /// </summary>
        [Description("Създаване на backup на базата преди началото на инвентаризация")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        CreateBackupBeforeInventory = 252,
        /// <summary>
        /// The three logging keys, for opened forms, table writes and listed operations, are
        /// global, in Others and on by default.
        /// </summary>
        [Description("Следене на действията на персонала при отваряне на страници")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        LogOpenForms = 253,
        [Description("Следене на действията на персонала при записи на информация в базата")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        LogTableUpdateAndInsert = 254,
        [Description("Следене на действията на персонала при определени операции")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        LogErrorMessage = 255,
        [Description("Съобщение при влизане в програмата за неизпратени транзакции към СЕСПА")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        SespaWarningAtLogin = 257,
        [Description("Автоматична актуализация на доставчиците в поръчката")]
        [SettingCategories(SettingCategory.Orders)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        AutomaticDeliverersUpdate = 258,
        /// <summary>
        /// Global, default FromFormula. The Enums. prefix is needed because the member shares its
        /// type's name.
        /// </summary>
        [Description("Вид на максималната цена в прихода")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(MaxPriceType))]
        [DefaultValue(Enums.MaxPriceType.FromFormula)]
        [GlobalSetting]
        MaxPriceType = 259,
        [Description("Маркирай продажбите по подразбиране в последни продажби")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        AutomaticallySelectSalesInLastSales = 261,
        [Description("Печат на документи директно на принтер без предварителен преглед")]
        [SettingCategories(SettingCategory.Printing)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        PrintDirectlyOnPrinterWithoutPreview = 262,
        /// <summary>
        /// Nullable Guid with a null default. DoNotRemoveWarehouseFromOrders (265) is the Orders
        /// key that mentions it.
        /// </summary>
        [Description("Избран обект за Депо")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(Guid?))]
        [DefaultValue(null)]
        [GlobalSetting]
        Warehouse = 263,
        [Description("Създаване на backup на базата при автоматична актуализация")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(bool))]
        [DefaultValue(true)]
        [GlobalSetting]
        CreateDatabaseBackupOnAutomaticUpdate = 264,
        [Description("Не премахвай депото от поръчката")]
        [SettingCategories(SettingCategory.Orders)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        DoNotRemoveWarehouseFromOrders = 265,
        /// <summary>
        /// The percent suffix is not marked GlobalSetting and sits under Others, while the currency
        /// suffix below is global and under Visuals.
        /// </summary>
        [Description("Суфикс за процент")]
        [SettingCategories(SettingCategory.Others)]
        [ValueType(typeof(string))]
        [DefaultValue("%")]
        PercentSuffix = 266,
        [Description("Суфикс за валута")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(string))]
        [DefaultValue("лв.")]
        [GlobalSetting]
        CurencySuffix = 267,
        [Description("Продаване по подразбиране на цели опаковки и игнориране на нецелите опаковки")]
        [SettingCategories(SettingCategory.Sales)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        SellFromBatchesWithAvailableQuantityInMeasure = 268,
        /// <summary>
        /// Separate decimal-places count for percentages, default 2 like DecimalPlaces.
        /// </summary>
        [Description("Брой на знаците след десетичната запетая за проценти")]
        [SettingCategories(SettingCategory.Visuals)]
        [ValueType(typeof(int))]
        [DefaultValue(2)]
        [GlobalSetting]
        PercentDecimalPlaces = 269,
        [Description("Отваряне на ценообразуване при създаване на нов артикул")]
        [SettingCategories(SettingCategory.Pricing)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        ShowPricingOnNewArticle = 270,
        [Description("Работа с плащания по фактури в доставката")]
        [SettingCategories(SettingCategory.Deliveries)]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        PaymentsInDelivery = 271,
        /// <summary>
        /// This key and OnlyOneBarcodePerArticle list no SettingCategories.
        /// </summary>
        [Description("Оцветяване на продуктите по НЗОК")]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        NhifColoring = 272,
        [Description("Само 1 баркод за артикул")]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        OnlyOneBarcodePerArticle = 273,
        /// <summary>
        /// Nullable TimeSpan with a null default. The look-back window in days is
        /// FullSynchronizationDays, default 2, and both sit in the Central category.
        /// </summary>
        [Description("Час за пълна синхронизация с модул централ")]
        [GlobalSetting]
        [ValueType(typeof(TimeSpan?))]
        [DefaultValue(null)]
        [SettingCategories(SettingCategory.Central)]
        FullSynchronizationTime = 274,
        [Description("Дни назад за пълно синхронизиране")]
        [GlobalSetting]
        [ValueType(typeof(int))]
        [DefaultValue(2)]
        [SettingCategories(SettingCategory.Central)]
        FullSynchronizationDays = 275,
        /// <summary>
        /// Global POS flags for free sale and for NHIF, both default false, each filed under its
        /// own category.
        /// </summary>
        [Description("Работа с ПОС терминал в свободна продажба")]
        [GlobalSetting]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [SettingCategories(SettingCategory.Sales)]
        WorkWithPosTerminalInFreeSale = 277,
        [Description("Работа с ПОС терминал в НЗОК рецепти")]
        [GlobalSetting]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [SettingCategories(SettingCategory.NHIF)]
        WorkWithPosTerminalInNhif = 278,
        /// <summary>
        /// This key and the three after it, through AutomaticallyCreateOrderForIncompleted, have no
        /// SettingCategories.
        /// </summary>
        [Description("Принтиране на дубликат на бон при авансово плащане")]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        PrintDuplicateReceiptForAdvancedPayment = 279,
        [Description("Дни за изтичащ срок на годност")]
        [ValueType(typeof(int))]
        [DefaultValue(30)]
        ExpirationDateDays = 281,
        [Description("Покажи % отстъпка в бон за твърда цена в промоциите")]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        ShowPercentWithPromoPrice = 284,
        [Description("Автоматично създаване на поръчка с неизпълнените позиции от старата")]
        [ValueType(typeof(bool))]
        [DefaultValue(false)]
        [GlobalSetting]
        AutomaticallyCreateOrderForIncompleted = 285,
        /// <summary>
        /// The start and end times are both nullable TimeSpan keys with null defaults, so neither
        /// bound is set until configured.
        /// </summary>
        [Description("Начален час за автоматична актуализация")]
        [GlobalSetting]
        [ValueType(typeof(TimeSpan?))]
        [SettingCategories(SettingCategory.Others)]
        [DefaultValue(null)]
        AutomaticUpdateStartTime = 286,
        [Description("Краен час за автоматична актуализация")]
        [GlobalSetting]
        [ValueType(typeof(TimeSpan?))]
        [SettingCategories(SettingCategory.Others)]
        [DefaultValue(null)]
        AutomaticUpdateEndTime = 287,
        /// <summary>
        /// ValueType is int? and the default is the int literal 7, so the attribute holds a boxed
        /// Int32. At 288 this is the highest value shown. The trailing comma after it is allowed by
        /// C#.
        /// </summary>
        [Description("Максимален брой дни за издаване на фактура към продажба след потвърждаване")]
        [GlobalSetting]
        [ValueType(typeof(int?))]
        [SettingCategories(SettingCategory.Others)]
        [DefaultValue(7)]
        MaxInvoiceDays = 288,
    }
}
