// Stand-in for the Java printer library's com.seltetec.printer.SeltetecPrinter, written from the
// binding's calls, constants and comments. Printing and settings turn their arguments into printer
// commands (the table in stubs/Device/PrinterDevice.Commands.cs) and write them through its own
// ConnectivityManager; what the printer answers reaches the app's Handler through its PrinterHandler.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Usb;
using Android.OS;
using Android.Runtime;
using Java.Util;

namespace Stubs.Library
{
    [Register("com/seltetec/printer/SeltetecPrinter")]
    public class SeltetecPrinter : Java.Lang.Object
    {
        public const int MESSAGE_STATE_CHANGE = 1, MESSAGE_READ = 2, MESSAGE_DEVICE_NAME = 4, MESSAGE_TOAST = 5, MESSAGE_LOG = 6,
            MESSAGE_BLUETOOTH_DEVICE_SET = 7, MESSAGE_PRINT_COMPLETE = 8, MESSAGE_COMPLETE_PROCESS_BITMAP = 9, MESSAGE_USB_DEVICE_SET = 10,
            MESSAGE_USB_SERIAL_SET = 11, MESSAGE_NETWORK_DEVICE_SET = 12, MESSAGE_ERROR_INVALID_ARGUMENT = 13, MESSAGE_ERROR_NV_MEMORY_CAPACITY = 15;
        public const int STATE_NONE = 0, STATE_CONNECTING = 1, STATE_CONNECTED = 2;
        public const int PROCESS_NONE = 0, PROCESS_RESPONSE = 1, PROCESS_GET_STATUS = 2, PROCESS_GET_STATUS1 = 3, PROCESS_GET_STATUS2 = 4,
            PROCESS_GET_PRINTER_ID = 5, PROCESS_EXECUTE_DIRECT_IO = 9, PROCESS_GET_NV_IMAGE_KEY_CODES = 18, PROCESS_MSR_TRACK = 23,
            PROCESS_SMART_CARD_EXCHANGE_APDU = 35, PROCESS_SMART_CARD_POWER_UP = 34;
        public const string KEY_STRING_DEVICE_NAME = "device_name", KEY_STRING_TOAST = "toast", KEY_STRING_DIRECT_IO = "direct_io",
            KEY_STRING_MONO_PIXELS = "mono_pixels", KEY_STRING_MSR_TRACK1 = "msr_track1", KEY_STRING_MSR_TRACK2 = "msr_track2",
            KEY_STRING_MSR_TRACK3 = "msr_track3", KEY_STRING_PRINTER_ID = "printer_id", NV_IMAGE_KEY_CODES = "nv_image_key_codes";

        /// <summary>Dots across the paper: what BITMAP_WIDTH_FULL (-1) scales an image to.</summary>
        public const int PAPER_WIDTH = 576;

        [Register("D")] public static bool D = false;
        [Register("RemoveModelCheck")] public static bool RemoveModelCheck;
        [Register("SMART_CARD_STATUS_CODE_INVALID_BYTE")] public static int SMART_CARD_STATUS_CODE_INVALID_BYTE = 255;
        static volatile bool log;

        readonly Handler handler;
        readonly PrinterHandler printerHandler;
        readonly ConnectivityManager manager;
        ByteCharset singleByte = ByteCharset.ForCodePage(437);
        Encoding doubleByte;

        [Register("<init>", "(Landroid/content/Context;Landroid/os/Handler;Landroid/os/Looper;)V", "")]
        public SeltetecPrinter(Context context, Handler handler, Looper looper)
        {
            this.handler = handler;
            printerHandler = new PrinterHandler(looper, handler);
            manager = new ConnectivityManager(context, printerHandler);
        }

        [Register("connect", "()V", "")] public void connect() => manager.connect();
        [Register("connect", "(Landroid/hardware/usb/UsbDevice;)V", "")] public void connect(UsbDevice device) => manager.connect(device);
        [Register("connect", "(Ljava/lang/String;)V", "")] public void connect(string address) => manager.connect(address, true);
        [Register("connect", "(Ljava/lang/String;Z)V", "")] public void connect(string address, bool secure) => manager.connect(address, secure);
        [Register("connect", "(Ljava/lang/String;II)V", "")] public void connect(string ip, int port, int timeout) => manager.connect(ip, port, timeout);
        [Register("connectUsb", "(Ljava/lang/String;)V", "")] public void connectUsb(string serial) => manager.connectUsb(serial);
        [Register("disconnect", "()V", "")] public void disconnect() => manager.disconnect();
        [Register("findBluetoothPrinters", "()V", "")] public void findBluetoothPrinters() => manager.findBluetoothPrinters();
        [Register("findNetworkPrinters", "(I)V", "")] public void findNetworkPrinters(int timeout) => manager.findNetworkPrinters(timeout);
        [Register("findUsbPrinters", "()V", "")] public void findUsbPrinters() => manager.findUsbPrinters();
        [Register("findUsbPrintersBySerial", "()V", "")] public void findUsbPrintersBySerial() => manager.findUsbPrintersBySerial();
        [Register("getMacAddress", "()Ljava/lang/String;", "")] public string getMacAddress() => manager.getMacAddress();
        [Register("getUsbSerial", "()Ljava/lang/String;", "")] public string getUsbSerial() => manager.getUsbSerial();

        /// <summary>Disconnects and ends the library's connection threads.</summary>
        [Register("shutDown", "()V", "")]
        public void shutDown() => manager.disconnect();

        /// <summary>While on, every write is reported to the app as MESSAGE_LOG, in hex.</summary>
        [Register("printLog", "(Z)V", "")]
        public static void printLog(bool on) => log = on;

        void Send(params byte[][] commands)
        {
            var data = commands.SelectMany(c => c).ToArray();
            if (log)
                handler.ObtainMessage(MESSAGE_LOG, obj: Convert.ToHexString(data)).SendToTarget();
            manager.write(data);
        }

        /// <summary>The trailing boolean of a print method: GS ( H asks the printer to confirm, which gives MESSAGE_PRINT_COMPLETE.</summary>
        void Send(bool response, params byte[][] commands) =>
            Send(response ? commands.Append(new byte[] { 0x1D, 0x28, 0x48, 0x06, 0x00, 0x30, 0x30, 0x30, 0x30, 0x30, 0x31 }).ToArray() : commands);

        static byte[] Command(params int[] bytes) => bytes.Select(b => (byte)b).ToArray();
        static byte[] Word(int command1, int command2, int value) => Command(command1, command2, value, value >> 8);

        void InvalidArgument() => printerHandler.Report(MESSAGE_ERROR_INVALID_ARGUMENT);

        // Text

        /// <summary>The printer's code table (ESC t) to .NET's code page; one that .NET lacks is plain ASCII.</summary>
        static int DotNetCodePage(int codeTable) => codeTable switch {
            0 => 437, 2 => 850, 3 => 860, 4 => 863, 5 => 865, 16 => 1252, 17 => 866, 18 => 852, 19 => 858, 21 => 862, 22 => 864,
            24 => 1253, 25 => 1254, 26 => 1257, 28 => 1251, 29 => 737, 30 => 775, 33 => 1255, 36 => 855, 37 => 857, 40 => 1256,
            41 => 1258, 47 => 1250, _ => 20127 };

        byte[] Encode(string text, Locale locale)
        {
            var encoding = locale?.Language switch {
                "ko" => Encoding.GetEncoding(949),
                "ja" => Encoding.GetEncoding(932),
                "zh" => Encoding.GetEncoding(locale.Country is "TW" or "HK" ? 950 : 936),
                _ => locale == null ? doubleByte : null };
            return encoding != null ? encoding.GetBytes(text) : singleByte.GetBytes(text);
        }

        [Register("setSingleByteFont", "(I)V", "")]
        public void setSingleByteFont(int codeTable)
        {
            singleByte = ByteCharset.ForCodePage(DotNetCodePage(codeTable));
            doubleByte = null;
            Send(Command(0x1C, 0x2E), Command(0x1B, 0x74, codeTable));
        }

        [Register("setDoubleByteFont", "(I)V", "")]
        public void setDoubleByteFont(int font)
        {
            doubleByte = Encoding.GetEncoding(font switch { 124 => 949, 125 => 950, 126 => 936, _ => 932 });
            Send(Command(0x1C, 0x26), Command(0x1F, 0x64, font));
        }

        [Register("printText", "(Ljava/lang/String;IIIZ)V", "")]
        public void printText(string text, int alignment, int attribute, int size, bool response) => printText(text, alignment, attribute, size, null, response);

        /// <summary>attribute: the font in its two low bits, then the TEXT_ATTRIBUTE_* bits; size: width nibble, height nibble (GS !).</summary>
        [Register("printText", "(Ljava/lang/String;IIILjava/util/Locale;Z)V", "")]
        public void printText(string text, int alignment, int attribute, int size, Locale locale, bool response) =>
            Send(response, Command(0x1B, 0x61, alignment), Command(0x1B, 0x4D, attribute & 3), Command(0x1B, 0x2D, (attribute & 4) != 0 ? 1 : (attribute & 8) != 0 ? 2 : 0),
                Command(0x1B, 0x45, (attribute & 16) >> 4), Command(0x1D, 0x42, (attribute & 32) >> 5), Command(0x1B, 0x7B, (attribute & 64) >> 6),
                Command(0x1D, 0x21, size), Encode(text, locale));

        /// <summary>As printText, through ESC ! (font B, emphasized, double height, double width, underline).</summary>
        [Register("printDotMatrixText", "(Ljava/lang/String;IIIZ)V", "")]
        public void printDotMatrixText(string text, int alignment, int attribute, int size, bool response) =>
            Send(response, Command(0x1B, 0x61, alignment), Command(0x1B, 0x21, (attribute & 1) | (attribute & 16) >> 1 | ((size & 0x0F) != 0 ? 16 : 0)
                | ((size & 0xF0) != 0 ? 32 : 0) | ((attribute & 12) != 0 ? 128 : 0)), Encode(text, null), Command(0x1B, 0x21, 0));

        // Barcodes

        [Register("print1dBarcode", "(Ljava/lang/String;IIIIIZ)V", "")]
        public void print1dBarcode(string data, int symbology, int width, int height, int alignment, int hri, bool response)
        {
            if (symbology < 65 || symbology > 73)
            {
                InvalidArgument();
                return;
            }
            var bytes = Encoding.ASCII.GetBytes(data);
            Send(response, Command(0x1B, 0x61, alignment), Command(0x1D, 0x48, hri), Command(0x1D, 0x77, width), Command(0x1D, 0x68, height),
                Command(0x1D, 0x6B, symbology, bytes.Length), bytes);
        }

        /// <summary>A 2D symbol through GS ( k: symbol cn's settings (fn, n), then its data stored and printed.</summary>
        static byte[][] Symbol(int cn, string data, params int[] settings)
        {
            var bytes = Encoding.UTF8.GetBytes(data);
            var commands = Enumerable.Range(0, settings.Length / 2).Select(i => Command(0x1D, 0x28, 0x6B, 0x03, 0x00, cn, settings[2 * i], settings[2 * i + 1])).ToList();
            commands.Add(Command(0x1D, 0x28, 0x6B, bytes.Length + 3, (bytes.Length + 3) >> 8, cn, 0x50, 0x30).Concat(bytes).ToArray());
            commands.Add(Command(0x1D, 0x28, 0x6B, 0x03, 0x00, cn, 0x51, 0x30));
            return commands.ToArray();
        }

        static byte[][] Prepend(byte[][] commands, params byte[][] first) => first.Concat(commands).ToArray();

        [Register("printQrCode", "(Ljava/lang/String;IIIZ)V", "")]
        public void printQrCode(string data, int alignment, int model, int size, bool response) => printQrCode(data, alignment, model, size, 48, response);

        [Register("printQrCode", "(Ljava/lang/String;IIIIZ)V", "")]
        public void printQrCode(string data, int alignment, int model, int size, int errorCorrection, bool response) =>
            Send(response, Prepend(Qr(data, model, size, errorCorrection), Command(0x1B, 0x61, alignment)));

        /// <summary>At a position: the horizontal (ESC $) and the vertical (GS $, page mode) one.</summary>
        [Register("printQrCode", "(Ljava/lang/String;IIIIIZ)V", "")]
        public void printQrCode(string data, int x, int y, int model, int size, int errorCorrection, bool response) =>
            Send(response, Prepend(Qr(data, model, size, errorCorrection), Word(0x1B, 0x24, x), Word(0x1D, 0x24, y)));

        static byte[][] Qr(string data, int model, int size, int errorCorrection) =>
            Prepend(Symbol(0x31, data, 0x43, size, 0x45, errorCorrection), Command(0x1D, 0x28, 0x6B, 0x04, 0x00, 0x31, 0x41, model, 0x00));

        [Register("printPdf417", "(Ljava/lang/String;IIIZ)V", "")]
        public void printPdf417(string data, int alignment, int moduleWidth, int rowHeight, bool response) =>
            Send(response, Prepend(Symbol(0x30, data, 0x43, moduleWidth, 0x44, rowHeight), Command(0x1B, 0x61, alignment)));

        /// <summary>A PDF417 symbol at a position, standard or truncated, with error correction by level 0 or by a ratio of 10%.</summary>
        [Register("printPdf", "(Ljava/lang/String;IIZZZ)V", "")]
        public void printPdf(string data, int x, int y, bool truncated, bool errorCorrectionByRatio, bool response) =>
            Send(response, Prepend(Symbol(0x30, data, 0x46, truncated ? 1 : 0), Word(0x1B, 0x24, x), Word(0x1D, 0x24, y),
                errorCorrectionByRatio ? Command(0x1D, 0x28, 0x6B, 0x04, 0x00, 0x30, 0x45, 0x31, 0x01) : Command(0x1D, 0x28, 0x6B, 0x04, 0x00, 0x30, 0x45, 0x30, 0x30)));

        [Register("printDataMatrix", "(Ljava/lang/String;IIZ)V", "")]
        public void printDataMatrix(string data, int x, int moduleSize, bool response) =>
            Send(response, Prepend(Symbol(0x36, data, 0x43, moduleSize), Word(0x1B, 0x24, x)));

        [Register("printMaxiCode", "(Ljava/lang/String;IIZ)V", "")]
        public void printMaxiCode(string data, int x, int mode, bool response) =>
            Send(response, Prepend(Symbol(0x32, data, 0x41, mode), Word(0x1B, 0x24, x)));

        // Images

        /// <summary>An image file's pixels as ARGB, or null where it cannot be decoded.</summary>
        static (int[] argb, int width, int height)? Decode(byte[] file)
        {
            try {
                var image = StbImageSharp.ImageResult.FromMemory(file, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
                var argb = new int[image.Width * image.Height];
                for (int i = 0; i < argb.Length; i++)
                    argb[i] = image.Data[4 * i + 3] << 24 | image.Data[4 * i] << 16 | image.Data[4 * i + 1] << 8 | image.Data[4 * i + 2];
                return (argb, image.Width, image.Height);
            } catch (Exception e) when (e is InvalidOperationException || e is ArgumentException || e is IOException) {
                return null;
            }
        }

        static (int[] argb, int width, int height)? Read(string path) => File.Exists(path) ? Decode(File.ReadAllBytes(path)) : null;

        static (int[] argb, int width, int height)? Pixels(Bitmap bitmap) => bitmap == null ? null
            : (Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width)).ToArray(), bitmap.Width, bitmap.Height);

        /// <summary>
        /// The image scaled to width (BITMAP_WIDTH_FULL: the paper's, BITMAP_WIDTH_NONE: its own) as 1-bit rows,
        /// a set bit printing black: a dot is black where its luminance is below level (0..100) percent of white.
        /// Dithering spreads each dot's error to its neighbours (Floyd-Steinberg).
        /// </summary>
        public static (byte[] data, int bytesPerRow, int rows) Raster((int[] argb, int width, int height) image, int width, int level, bool dither)
        {
            width = width == -1 ? PAPER_WIDTH : width == 0 ? image.width : width;
            int rows = Math.Max(1, image.height * width / image.width), bytesPerRow = (width + 7) / 8;
            var light = new double[width * rows];
            for (int y = 0; y < rows; y++)
                for (int x = 0; x < width; x++)
                {
                    int c = image.argb[y * image.height / rows * image.width + x * image.width / width];
                    double alpha = (c >> 24 & 0xFF) / 255.0, luminance = 0.299 * (c >> 16 & 0xFF) + 0.587 * (c >> 8 & 0xFF) + 0.114 * (c & 0xFF);
                    light[y * width + x] = luminance * alpha + 255 * (1 - alpha);
                }
            var data = new byte[bytesPerRow * rows];
            double threshold = 255 * level / 100.0;
            for (int i = 0; i < light.Length; i++)
            {
                bool black = light[i] < threshold;
                if (black)
                    data[i / width * bytesPerRow + i % width / 8] |= (byte)(0x80 >> i % width % 8);
                double error = light[i] - (black ? 0 : 255);
                if (!dither)
                    continue;
                int x = i % width;
                if (x + 1 < width) light[i + 1] += error * 7 / 16;
                if (i + width < light.Length)
                {
                    if (x > 0) light[i + width - 1] += error * 3 / 16;
                    light[i + width] += error * 5 / 16;
                    if (x + 1 < width) light[i + width + 1] += error / 16;
                }
            }
            return (data, bytesPerRow, rows);
        }

        /// <summary>GS v 0, or compressed through RunLengthEncoding as US v (see stubs/Device).</summary>
        void PrintRaster((int[] argb, int width, int height)? image, int width, int alignment, int level, bool dither, bool compress, bool response)
        {
            if (image == null)
            {
                InvalidArgument();
                return;
            }
            var (data, bytesPerRow, rows) = Raster(image.Value, width, level, dither);
            if (compress)
                data = RunLengthEncoding.Encode(data, 0, data.Length);
            var header = compress ? Command(0x1F, 0x76, bytesPerRow, bytesPerRow >> 8, rows, rows >> 8, data.Length, data.Length >> 8, data.Length >> 16, data.Length >> 24)
                : Command(0x1D, 0x76, 0x30, 0x00, bytesPerRow, bytesPerRow >> 8, rows, rows >> 8);
            Send(response, Command(0x1B, 0x61, alignment), header, data);
        }

        [Register("printBitmap", "(Landroid/graphics/Bitmap;IIIZ)V", "")]
        public void printBitmap(Bitmap bitmap, int width, int alignment, int level, bool response) => PrintRaster(Pixels(bitmap), width, alignment, level, false, false, response);

        [Register("printBitmap", "(Landroid/graphics/Bitmap;IIIZZZ)V", "")]
        public void printBitmap(Bitmap bitmap, int width, int alignment, int level, bool dither, bool compress, bool response) =>
            PrintRaster(Pixels(bitmap), width, alignment, level, dither, compress, response);

        [Register("printBitmap", "([BIIIZ)V", "")]
        public void printBitmap(byte[] file, int width, int alignment, int level, bool response) => PrintRaster(Decode(file), width, alignment, level, false, false, response);

        [Register("printBitmap", "(Ljava/lang/String;IIIZ)V", "")]
        public void printBitmap(string path, int width, int alignment, int level, bool response) => PrintRaster(Read(path), width, alignment, level, false, false, response);

        [Register("printBitmap", "(Ljava/lang/String;IIIZZZ)V", "")]
        public void printBitmap(string path, int width, int alignment, int level, bool dither, bool compress, bool response) =>
            PrintRaster(Read(path), width, alignment, level, dither, compress, response);

        /// <summary>ESC * 33: 24-dot bands of columns, three bytes a column, at 24-dot line spacing.</summary>
        void PrintColumns((int[] argb, int width, int height)? image, int width, int alignment, int level, bool response)
        {
            if (image == null)
            {
                InvalidArgument();
                return;
            }
            var (data, bytesPerRow, rows) = Raster(image.Value, width, level, false);
            int dots = bytesPerRow * 8;
            var commands = new System.Collections.Generic.List<byte[]> { Command(0x1B, 0x61, alignment), Command(0x1B, 0x33, 24) };
            for (int band = 0; band < rows; band += 24)
            {
                var columns = new byte[3 * dots];
                for (int x = 0; x < dots; x++)
                    for (int dy = 0; dy < 24 && band + dy < rows; dy++)
                        if ((data[(band + dy) * bytesPerRow + x / 8] & 0x80 >> x % 8) != 0)
                            columns[3 * x + dy / 8] |= (byte)(0x80 >> dy % 8);
                commands.Add(Command(0x1B, 0x2A, 33, dots, dots >> 8).Concat(columns).Append((byte)0x0A).ToArray());
            }
            commands.Add(Command(0x1B, 0x32));
            Send(response, commands.ToArray());
        }

        [Register("printDotMatrixBitmap", "(Landroid/graphics/Bitmap;IIIZ)V", "")]
        public void printDotMatrixBitmap(Bitmap bitmap, int width, int alignment, int level, bool response) => PrintColumns(Pixels(bitmap), width, alignment, level, response);

        [Register("printDotMatrixBitmap", "(Ljava/lang/String;IIIZ)V", "")]
        public void printDotMatrixBitmap(string path, int width, int alignment, int level, bool response) => PrintColumns(Read(path), width, alignment, level, response);

        /// <summary>The 1-bit rows of an image, without printing: MESSAGE_COMPLETE_PROCESS_BITMAP, Arg1 bytes a row, Arg2 rows.</summary>
        void MonoPixels((int[] argb, int width, int height)? image, int width, int level)
        {
            if (image == null)
            {
                InvalidArgument();
                return;
            }
            var (data, bytesPerRow, rows) = Raster(image.Value, width, level, false);
            var bundle = new Bundle();
            bundle.PutByteArray(KEY_STRING_MONO_PIXELS, data);
            printerHandler.Report(MESSAGE_COMPLETE_PROCESS_BITMAP, bytesPerRow, rows, null, bundle);
        }

        [Register("getMonoPixels", "(Landroid/graphics/Bitmap;II)V", "")]
        public void getMonoPixels(Bitmap bitmap, int width, int level) => MonoPixels(Pixels(bitmap), width, level);

        [Register("getMonoPixels", "(Ljava/lang/String;II)V", "")]
        public void getMonoPixels(string path, int width, int level) => MonoPixels(Read(path), width, level);

        // NV images: GS ( L, the key code's high and low byte as kc1 kc2.

        static byte[] NvGraphics(params int[] payload) => Command(0x1D, 0x28, 0x4C, payload.Length, payload.Length >> 8).Concat(Command(payload)).ToArray();

        void DefineNvImage((int[] argb, int width, int height)? image, int keyCode, int width, int level)
        {
            if (image == null)
            {
                InvalidArgument();
                return;
            }
            var (data, bytesPerRow, rows) = Raster(image.Value, width, level, false);
            if (data.Length + 11 > 0xFFFF)
            {
                printerHandler.Report(MESSAGE_ERROR_NV_MEMORY_CAPACITY);
                return;
            }
            int length = data.Length + 11;
            Send(Command(0x1D, 0x28, 0x4C, length, length >> 8, 0x30, 0x43, 0x30, keyCode >> 8, keyCode, 0x01,
                bytesPerRow * 8, bytesPerRow * 8 >> 8, rows, rows >> 8, 0x31), data);
        }

        [Register("defineNvImage", "(Landroid/graphics/Bitmap;III)V", "")]
        public void defineNvImage(Bitmap bitmap, int keyCode, int width, int level) => DefineNvImage(Pixels(bitmap), keyCode, width, level);

        [Register("defineNvImage", "(Ljava/lang/String;III)V", "")]
        public void defineNvImage(string path, int keyCode, int width, int level) => DefineNvImage(Read(path), keyCode, width, level);

        [Register("printNvImage", "(IZ)V", "")]
        public void printNvImage(int keyCode, bool response) => Send(response, NvGraphics(0x30, 0x45, keyCode >> 8, keyCode, 0x01, 0x01));

        [Register("removeNvImage", "(I)V", "")]
        public void removeNvImage(int keyCode) => Send(NvGraphics(0x30, 0x42, keyCode >> 8, keyCode));

        [Register("removeAllNvImage", "()V", "")]
        public void removeAllNvImage() => Send(NvGraphics(0x30, 0x41, 0x43, 0x4C, 0x52));

        [Register("getDefinedNvImageKeyCodes", "()V", "")]
        public void getDefinedNvImageKeyCodes() => Send(NvGraphics(0x30, 0x40, 0x4B, 0x43));

        // Page and label layout

        [Register("setPageMode", "()V", "")] public void setPageMode() => Send(Command(0x1B, 0x4C));
        [Register("setStandardMode", "()V", "")] public void setStandardMode() => Send(Command(0x1B, 0x53));
        [Register("setReceiptMode", "()V", "")] public void setReceiptMode() => Send(Command(0x1F, 0x4D, 0));
        [Register("setLabelMode", "()V", "")] public void setLabelMode() => Send(Command(0x1F, 0x4D, 1));
        [Register("setPrintDirection", "(I)V", "")] public void setPrintDirection(int direction) => Send(Command(0x1B, 0x54, direction));
        [Register("setAbsolutePrintPosition", "(I)V", "")] public void setAbsolutePrintPosition(int position) => Send(Word(0x1B, 0x24, position));
        [Register("setAbsoluteVerticalPrintPosition", "(I)V", "")] public void setAbsoluteVerticalPrintPosition(int position) => Send(Word(0x1D, 0x24, position));
        [Register("formFeed", "(Z)V", "")] public void formFeed(bool response) => Send(response, Command(0x0C));
        [Register("executeAutomaticCalibration", "()V", "")] public void executeAutomaticCalibration() => Send(Command(0x1F, 0x41));
        [Register("changeOperatingMode", "(I)V", "")] public void changeOperatingMode(int mode) => Send(Command(0x1F, 0x4F, mode));

        [Register("setPrintArea", "(IIII)V", "")]
        public void setPrintArea(int x, int y, int width, int height) =>
            Send(Command(0x1B, 0x57, x, x >> 8, y, y >> 8, width, width >> 8, height, height >> 8));

        static byte[] Line(int x1, int y1, int x2, int y2, int thickness, bool refresh) =>
            Command(0x1F, 0x4C, x1, x1 >> 8, y1, y1 >> 8, x2, x2 >> 8, y2, y2 >> 8, thickness, refresh ? 1 : 0);

        /// <summary>A line from (x1, y1) to (x2, y2); refresh prints the lines defined so far.</summary>
        [Register("printLine", "(IIIIIZ)V", "")]
        public void printLine(int x1, int y1, int x2, int y2, int thickness, bool refresh) => Send(Line(x1, y1, x2, y2, thickness, refresh));

        /// <summary>The box's four lines: along the starting and ending x, then along the starting and ending y.</summary>
        [Register("printBox", "(IIIIIZ)V", "")]
        public void printBox(int x1, int y1, int x2, int y2, int thickness, bool refresh) =>
            Send(Line(x1, y1, x1, y2, thickness, false), Line(x2, y1, x2, y2, thickness, false), Line(x1, y1, x2, y1, thickness, false), Line(x1, y2, x2, y2, thickness, refresh));

        // Paper and drawer

        [Register("initialize", "()V", "")] public void initialize() => Send(Command(0x1B, 0x40));
        [Register("lineFeed", "(IZ)V", "")] public void lineFeed(int lines, bool response) => Send(response, Command(0x1B, 0x64, lines));
        [Register("cutPaper", "(Z)V", "")] public void cutPaper(bool response) => Send(response, Command(0x1D, 0x56, 0x01));
        [Register("cutPaper", "(IZ)V", "")] public void cutPaper(int feed, bool response) => Send(response, Command(0x1D, 0x56, 0x42, feed));
        [Register("kickOutDrawer", "(I)V", "")] public void kickOutDrawer(int pin) => Send(Command(0x1B, 0x70, pin, 25, 250));
        [Register("printSelfTest", "(Z)V", "")] public void printSelfTest(bool response) => Send(response, Command(0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02));

        // Settings and their queries: each get's answer reaches the app as MESSAGE_READ, Arg1 the PROCESS_* that asked.

        [Register("setPrintDensity", "(I)V", "")] public void setPrintDensity(int density) => Send(Command(0x1F, 0x43, density));
        [Register("getPrintDensity", "()V", "")] public void getPrintDensity() => Send(Command(0x1F, 0x63));
        [Register("setPrintSpeed", "(I)V", "")] public void setPrintSpeed(int speed) => Send(Command(0x1F, 0x53, speed));
        [Register("getPrintSpeed", "()V", "")] public void getPrintSpeed() => Send(Command(0x1F, 0x73));
        [Register("setBsCodePage", "(I)V", "")] public void setBsCodePage(int codePage) => Send(Command(0x1F, 0x42, codePage));
        [Register("getBsCodePage", "()V", "")] public void getBsCodePage() => Send(Command(0x1F, 0x62));
        [Register("setPowerSavingMode", "(ZI)V", "")] public void setPowerSavingMode(bool on, int minutes) => Send(Command(0x1F, 0x50, on ? 1 : 0, minutes));
        [Register("getPowerSavingMode", "()V", "")] public void getPowerSavingMode() => Send(Command(0x1F, 0x70));
        [Register("setPrintColor", "(I)V", "")] public void setPrintColor(int color) => Send(Command(0x1B, 0x72, color));

        // Status

        [Register("getStatus", "()V", "")] public void getStatus() => Send(Command(0x10, 0x04, 0x02), Command(0x10, 0x04, 0x04));
        [Register("automateStatusBack", "(Z)V", "")] public void automateStatusBack(bool on) => Send(Command(0x1D, 0x61, on ? 0xFF : 0x00));
        [Register("getPrinterId", "(I)V", "")] public void getPrinterId(int id) => Send(Command(0x1D, 0x49, id));
        [Register("getBatteryStatus", "()V", "")] public void getBatteryStatus() => Send(Command(0x1F, 0x47));
        [Register("getBatteryVoltageStatus", "()V", "")] public void getBatteryVoltageStatus() => Send(Command(0x1F, 0x56));
        [Register("getTphThermistorStatus", "()V", "")] public void getTphThermistorStatus() => Send(Command(0x1F, 0x54));
        [Register("getPowerMode", "()V", "")] public void getPowerMode() => Send(Command(0x1F, 0x57));
        [Register("getReceiveBufferDataSize", "()V", "")] public void getReceiveBufferDataSize() => Send(Command(0x1F, 0x5A));

        // Magnetic card reader

        [Register("setMsrReaderMode", "()V", "")] public void setMsrReaderMode() => Send(Command(0x1F, 0x6D, 1));
        [Register("cancelMsrReaderMode", "()V", "")] public void cancelMsrReaderMode() => Send(Command(0x1F, 0x6D, 0));
        [Register("getMsrMode", "()V", "")] public void getMsrMode() => Send(Command(0x1F, 0x6E));

        // Smart card

        [Register("selectSmartCard", "(I)V", "")] public void selectSmartCard(int slot) => Send(Command(0x1F, 0x4B, 0x73, slot));
        [Register("powerUpSmartCard", "()V", "")] public void powerUpSmartCard() => Send(Command(0x1F, 0x4B, 0x55));
        [Register("powerDownSmartCard", "()V", "")] public void powerDownSmartCard() => Send(Command(0x1F, 0x4B, 0x44));
        [Register("getSmartCardStatus", "()V", "")] public void getSmartCardStatus() => Send(Command(0x1F, 0x4B, 0x3F));
        [Register("exchangeApdu", "([B)V", "")] public void exchangeApdu(byte[] apdu) => Send(Command(0x1F, 0x4B, 0x41, apdu.Length, apdu.Length >> 8), apdu);

        // The rest

        /// <summary>Sends the bytes as they are; with response, the printer's next reply comes back under KEY_STRING_DIRECT_IO.</summary>
        [Register("executeDirectIo", "([BZ)V", "")]
        public void executeDirectIo(byte[] data, bool response)
        {
            if (response)
                printerHandler.ExpectDirectIo();
            Send(data);
        }

        [Register("updateFirmware", "(Ljava/lang/String;)V", "")]
        public void updateFirmware(string path)
        {
            if (!File.Exists(path))
            {
                InvalidArgument();
                return;
            }
            var firmware = File.ReadAllBytes(path);
            Send(Command(0x1F, 0x46, firmware.Length, firmware.Length >> 8, firmware.Length >> 16, firmware.Length >> 24), firmware);
        }
    }
}
