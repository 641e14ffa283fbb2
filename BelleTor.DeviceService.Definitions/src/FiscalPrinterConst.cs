/*
 * Holds the numeric codes and string names used to work with a fiscal printer. The integer groups
 * cover stations, currencies, countries, printer and error states, receipt, report and line types,
 * status events and error codes. The string groups name functions, properties, call parameters and
 * returned fields. Nothing here runs: the class is static and only declares constants. Most
 * integer groups count up from 1, so the same number means different things in different groups,
 * and only context tells which group a value belongs to. Because these are const, assemblies that
 * use them keep the old value until they are rebuilt.
 */
namespace BelleTor.DeviceService.Definitions
{
    public static class FiscalPrinterConst
    {
        #region Service

        /// <summary>
        /// Each station code is a single bit: journal 1, receipt 2, slip 4. A set of stations is
        /// their bitwise OR, and membership is tested with &amp;.
        /// </summary>
        public const int FPTR_S_JOURNAL = 1;
        public const int FPTR_S_RECEIPT = 2;
        public const int FPTR_S_SLIP = 4;
        /// <summary>
        /// Equals FPTR_S_JOURNAL | FPTR_S_RECEIPT (1 | 2 = 3). Testing 3 &amp; FPTR_S_RECEIPT gives
        /// 2, a hit, while 3 &amp; FPTR_S_SLIP gives 0. It is declared after SLIP, so the order of
        /// the lines does not follow the values.
        /// </summary>
        public const int FPTR_S_JOURNAL_RECEIPT = 3;

        #endregion

        #region Actual Currency

        /// <summary>
        /// Currency codes run 1 through 12 without gaps, one per named currency, then jump to 200
        /// for FPTR_AC_OTHER. A range check of 1 to 12 therefore does not cover OTHER.
        /// </summary>
        public const int FPTR_AC_BRC = 1;
        public const int FPTR_AC_BGL = 2;
        /// <summary>
        /// Euro is 3 here, while the set-currency group further down uses FPTR_SC_EURO = 1. A euro
        /// value from one group does not carry over to the other.
        /// </summary>
        public const int FPTR_AC_EUR = 3;
        public const int FPTR_AC_GRD = 4;
        public const int FPTR_AC_HUF = 5;
        public const int FPTR_AC_ITL = 6;
        public const int FPTR_AC_PLZ = 7;
        public const int FPTR_AC_ROL = 8;
        public const int FPTR_AC_RUR = 9;
        public const int FPTR_AC_TRL = 10;
        public const int FPTR_AC_CZK = 11;
        public const int FPTR_AC_UAH = 12;
        public const int FPTR_AC_OTHER = 200;

        #endregion

        #region Currency ID

        /// <summary>
        /// Although 1 | 2 = 3, nothing here defines SINGLE as FIRST combined with SECOND; the three
        /// are declared as separate values.
        /// </summary>
        public const int FPTR_CID_FIRST = 1;
        public const int FPTR_CID_SECOND = 2;
        public const int FPTR_CID_SINGLE = 3;

        #endregion

        #region Country Code

        //---Fiscal country codes used in CountryCode property


        public const int FPTR_CC_BRAZIL = 1;
        /// <summary>
        /// Each country code is a distinct power of two, from Brazil 1 up to Ukraine 1024 (1
        /// &lt;&lt; 10). Since no two codes share a bit, they can be ORed into one int, e.g. Greece
        /// | Italy = 2 | 8 = 10, and each can be tested with &amp;.
        /// </summary>
        public const int FPTR_CC_GREECE = 2;
        public const int FPTR_CC_HUNGARY = 4;
        public const int FPTR_CC_ITALY = 8;
        public const int FPTR_CC_POLAND = 16;
        public const int FPTR_CC_TURKEY = 32;
        public const int FPTR_CC_RUSSIA = 64;
        public const int FPTR_CC_BULGARIA = 128;
        public const int FPTR_CC_ROMANIA = 256;
        public const int FPTR_CC_CZECH_REPUBLIC = 512;
        public const int FPTR_CC_UKRAINE = 1024;
        /// <summary>
        /// 1073741824 is 1 &lt;&lt; 30, the highest single bit that is still a positive int; 1
        /// &lt;&lt; 31 would be negative. Bits 11 to 29 are left unassigned between Ukraine and
        /// this value.
        /// </summary>
        public const int FPTR_CC_OTHER = 1073741824;

        #endregion

        #region

        /// <summary>
        /// These six values are consecutive ordinals from 1 to 6 and do not form a bit mask.
        /// </summary>
        public const int FPTR_DT_CONF = 1;
        public const int FPTR_DT_EOD = 2;
        public const int FPTR_DT_RESET = 3;
        public const int FPTR_DT_RTC = 4;
        public const int FPTR_DT_VAT = 5;
        public const int FPTR_DT_START = 6;

        #endregion

        #region

        /// <summary>
        /// Error levels are numbered from 1 for none up to 4 for blocked.
        /// </summary>
        public const int FPTR_EL_NONE = 1;
        public const int FPTR_EL_RECOVERABLE = 2;
        public const int FPTR_EL_FATAL = 3;
        public const int FPTR_EL_BLOCKED = 4;

        #endregion

        #region

        /// <summary>
        /// Printer states run 1 through 10 with no gaps. Values 2, 3 and 4 all carry the
        /// FISCAL_RECEIPT prefix: the receipt, its total and its ending.
        /// </summary>
        public const int FPTR_PS_MONITOR = 1;
        public const int FPTR_PS_FISCAL_RECEIPT = 2;
        public const int FPTR_PS_FISCAL_RECEIPT_TOTAL = 3;
        public const int FPTR_PS_FISCAL_RECEIPT_ENDING = 4;
        public const int FPTR_PS_FISCAL_DOCUMENT = 5;
        public const int FPTR_PS_FIXED_OUTPUT = 6;
        public const int FPTR_PS_ITEM_LIST = 7;
        public const int FPTR_PS_LOCKED = 8;
        public const int FPTR_PS_NONFISCAL = 9;
        public const int FPTR_PS_REPORT = 10;

        #endregion

        #region

        /// <summary>
        /// These use 1 and 2 rather than the station bits above. FPTR_RS_RECEIPT (1) equals
        /// FPTR_S_JOURNAL and FPTR_RS_SLIP (2) equals FPTR_S_RECEIPT, so a value from this group
        /// read as a station bit names a different station.
        /// </summary>
        public const int FPTR_RS_RECEIPT = 1;
        public const int FPTR_RS_SLIP = 2;

        #endregion

        #region

        /// <summary>
        /// Receipt types run 1 to 7. The FPTR_RT_ prefix is shared with the report-type group near
        /// the end of the class, whose values 1 to 3 overlap these: FPTR_RT_CASH_IN and
        /// FPTR_RT_ORDINAL are both 1, and only the constant name tells them apart.
        /// </summary>
        public const int FPTR_RT_CASH_IN = 1;
        public const int FPTR_RT_CASH_OUT = 2;
        public const int FPTR_RT_GENERIC = 3;
        public const int FPTR_RT_SALES = 4;
        public const int FPTR_RT_SERVICE = 5;
        public const int FPTR_RT_SIMPLE_INVOICE = 6;
        public const int FPTR_RT_REFUND = 7;

        #endregion

        #region

        /// <summary>
        /// Message types run 1 through 50 with no gaps, so 1 &lt;= value &lt;= 50 holds for every
        /// member of the group.
        /// </summary>
        public const int FPTR_MT_ADVANCE = 1;
        public const int FPTR_MT_ADVANCE_PAID = 2;
        public const int FPTR_MT_AMOUNT_TO_BE_PAID = 3;
        public const int FPTR_MT_AMOUNT_TO_BE_PAID_BACK = 4;
        public const int FPTR_MT_CARD = 5;
        public const int FPTR_MT_CARD_NUMBER = 6;
        public const int FPTR_MT_CARD_TYPE = 7;
        public const int FPTR_MT_CASH = 8;
        public const int FPTR_MT_CASHIER = 9;
        public const int FPTR_MT_CASH_REGISTER_NUMBER = 10;
        public const int FPTR_MT_CHANGE = 11;
        public const int FPTR_MT_CHEQUE = 12;
        public const int FPTR_MT_CLIENT_NUMBER = 13;
        public const int FPTR_MT_CLIENT_SIGNATURE = 14;
        public const int FPTR_MT_COUNTER_STATE = 15;
        public const int FPTR_MT_CREDIT_CARD = 16;
        public const int FPTR_MT_CURRENCY = 17;
        public const int FPTR_MT_CURRENCY_VALUE = 18;
        public const int FPTR_MT_DEPOSIT = 19;
        public const int FPTR_MT_DEPOSIT_RETURNED = 20;
        public const int FPTR_MT_DOT_LINE = 21;
        public const int FPTR_MT_DRIVER_NUMB = 22;
        public const int FPTR_MT_EMPTY_LINE = 23;
        public const int FPTR_MT_FREE_TEXT = 24;
        public const int FPTR_MT_FREE_TEXT_WITH_DAY_LIMIT = 25;
        public const int FPTR_MT_GIVEN_DISCOUNT = 26;
        public const int FPTR_MT_LOCAL_CREDIT = 27;
        public const int FPTR_MT_MILEAGE_KM = 28;
        public const int FPTR_MT_NOTE = 29;
        public const int FPTR_MT_PAID = 30;
        public const int FPTR_MT_PAY_IN = 31;
        public const int FPTR_MT_POINT_GRANTED = 32;
        public const int FPTR_MT_POINTS_BONUS = 33;
        public const int FPTR_MT_POINTS_RECEIPT = 34;
        public const int FPTR_MT_POINTS_TOTAL = 35;
        public const int FPTR_MT_PROFITED = 36;
        public const int FPTR_MT_RATE = 37;
        public const int FPTR_MT_REGISTER_NUMB = 38;
        public const int FPTR_MT_SHIFT_NUMBER = 39;
        public const int FPTR_MT_STATE_OF_AN_ACCOUNT = 40;
        public const int FPTR_MT_SUBSCRIPTION = 41;
        public const int FPTR_MT_TABLE = 42;
        public const int FPTR_MT_THANK_YOU_FOR_LOYALTY = 43;
        public const int FPTR_MT_TRANSACTION_NUMB = 44;
        public const int FPTR_MT_VALID_TO = 45;
        public const int FPTR_MT_VOUCHER = 46;
        public const int FPTR_MT_VOUCHER_PAID = 47;
        public const int FPTR_MT_VOUCHER_VALUE = 48;
        public const int FPTR_MT_WITH_DISCOUNT = 49;
        public const int FPTR_MT_WITHOUT_UPLIFT = 50;

        #endregion

        #region

        /// <summary>
        /// The group has two values: full length 1 and validation 2.
        /// </summary>
        public const int FPTR_SS_FULL_LENGTH = 1;
        public const int FPTR_SS_VALIDATION = 2;

        #endregion

        #region

        /// <summary>
        /// Consecutive ordinals 1 to 4, one per totalizer scope named.
        /// </summary>
        public const int FPTR_TT_DOCUMENT = 1;
        public const int FPTR_TT_DAY = 2;
        public const int FPTR_TT_RECEIPT = 3;
        public const int FPTR_TT_GRAND = 4;

        #endregion

        #region

        /// <summary>
        /// Selectors run 1 through 28 without gaps. Some pairs sit on consecutive values, e.g.
        /// FISCAL_DOC 18 / FISCAL_DOC_VOID 19 and FISCAL_REC 20 / FISCAL_REC_VOID 21. This is not a
        /// general rule: REFUND is 4 while REFUND_VOID is 12.
        /// </summary>
        public const int FPTR_GD_CURRENT_TOTAL = 1;
        public const int FPTR_GD_DAILY_TOTAL = 2;
        public const int FPTR_GD_RECEIPT_NUMBER = 3;
        public const int FPTR_GD_REFUND = 4;
        public const int FPTR_GD_NOT_PAID = 5;
        public const int FPTR_GD_MID_VOID = 6;
        public const int FPTR_GD_Z_REPORT = 7;
        public const int FPTR_GD_GRAND_TOTAL = 8;
        public const int FPTR_GD_PRINTER_ID = 9;
        public const int FPTR_GD_FIRMWARE = 10;
        public const int FPTR_GD_RESTART = 11;
        public const int FPTR_GD_REFUND_VOID = 12;
        /// <summary>
        /// The five NUMB_*_BLOCK selectors take 13 to 17 in alphabetical order of their block
        /// names: config, currency, header, reset, VAT.
        /// </summary>
        public const int FPTR_GD_NUMB_CONFIG_BLOCK = 13;
        public const int FPTR_GD_NUMB_CURRENCY_BLOCK = 14;
        public const int FPTR_GD_NUMB_HDR_BLOCK = 15;
        public const int FPTR_GD_NUMB_RESET_BLOCK = 16;
        public const int FPTR_GD_NUMB_VAT_BLOCK = 17;
        public const int FPTR_GD_FISCAL_DOC = 18;
        public const int FPTR_GD_FISCAL_DOC_VOID = 19;
        public const int FPTR_GD_FISCAL_REC = 20;
        public const int FPTR_GD_FISCAL_REC_VOID = 21;
        public const int FPTR_GD_NONFISCAL_DOC = 22;
        public const int FPTR_GD_NONFISCAL_DOC_VOID = 23;
        public const int FPTR_GD_NONFISCAL_REC = 24;
        public const int FPTR_GD_SIMP_INVOICE = 25;
        public const int FPTR_GD_TENDER = 26;
        public const int FPTR_GD_LINECOUNT = 27;
        public const int FPTR_GD_DESCRIPTION_LENGTH = 28;

        #endregion

        #region

        /// <summary>
        /// Predefined payment-line codes run 1 through 22 without gaps.
        /// </summary>
        public const int FPTR_PDL_CASH = 1;
        public const int FPTR_PDL_CHEQUE = 2;
        public const int FPTR_PDL_CHITTY = 3;
        public const int FPTR_PDL_COUPON = 4;
        public const int FPTR_PDL_CURRENCY = 5;
        public const int FPTR_PDL_DRIVEN_OFF = 6;
        public const int FPTR_PDL_EFT_IMPRINTER = 7;
        public const int FPTR_PDL_EFT_TERMINAL = 8;
        public const int FPTR_PDL_TERMINAL_IMPRINTER = 9;
        public const int FPTR_PDL_FREE_GIFT = 10;
        public const int FPTR_PDL_GIRO = 11;
        public const int FPTR_PDL_HOME = 12;
        public const int FPTR_PDL_IMPRINTER_WITH_ISSUER = 13;
        public const int FPTR_PDL_LOCAL_ACCOUNT = 14;
        public const int FPTR_PDL_LOCAL_ACCOUNT_CARD = 15;
        public const int FPTR_PDL_PAY_CARD = 16;
        public const int FPTR_PDL_PAY_CARD_MANUAL = 17;
        public const int FPTR_PDL_PREPAY = 18;
        public const int FPTR_PDL_PUMP_TEST = 19;
        public const int FPTR_PDL_SHORT_CREDIT = 20;
        public const int FPTR_PDL_STAFF = 21;
        public const int FPTR_PDL_VOUCHER = 22;

        #endregion

        #region

        /// <summary>
        /// The first twelve values follow a fixed pattern. Each odd value 1, 3, 5, 7, 9 and 11 is
        /// an entry kind, and the even value after it is its void, so base + 1 gives the void
        /// (DISCOUNT 3 -&gt; DISCOUNT_VOID 4). COMMENT, SUBTOTAL and TOTAL at 13 to 15 have no
        /// void.
        /// </summary>
        public const int FPTR_LC_ITEM = 1;
        public const int FPTR_LC_ITEM_VOID = 2;
        public const int FPTR_LC_DISCOUNT = 3;
        public const int FPTR_LC_DISCOUNT_VOID = 4;
        public const int FPTR_LC_SURCHARGE = 5;
        public const int FPTR_LC_SURCHARGE_VOID = 6;
        public const int FPTR_LC_REFUND = 7;
        public const int FPTR_LC_REFUND_VOID = 8;
        public const int FPTR_LC_SUBTOTAL_DISCOUNT = 9;
        public const int FPTR_LC_SUBTOTAL_DISCOUNT_VOID = 10;
        public const int FPTR_LC_SUBTOTAL_SURCHARGE = 11;
        public const int FPTR_LC_SUBTOTAL_SURCHARGE_VOID = 12;
        public const int FPTR_LC_COMMENT = 13;
        public const int FPTR_LC_SUBTOTAL = 14;
        public const int FPTR_LC_TOTAL = 15;

        #endregion

        #region

        /// <summary>
        /// This group does not keep the odd/even void pattern of the FPTR_LC_ group. ITEM 1 is
        /// followed by ITEM_ADJUSTMENT 2, the void pairs are ITEM_FUEL 3/4 and REFUND 7/8, and VOID
        /// 11 and VOID_ITEM 12 are separate entries.
        /// </summary>
        public const int FPTR_DL_ITEM = 1;
        public const int FPTR_DL_ITEM_ADJUSTMENT = 2;
        public const int FPTR_DL_ITEM_FUEL = 3;
        public const int FPTR_DL_ITEM_FUEL_VOID = 4;
        public const int FPTR_DL_NOT_PAID = 5;
        public const int FPTR_DL_PACKAGE_ADJUSTMENT = 6;
        public const int FPTR_DL_REFUND = 7;
        public const int FPTR_DL_REFUND_VOID = 8;
        public const int FPTR_DL_SUBTOTAL_ADJUSTMENT = 9;
        public const int FPTR_DL_TOTAL = 10;
        public const int FPTR_DL_VOID = 11;
        public const int FPTR_DL_VOID_ITEM = 12;

        #endregion

        #region

        /// <summary>
        /// This group runs 1 to 17, and its entry/void pairs sit on consecutive values. NOT_PAID at
        /// 7 shifts the numbering, so ITEM is 5 here against 1 in the FPTR_LC_ group, and REFUND is
        /// 8 against 7. A number from one group cannot be reused in the other.
        /// </summary>
        public const int FPTR_GT_GROSS = 1;
        public const int FPTR_GT_NET = 2;
        public const int FPTR_GT_DISCOUNT = 3;
        public const int FPTR_GT_DISCOUNT_VOID = 4;
        public const int FPTR_GT_ITEM = 5;
        public const int FPTR_GT_ITEM_VOID = 6;
        public const int FPTR_GT_NOT_PAID = 7;
        public const int FPTR_GT_REFUND = 8;
        public const int FPTR_GT_REFUND_VOID = 9;
        public const int FPTR_GT_SUBTOTAL_DISCOUNT = 10;
        public const int FPTR_GT_SUBTOTAL_DISCOUNT_VOID = 11;
        /// <summary>
        /// The subtotal surcharge names here end in SURCHARGES, plural, unlike
        /// FPTR_LC_SUBTOTAL_SURCHARGE.
        /// </summary>
        public const int FPTR_GT_SUBTOTAL_SURCHARGES = 12;
        public const int FPTR_GT_SUBTOTAL_SURCHARGES_VOID = 13;
        public const int FPTR_GT_SURCHARGE = 14;
        public const int FPTR_GT_SURCHARGE_VOID = 15;
        public const int FPTR_GT_VAT = 16;
        public const int FPTR_GT_VAT_CATEGORY = 17;

        #endregion

        #region

        /// <summary>
        /// Values 1 to 6 cover amount and percentage forms of discount and surcharge, then coupon
        /// discounts by amount and by percentage. The two-value group near the end reuses the
        /// FPTR_AT_ prefix: FPTR_AT_DISCOUNT (1) and FPTR_AT_SURCHARGE (2) equal
        /// FPTR_AT_AMOUNT_DISCOUNT and FPTR_AT_AMOUNT_SURCHARGE.
        /// </summary>
        public const int FPTR_AT_AMOUNT_DISCOUNT = 1;
        public const int FPTR_AT_AMOUNT_SURCHARGE = 2;
        public const int FPTR_AT_PERCENTAGE_DISCOUNT = 3;
        public const int FPTR_AT_PERCENTAGE_SURCHARGE = 4;
        public const int FPTR_AT_COUPON_AMOUNT_DISCOUNT = 5;
        public const int FPTR_AT_COUPON_PERCENTAGE_DISCOUNT = 6;

        #endregion

        #region Report type values

        /// <summary>
        /// Report selectors 1 to 3 reuse the FPTR_RT_ prefix and the low values of the receipt
        /// types declared earlier.
        /// </summary>
        public const int FPTR_RT_ORDINAL = 1;
        public const int FPTR_RT_DATE = 2;
        public const int FPTR_RT_EOD_ORDINAL = 3;

        #endregion

        #region Set currency values

        /// <summary>
        /// The group has a single member, so 1 is the only value defined for it.
        /// </summary>
        public const int FPTR_SC_EURO = 1;

        #endregion

        #region Status events

        /// <summary>
        /// Status-event codes are not contiguous. A cover pair sits at 11/12, then journal, receipt
        /// and slip paper states at 21-23, 24-26 and 27-29, each in the order empty, near-empty,
        /// paper OK. ORed codes cannot be separated again: REC_EMPTY | COVER_OK = 24 | 12 = 28,
        /// which is SLP_NEAREMPTY.
        /// </summary>
        public const int FPTR_SUE_COVER_OPEN = 11;
        public const int FPTR_SUE_COVER_OK = 12;
        public const int FPTR_SUE_JRN_EMPTY = 21;
        public const int FPTR_SUE_JRN_NEAREMPTY = 22;
        public const int FPTR_SUE_JRN_PAPEROK = 23;
        public const int FPTR_SUE_REC_EMPTY = 24;
        public const int FPTR_SUE_REC_NEAREMPTY = 25;
        public const int FPTR_SUE_REC_PAPEROK = 26;
        public const int FPTR_SUE_SLP_EMPTY = 27;
        public const int FPTR_SUE_SLP_NEAREMPTY = 28;
        public const int FPTR_SUE_SLP_PAPEROK = 29;
        /// <summary>
        /// IDLE stands apart at 1001, above every other status event, so a range test over the
        /// paper and cover codes does not include it.
        /// </summary>
        public const int FPTR_SUE_IDLE = 1001;
        /// <summary>
        /// Per-station cover events take 60 to 65 as open/OK pairs: journal 60/61, receipt 62/63,
        /// slip 64/65. Open is the even value and OK the next odd one, the reverse of the general
        /// cover pair 11/12.
        /// </summary>
        public const int FPTR_SUE_JRN_COVER_OPEN = 60;
        public const int FPTR_SUE_JRN_COVER_OK = 61;
        public const int FPTR_SUE_REC_COVER_OPEN = 62;
        public const int FPTR_SUE_REC_COVER_OK = 63;
        public const int FPTR_SUE_SLP_COVER_OPEN = 64;
        public const int FPTR_SUE_SLP_COVER_OK = 65;

        #endregion Status events

        #region Error Codes

        /// <summary>
        /// Error codes run 201 through 224 without gaps, 24 values in all. No other constant in the
        /// class uses a value in that range, so an error code can be told apart by value alone.
        /// </summary>
        public const int JPOS_EFPTR_COVER_OPEN = 201;
        public const int JPOS_EFPTR_JRN_EMPTY = 202;
        public const int JPOS_EFPTR_REC_EMPTY = 203;
        public const int JPOS_EFPTR_SLP_EMPTY = 204;
        public const int JPOS_EFPTR_SLP_FORM = 205;
        public const int JPOS_EFPTR_MISSING_DEVICES = 206;
        public const int JPOS_EFPTR_WRONG_STATE = 207;
        public const int JPOS_EFPTR_TECHNICAL_ASSISTANCE = 208;
        public const int JPOS_EFPTR_CLOCK_ERROR = 209;
        public const int JPOS_EFPTR_FISCAL_MEMORY_FULL = 210;
        public const int JPOS_EFPTR_FISCAL_MEMORY_DISCONNECTED = 211;
        public const int JPOS_EFPTR_FISCAL_TOTALS_ERROR = 212;
        public const int JPOS_EFPTR_BAD_ITEM_QUANTITY = 213;
        public const int JPOS_EFPTR_BAD_ITEM_AMOUNT = 214;
        public const int JPOS_EFPTR_BAD_ITEM_DESCRIPTION = 215;
        public const int JPOS_EFPTR_RECEIPT_TOTAL_OVERFLOW = 216;
        public const int JPOS_EFPTR_BAD_VAT = 217;
        public const int JPOS_EFPTR_BAD_PRICE = 218;
        public const int JPOS_EFPTR_BAD_DATE = 219;
        public const int JPOS_EFPTR_NEGATIVE_TOTAL = 220;
        public const int JPOS_EFPTR_WORD_NOT_ALLOWED = 221;
        public const int JPOS_EFPTR_BAD_LENGTH = 222;
        public const int JPOS_EFPTR_MISSING_SET_CURRENCY = 223;
        public const int JPOS_EFPTR_DAY_END_REQUIRED = 224;

        #endregion

        #region Adjustment Type

        /// <summary>
        /// This group encodes only discount versus surcharge, with no amount or percentage split.
        /// </summary>
        public const int FPTR_AT_DISCOUNT = 1;
        public const int FPTR_AT_SURCHARGE = 2;
        #endregion
        #region

        // Fiscal functions
        public const string FPTR_FUNC_BEGIN_FISCAL_DOCUMENT = "beginFiscalDocument";
        /// <summary>
        /// Function names are camelCase strings whose exact spelling and case are the whole value.
        /// For example, setPOSID and printRecTaxID keep an upper-case ID.
        /// </summary>
        public const string FPTR_FUNC_BEGIN_FISCAL_RECEIPT = "beginFiscalReceipt";
        public const string FPTR_FUNC_BEGIN_FIXED_OUTPUT = "beginFixedOutput";
        /// <summary>
        /// Each BEGIN constant in this block has an END constant with the same suffix: fiscal
        /// document, fiscal receipt, fixed output, insertion, item list, non-fiscal, removal and
        /// training.
        /// </summary>
        public const string FPTR_FUNC_BEGIN_INSERTION = "beginInsertion";
        public const string FPTR_FUNC_BEGIN_ITEM_LIST = "beginItemList";
        public const string FPTR_FUNC_BEGIN_NON_FISCAL = "beginNonFiscal";
        public const string FPTR_FUNC_BEGIN_REMOVAL = "beginRemoval";
        public const string FPTR_FUNC_BEGIN_TRAINING = "beginTraining";
        public const string FPTR_FUNC_CLEAR_ERROR = "clearError";
        public const string FPTR_FUNC_END_FISCAL_DOCUMENT = "endFiscalDocument";
        public const string FPTR_FUNC_END_FISCAL_RECEIPT = "endFiscalReceipt";
        public const string FPTR_FUNC_END_FIXED_OUTPUT = "endFixedOutput";
        public const string FPTR_FUNC_END_INSERTION = "endInsertion";
        public const string FPTR_FUNC_END_ITEM_LIST = "endItemList";
        public const string FPTR_FUNC_END_NON_FISCAL = "endNonFiscal";
        public const string FPTR_FUNC_END_REMOVAL = "endRemoval";
        public const string FPTR_FUNC_END_TRAINING = "endTraining";
        public const string FPTR_FUNC_PRINT_DUPLICATE_RECEIPT = "printDuplicateReceipt";
        public const string FPTR_FUNC_PRINT_FISCAL_DOCUMENT_LINE = "printFiscalDocumentLine";
        public const string FPTR_FUNC_PRINT_FIXED_OUTPUT = "printFixedOutput";
        public const string FPTR_FUNC_PRINT_NORMAL = "printNormal";
        public const string FPTR_FUNC_PRINT_PERIODIC_TOTALS_REPORT = "printPeriodicTotalsReport";
        public const string FPTR_FUNC_PRINT_POWER_LOSS_REPORT = "printPowerLossReport";
        public const string FPTR_FUNC_PRINT_REC_CASH = "printRecCash";
        public const string FPTR_FUNC_PRINT_REC_ITEM = "printRecItem";
        /// <summary>
        /// The item adjustment void is spelled in full as printRecItemAdjustmentVoid, while the
        /// package and subtotal voids below shorten to printRecPackageAdjustVoid and
        /// printRecSubtotalAdjustVoid. These names cannot be built from one common pattern.
        /// </summary>
        public const string FPTR_FUNC_PRINT_REC_ITEM_ADJUSTMENT = "printRecItemAdjustment";
        public const string FPTR_FUNC_PRINT_REC_ITEM_ADJUSTMENT_VOID = "printRecItemAdjustmentVoid";
        public const string FPTR_FUNC_PRINT_REC_ITEM_FUEL = "printRecItemFuel";
        public const string FPTR_FUNC_PRINT_REC_ITEM_FUEL_VOID = "printRecItemFuelVoid";
        public const string FPTR_FUNC_PRINT_REC_ITEM_REFUND = "printRecItemRefund";
        public const string FPTR_FUNC_PRINT_REC_ITEM_REFUND_VOID = "printRecItemRefundVoid";
        public const string FPTR_FUNC_PRINT_REC_ITEM_VOID = "printRecItemVoid";
        public const string FPTR_FUNC_PRINT_REC_MESSAGE = "printRecMessage";
        public const string FPTR_FUNC_PRINT_REC_NOT_PAID = "printRecNotPaid";
        public const string FPTR_FUNC_PRINT_REC_PACKAGE_ADJUSTMENT = "printRecPackageAdjustment";
        public const string FPTR_FUNC_PRINT_REC_PACKAGE_ADJUST_VOID = "printRecPackageAdjustVoid";
        public const string FPTR_FUNC_PRINT_REC_REFUND = "printRecRefund";
        public const string FPTR_FUNC_PRINT_REC_REFUND_VOID = "printRecRefundVoid";
        public const string FPTR_FUNC_PRINT_REC_SUBTOTAL = "printRecSubtotal";
        public const string FPTR_FUNC_PRINT_REC_SUBTOTAL_ADJUSTMENT = "printRecSubtotalAdjustment";
        public const string FPTR_FUNC_PRINT_REC_SUBTOTAL_ADJUST_VOID = "printRecSubtotalAdjustVoid";
        public const string FPTR_FUNC_PRINT_REC_TAX_ID = "printRecTaxID";
        public const string FPTR_FUNC_PRINT_REC_TOTAL = "printRecTotal";
        public const string FPTR_FUNC_PRINT_REC_VOID = "printRecVoid";

        // Non-Fiscal functions in NonFiscalPrinter assemblies
        public const string FPTR_FUNC_PRINT_REPORT = "printReport";
        // Fiscal Printer assemblies
        public const string FPTR_FUNC_PRINT_X_REPORT = "printXReport";
        public const string FPTR_FUNC_PRINT_Z_REPORT = "printZReport";

        public const string FPTR_FUNC_RESET_PRINTER = "resetPrinter";
        public const string FPTR_FUNC_SET_DATE = "setDate";
        public const string FPTR_FUNC_SET_HEADER_LINE = "setHeaderLine";
        public const string FPTR_FUNC_SET_POS_ID = "setPOSID";
        public const string FPTR_FUNC_SET_STORE_FISCAL_ID = "setStoreFiscalID";
        public const string FPTR_FUNC_SET_TRAILER_LINE = "setTrailerLine";
        public const string FPTR_FUNC_SET_VAT_TABLE = "setVatTable";
        public const string FPTR_FUNC_SET_VAT_VALUE = "setVatValue";

        // Non-Fiscal functions
        public const string FPTR_FUNC_PRINT_NON_FISCAL = "printNonFiscal";

        public const string FPTR_FUNC_SET_CURRENCY = "setCurrency";
        public const string FPTR_FUNC_GET_DATA = "getData";
        public const string FPTR_FUNC_GET_DATE = "getDate";
        public const string FPTR_FUNC_GET_TOTALIZER = "getTotalizer";
        public const string FPTR_FUNC_GET_VAT_ENTRY = "getVatEntry";

        // Fiscal Printer 1.10 API functions
        public const string FPTR_FUNC_VERIFY_ITEM = "verifyItem";

        #endregion

        #region

        /// <summary>
        /// Property names are PascalCase, unlike the camelCase function names. ID varies in case:
        /// ContractorId ends in lower-case d while ErrorOutID ends in upper-case ID, and each must
        /// be used exactly as spelled.
        /// </summary>
        public const string FPTR_PROP_ACTUAL_CURRENCY = "ActualCurrency";
        public const string FPTR_PROP_ADDITIONAL_HEADER = "AdditionalHeader";
        public const string FPTR_PROP_ADDITIONAL_TRAILER = "AdditionalTrailer";
        public const string FPTR_PROP_AMOUNT_DECIMAL_PLACES = "AmountDecimalPlaces";
        public const string FPTR_PROP_CHANGE_DUE = "ChangeDue";
        public const string FPTR_PROP_CHECK_TOTAL = "CheckTotal";
        public const string FPTR_PROP_CONTRACTOR_ID = "ContractorId";
        public const string FPTR_PROP_COUNTRY_CODE = "CountryCode";
        public const string FPTR_PROP_COVER_OPEN = "CoverOpen";
        public const string FPTR_PROP_DATE_TYPE = "DateType";
        public const string FPTR_PROP_DAY_OPENED = "DayOpened";
        public const string FPTR_PROP_DESCRIPTION_LENGTH = "DescriptionLength";
        public const string FPTR_PROP_DUPLICATE_RECEIPT = "DuplicateReceipt";
        public const string FPTR_PROP_ERROR_LEVEL = "ErrorLevel";
        public const string FPTR_PROP_ERROR_OUT_ID = "ErrorOutID";
        public const string FPTR_PROP_ERROR_STATE = "ErrorState";
        public const string FPTR_PROP_ERROR_STATION = "ErrorStation";
        public const string FPTR_PROP_ERROR_STRING = "ErrorString";
        public const string FPTR_PROP_FISCAL_RECEIPT_STATION = "FiscalReceiptStation";
        public const string FPTR_PROP_FISCAL_RECEIPT_TYPE = "FiscalReceiptType";
        public const string FPTR_PROP_FLAG_WHEN_IDLE = "FlagWhenIdle";
        /// <summary>
        /// Paper properties use the abbreviated station prefixes Jrn, Rec and Slp with Empty and
        /// NearEnd suffixes. NearEnd differs from the NEAREMPTY wording of the status-event
        /// constants.
        /// </summary>
        public const string FPTR_PROP_JRN_EMPTY = "JrnEmpty";
        public const string FPTR_PROP_JRN_NEAR_END = "JrnNearEnd";
        public const string FPTR_PROP_MESSAGE_LENGTH = "MessageLength";
        public const string FPTR_PROP_MESSAGE_TYPE = "MessageType";
        public const string FPTR_PROP_NUM_HEADER_LINES = "NumHeaderLines";
        public const string FPTR_PROP_NUM_TRAILER_LINES = "NumTrailerLines";
        public const string FPTR_PROP_NUM_VAT_RATES = "NumVatRates";
        public const string FPTR_PROP_POST_LINE = "PostLine";
        public const string FPTR_PROP_PREDEFINED_PAYMENT_LINES = "PredefinedPaymentLines";
        public const string FPTR_PROP_PRE_LINE = "PreLine";
        public const string FPTR_PROP_PRINTER_STATE = "PrinterState";
        public const string FPTR_PROP_QUANTITY_DECIMAL_PLACES = "QuantityDecimalPlaces";
        public const string FPTR_PROP_QUANTITY_LENGTH = "QuantityLength";
        public const string FPTR_PROP_REC_EMPTY = "RecEmpty";
        public const string FPTR_PROP_REC_NEAR_END = "RecNearEnd";
        public const string FPTR_PROP_REMAINING_FISCAL_MEMORY = "RemainingFiscalMemory";
        public const string FPTR_PROP_RESERVED_WORD = "ReservedWord";
        public const string FPTR_PROP_SLP_EMPTY = "SlpEmpty";
        public const string FPTR_PROP_SLP_NEAR_END = "SlpNearEnd";
        public const string FPTR_PROP_SLIP_SELECTION = "SlipSelection";
        public const string FPTR_PROP_TOTALIZER_TYPE = "TotalizerType";
        public const string FPTR_PROP_TRAINING_MODE_ACTIVE = "TrainingModeActive";

        #endregion

        #region

        // Method parameter names
        public const string FPTR_PARAM_STATION = "station";
        /// <summary>
        /// Parameter names are camelCase like the function names, with two exceptions in all upper
        /// case: POSID for FPTR_PARAM_POS_ID and ID for FPTR_PARAM_ID.
        /// </summary>
        public const string FPTR_PARAM_DATA = "data";
        public const string FPTR_PARAM_PRINT_HEADER = "printHeader";
        public const string FPTR_PARAM_DOCUMENT_TYPE = "documentType";
        public const string FPTR_PARAM_LINE_NUMBER = "lineNumber";
        public const string FPTR_PARAM_AMOUNT = "amount";
        public const string FPTR_PARAM_DESCRIPTION = "description";
        public const string FPTR_PARAM_PRICE = "price";
        public const string FPTR_PARAM_QUANTITY = "quantity";
        public const string FPTR_PARAM_UNIT_AMOUNT = "unitAmount";
        public const string FPTR_PARAM_UNIT_PRICE = "unitPrice";
        public const string FPTR_PARAM_UNIT_NAME = "unitName";
        public const string FPTR_PARAM_ADJUSTMENT_TYPE = "adjustmentType";
        public const string FPTR_PARAM_MESSAGE = "message";
        public const string FPTR_PARAM_TOTAL = "total";
        public const string FPTR_PARAM_PAYMENT = "payment";
        public const string FPTR_PARAM_REPORT_TYPE = "reportType";
        public const string FPTR_PARAM_START_NUM = "startNum";
        public const string FPTR_PARAM_END_NUM = "endNum";
        public const string FPTR_PARAM_DATE = "date";
        public const string FPTR_PARAM_TEXT = "text";
        public const string FPTR_PARAM_DOUBLE_WIDTH = "doubleWidth";
        public const string FPTR_PARAM_POS_ID = "POSID";
        public const string FPTR_PARAM_CASHIER_ID = "cashierID";
        public const string FPTR_PARAM_VAT_ADJUSTMENT = "vatAdjustment";
        public const string FPTR_PARAM_VAT_ID = "vatID";
        public const string FPTR_PARAM_VAT_INFO = "vatInfo";
        public const string FPTR_PARAM_VAT_VALUE = "vatValue";
        public const string FPTR_PARAM_NEW_CURRENCY = "newCurrency";
        public const string FPTR_PARAM_DATA_ITEM = "dataItem";
        public const string FPTR_PARAM_OPT_ARGS = "optArgs";
        public const string FPTR_PARAM_TIMEOUT = "timeout";
        public const string FPTR_PARAM_DATE1 = "date1";
        public const string FPTR_PARAM_DATE2 = "date2";
        public const string FPTR_PARAM_DOCUMENT_AMOUNT = "documentAmount";
        public const string FPTR_PARAM_DOCUMENT_LINE = "documentLine";
        public const string FPTR_PARAM_SPECIAL_TAX = "specialTax";
        public const string FPTR_PARAM_SPECIAL_TAX_NAME = "specialTaxName";
        /// <summary>
        /// taxId ends in lower-case d, while FPTR_PARAM_VAT_ID is vatID and FPTR_PARAM_CASHIER_ID
        /// is cashierID. The spelling of ID therefore cannot be derived from the constant name.
        /// </summary>
        public const string FPTR_PARAM_TAX_ID = "taxId";

        // 1.10 added parameter names to JavaPOS API
        public const string FPTR_PARAM_ID = "ID";
        public const string FPTR_PARAM_ITEM_NAME = "itemName";

        // Argument return field variable names
        public const string FPTR_RET_DATA = "data";
        /// <summary>
        /// Three return names repeat parameter strings exactly: data, optArgs and date equal
        /// FPTR_PARAM_DATA, FPTR_PARAM_OPT_ARGS and FPTR_PARAM_DATE. The string alone does not show
        /// whether it names a parameter or a return field. Only vatRate has no parameter
        /// counterpart.
        /// </summary>
        public const string FPTR_RET_OPT_ARGS = "optArgs";
        public const string FPTR_RET_DATE = "date";
        public const string FPTR_RET_VAT_RATE = "vatRate";
        #endregion
    }
}
