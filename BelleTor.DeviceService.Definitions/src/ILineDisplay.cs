using System;
namespace BelleTor.DeviceService.Definitions
{
    /// <summary>
    /// Line display constants. Values in different groups overlap, such as 0, 1 and 2 appearing in
    /// several groups, so a value only has meaning next to the property or parameter it belongs to.
    /// </summary>
    public static class LineDisplayConst
    {
        // Blink modes
        public const int
            DISP_CB_NOBLINK = 0,
            DISP_CB_BLINKALL = 1,
            DISP_CB_BLINKEACH = 2;

        // Character sets
        public const int
            DISP_CCS_NUMERIC = 0,
            DISP_CCS_ALPHA = 1,
            DISP_CCS_ASCII = 998,
            DISP_CCS_KANA = 10,
            DISP_CCS_KANJI = 11,
            DISP_CCS_UNICODE = 997;

        // Cursor types (capabilities)
        public const int
            DISP_CCT_NONE = 0,
            DISP_CCT_FIXED = 1,
            DISP_CCT_BLOCK = 2,
            DISP_CCT_HALFBLOCK = 4,
            DISP_CCT_UNDERLINE = 8,
            DISP_CCT_REVERSE = 16,
            DISP_CCT_OTHER = 32,
            DISP_CCT_BLINK = 64;

        /// <summary>
        /// DISP_CRB_* values. Only NONE and SINGLE exist, 0 and 1.
        /// </summary>
        public const int
            DISP_CRB_NONE = 0,
            DISP_CRB_SINGLE = 1;

        // Reverse modes
        public const int
            DISP_CR_NONE = 0,
            DISP_CR_REVERSEALL = 1,
            DISP_CR_REVERSEEACH = 2;

        /// <summary>
        /// Character set values. These match DISP_CCS_UNICODE (997) and DISP_CCS_ASCII (998), so
        /// either group can be compared with the same property value. ANSI (999) has no DISP_CCS_
        /// counterpart.
        /// </summary>
        public const int
            DISP_CS_UNICODE = 997,
            DISP_CS_ASCII = 998,
            DISP_CS_ANSI = 999;

        // Cursor types
        public const int
            DISP_CT_NONE = 0,
            DISP_CT_FIXED = 1,
            DISP_CT_BLOCK = 2,
            DISP_CT_HALFBLOCK = 3,
            DISP_CT_UNDERLINE = 4,
            DISP_CT_REVERSE = 5,
            DISP_CT_OTHER = 6,
            DISP_CT_BLINK = 0x10000000;

        // Marquee types
        public const int
            DISP_MT_NONE = 0,
            DISP_MT_UP = 1,
            DISP_MT_DOWN = 2,
            DISP_MT_LEFT = 3,
            DISP_MT_RIGHT = 4,
            DISP_MT_INIT = 5;

        // Marquee formats
        public const int
            DISP_MF_WALK = 0,
            DISP_MF_PLACE = 1;

        /// <summary>
        /// A single named value, 1. No other DISP_GT_ value is defined.
        /// </summary>
        public const int DISP_GT_SINGLE = 1;

        // Display text attributes
        public const int
            DISP_DT_NORMAL = 0,
            DISP_DT_BLINK = 1,
            DISP_DT_REVERSE = 2,
            DISP_DT_BLINK_REVERSE = 3;

        // Scroll directions
        public const int
            DISP_ST_UP = 1,
            DISP_ST_DOWN = 2,
            DISP_ST_LEFT = 3,
            DISP_ST_RIGHT = 4;

        /// <summary>
        /// DISP_SD_* states: off 0, on 1, blink 2.
        /// </summary>
        public const int
            DISP_SD_OFF = 0,
            DISP_SD_ON = 1,
            DISP_SD_BLINK = 2;

        // Bitmap alignment
        public const int
            DISP_BM_ASIS = -11,
            DISP_BM_LEFT = -1,
            DISP_BM_CENTER = -2,
            DISP_BM_RIGHT = -3,
            DISP_BM_TOP = -1,
            DISP_BM_BOTTOM = -3;

        // Error Codes
        public const int
            JPOS_EDISP_TOOBIG = 201,
            JPOS_EDISP_BADFORMAT = 202;

        // Methods Strings
        public const String
            DISP_FUNC_CLEAR_DESCRIPTORS = "clearDescriptors",
            DISP_FUNC_CLEAR_TEXT = "clearText",
            DISP_FUNC_CREATE_WINDOW = "createWindow",
            DISP_FUNC_DEFINE_GLYPH = "defineGlyph",
            DISP_FUNC_DESTROY_WINDOW = "destroyWindow",
            DISP_FUNC_DISPLAY_BITMAP = "displayBitmap",
            DISP_FUNC_DISPLAY_TEXT = "displayText",
            DISP_FUNC_CLEAR_AND_DISPLAY_TEXT = "clearAndDisplayText",
            DISP_FUNC_DISPLAY_TEXT_AT = "displayTextAt",
            DISP_FUNC_READ_CHARACTER_AT_CURSOR = "readCharacterAtCursor",
            DISP_FUNC_REFRESH_WINDOW = "refreshWindow",
            DISP_FUNC_SCROLL_TEXT = "scrollText",
            DISP_FUNC_SET_BITMAP = "setBitmap",
            DISP_FUNC_SET_DESCRIPTORS = "setDescriptor";
    }

    /// <summary>
    /// ILineDisplay provides an interface for showing text on a line display.
    /// </summary>
    public interface ILineDisplay : IUPOSDevice
    {
        /// <summary>
        /// Unlike IScanner.setEnabled, this returns nothing and takes a Boolean, so failure can
        /// only surface as an exception.
        /// </summary>
        void setEnabled(Boolean isToEnable);
        /// <summary>
        /// Clears the window and displays a string in it.
        /// </summary>
        void clearAndDisplayText(String data, int attribute);

        /// <summary>
        /// Clears the text in the associated window of the display.
        /// </summary>
        void clearText();

        /// <summary>
        /// Changes the defined window (specified by X and Y) onto the display.
        /// </summary>
        void createWindow(int viewportRow, int viewportColumn, int viewportHeight, int viewportWidth, int windowHeight, int windowWidth);

        /// <summary>
        /// Restores the window to the entire physical size of the display.
        /// </summary>
        void destroyWindow();

        /// <summary>
        /// Displays a string at the current cursor position of the window.
        /// </summary>
        void displayText(String data, int attribute);

        /// <summary>
        /// Displays a string at the given row and column of the window.
        /// </summary>
        void displayTextAt(int row, int column, String data, int attribute);
    }
}
