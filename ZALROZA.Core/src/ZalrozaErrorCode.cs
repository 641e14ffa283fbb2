#region Suppress Compilator error for DOT COM Members
//To skip AreEqual compilation error
[assembly: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Scope = "member", Target = "ZALROZA.Core.VoucherRefund.#MRN")]
[assembly: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Scope = "member", Target = "ZALROZA.Core.VoucherRefund.#GetJson()")]
[assembly: System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Scope = "member", Target = "ZALROZA.Core.Refund.#ApprovalCode")]
#endregion
namespace ZALROZA.Core
{
    /// <summary>
    /// Plugin Error code
    /// </summary>
    enum ZalrozaErrorCode
    {
        /// <summary>
        /// Unknown Error
        /// </summary>
        UNKNOWN = 0,
        /// <summary>
        /// Store Manual : The parameter configuration file is missing  please verify if PIL to see the help
        /// </summary>
        CONFIG_FILE_NOT_FOUND = 1,
        /// <summary>
        /// Store Manual : The parameter configuration file is invalid in Contact STAR SERVICE FOR ASSISTANCE
        /// </summary>
        CONFIG_FILE_INVALID = 2,

        /// <summary>
        /// Store Manual : Transaction data file not found please verify printer.
        /// </summary>
        TRANSACTION_DATA_FILE_NOT_FOUND = 3,

        /// <summary>
        /// Store Manual : There is important transaction information missing, please verify your printer.
        /// </summary>
        MISSING_MANDATORY_DATA = 4,

        /// <summary>
        /// Store Manual :  The PLR API received an Invalid xml please contact  the STAR service for assistace.
        /// </summary>
        TRANSACTION_DATA_XMLINVALID = 5,

        /// <summary>
        /// Store Manual :  We connot get a valid response from PI web services, please check if all cash-register 
        /// are available and if the network connection is working then try again.
        /// </summary>
        PI_WS_ERROR = 6,

        /// <summary>
        ///  Store Manual : The PI web services return invalid xml. Please contact STAR service for assistance. 
        ///  If the error occurs again, please contact STAR Service for assistance.
        /// </summary>
        PI_WS_XMLDATA_INVALID = 7,

        /// <summary>
        ///  Store Manual : The invoice is not inserted in fenviRia, 
        ///  please save transaction data file and all the transaction print and contact STAR service for assistance.
        /// </summary>
        INSERT_INVOICE_ERROR = 8,
        /// <summary>
        ///  Store Manual : The passed Invoice identifier is already exists in fenviria , 
        ///  Please discard transaction files and re-execute purchase, if the error persists, please contact STAR service for assistance. 
        /// </summary>
        INSERT_INVOICE_INVOICE_ALREADY_EXIST = 9,
        /// <summary>
        /// Store Manual : The passed Invoice identifier is already exists in fenviria,  
        /// Please discard transaction files and re-execute purchase, if the error persists, please contact STAR service for assistance. 
        /// </summary>
        INSERT_INVOICE_INVOICE_ALREADY_ATTACHED = 10,

        /// <summary>
        /// Store Manual : We are unable to print the voucher correctly please be sure that the printer is ready and try to 
        /// reprint the voucher in  the refund point  please  contact Star service for assistance. 
        /// </summary>
        CREATE_VOUCHER_ERROR = 11,

        /// <summary>
        /// Store Manual : We are unable to void the voucher, please contact Star service if the transaction is legitimate
        /// and retrieve the voucher number
        /// </summary>
        VOID_VOUCHER_ERROR = 12,

        /// <summary>
        /// Store Manual : Error while resolving voucher details 
        /// </summary>
        RETRIEVE_VOUCHER_ERROR = 13,

        /// <summary>
        /// Codes 14 to 23 carry no store manual text; callers show their own message.
        /// </summary>
        GET_REFUND_AMOUNT_FAILED_ERROR = 14,

        PERFORM_BRT_SEARCH_FAILED_ERROR = 15,

        SEARCH_CUSTOMER_FAILED_ERROR = 16,

        /// <summary>
        /// Store Manual : The invoice you're trying to update does not exist in the database
        /// </summary>
        GET_INVOICE_FAILED = 17,

        /// <summary>
        /// Values are explicit, so new codes must take unused numbers to keep existing codes
        /// stable.
        /// </summary>
        OPOS_PRINTER_INSTANCE_ERROR = 18,

        DESERIALIZE_PI_RESPONSE_FAIL = 19,

        INVOICE_CONTAINS_REFUNDED_ITEMS = 20,

        VOUCHER_TEMPLATE_NOT_FOUND = 21,

        INVALID_ARGUMENT_FOR_PROCESS = 22,

        PRINT_TEXT_FILE_ERROR = 23,

        AUTHORIZE_CREDIT_CARD_FAILED = 24,

        PERFORM_COUNTRY_SEARCH_FAILED_ERROR = 25
    }
}
