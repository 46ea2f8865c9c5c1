/*
 * Wraps the Java class com/seltetec/printer/SeltetecPrinter so that .NET for Android code can use
 * it. Each public constant mirrors the Java static field named in its Register attribute. The
 * constructor builds the Java object through JNI from a Context, a Handler and a Looper. The Java
 * class handle is looked up on first use and cached in a static field, and the constructor needs
 * that handle before it can resolve and cache its own method ID. The long run of static cb_ and
 * id_ fields holds per-method callback delegates and JNI method IDs, mostly in pairs, shared by
 * every instance.
 */
using System;
using Android.Runtime;

namespace Com.Seltetec.Printer
{
    [Register("com/seltetec/printer/SeltetecPrinter", DoNotGenerateAcw = true)]
    public partial class SeltetecPrinter : Java.Lang.Object
    {
        /// <summary>
        /// Alignment values run left 0, center 1, right 2, so center sits between the other two
        /// rather than last. Register ties each managed constant to the Java field with the same
        /// upper-case name. Because these are C# const fields, their values are copied into calling
        /// assemblies at compile time, so a changed value reaches those callers only after they are
        /// rebuilt.
        /// </summary>
        [Register("ALIGNMENT_CENTER")]
        public const int AlignmentCenter = 1;
        [Register("ALIGNMENT_LEFT")]
        public const int AlignmentLeft = 0;
        [Register("ALIGNMENT_RIGHT")]
        public const int AlignmentRight = 2;
        /// <summary>
        /// The automatic status values 2, 4, 8, 32 and 64 are single bits, but AutoStatusNoPaper is
        /// 12, which is 8 | 4. A mask test such as (status &amp; AutoStatusOffLine) != 0 is
        /// therefore also true for 12. A status equal to 12 passes both the 8 test and the 4 test,
        /// so it can only be recognised by comparing for equality.
        /// </summary>
        [Register("AUTO_STATUS_AUTO_RECOVERABLE_ERROR")]
        public const int AutoStatusAutoRecoverableError = 4;
        [Register("AUTO_STATUS_COVER_OPEN")]
        public const int AutoStatusCoverOpen = 32;
        [Register("AUTO_STATUS_NO_PAPER")]
        public const int AutoStatusNoPaper = 12;
        [Register("AUTO_STATUS_OFF_LINE")]
        public const int AutoStatusOffLine = 8;
        [Register("AUTO_STATUS_PAPER_FED")]
        public const int AutoStatusPaperFed = 64;
        [Register("AUTO_STATUS_UNRECOVERABLE_ERROR")]
        public const int AutoStatusUnrecoverableError = 2;
        /// <summary>
        /// Bar code symbology values are the consecutive integers 65 through 73, from UPC-A at 65
        /// up to CODE128 at 73. That numeric order differs from the alphabetical order in which
        /// they are declared here.
        /// </summary>
        [Register("BAR_CODE_CODABAR")]
        public const int BarCodeCodabar = 71;
        [Register("BAR_CODE_CODE128")]
        public const int BarCodeCode128 = 73;
        [Register("BAR_CODE_CODE39")]
        public const int BarCodeCode39 = 69;
        [Register("BAR_CODE_CODE93")]
        public const int BarCodeCode93 = 72;
        [Register("BAR_CODE_EAN13")]
        public const int BarCodeEan13 = 67;
        [Register("BAR_CODE_EAN8")]
        public const int BarCodeEan8 = 68;
        [Register("BAR_CODE_ITF")]
        public const int BarCodeItf = 70;
        [Register("BAR_CODE_UPC_A")]
        public const int BarCodeUpcA = 65;
        [Register("BAR_CODE_UPC_E")]
        public const int BarCodeUpcE = 66;
        /// <summary>
        /// BitmapWidthFull is -1, a value a pixel count never takes, while BitmapWidthNone is 0.
        /// </summary>
        [Register("BITMAP_WIDTH_FULL")]
        public const int BitmapWidthFull = -1;
        [Register("BITMAP_WIDTH_NONE")]
        public const int BitmapWidthNone = 0;
        /// <summary>
        /// Code page constants are sbyte (range -128 to 127), matching Java's signed byte.
        /// CodePageTcvn3 is the only negative one, at -2. No value repeats across the set, which
        /// runs from -2 up to 47, so a switch can give each code page its own case.
        /// </summary>
        [Register("CODE_PAGE_1250_CZECH")]
        public const sbyte CodePage1250Czech = 47;
        [Register("CODE_PAGE_1251_CYRILLIC")]
        public const sbyte CodePage1251Cyrillic = 28;
        [Register("CODE_PAGE_1252_LATIN1")]
        public const sbyte CodePage1252Latin1 = 16;
        [Register("CODE_PAGE_1253_GREEK")]
        public const sbyte CodePage1253Greek = 24;
        [Register("CODE_PAGE_1254_TURKISH")]
        public const sbyte CodePage1254Turkish = 25;
        [Register("CODE_PAGE_1255_HEBREW_NEW_CODE")]
        public const sbyte CodePage1255HebrewNewCode = 33;
        [Register("CODE_PAGE_1256_ARABIC")]
        public const sbyte CodePage1256Arabic = 40;
        [Register("CODE_PAGE_1257_BALTIC")]
        public const sbyte CodePage1257Baltic = 26;
        [Register("CODE_PAGE_1258_VIETNAM")]
        public const sbyte CodePage1258Vietnam = 41;
        [Register("CODE_PAGE_437_USA")]
        public const sbyte CodePage437Usa = 0;
        [Register("CODE_PAGE_737_GREEK")]
        public const sbyte CodePage737Greek = 29;
        [Register("CODE_PAGE_775_BALTIC")]
        public const sbyte CodePage775Baltic = 30;
        [Register("CODE_PAGE_850_MULTILINGUAL")]
        public const sbyte CodePage850Multilingual = 2;
        [Register("CODE_PAGE_852_LATIN2")]
        public const sbyte CodePage852Latin2 = 18;
        [Register("CODE_PAGE_855_CYRILLIC")]
        public const sbyte CodePage855Cyrillic = 36;
        [Register("CODE_PAGE_857_TURKISH")]
        public const sbyte CodePage857Turkish = 37;
        [Register("CODE_PAGE_858_EURO")]
        public const sbyte CodePage858Euro = 19;
        [Register("CODE_PAGE_860_PORTUGUESE")]
        public const sbyte CodePage860Portuguese = 3;
        [Register("CODE_PAGE_862_HEBREW_DOS_CODE")]
        public const sbyte CodePage862HebrewDosCode = 21;
        [Register("CODE_PAGE_863_CANADIAN_FRENCH")]
        public const sbyte CodePage863CanadianFrench = 4;
        [Register("CODE_PAGE_864_ARABIC")]
        public const sbyte CodePage864Arabic = 22;
        [Register("CODE_PAGE_865_NORDIC")]
        public const sbyte CodePage865Nordic = 5;
        [Register("CODE_PAGE_866_CYRILLIC2")]
        public const sbyte CodePage866Cyrillic2 = 17;
        [Register("CODE_PAGE_928_GREEK")]
        public const sbyte CodePage928Greek = 38;
        [Register("CODE_PAGE_FARSI")]
        public const sbyte CodePageFarsi = 27;
        [Register("CODE_PAGE_KATAKANA")]
        public const sbyte CodePageKatakana = 1;
        [Register("CODE_PAGE_KHMER_CAMBODIA")]
        public const sbyte CodePageKhmerCambodia = 42;
        [Register("CODE_PAGE_TCVN3")]
        public const sbyte CodePageTcvn3 = -2;
        [Register("CODE_PAGE_THAI11")]
        public const sbyte CodePageThai11 = 34;
        [Register("CODE_PAGE_THAI14")]
        public const sbyte CodePageThai14 = 31;
        [Register("CODE_PAGE_THAI16")]
        public const sbyte CodePageThai16 = 39;
        [Register("CODE_PAGE_THAI18")]
        public const sbyte CodePageThai18 = 35;
        [Register("CODE_PAGE_THAI42")]
        public const sbyte CodePageThai42 = 23;
        /// <summary>
        /// Print colors are black 0 and red 1.
        /// </summary>
        [Register("COLOR_BLACK")]
        public const int ColorBlack = 0;
        [Register("COLOR_RED")]
        public const int ColorRed = 1;
        private static IntPtr D_jfieldId;
        /// <summary>
        /// Direction values count quarter turns: value × 90 gives the rotation in degrees. For
        /// example, Direction270DegreeRotation is 3 because 3 × 90 = 270, and the 90-degree
        /// constant is 1 even though it is declared last.
        /// </summary>
        [Register("DIRECTION_0_DEGREE_ROTATION")]
        public const int Direction0DegreeRotation = 0;
        [Register("DIRECTION_180_DEGREE_ROTATION")]
        public const int Direction180DegreeRotation = 2;
        [Register("DIRECTION_270_DEGREE_ROTATION")]
        public const int Direction270DegreeRotation = 3;
        [Register("DIRECTION_90_DEGREE_ROTATION")]
        public const int Direction90DegreeRotation = 1;
        /// <summary>
        /// The double-byte font values 124 to 127 sit at the top of the sbyte range, 127 being
        /// sbyte.MaxValue. None of them overlaps a single-byte code page value above, whose largest
        /// is 47.
        /// </summary>
        [Register("DOUBLE_BYTE_FONT_BIG5")]
        public const sbyte DoubleByteFontBig5 = 125;
        [Register("DOUBLE_BYTE_FONT_GB2312")]
        public const sbyte DoubleByteFontGb2312 = 126;
        [Register("DOUBLE_BYTE_FONT_KS5601")]
        public const sbyte DoubleByteFontKs5601 = 124;
        [Register("DOUBLE_BYTE_FONT_SHIFT_JIS")]
        public const sbyte DoubleByteFontShiftJis = 127;
        /// <summary>
        /// Drawer connector pins 2 and 5 are selected by 0 and 1, not by the pin numbers
        /// themselves.
        /// </summary>
        [Register("DRAWER_CONNECTOR_PIN2")]
        public const int DrawerConnectorPin2 = 0;
        [Register("DRAWER_CONNECTOR_PIN5")]
        public const int DrawerConnectorPin5 = 1;
        /// <summary>
        /// HRI placement values form two bits: above is 1, below is 2, and above-and-below is 3,
        /// which equals 1 | 2. A value of 0 means the characters are not printed.
        /// </summary>
        [Register("HRI_CHARACTERS_ABOVE_AND_BELOW_BAR_CODE")]
        public const int HriCharactersAboveAndBelowBarCode = 3;
        [Register("HRI_CHARACTERS_ABOVE_BAR_CODE")]
        public const int HriCharactersAboveBarCode = 1;
        [Register("HRI_CHARACTERS_BELOW_BAR_CODE")]
        public const int HriCharactersBelowBarCode = 2;
        [Register("HRI_CHARACTER_NOT_PRINTED")]
        public const int HriCharacterNotPrinted = 0;
        /// <summary>
        /// These KeyString values are plain strings such as "code_page" or "msr_track1". Using the
        /// constant instead of retyping the literal lets the compiler catch a misspelled name,
        /// which a retyped literal would not.
        /// </summary>
        [Register("KEY_STRING_CODE_PAGE")]
        public const string KeyStringCodePage = "code_page";
        [Register("KEY_STRING_DEVICE_NAME")]
        public const string KeyStringDeviceName = "device_name";
        [Register("KEY_STRING_DIRECT_IO")]
        public const string KeyStringDirectIo = "direct_io";
        [Register("KEY_STRING_MONO_PIXELS")]
        public const string KeyStringMonoPixels = "mono_pixels";
        [Register("KEY_STRING_MSR_TRACK1")]
        public const string KeyStringMsrTrack1 = "msr_track1";
        [Register("KEY_STRING_MSR_TRACK2")]
        public const string KeyStringMsrTrack2 = "msr_track2";
        [Register("KEY_STRING_MSR_TRACK3")]
        public const string KeyStringMsrTrack3 = "msr_track3";
        [Register("KEY_STRING_PRINTER_ID")]
        public const string KeyStringPrinterId = "printer_id";
        [Register("KEY_STRING_TOAST")]
        public const string KeyStringToast = "toast";
        /// <summary>
        /// MaxiCode modes 2, 3 and 4 map to 50, 51 and 52, so value − 48 gives the mode number,
        /// e.g. 51 − 48 = 3.
        /// </summary>
        [Register("MAXI_CODE_MODE2")]
        public const int MaxiCodeMode2 = 50;
        [Register("MAXI_CODE_MODE3")]
        public const int MaxiCodeMode3 = 51;
        [Register("MAXI_CODE_MODE4")]
        public const int MaxiCodeMode4 = 52;
        /// <summary>
        /// Message codes cover each integer from 1 to 16 exactly once, so a switch over a message
        /// code can give every one its own case without collision.
        /// </summary>
        [Register("MESSAGE_BLUETOOTH_DEVICE_SET")]
        public const int MessageBluetoothDeviceSet = 7;
        [Register("MESSAGE_COMPLETE_PROCESS_BITMAP")]
        public const int MessageCompleteProcessBitmap = 9;
        [Register("MESSAGE_DEVICE_NAME")]
        public const int MessageDeviceName = 4;
        [Register("MESSAGE_ERROR_CLASSES_NOT_FOUND")]
        public const int MessageErrorClassesNotFound = 16;
        [Register("MESSAGE_ERROR_INVALID_ARGUMENT")]
        public const int MessageErrorInvalidArgument = 13;
        [Register("MESSAGE_ERROR_NV_MEMORY_CAPACITY")]
        public const int MessageErrorNvMemoryCapacity = 15;
        [Register("MESSAGE_ERROR_OUT_OF_MEMORY")]
        public const int MessageErrorOutOfMemory = 14;
        [Register("MESSAGE_LOG")]
        public const int MessageLog = 6;
        [Register("MESSAGE_NETWORK_DEVICE_SET")]
        public const int MessageNetworkDeviceSet = 12;
        [Register("MESSAGE_PRINT_COMPLETE")]
        public const int MessagePrintComplete = 8;
        [Register("MESSAGE_READ")]
        public const int MessageRead = 2;
        [Register("MESSAGE_STATE_CHANGE")]
        public const int MessageStateChange = 1;
        [Register("MESSAGE_TOAST")]
        public const int MessageToast = 5;
        [Register("MESSAGE_USB_DEVICE_SET")]
        public const int MessageUsbDeviceSet = 10;
        [Register("MESSAGE_USB_SERIAL_SET")]
        public const int MessageUsbSerialSet = 11;
        [Register("MESSAGE_WRITE")]
        public const int MessageWrite = 3;
        /// <summary>
        /// MSR reader modes run from 65 to 72. MsrModeNotUsed is the highest value, 72, rather than
        /// 0.
        /// </summary>
        [Register("MSR_MODE_NOT_USED")]
        public const int MsrModeNotUsed = 72;
        [Register("MSR_MODE_TRACK123_AUTO")]
        public const int MsrModeTrack123Auto = 71;
        [Register("MSR_MODE_TRACK123_COMMAND")]
        public const int MsrModeTrack123Command = 65;
        [Register("MSR_MODE_TRACK12_AUTO")]
        public const int MsrModeTrack12Auto = 69;
        [Register("MSR_MODE_TRACK1_AUTO")]
        public const int MsrModeTrack1Auto = 66;
        [Register("MSR_MODE_TRACK23_AUTO")]
        public const int MsrModeTrack23Auto = 70;
        [Register("MSR_MODE_TRACK2_AUTO")]
        public const int MsrModeTrack2Auto = 67;
        [Register("MSR_MODE_TRACK3_AUTO")]
        public const int MsrModeTrack3Auto = 68;
        /// <summary>
        /// NvImageKeyCodes is a string constant, unlike the integer ProcessGetNvImageKeyCodes for
        /// the same subject.
        /// </summary>
        [Register("NV_IMAGE_KEY_CODES")]
        public const string NvImageKeyCodes = "nv_image_key_codes";
        /// <summary>
        /// Printer ID selectors fall into two groups, 1 to 3 and 65 to 69, and no value repeats
        /// within them.
        /// </summary>
        [Register("PRINTER_ID_CODE_PAGE")]
        public const int PrinterIdCodePage = 69;
        [Register("PRINTER_ID_FEATURE_ID")]
        public const int PrinterIdFeatureId = 3;
        [Register("PRINTER_ID_FIRMWARE_VERSION")]
        public const int PrinterIdFirmwareVersion = 65;
        [Register("PRINTER_ID_MANUFACTURER")]
        public const int PrinterIdManufacturer = 66;
        [Register("PRINTER_ID_MODEL_ID")]
        public const int PrinterIdModelId = 1;
        [Register("PRINTER_ID_PRINTER_MODEL")]
        public const int PrinterIdPrinterModel = 67;
        [Register("PRINTER_ID_PRODUCT_SERIAL")]
        public const int PrinterIdProductSerial = 68;
        [Register("PRINTER_ID_TYPE_ID")]
        public const int PrinterIdTypeId = 2;
        /// <summary>
        /// Density and speed both use 0, 1 and 2, from light or low up to dark or high.
        /// PrintDensityDefault is the middle value, 1. Because the two sets share values, an int
        /// alone cannot tell a density from a speed.
        /// </summary>
        [Register("PRINT_DENSITY_DARK")]
        public const int PrintDensityDark = 2;
        [Register("PRINT_DENSITY_DEFAULT")]
        public const int PrintDensityDefault = 1;
        [Register("PRINT_DENSITY_LIGHT")]
        public const int PrintDensityLight = 0;
        [Register("PRINT_SPEED_HIGH")]
        public const int PrintSpeedHigh = 2;
        [Register("PRINT_SPEED_LOW")]
        public const int PrintSpeedLow = 0;
        [Register("PRINT_SPEED_MEDIUM")]
        public const int PrintSpeedMedium = 1;
        /// <summary>
        /// Process codes are distinct integers from 0 to 38, with 12 absent; ProcessNone is 0 and
        /// ProcessResponse is 1. They overlap the message codes, though: 6 is both
        /// ProcessAutoStatusBack and MessageLog, for example. A code therefore has to be read
        /// against the set it came from.
        /// </summary>
        [Register("PROCESS_AUTO_STATUS_BACK")]
        public const int ProcessAutoStatusBack = 6;
        [Register("PROCESS_CONNECTED")]
        public const int ProcessConnected = 22;
        [Register("PROCESS_DEFINE_NV_IMAGE")]
        public const int ProcessDefineNvImage = 19;
        [Register("PROCESS_EXECUTE_DIRECT_IO")]
        public const int ProcessExecuteDirectIo = 9;
        [Register("PROCESS_GET_BATTERY_STATUS")]
        public const int ProcessGetBatteryStatus = 29;
        [Register("PROCESS_GET_BATTERY_VOLTAGE_STATUS")]
        public const int ProcessGetBatteryVoltageStatus = 25;
        [Register("PROCESS_GET_BS_CODE_PAGE")]
        public const int ProcessGetBsCodePage = 26;
        [Register("PROCESS_GET_DOUBLE_BYTE_FONT")]
        public const int ProcessGetDoubleByteFont = 13;
        [Register("PROCESS_GET_MSR_MODE")]
        public const int ProcessGetMsrMode = 30;
        [Register("PROCESS_GET_NV_IMAGE_KEY_CODES")]
        public const int ProcessGetNvImageKeyCodes = 18;
        [Register("PROCESS_GET_POWER_MODE")]
        public const int ProcessGetPowerMode = 8;
        [Register("PROCESS_GET_POWER_SAVING_MODE")]
        public const int ProcessGetPowerSavingMode = 24;
        [Register("PROCESS_GET_PRINTER_ID")]
        public const int ProcessGetPrinterId = 5;
        [Register("PROCESS_GET_PRINT_DENSITY")]
        public const int ProcessGetPrintDensity = 16;
        [Register("PROCESS_GET_PRINT_SPEED")]
        public const int ProcessGetPrintSpeed = 14;
        [Register("PROCESS_GET_RECEIVE_BUFFER_DATA_SIZE")]
        public const int ProcessGetReceiveBufferDataSize = 31;
        [Register("PROCESS_GET_STATUS")]
        public const int ProcessGetStatus = 2;
        [Register("PROCESS_GET_STATUS1")]
        public const int ProcessGetStatus1 = 3;
        [Register("PROCESS_GET_STATUS2")]
        public const int ProcessGetStatus2 = 4;
        [Register("PROCESS_GET_TPH_THEMISTOR_STATUS")]
        public const int ProcessGetTphThemistorStatus = 7;
        [Register("PROCESS_KICK_OUT_CASH_DRAWER")]
        public const int ProcessKickOutCashDrawer = 32;
        [Register("PROCESS_MSR_TRACK")]
        public const int ProcessMsrTrack = 23;
        [Register("PROCESS_NONE")]
        public const int ProcessNone = 0;
        [Register("PROCESS_REMOVE_NV_IMAGE")]
        public const int ProcessRemoveNvImage = 20;
        [Register("PROCESS_RESPONSE")]
        public const int ProcessResponse = 1;
        [Register("PROCESS_SET_BS_CODE_PAGE")]
        public const int ProcessSetBsCodePage = 28;
        [Register("PROCESS_SET_BS_CODE_PAGE_START")]
        public const int ProcessSetBsCodePageStart = 27;
        [Register("PROCESS_SET_DOUBLE_BYTE_FONT")]
        public const int ProcessSetDoubleByteFont = 11;
        [Register("PROCESS_SET_PRINT_DENSITY")]
        public const int ProcessSetPrintDensity = 17;
        [Register("PROCESS_SET_PRINT_SPEED")]
        public const int ProcessSetPrintSpeed = 15;
        [Register("PROCESS_SET_SINGLE_BYTE_FONT")]
        public const int ProcessSetSingleByteFont = 10;
        [Register("PROCESS_SMART_CARD_CHANGE_MODE")]
        public const int ProcessSmartCardChangeMode = 36;
        [Register("PROCESS_SMART_CARD_EXCHANGE_APDU")]
        public const int ProcessSmartCardExchangeApdu = 35;
        [Register("PROCESS_SMART_CARD_POWER_DOWN")]
        public const int ProcessSmartCardPowerDown = 33;
        [Register("PROCESS_SMART_CARD_POWER_UP")]
        public const int ProcessSmartCardPowerUp = 34;
        [Register("PROCESS_SMART_CARD_SELECT")]
        public const int ProcessSmartCardSelect = 38;
        [Register("PROCESS_SMART_CARD_STATUS")]
        public const int ProcessSmartCardStatus = 37;
        [Register("PROCESS_UPDATE_FIRMWARE")]
        public const int ProcessUpdateFirmware = 21;
        /// <summary>
        /// QR error-correction levels L, M, Q and H are 48 to 51 in that order, while QR models 1
        /// and 2 reuse 49 and 50. Because values repeat across the two sets, C# will not accept
        /// both sets as case labels of one switch.
        /// </summary>
        [Register("QR_CODE_ERROR_CORRECTION_LEVEL_H")]
        public const int QrCodeErrorCorrectionLevelH = 51;
        [Register("QR_CODE_ERROR_CORRECTION_LEVEL_L")]
        public const int QrCodeErrorCorrectionLevelL = 48;
        [Register("QR_CODE_ERROR_CORRECTION_LEVEL_M")]
        public const int QrCodeErrorCorrectionLevelM = 49;
        [Register("QR_CODE_ERROR_CORRECTION_LEVEL_Q")]
        public const int QrCodeErrorCorrectionLevelQ = 50;
        [Register("QR_CODE_MODEL1")]
        public const int QrCodeModel1 = 49;
        [Register("QR_CODE_MODEL2")]
        public const int QrCodeModel2 = 50;
        private static IntPtr RemoveModelCheck_jfieldId;
        /// <summary>
        /// Smart card mode is APDU 0 or TPDU 1. Card selection below uses 48, 49 and 50 for the
        /// smart card, SAM1 and SAM2.
        /// </summary>
        [Register("SMART_CARD_MODE_APDU")]
        public const int SmartCardModeApdu = 0;
        [Register("SMART_CARD_MODE_TPDU")]
        public const int SmartCardModeTpdu = 1;
        [Register("SMART_CARD_SELECT_SAM1")]
        public const int SmartCardSelectSam1 = 49;
        [Register("SMART_CARD_SELECT_SAM2")]
        public const int SmartCardSelectSam2 = 50;
        [Register("SMART_CARD_SELECT_SMART_CARD")]
        public const int SmartCardSelectSmartCard = 48;
        /// <summary>
        /// Inserted 8 and Powered 4 are single bits, but Power18v is 3, which equals Power5v 1 |
        /// Power3v 2. A mask test with 1 or with 2 therefore also succeeds for a value of 3.
        /// Telling 3 apart needs the low two bits compared together, e.g. (status &amp; 3) == 3.
        /// </summary>
        [Register("SMART_CARD_STATUS_BIT_INSERTED")]
        public const sbyte SmartCardStatusBitInserted = 8;
        [Register("SMART_CARD_STATUS_BIT_POWERED")]
        public const sbyte SmartCardStatusBitPowered = 4;
        [Register("SMART_CARD_STATUS_BIT_POWER_18V")]
        public const sbyte SmartCardStatusBitPower18v = 3;
        [Register("SMART_CARD_STATUS_BIT_POWER_3V")]
        public const sbyte SmartCardStatusBitPower3v = 2;
        [Register("SMART_CARD_STATUS_BIT_POWER_5V")]
        public const sbyte SmartCardStatusBitPower5v = 1;
        /// <summary>
        /// Status codes above 127, such as 190 or 254, are declared int because they do not fit in
        /// sbyte. The same bits held in a signed byte read as negative, e.g. -2, and equal 254 only
        /// after &amp; 0xFF.
        /// </summary>
        [Register("SMART_CARD_STATUS_CODE_APDU_COMMAND_LENGTH_WRONG")]
        public const int SmartCardStatusCodeApduCommandLengthWrong = 190;
        [Register("SMART_CARD_STATUS_CODE_ATR_TCK_INAVALID")]
        public const int SmartCardStatusCodeAtrTckInavalid = 247;
        [Register("SMART_CARD_STATUS_CODE_ATR_TOO_LONG")]
        public const int SmartCardStatusCodeAtrTooLong = 163;
        [Register("SMART_CARD_STATUS_CODE_ATR_TS_INVALID")]
        public const int SmartCardStatusCodeAtrTsInvalid = 248;
        [Register("SMART_CARD_STATUS_CODE_CARD_NOT_PRESENT")]
        public const int SmartCardStatusCodeCardNotPresent = 254;
        [Register("SMART_CARD_STATUS_CODE_CARD_PROTOCOL_ERROR")]
        public const int SmartCardStatusCodeCardProtocolError = 189;
        [Register("SMART_CARD_STATUS_CODE_CARD_TOO_LONG")]
        public const int SmartCardStatusCodeCardTooLong = 176;
        /// <summary>
        /// Of these codes only CommandSuccessful is 0; the rest range from 1 to 254.
        /// </summary>
        [Register("SMART_CARD_STATUS_CODE_COMMAND_SUCCESSFUL")]
        public const int SmartCardStatusCodeCommandSuccessful = 0;
        [Register("SMART_CARD_STATUS_CODE_DEFECTIVE_VOLTAGE")]
        public const int SmartCardStatusCodeDefectiveVoltage = 3;
        [Register("SMART_CARD_STATUS_CODE_EMV_PROTOCOL_ERROR")]
        public const int SmartCardStatusCodeEmvProtocolError = 187;
        [Register("SMART_CARD_STATUS_CODE_EXCESSIVE_CURRENT")]
        public const int SmartCardStatusCodeExcessiveCurrent = 2;
        private static IntPtr SMART_CARD_STATUS_CODE_INVALID_BYTE_jfieldId;
        [Register("SMART_CARD_STATUS_CODE_PARITY_ERROR")]
        public const int SmartCardStatusCodeParityError = 253;
        [Register("SMART_CARD_STATUS_CODE_SHORT_CIRCUITING")]
        public const int SmartCardStatusCodeShortCircuiting = 162;
        [Register("SMART_CARD_STATUS_CODE_WRONG_COMMAND_LENGTH")]
        public const int SmartCardStatusCodeWrongCommandLength = 1;
        /// <summary>
        /// Connection states run none 0, connecting 1, connected 2, in that order.
        /// </summary>
        [Register("STATE_CONNECTED")]
        public const int StateConnected = 2;
        [Register("STATE_CONNECTING")]
        public const int StateConnecting = 1;
        [Register("STATE_NONE")]
        public const int StateNone = 0;
        /// <summary>
        /// Battery levels full, high, middle and low are 48 to 51, so the value rises as the named
        /// level falls. Low voltage is 32, outside that run and equal to StatusPrintingStopped.
        /// </summary>
        [Register("STATUS_BATTERY_FULL")]
        public const int StatusBatteryFull = 48;
        [Register("STATUS_BATTERY_HIGH")]
        public const int StatusBatteryHigh = 49;
        [Register("STATUS_BATTERY_LOW")]
        public const int StatusBatteryLow = 51;
        [Register("STATUS_BATTERY_LOW_VOLTAGE")]
        public const int StatusBatteryLowVoltage = 32;
        [Register("STATUS_BATTERY_MIDDLE")]
        public const int StatusBatteryMiddle = 50;
        /// <summary>
        /// Several status values repeat: StatusCoverOpen and StatusTphOverHeating are both 4,
        /// StatusErrorOccurred and StatusSmpsMode are both 64, and StatusPrintingStopped and
        /// StatusBatteryLowVoltage are both 32. C# rejects duplicate case labels, so one switch
        /// cannot name both constants of a pair, and the value alone cannot say which is meant.
        /// </summary>
        [Register("STATUS_COVER_OPEN")]
        public const int StatusCoverOpen = 4;
        [Register("STATUS_ERROR_OCCURRED")]
        public const int StatusErrorOccurred = 64;
        [Register("STATUS_NORMAL")]
        public const int StatusNormal = 0;
        [Register("STATUS_PAPER_FED")]
        public const int StatusPaperFed = 8;
        /// <summary>
        /// StatusPaperNearEnd is 12, which is StatusCoverOpen 4 | StatusPaperFed 8, and
        /// StatusPaperNotPresent is 96, which is 64 | 32. Bit tests against the single-bit values
        /// also match these combined values, so only an equality check tells them apart.
        /// </summary>
        [Register("STATUS_PAPER_NEAR_END")]
        public const int StatusPaperNearEnd = 12;
        [Register("STATUS_PAPER_NOT_PRESENT")]
        public const int StatusPaperNotPresent = 96;
        [Register("STATUS_PRINTING_STOPPED")]
        public const int StatusPrintingStopped = 32;
        [Register("STATUS_SMPS_MODE")]
        public const int StatusSmpsMode = 64;
        [Register("STATUS_TPH_OVER_HEATING")]
        public const int StatusTphOverHeating = 4;
        /// <summary>
        /// Tag is the string constant exposed from the Java field TAG.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "SeltetecPrinter";
        /// <summary>
        /// Fonts A, B and C take the low values 0, 1 and 2. Underline 4 or 8, emphasized 16,
        /// reverse 32 and reverse order 64 are single bits above them. One font and any of these
        /// flags can therefore be combined with |, e.g. TextAttributeFontB |
        /// TextAttributeEmphasized | TextAttributeUnderline1 = 1 + 16 + 4 = 21.
        /// </summary>
        [Register("TEXT_ATTRIBUTE_EMPHASIZED")]
        public const int TextAttributeEmphasized = 16;
        [Register("TEXT_ATTRIBUTE_FONT_A")]
        public const int TextAttributeFontA = 0;
        [Register("TEXT_ATTRIBUTE_FONT_B")]
        public const int TextAttributeFontB = 1;
        [Register("TEXT_ATTRIBUTE_FONT_C")]
        public const int TextAttributeFontC = 2;
        [Register("TEXT_ATTRIBUTE_REVERSE")]
        public const int TextAttributeReverse = 32;
        [Register("TEXT_ATTRIBUTE_REVERSE_ORDER")]
        public const int TextAttributeReverseOrder = 64;
        [Register("TEXT_ATTRIBUTE_UNDERLINE1")]
        public const int TextAttributeUnderline1 = 4;
        [Register("TEXT_ATTRIBUTE_UNDERLINE2")]
        public const int TextAttributeUnderline2 = 8;
        /// <summary>
        /// Horizontal size n is (n − 1) × 16, which occupies bits 4 to 6, while vertical size n is
        /// n − 1 in bits 0 to 2. Since the two never share bits, one of each combined with | gives
        /// a unique value, e.g. TextSizeHorizontal2 | TextSizeVertical3 = 16 | 2 = 18.
        /// </summary>
        [Register("TEXT_SIZE_HORIZONTAL1")]
        public const int TextSizeHorizontal1 = 0;
        [Register("TEXT_SIZE_HORIZONTAL2")]
        public const int TextSizeHorizontal2 = 16;
        [Register("TEXT_SIZE_HORIZONTAL3")]
        public const int TextSizeHorizontal3 = 32;
        [Register("TEXT_SIZE_HORIZONTAL4")]
        public const int TextSizeHorizontal4 = 48;
        [Register("TEXT_SIZE_HORIZONTAL5")]
        public const int TextSizeHorizontal5 = 64;
        [Register("TEXT_SIZE_HORIZONTAL6")]
        public const int TextSizeHorizontal6 = 80;
        [Register("TEXT_SIZE_HORIZONTAL7")]
        public const int TextSizeHorizontal7 = 96;
        [Register("TEXT_SIZE_HORIZONTAL8")]
        public const int TextSizeHorizontal8 = 112;
        /// <summary>
        /// Vertical size values 0 to 7 fit in three bits, so they never reach the step of 16 used
        /// by horizontal sizes.
        /// </summary>
        [Register("TEXT_SIZE_VERTICAL1")]
        public const int TextSizeVertical1 = 0;
        [Register("TEXT_SIZE_VERTICAL2")]
        public const int TextSizeVertical2 = 1;
        [Register("TEXT_SIZE_VERTICAL3")]
        public const int TextSizeVertical3 = 2;
        [Register("TEXT_SIZE_VERTICAL4")]
        public const int TextSizeVertical4 = 3;
        [Register("TEXT_SIZE_VERTICAL5")]
        public const int TextSizeVertical5 = 4;
        [Register("TEXT_SIZE_VERTICAL6")]
        public const int TextSizeVertical6 = 5;
        [Register("TEXT_SIZE_VERTICAL7")]
        public const int TextSizeVertical7 = 6;
        [Register("TEXT_SIZE_VERTICAL8")]
        public const int TextSizeVertical8 = 7;

        /// <summary>
        /// Holds the JNI class reference once FindClass has filled it in. It starts as IntPtr.Zero
        /// and is internal, so other types in the same assembly can read it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Caches the JNI method ID of the three-argument Java constructor. It stays IntPtr.Zero
        /// until the first direct construction of this exact type looks it up.
        /// </summary>
        private static IntPtr id_ctor_Landroid_content_Context_Landroid_os_Handler_Landroid_os_Looper_;

        /// <summary>
        /// Passes java_class_handle by ref, so JNIEnv.FindClass resolves the class by its JNI name
        /// on the first read and reuses the stored handle after that.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/seltetec/printer/SeltetecPrinter", ref java_class_handle); }
        }

        /// <summary>
        /// Java.Lang.Object compares ThresholdType with the runtime type to tell this binding class
        /// from a managed subclass. ThresholdClass supplies the matching Java class reference for
        /// that choice.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(SeltetecPrinter); }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating a new one. The transfer
        /// argument tells the base class how to treat the incoming JNI reference.
        /// </summary>
        protected SeltetecPrinter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Register ties this constructor to the Java &lt;init&gt; whose signature takes a Context,
        /// a Handler and a Looper and returns void.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/os/Handler;Landroid/os/Looper;)V", "")]
        public unsafe SeltetecPrinter(Android.Content.Context p0, Android.OS.Handler p1, Android.OS.Looper p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already nonzero when the Java object was created first and this managed
            // peer is being attached to it. Returning here keeps a second Java object from being
            // made.
            if (Handle != IntPtr.Zero)
                return;

            // The three arguments go into stack memory in the same order as the JNI signature,
            // because JNI matches arguments by position. stackalloc needs the unsafe context
            // declared on this constructor.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // A managed subclass has its own generated Java class. Creating the instance from
            // GetType() with the signature string makes the Java object an instance of that
            // subclass rather than of the bound class.
            if (GetType() != typeof(SeltetecPrinter))
            {
                // Creation is split in two steps. StartCreateInstance allocates the object, and
                // SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
                // constructor. As a result, calls from inside that constructor back into managed
                // code already find this peer. TransferLocalRef lets the wrapper take over the
                // local reference it is given.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/os/Handler;Landroid/os/Looper;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/os/Handler;Landroid/os/Looper;)V", __args);
                return;
            }

            // The method ID is looked up once and then reused by every later construction of this
            // exact type. The lookup needs class_ref, which triggers the class lookup on its own
            // first use.
            if (id_ctor_Landroid_content_Context_Landroid_os_Handler_Landroid_os_Looper_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_os_Handler_Landroid_os_Looper_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/os/Handler;Landroid/os/Looper;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_os_Handler_Landroid_os_Looper_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_os_Handler_Landroid_os_Looper_, __args);
            // JValue keeps only the raw JNI handles of the arguments. These calls keep the managed
            // wrappers reachable until the Java constructor has returned; without them, the
            // garbage collector could finalize a wrapper and release its Java reference mid-call.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
        }
        private static Delegate cb_getMacAddress;
        private static IntPtr id_getMacAddress;
        private static Delegate cb_getUsbSerial;
        private static IntPtr id_getUsbSerial;
        private static Delegate cb_automateStatusBack_Z;
        private static IntPtr id_automateStatusBack_Z;
        private static Delegate cb_cancelMsrReaderMode;
        private static IntPtr id_cancelMsrReaderMode;
        private static Delegate cb_changeOperatingMode_I;
        private static IntPtr id_changeOperatingMode_I;
        private static Delegate cb_connect;
        private static IntPtr id_connect;
        /// <summary>
        /// The five connect pairs differ only by suffix: no arguments, a UsbDevice, a String, a
        /// String with a boolean, and a String with two ints.
        /// </summary>
        private static Delegate cb_connect_Landroid_hardware_usb_UsbDevice_;
        private static IntPtr id_connect_Landroid_hardware_usb_UsbDevice_;
        private static Delegate cb_connect_Ljava_lang_String_;
        private static IntPtr id_connect_Ljava_lang_String_;
        private static Delegate cb_connect_Ljava_lang_String_Z;
        private static IntPtr id_connect_Ljava_lang_String_Z;
        private static Delegate cb_connect_Ljava_lang_String_II;
        private static IntPtr id_connect_Ljava_lang_String_II;
        private static Delegate cb_connectUsb_Ljava_lang_String_;
        private static IntPtr id_connectUsb_Ljava_lang_String_;
        private static Delegate cb_cutPaper_Z;
        private static IntPtr id_cutPaper_Z;
        private static Delegate cb_cutPaper_IZ;
        private static IntPtr id_cutPaper_IZ;
        private static Delegate cb_defineNvImage_Landroid_graphics_Bitmap_III;
        private static IntPtr id_defineNvImage_Landroid_graphics_Bitmap_III;
        private static Delegate cb_defineNvImage_Ljava_lang_String_III;
        private static IntPtr id_defineNvImage_Ljava_lang_String_III;
        private static Delegate cb_disconnect;
        private static IntPtr id_disconnect;
        /// <summary>
        /// exchangeApdu_arrayB takes a single byte array, while executeDirectIo_arrayBZ takes a
        /// byte array followed by a boolean.
        /// </summary>
        private static Delegate cb_exchangeApdu_arrayB;
        private static IntPtr id_exchangeApdu_arrayB;
        private static Delegate cb_executeAutomaticCalibration;
        private static IntPtr id_executeAutomaticCalibration;
        private static Delegate cb_executeDirectIo_arrayBZ;
        private static IntPtr id_executeDirectIo_arrayBZ;
        private static Delegate cb_findBluetoothPrinters;
        private static IntPtr id_findBluetoothPrinters;
        private static Delegate cb_findNetworkPrinters_I;
        private static IntPtr id_findNetworkPrinters_I;
        private static Delegate cb_findUsbPrinters;
        private static IntPtr id_findUsbPrinters;
        private static Delegate cb_findUsbPrintersBySerial;
        private static IntPtr id_findUsbPrintersBySerial;
        private static Delegate cb_formFeed_Z;
        private static IntPtr id_formFeed_Z;
        private static Delegate cb_getBatteryStatus;
        private static IntPtr id_getBatteryStatus;
        private static Delegate cb_getBatteryVoltageStatus;
        private static IntPtr id_getBatteryVoltageStatus;
        private static Delegate cb_getBsCodePage;
        private static IntPtr id_getBsCodePage;
        private static Delegate cb_getDefinedNvImageKeyCodes;
        private static IntPtr id_getDefinedNvImageKeyCodes;
        /// <summary>
        /// getMonoPixels comes in a Bitmap form and a String form, each followed by two ints.
        /// defineNvImage and printDotMatrixBitmap follow the same Bitmap or String pairing.
        /// </summary>
        private static Delegate cb_getMonoPixels_Landroid_graphics_Bitmap_II;
        private static IntPtr id_getMonoPixels_Landroid_graphics_Bitmap_II;
        private static Delegate cb_getMonoPixels_Ljava_lang_String_II;
        private static IntPtr id_getMonoPixels_Ljava_lang_String_II;
        private static Delegate cb_getMsrMode;
        private static IntPtr id_getMsrMode;
        private static Delegate cb_getPowerMode;
        private static IntPtr id_getPowerMode;
        private static Delegate cb_getPowerSavingMode;
        private static IntPtr id_getPowerSavingMode;
        private static Delegate cb_getPrintDensity;
        private static IntPtr id_getPrintDensity;
        private static Delegate cb_getPrintSpeed;
        private static IntPtr id_getPrintSpeed;
        private static Delegate cb_getPrinterId_I;
        private static IntPtr id_getPrinterId_I;
        private static Delegate cb_getReceiveBufferDataSize;
        private static IntPtr id_getReceiveBufferDataSize;
        private static Delegate cb_getSmartCardStatus;
        private static IntPtr id_getSmartCardStatus;
        private static Delegate cb_getStatus;
        private static IntPtr id_getStatus;
        private static Delegate cb_getTphThermistorStatus;
        private static IntPtr id_getTphThermistorStatus;
        private static Delegate cb_initialize;
        private static IntPtr id_initialize;
        private static Delegate cb_kickOutDrawer_I;
        private static IntPtr id_kickOutDrawer_I;
        private static Delegate cb_lineFeed_IZ;
        private static IntPtr id_lineFeed_IZ;
        private static Delegate cb_powerDownSmartCard;
        private static IntPtr id_powerDownSmartCard;
        private static Delegate cb_powerUpSmartCard;
        private static IntPtr id_powerUpSmartCard;
        private static Delegate cb_print1dBarcode_Ljava_lang_String_IIIIIZ;
        private static IntPtr id_print1dBarcode_Ljava_lang_String_IIIIIZ;
        /// <summary>
        /// printBitmap has five overloads, keyed by source type (Bitmap, byte array or String).
        /// IIIZ and IIIZZZ differ by two extra trailing booleans.
        /// </summary>
        private static Delegate cb_printBitmap_Landroid_graphics_Bitmap_IIIZ;
        private static IntPtr id_printBitmap_Landroid_graphics_Bitmap_IIIZ;
        private static Delegate cb_printBitmap_Landroid_graphics_Bitmap_IIIZZZ;
        private static IntPtr id_printBitmap_Landroid_graphics_Bitmap_IIIZZZ;
        private static Delegate cb_printBitmap_arrayBIIIZ;
        private static IntPtr id_printBitmap_arrayBIIIZ;
        private static Delegate cb_printBitmap_Ljava_lang_String_IIIZ;
        private static IntPtr id_printBitmap_Ljava_lang_String_IIIZ;
        private static Delegate cb_printBitmap_Ljava_lang_String_IIIZZZ;
        private static IntPtr id_printBitmap_Ljava_lang_String_IIIZZZ;
        private static Delegate cb_printBox_IIIIIZ;
        private static IntPtr id_printBox_IIIIIZ;
        private static Delegate cb_printDataMatrix_Ljava_lang_String_IIZ;
        private static IntPtr id_printDataMatrix_Ljava_lang_String_IIZ;
        private static Delegate cb_printDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ;
        private static IntPtr id_printDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ;
        private static Delegate cb_printDotMatrixBitmap_Ljava_lang_String_IIIZ;
        private static IntPtr id_printDotMatrixBitmap_Ljava_lang_String_IIIZ;
        private static Delegate cb_printDotMatrixText_Ljava_lang_String_IIIZ;
        private static IntPtr id_printDotMatrixText_Ljava_lang_String_IIIZ;
        private static Delegate cb_printLine_IIIIIZ;
        private static IntPtr id_printLine_IIIIIZ;
        /// <summary>
        /// id_printLog_Z has no cb_ field beside it, so only a method ID is held for printLog.
        /// </summary>
        private static IntPtr id_printLog_Z;
        private static Delegate cb_printMaxiCode_Ljava_lang_String_IIZ;
        private static IntPtr id_printMaxiCode_Ljava_lang_String_IIZ;
        private static Delegate cb_printNvImage_IZ;
        private static IntPtr id_printNvImage_IZ;
        private static Delegate cb_printPdf417_Ljava_lang_String_IIIZ;
        private static IntPtr id_printPdf417_Ljava_lang_String_IIIZ;
        private static Delegate cb_printPdf_Ljava_lang_String_IIZZZ;
        private static IntPtr id_printPdf_Ljava_lang_String_IIZZZ;
        /// <summary>
        /// The three printQrCode overloads take three, four and five int parameters before the
        /// final boolean, as the suffixes IIIZ, IIIIZ and IIIIIZ record.
        /// </summary>
        private static Delegate cb_printQrCode_Ljava_lang_String_IIIZ;
        private static IntPtr id_printQrCode_Ljava_lang_String_IIIZ;
        private static Delegate cb_printQrCode_Ljava_lang_String_IIIIZ;
        private static IntPtr id_printQrCode_Ljava_lang_String_IIIIZ;
        private static Delegate cb_printQrCode_Ljava_lang_String_IIIIIZ;
        private static IntPtr id_printQrCode_Ljava_lang_String_IIIIIZ;
        private static Delegate cb_printSelfTest_Z;
        private static IntPtr id_printSelfTest_Z;
        private static Delegate cb_printText_Ljava_lang_String_IIIZ;
        private static IntPtr id_printText_Ljava_lang_String_IIIZ;
        /// <summary>
        /// One printText overload adds a java.util.Locale, written Ljava_util_Locale_, between the
        /// ints and the trailing boolean.
        /// </summary>
        private static Delegate cb_printText_Ljava_lang_String_IIILjava_util_Locale_Z;
        private static IntPtr id_printText_Ljava_lang_String_IIILjava_util_Locale_Z;
        private static Delegate cb_removeAllNvImage;
        private static IntPtr id_removeAllNvImage;
        private static Delegate cb_removeNvImage_I;
        private static IntPtr id_removeNvImage_I;
        private static Delegate cb_selectSmartCard_I;
        private static IntPtr id_selectSmartCard_I;
        private static Delegate cb_setAbsolutePrintPosition_I;
        private static IntPtr id_setAbsolutePrintPosition_I;
        private static Delegate cb_setAbsoluteVerticalPrintPosition_I;
        private static IntPtr id_setAbsoluteVerticalPrintPosition_I;
        private static Delegate cb_setBsCodePage_I;
        private static IntPtr id_setBsCodePage_I;
        private static Delegate cb_setDoubleByteFont_I;
        private static IntPtr id_setDoubleByteFont_I;
        private static Delegate cb_setLabelMode;
        private static IntPtr id_setLabelMode;
        private static Delegate cb_setMsrReaderMode;
        private static IntPtr id_setMsrReaderMode;
        private static Delegate cb_setPageMode;
        private static IntPtr id_setPageMode;
        private static Delegate cb_setPowerSavingMode_ZI;
        private static IntPtr id_setPowerSavingMode_ZI;
        private static Delegate cb_setPrintArea_IIII;
        private static IntPtr id_setPrintArea_IIII;
        private static Delegate cb_setPrintColor_I;
        private static IntPtr id_setPrintColor_I;
        private static Delegate cb_setPrintDensity_I;
        private static IntPtr id_setPrintDensity_I;
        private static Delegate cb_setPrintDirection_I;
        private static IntPtr id_setPrintDirection_I;
        private static Delegate cb_setPrintSpeed_I;
        private static IntPtr id_setPrintSpeed_I;
        private static Delegate cb_setReceiptMode;
        private static IntPtr id_setReceiptMode;
        private static Delegate cb_setSingleByteFont_I;
        private static IntPtr id_setSingleByteFont_I;
        private static Delegate cb_setStandardMode;
        private static IntPtr id_setStandardMode;
        /// <summary>
        /// Like every field in this run, the shutDown and updateFirmware fields keep their default
        /// values, null and IntPtr.Zero, until first assigned.
        /// </summary>
        private static Delegate cb_shutDown;
        private static IntPtr id_shutDown;
        private static Delegate cb_updateFirmware_Ljava_lang_String_;
        private static IntPtr id_updateFirmware_Ljava_lang_String_;
    }
}
