namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// Represents the constants for the string attributes the service can use
  /// </summary>
  public static class DocumentPrinterConst
  {
    // --- Function Names ---

    /// <summary>
    /// The function name used by the service interface to call the printDocument method
    /// </summary>
    public const string DPTR_FUNC_PRINT_DOCUMENT = "printDocument";
    /// <summary>
    /// The function name used by the service interface to call the printMemoryDocument method
    /// </summary>
    public const string DPTR_FUNC_PRINT_MEMORY_DOCUMENT = "printMemoryDocument";
    /// <summary>
    /// The function name used by the service interface to call the getAttributes method
    /// </summary>
    public const string DPTR_FUNC_GET_ATTRIBUTES = "getAttributes";
    /// <summary>
    /// The function name used by the service interface to call the getSupportedMediaTypes method
    /// </summary>
    public const string DPTR_FUNC_GET_SUPPORTED_MEDIA_TYPES = "getSupportedMediaTypes";

    // --- Parameter Names ---
    /// <summary>
    /// The parameter name used in service interface calls
    /// </summary>
    public const string DPTR_PARAM_DATA = "data";
    /// <summary>
    /// The parameter name used in service interface calls
    /// </summary>
    public const string DPTR_PARAM_URL = "url";
    /// <summary>
    /// The parameter name used in service interface calls
    /// </summary>
    public const string DPTR_PARAM_MEDIA_TYPE = "mediaType";
    /// <summary>
    /// The parameter name used in service interface calls
    /// </summary>
    public const string DPTR_PARAM_ATTRIBUTES = "attributes";

    // --- Return Parameter Names ---
    /// <summary>
    /// The parameter name of the service interface return values
    /// </summary>
    public const string DPTR_RET_ERROR_CODE = "errorCode";
    /// <summary>
    /// The parameter name of the service interface event
    /// </summary>
    public const string DPTR_EVARGS_STATUS_UPDATE = "statusUpdate";

    // --- Printer Attributes ---

    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_COLOR_SUPPORTED = "color-supported";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PAGES_PER_MINUTE = "pages-per-minute";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PAGES_PER_MINUTE_COLOR = "pages-per-minute-color";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PDL_OVERRIDE_SUPPORTED = "pdl-override-supported";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_INFO = "printer-info";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_IS_ACCEPTING_JOBS = "printer-is-accepting-jobs";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_LOCATION = "printer-location";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_MAKE_AND_MODEL = "printer-make-and-model";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_MESSAGE_FROM_OPERATOR = "printer-message-from-operator";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_MORE_INFO = "printer-more-info";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_MORE_INFO_MANUFACTURER = "printer-more-info-manufacturer";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_NAME = "printer-name";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_STATE = "printer-state";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_STATE_REASONS = "printer-state-reasons";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_PRINTER_URI = "printer-uri";
    /// <summary>
    /// The string uses the printer-Attributes to get the information from the printer
    /// </summary>
    public const string DPTR_ATTR_QUEUED_JOB_COUNT = "queued-job-count";
    /// <summary>
    /// The name of the document printer exception
    /// </summary>
    public const string DPTR_EX_DOCUMENT_PRINTER = "documentPrinterException";
    /// <summary>
    /// The IPP request property for copies
    /// </summary>
    public const string IPP_ATTR_COPIES = "copies";
    /// <summary>
    /// All unsupported attributes in a request are ignored and a warning message is returned
    /// </summary>
    public const string IPP_ATTR_FIDELITY = "ipp-attribute-fidelity";
    /// <summary>
    /// The IPP request property for media
    /// </summary>
    public const string IPP_ATTR_MEDIA = "media";
    /// <summary>
    /// The IPP request property for orientation requested
    /// </summary>
    public const string IPP_ATTR_ORIENTATION_REQUESTED = "orientation-requested";
    /// <summary>
    /// The IPP request property for page ranges
    /// </summary>
    public const string IPP_ATTR_PAGE_RANGES = "page-ranges";
    /// <summary>
    /// The IPP request property for printer resolution in DPI
    /// </summary>
    public const string IPP_ATTR_PRINTER_RESOLUTION = "printer-resolution";
    /// <summary>
    /// The IPP request property for print quality
    /// </summary>
    public const string IPP_ATTR_PRINT_QUALITY = "print-quality";
    /// <summary>
    /// The IPP request property for requesting user name
    /// </summary>
    public const string IPP_ATTR_REQUESTING_USER_NAME = "requesting-user-name";
    /// <summary>
    /// The IPP request property for sides
    /// </summary>
    public const string IPP_ATTR_SIDES = "sides";
    /// <summary>
    /// Portrait value (ORIENTATION_REQUESTED)
    /// </summary>
    public const string IPP_VALUE_PORTRAIT = "3";

    /// <summary>
    /// Landscape value (ORIENTATION_REQUESTED)
    /// </summary>
    public const string IPP_VALUE_LANDSCAPE = "4";

    /// <summary>
    /// Reverse Landscape value (ORIENTATION_REQUESTED)
    /// </summary>
    public const string IPP_VALUE_REVERSE_LANDSCAPE = "5";

    /// <summary>
    /// Reverse Portrait value (ORIENTATION_REQUESTED)
    /// </summary>
    public const string IPP_VALUE_REVERSE_PORTRAIT = "6";

    /// <summary>
    /// IPP draft value (PRINT_QUALITY)
    /// </summary>
    public const string IPP_VALUE_DRAFT = "3";

    /// <summary>
    /// IPP normal value (PRINT_QUALITY)
    /// </summary>
    public const string IPP_VALUE_NORMAL = "4";

    /// <summary>
    /// IPP high value (PRINT_QUALITY)
    /// </summary>
    public const string IPP_VALUE_HIGH = "5";

    /// <summary>
    /// IPP one-sided value (SIDES)
    /// </summary>
    public const string IPP_VALUE_ONE_SIDED = "one-sided";

    /// <summary>
    /// IPP two-sided-long-edge value (SIDES)
    /// </summary>
    public const string IPP_VALUE_TWO_SIDED_LONG_EDGE = "two-sided-long-edge";

    /// <summary>
    /// IPP two-sided-short-edge value (SIDES)
    /// </summary>
    public const string IPP_VALUE_TWO_SIDED_SHORT_EDGE = "two-sided-short-edge";

    /// <summary>
    /// The state sent when the document format requested is not supported (IPP_E_CLIENT_ERROR_DOCUMENT_FORMAT_NOT_SUPPORTED)
    /// </summary>
    public const int IPP_E_CLIENT_ERROR_DOCUMENT_FORMAT_NOT_SUPPORTED = 0x40A;

    /// <summary>
    /// The state sent the request contains an attribute or value that is not supported (IPP_E_CLIENT_ERROR_ATTRIBUTES_OR_VALUES_NOT_SUPPORTED)
    /// </summary>
    public const int IPP_E_CLIENT_ERROR_ATTRIBUTES_OR_VALUES_NOT_SUPPORTED = 0x40B;

    /// <summary>
    /// The state sent if the printer-uri attribute does not have a scheme of ipp or ipps (IPP_E_CLIENT_ERROR_URI_SCHEME_NOT_SUPPORTED)
    /// </summary>
    public const int IPP_E_CLIENT_ERROR_URI_SCHEME_NOT_SUPPORTED = 0x40C;

    /// <summary>
    /// Can be sent at any time: the printer aborted the job for some reason (IPP_E_SERVER_ERROR_JOB_CANCELED)
    /// </summary>
    public const int IPP_E_SERVER_ERROR_JOB_CANCELED = 0x508;
    /// <summary>
    /// Can be sent at any time: the printer aborted the job for some reason (IPP_E_SERVER_ERROR_INTERNAL_ERROR)
    /// </summary>
    public const int IPP_E_SERVER_ERROR_INTERNAL_ERROR = 0x500;
    /// <summary>
    /// Can be sent at any time: the printer aborted the job for some reason (IPP_E_SERVER_ERROR_DEVICE_ERROR)
    /// </summary>
    public const int IPP_E_SERVER_ERROR_DEVICE_ERROR = 0x504;

    /// <summary>
    /// IPP mime media type auto-sense value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_AUTOSENSE = "application/octet-stream";
    /// <summary>
    /// IPP mime media type image/gif value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_GIF = "image/gif";
    /// <summary>
    /// IPP mime media type image/jpeg value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_JPEG = "image/jpeg";
    /// <summary>
    /// IPP mime media type application/vnd.hp-PCL used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_PCL = "application/vnd.hp-PCL";
    /// <summary>
    /// IPP mime media type application/pdf value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_PDF = "application/pdf";
    /// <summary>
    /// IPP mime media type image/png value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_PNG = "image/png";
    /// <summary>
    /// IPP mime media type application/postscript value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_POSTSCRIPT = "application/postscript";
    /// <summary>
    /// IPP mime media type text/html value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_HTML = "text/html";
    /// <summary>
    /// IPP mime media type text/html; charset=us-ascii value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_HTML_US_ASCII = "text/html; charset=us-ascii";
    /// <summary>
    /// IPP mime media type text/html; charset=utf-16 value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_HTML_UTF_16 = "text/html; charset=utf-16";
    /// <summary>
    /// IPP mime media type text/html; charset=utf-16be value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_HTML_UTF_16BE = "text/html; charset=utf-16be";
    /// <summary>
    /// IPP mime media type text/html; charset=utf-16le value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_HTML_UTF_16LE = "text/html; charset=utf-16le";
    /// <summary>
    /// IPP mime media type text/html; charset=utf-8 value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_HTML_UTF_8 = "text/html; charset=utf-8";
    /// <summary>
    /// IPP mime media type text/plain value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_PLAIN_HOST = "text/plain";
    /// <summary>
    /// IPP mime media type text/plain; charset=us-ascii value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_PLAIN_US_ASCII = "text/plain; charset=us-ascii";
    /// <summary>
    /// IPP mime media type text/plain; charset=utf-16 value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_PLAIN_UTF_16 = "text/plain; charset=utf-16";
    /// <summary>
    /// IPP mime media type text/plain; charset=utf-16be value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_PLAIN_UTF_16BE = "text/plain; charset=utf-16be";
    /// <summary>
    /// IPP mime media type text/plain; charset=utf-16le value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_PLAIN_UTF_16LE = "text/plain; charset=utf-16le";
    /// <summary>
    /// IPP mime media type text/plain; charset=utf-8 value used only with the getSupportedMediaTypes function of IDocumentPrinter interface.
    /// </summary>
    public const string MIME_TYPE_TEXT_PLAIN_UTF_8 = "text/plain; charset=utf-8";
  }
}
