/*
 * Collects the constants for a scale transaction device and the IScaleTransaction contract built
 * on IUPOSDevice. ScaleTransactionConst supplies error codes, configuration keys that name a
 * printer, an operator display and a customer display, and string keys for functions, properties,
 * parameters and return values. Those keys are spelled like the interface's method and parameter
 * names. IScaleTransaction offers receipt begin and end calls, plain and extended weighing calls
 * that each also have a delayed-print form, and display and identification helpers.
 */
using System;
namespace BelleTor.DeviceService.Definitions
{
    /// <summary>
    /// The error codes start at 201, which is UposConst.UPOSERREXT 200 plus 1. LineDisplayConst
    /// uses the same starting value for JPOS_EDISP_TOOBIG, so an extended code only has meaning
    /// together with the device that reported it. Codes 201 to 209 form three groups of three,
    /// CLOSED, NOTCLAIMED and DISABLED, each repeated for PRT, OPD and CUD.
    /// </summary>
    public static class ScaleTransactionConst
    {
        //  Error Codes
        public const int
            JPOS_ESTM_PRT_CLOSED = 201,
            JPOS_ESTM_OPD_CLOSED = 202,
            JPOS_ESTM_CUD_CLOSED = 203,
            JPOS_ESTM_PRT_NOTCLAIMED = 204,
            JPOS_ESTM_OPD_NOTCLAIMED = 205,
            JPOS_ESTM_CUD_NOTCLAIMED = 206,
            JPOS_ESTM_PRT_DISABLED = 207,
            JPOS_ESTM_OPD_DISABLED = 208,
            JPOS_ESTM_CUD_DISABLED = 209,
            JPOS_ESTM_OPD_LAYOUT_UPMISMATCH = 210,
            JPOS_ESTM_OPD_LAYOUT_SPMISMATCH = 211,
            JPOS_ESTM_OPD_LAYOUT_WTMISMATCH = 212,
            JPOS_ESTM_CUD_LAYOUT_SPMISMATCH = 213,
            JPOS_ESTM_PRTREC_LAYOUT_UPMISMATCH = 214,
            JPOS_ESTM_PRTREC_LAYOUT_SPMISMATCH = 215,
            JPOS_ESTM_PRTREC_LAYOUT_WTMISMATCH = 216,
            JPOS_ESTM_PRTJRN_LAYOUT_UPMISMATCH = 217,
            JPOS_ESTM_PRTJRN_LAYOUT_SPMISMATCH = 218,
            JPOS_ESTM_PRTJRN_LAYOUT_WTMISMATCH = 219,
            JPOS_ESTM_ILLEGAL_UNITPRICE = 220,
            JPOS_ESTM_SCALE_OVERWEIGHT = 221,
            JPOS_ESTM_PRTRECEIPT_NOT_PRESENT = 222,
            JPOS_ESTM_PRTRECEIPT_TOO_LONG = 223,
            JPOS_ESTM_PRT_COVEROPEN = 224,
            JPOS_ESTM_PRTREC_EMPTY = 225,
            JPOS_ESTM_PRTJRN_EMPTY = 226,
            JPOS_ESTM_NO_OPD_NO_CUD_REFERENCE = 228,
            JPOS_ESTM_CHECKSUM_ILLEGAL = 230,
            JPOS_ESTM_PRT_BAD_ITEM_QUANTITY = 231,
            JPOS_ESTM_PRT_BAD_PRICE = 232,
            JPOS_ESTM_PRT_BAD_ITEM_DESCR = 233,
            JPOS_ESTM_PRT_BAD_VAT = 234,
            JPOS_ESTM_PRT_RECEIPT_TOTAL_OVERFLOW = 235,
            JPOS_ESTM_PRT_BAD_LENGTH = 236,
            JPOS_ESTM_PRT_WORD_NOT_ALLOWED = 237,
            JPOS_ESTM_PRT_WRONG_STATE = 238,
            JPOS_ESTM_PRT_MISSING_DEVICES = 239;

        /// <summary>
        /// These integer codes run from 1 to 60, well below the error range from 201 upward, so
        /// they cannot collide with an error code.
        /// </summary>
        public const int
            SETSCALEREF = 1,
            PASSCHECKSUM = 10,
            DISPLAYSCALEID = 20,
            READVDPARAMETERS = 40,
            READNAMEDPIPE = 50,
            GETSTATUS = 60;

        //Exceptions
        public const int
            DEV_NULL = 1,
            NO_DS = 2,
            WRONG_CLASSLOADER = 3,
            NO_JARVERS = 4,
            ILLEGAL_VERSION = 5;

        // Configuration Items Strings
        public const String
            ESTM_CFG_PRINTER_DEVICE = "PrinterDevice",
            ESTM_CFG_OPERATOR_DISPLAY_DEVICE = "OperatorDisplayDevice",
            ESTM_CFG_CUSTOMER_DISPLAY_DEVICE = "CustomerDisplayDevice";

        // Methods Strings
        public const String
            ESTM_FUNC_BEGIN_RECEIPT = "beginReceipt",
            ESTM_FUNC_DELAYED_TRANSACTION_PRINT = "delayedTransactionPrint",
            ESTM_FUNC_DISPLAY_ARTICLE = "displayArticle",
            ESTM_FUNC_END_RECEIPT = "endReceipt",
            ESTM_FUNC_RESET_DISPLAY = "resetDisplay",
            ESTM_FUNC_SCALE_TRANSACTION = "scaleTransaction",
            ESTM_FUNC_SCALE_TRANSACTION_EXTENDED = "scaleTransactionExtended",
            ESTM_FUNC_SCALE_TRANSACTION_DELAYED_PRINT = "scaleTransactionDelayedPrint",
            ESTM_FUNC_SCALE_TRANSACTION_DELAYED_PRINT_EXTENDED = "scaleTransactionDelayedPrintExtended",
            ESTM_FUNC_SHOW_ID = "showId";

        // Properties Strings
        public const String
            ESTM_PROP_ARTICLE_TEXT_LINE_DELAYED_PRINT = "ArticleTextLineDelayedPrint",
            ESTM_PROP_DEVICE_CONTROL_DESCRIPTION = "DeviceControlDescription",
            ESTM_PROP_DEVICE_CONTROL_VERSION = "DeviceControlVersion",
            ESTM_PROP_CUSTOMER_DISPLAY_LAYOUT = "CustomerDisplayLayout",
            ESTM_PROP_DECIMAL_SIGN = "DecimalSign",
            ESTM_PROP_ITEM_DESCRIPTION = "ItemDescription",
            ESTM_PROP_ITEM_VAT_RATE = "ItemVatRate",
            ESTM_PROP_JOURNAL_UNITS_LAYOUT_DELAYED_PRINT = "JournalUnitsLayoutDelayedPrint",
            ESTM_PROP_MAX_DISPLAY_TEXT_CHARS = "MaxDisplayTextChars",
            ESTM_PROP_MAXIMUM_WEIGHT = "MaximumWeight",
            ESTM_PROP_OPERATOR_DISPLAY_LAYOUT = "OperatorDisplayLayout",
            ESTM_PROP_PRINTED_JOURNAL_LINE = "PrintedJournalLine",
            ESTM_PROP_PRINTED_RECEIPT_LINE = "PrintedReceiptLine",
            ESTM_PROP_PRINTER_JOURNAL_LAYOUT = "PrinterJournalLayout",
            ESTM_PROP_PRINTER_RECEIPT_LAYOUT = "PrinterReceiptLayout",
            ESTM_PROP_RECEIPT_UNITS_LAYOUT_DELAYED_PRINT = "ReceiptUnitsLayoutDelayedPrint",
            ESTM_PROP_SALES_PRICE = "SalesPrice",
            ESTM_PROP_SCALE_DISPLAY_TEXT = "ScaleDisplayText",
            ESTM_PROP_STARTING_LINE_CUSTOMER_DISPLAY = "StartingLineCustomerDisplay",
            ESTM_PROP_STARTING_LINE_OPERATOR_DISPLAY = "StartingLineOperatorDisplay",
            ESTM_PROP_TARE_WEIGHT = "TareWeight",
            ESTM_PROP_TRANSACTION_STATUS = "TransactionStatus",
            ESTM_PROP_UNIT_PRICE = "UnitPrice",
            ESTM_PROP_USES_FISCAL_PRINTER = "UsesFiscalPrinter",
            ESTM_PROP_WEIGHT = "Weight",
            ESTM_PROP_WEIGHT_UNIT = "WeightUnit",
            ESTM_PROP_SCALE_TRANSACTION_DELAYED_PRINT_COUNT = "ScaleTransactionDelayedPrintCount";

        // Parameters Strings
        public const String
            ESTM_PARAM_INDEX = "index",
            ESTM_PARAM_TIMEOUT = "timeout",
            ESTM_PARAM_DISPLAY_DEVICE = "displayDevice",
            ESTM_PARAM_ARTICLE_TEXT = "articleText",
            ESTM_PARAM_NUM_FIELD1 = "numField1",
            ESTM_PARAM_NUM_FIELD2 = "numField2",
            ESTM_PARAM_DISPLAY_FLAG = "displayFlag",
            ESTM_PARAM_SCALE_DISPLAY_TEXT = "scaleDisplayText",
            ESTM_PARAM_UNIT_PRICE = "unitPrice",
            ESTM_PARAM_TARE_WEIGHT = "tareWeight",
            ESTM_RET_SALES_PRICE = "salesPrice",
            ESTM_RET_WEIGHT = "weight";
    }

    public interface IScaleTransaction : IUPOSDevice
    {

        /// <summary>
        /// Takes a bool and returns nothing. IScanner.setEnabled instead takes a string and returns
        /// a DeviceServiceResponse, so code that enables several device kinds cannot share one call
        /// shape.
        /// </summary>
        void setEnabled(bool isToEnable);

        /// <summary>
        /// ESTM_FUNC_BEGIN_RECEIPT holds this method's name as a string, and ESTM_FUNC_END_RECEIPT
        /// holds the name of endReceipt.
        /// </summary>
        void beginReceipt();

        /// <summary>
        /// The index argument is spelled like the key ESTM_PARAM_INDEX. As a plain int, its valid
        /// range is not expressed in the signature.
        /// </summary>
        void delayedTransactionPrint(int index);

        /// <summary>
        /// The four parameters are spelled like ESTM_PARAM_ARTICLE_TEXT, ESTM_PARAM_NUM_FIELD1,
        /// ESTM_PARAM_NUM_FIELD2 and ESTM_PARAM_DISPLAY_FLAG. Both number fields are strings, not
        /// numeric types.
        /// </summary>
        void displayArticle(String articleText, String numField1, String numField2, Boolean displayFlag);

        void endReceipt();

        void resetDisplay();

        /// <summary>
        /// Returns nothing, whereas the extended form returns ScaleTransactionData.
        /// ESTM_PROP_WEIGHT and ESTM_PROP_SALES_PRICE name properties that IUPOSDevice.getProperty
        /// can read. UposConst defines UPOS_FOREVER as -1 for timeout values.
        /// </summary>
        void scaleTransaction(int timeout);

        /// <summary>
        /// The arguments are spelled like ESTM_PARAM_TIMEOUT, ESTM_PARAM_UNIT_PRICE,
        /// ESTM_PARAM_TARE_WEIGHT and ESTM_PARAM_SCALE_DISPLAY_TEXT, and ESTM_RET_SALES_PRICE and
        /// ESTM_RET_WEIGHT name the two return keys. unitPrice is a long, while tareWeight is an
        /// int.
        /// </summary>
        ScaleTransactionData scaleTransactionExtended(int timeout, long unitPrice, int tareWeight, String scaleDisplayText);

        /// <summary>
        /// Has the same signature as scaleTransaction, so only the name, also held in
        /// ESTM_FUNC_SCALE_TRANSACTION_DELAYED_PRINT, tells the two calls apart.
        /// </summary>
        void scaleTransactionDelayedPrint(int timeout);

        /// <summary>
        /// Takes the same arguments and returns the same type as scaleTransactionExtended.
        /// </summary>
        ScaleTransactionData scaleTransactionDelayedPrintExtended(int timeout, long unitPrice, int tareWeight, String scaleDisplayText);

        /// <summary>
        /// displayDevice is a string spelled like ESTM_PARAM_DISPLAY_DEVICE. The only displays this
        /// file names are the ones keyed by ESTM_CFG_OPERATOR_DISPLAY_DEVICE and
        /// ESTM_CFG_CUSTOMER_DISPLAY_DEVICE.
        /// </summary>
        void showId(String displayDevice);
    }
}
