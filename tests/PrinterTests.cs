/*
 * Checks a printer client against a simulated device by driving the client's public calls and
 * watching two outputs: the raw bytes the device receives and the messages the app gets back. Each
 * test gets fresh copies of the device, the app and the connected printer, and everything is torn
 * down afterwards. Byte checks go through Received, which waits until the given runs of bytes
 * appear in order in the device's input. Replies go through app.Next, and Read also checks which
 * process a read message belongs to. Static printer settings changed in a test are set back before
 * it ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Android.Graphics;
using Com.Seltetec.Printer;
using Stubs.Device;
using Xunit;
using static Com.Seltetec.Printer.SeltetecPrinter;

/// <summary>A SeltetecPrinter connected over the network to a device stand-in, for each test.</summary>
public class PrinterTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so the device and the running app both
    /// exist by the time Connect uses them. xUnit builds a new instance for every test, so no test
    /// sees another's state.
    /// </summary>
    readonly PrinterDevice device = new PrinterDevice();
    readonly App app = App.Start();
    readonly SeltetecPrinter printer;

    public PrinterTests() { printer = app.Connect(device); }

    /// <summary>
    /// xUnit calls this after each test. The app connected to the device is closed before the
    /// device itself.
    /// </summary>
    public void Dispose()
    {
        app.Dispose();
        device.Dispose();
    }

    /// <summary>
    /// Builds a byte array from int literals so that expected bytes can mix hex values and chars.
    /// Each value is cut to its low 8 bits.
    /// </summary>
    static byte[] B(params int[] bytes) => bytes.Select(b => (byte)b).ToArray();

    /// <summary>Waits until the device has received each run of bytes, in this order.</summary>
    void Received(params byte[][] runs) => Assert.True(device.WaitFor(r => Find(r, runs) >= 0), "not received: " + string.Join(" ", runs.Select(Convert.ToHexString)));

    /// <summary>
    /// Matches each run after the end of the previous match and returns the index just past the
    /// last run, or -1. Other bytes may lie between runs, but the bytes within a run must be
    /// contiguous. Example: received 01 02 03 04 with runs [02] and [04] gives 2, then 4. An empty
    /// run matches where the search starts.
    /// </summary>
    static int Find(byte[] received, byte[][] runs)
    {
        int at = 0;
        foreach (var run in runs)
        {
            at = received.AsSpan(at).IndexOf(run) is int i && i >= 0 ? at + i + run.Length : -1;
            if (at < 0)
                return -1;
        }
        return at;
    }

    /// <summary>
    /// Takes the next read message, requires Arg1 to name the expected process, and returns Arg2 as
    /// that query's result.
    /// </summary>
    int Read(int process)
    {
        var message = app.Next(MessageRead);
        Assert.Equal(process, message.Arg1);
        return message.Arg2;
    }

    /// <summary>A width x height bitmap, black where black(x, y).</summary>
    static Bitmap Image(int width, int height, Func<int, int, bool> black) => Bitmap.CreateBitmap(
        Enumerable.Range(0, width * height).Select(i => black(i % width, i / width) ? unchecked((int)0xFF000000) : -1).ToArray(), width, height, Bitmap.Config.Argb8888);

    /// <summary>The same picture as a 24-bit BMP file.</summary>
    static byte[] Bmp(int width, int height, Func<int, int, bool> black)
    {
        // Rounds each row of 3-byte pixels up to a multiple of 4, as BMP rows need. Width 16 gives
        // 48, and width 5 gives 15, rounded to 16.
        int stride = (3 * width + 3) & ~3;
        // The 54-byte header is the 14-byte file header plus the 40-byte info header.
        var file = new byte[54 + stride * height];
        void Put(int at, int value) => BitConverter.GetBytes(value).CopyTo(file, at);
        file[0] = (byte)'B'; file[1] = (byte)'M';
        // Offset 26 holds two 16-bit fields, planes = 1 and bits per pixel = 24, written together
        // as one int.
        Put(2, file.Length); Put(10, 54); Put(14, 40); Put(18, width); Put(22, height); Put(26, 1 | 24 << 16);
        for (int y = 0; y < height; y++)
            for (int x = 0; x < width; x++)
                file.AsSpan(54 + (height - 1 - y) * stride + 3 * x, 3).Fill(black(x, y) ? (byte)0 : (byte)255);
        return file;
    }

    static string TempFile(byte[] content)
    {
        // GetTempFileName creates an empty file and returns its path. The content is written over
        // it.
        var path = System.IO.Path.GetTempFileName();
        File.WriteAllBytes(path, content);
        return path;
    }

    /// <summary>
    /// In a 16-dot-wide image this makes each row's first byte 0xFF and its second 0x00, as the
    /// expected rows below show.
    /// </summary>
    static readonly Func<int, int, bool> LeftHalf = (x, y) => x < 8;

    [Fact]
    public void TextIsSentWithItsAttributesInTheChosenEncoding()
    {
        printer.PrintText("Hé", AlignmentCenter, TextAttributeFontB | TextAttributeEmphasized | TextAttributeUnderline1, TextSizeHorizontal2 | TextSizeVertical3, false);
        // This is a single run, so the alignment, attribute and size bytes and the text must
        // arrive with nothing between them.
        Received(B(0x1B, 0x61, 1, 0x1B, 0x4D, 1, 0x1B, 0x2D, 1, 0x1B, 0x45, 1, 0x1D, 0x42, 0, 0x1B, 0x7B, 0, 0x1D, 0x21, 0x12, 'H', 0x82));
        printer.PrintText("한", AlignmentLeft, TextAttributeReverse | TextAttributeReverseOrder, TextSizeVertical1, new Java.Util.Locale("ko", "KR"), false);
        Received(B(0x1D, 0x42, 1, 0x1B, 0x7B, 1, 0x1D, 0x21, 0, 0xC7, 0xD1));

        printer.SetSingleByteFont(CodePage1252Latin1);
        printer.PrintText("é€Ω", AlignmentLeft, 0, 0, false);
        // Ω has no place in code page 1252, so it is expected as '?'. Two runs let other bytes
        // come between the code-page setup and the text.
        Received(B(0x1C, 0x2E, 0x1B, 0x74, 16), B(0xE9, 0x80, '?'));
        printer.SetDoubleByteFont(DoubleByteFontShiftJis);
        printer.PrintDotMatrixText("あ", AlignmentRight, TextAttributeEmphasized, TextSizeVertical2, false);
        Received(B(0x1C, 0x26, 0x1F, 0x64, 127), B(0x1B, 0x61, 2, 0x1B, 0x21, 0x18, 0x82, 0xA0, 0x1B, 0x21, 0));
        // The font choices and double-byte mode persist in the device after the print calls.
        Assert.Equal((CodePage1252Latin1, DoubleByteFontShiftJis, true), (device.CodeTable, device.DoubleByteFont, device.DoubleByteMode));
    }

    [Fact]
    public void BarcodesAreSentAsEscPosSymbols()
    {
        printer.Print1dBarcode("1234", BarCodeCode39, 2, 80, AlignmentCenter, HriCharactersBelowBarCode, false);
        Received(B(0x1B, 0x61, 1, 0x1D, 0x48, 2, 0x1D, 0x77, 2, 0x1D, 0x68, 80, 0x1D, 0x6B, 69, 4, '1', '2', '3', '4'));
        printer.PrintQrCode("ab", AlignmentCenter, QrCodeModel2, 4, false);
        // QR codes arrive as several separate commands, so each is its own run. Only their order
        // is checked.
        Received(B(0x1D, 0x28, 0x6B, 4, 0, 0x31, 0x41, 50, 0), B(0x31, 0x43, 4), B(0x31, 0x45, 48), B(0x1D, 0x28, 0x6B, 5, 0, 0x31, 0x50, 0x30, 'a', 'b'), B(0x31, 0x51, 0x30));
        printer.PrintQrCode("ab", AlignmentLeft, QrCodeModel1, 3, QrCodeErrorCorrectionLevelH, false);
        Received(B(0x31, 0x41, 49, 0), B(0x31, 0x45, 51));
        printer.PrintQrCode("ab", 10, 20, QrCodeModel2, 5, QrCodeErrorCorrectionLevelQ, false);
        // The x and y positions 10 and 20 arrive as low byte then high byte before the symbol.
        Received(B(0x1B, 0x24, 10, 0, 0x1D, 0x24, 20, 0), B(0x31, 0x43, 5, 0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x45, 50));
        printer.PrintPdf417("ab", AlignmentLeft, 3, 4, false);
        Received(B(0x30, 0x43, 3), B(0x30, 0x44, 4), B(0x30, 0x50, 0x30, 'a', 'b'), B(0x30, 0x51, 0x30));
        printer.PrintPdf("ab", 5, 6, true, false, false);
        Received(B(0x1B, 0x24, 5, 0, 0x1D, 0x24, 6, 0, 0x1D, 0x28, 0x6B, 4, 0, 0x30, 0x45, 0x30, 0x30), B(0x30, 0x46, 1), B(0x30, 0x51, 0x30));
        printer.PrintDataMatrix("ab", 7, 5, false);
        Received(B(0x1B, 0x24, 7, 0), B(0x36, 0x43, 5), B(0x36, 0x51, 0x30));
        printer.PrintMaxiCode("ab", 0, MaxiCodeMode3, false);
        Received(B(0x32, 0x41, 51), B(0x32, 0x51, 0x30));
    }

    [Fact]
    public void BitmapsArePrintedAsRasterRowsAtTheirWidth()
    {
        printer.PrintBitmap(Image(16, 2, LeftHalf), BitmapWidthNone, AlignmentCenter, 50, false);
        // The pairs 2, 0 and 2, 0 are the row length in bytes and the row count, low byte first. A
        // 16 by 2 image is 2 bytes by 2 rows.
        Received(B(0x1B, 0x61, 1, 0x1D, 0x76, 0x30, 0, 2, 0, 2, 0, 0xFF, 0, 0xFF, 0));
        printer.PrintBitmap(Image(16, 2, LeftHalf), BitmapWidthFull, AlignmentLeft, 50, false);
        // 72 bytes per row is 576 dots, 36 times the 16-dot width. The 2 rows scale by the same
        // factor, to 72.
        Received(B(0x1D, 0x76, 0x30, 0, 72, 0, 72, 0));
        var bmp = Bmp(16, 2, LeftHalf);
        // Width 8 halves the 16-dot image. Its 8 black dots become the first 4 of one byte, 0xF0,
        // and the 2 rows become 1.
        printer.PrintBitmap(bmp, 8, AlignmentLeft, 50, false);
        printer.PrintBitmap(TempFile(bmp), BitmapWidthNone, AlignmentLeft, 50, false);
        // The two extra arguments make the image go out in a different command whose payload is
        // not plain rows. The device's decoded copy is checked below instead.
        printer.PrintBitmap(TempFile(Bmp(16, 4, (x, y) => y < 2)), BitmapWidthNone, AlignmentLeft, 50, false, true, false);
        Received(B(0x1D, 0x76, 0x30, 0, 1, 0, 1, 0, 0xF0), B(0x1D, 0x76, 0x30, 0, 2, 0, 2, 0, 0xFF, 0, 0xFF, 0), B(0x1F, 0x76, 2, 0, 4, 0, 4, 0, 0, 0, 4, 0xFF, 4, 0));
        // Five PrintBitmap calls above, so index 4 is the image sent with the extra arguments. It
        // has two black rows of 0xFF 0xFF, then two white rows.
        Assert.True(device.WaitFor(_ => device.Images.Count == 5));
        Assert.Equal(B(0xFF, 0xFF, 0xFF, 0xFF, 0, 0, 0, 0), device.Images[4].data);

        // An 8 by 8 mid-gray image shows what the threshold and the fifth argument do: at 50
        // nothing is black, at 60 everything is black, and with the fifth argument true between 24
        // and 40 of the 64 dots are black.
        var gray = Bitmap.CreateBitmap(Enumerable.Repeat(unchecked((int)0xFF808080), 64).ToArray(), 8, 8, Bitmap.Config.Argb8888);
        printer.PrintBitmap(gray, BitmapWidthNone, AlignmentLeft, 50, false, false, false);
        printer.PrintBitmap(gray, BitmapWidthNone, AlignmentLeft, 50, true, false, false);
        printer.PrintBitmap(gray, BitmapWidthNone, AlignmentLeft, 60, false, false, false);
        Assert.True(device.WaitFor(_ => device.Images.Count == 8));
        Assert.All(device.Images[5].data, b => Assert.Equal(0, b));
        Assert.InRange(device.Images[6].data.Sum(b => System.Numerics.BitOperations.PopCount(b)), 24, 40);
        Assert.All(device.Images[7].data, b => Assert.Equal(0xFF, b));

        printer.PrintDotMatrixBitmap(Image(8, 1, (x, y) => x < 4), BitmapWidthNone, AlignmentLeft, 50, false);
        printer.PrintDotMatrixBitmap(TempFile(Bmp(8, 1, (x, y) => x < 4)), BitmapWidthNone, AlignmentLeft, 50, false);
        // Each of the 8 columns is 3 bytes. Only the first byte of columns 0 to 3 has its top bit
        // set, since only the left 4 dots of the single row are black.
        var column = B(0x1B, 0x2A, 33, 8, 0).Concat(Enumerable.Range(0, 24).Select(i => i % 3 == 0 && i < 12 ? (byte)0x80 : (byte)0)).Append((byte)0x0A).ToArray();
        // The Bitmap and the BMP-file versions must produce the same column data, and each is
        // preceded by its own command.
        Received(B(0x1B, 0x33, 24), column, B(0x1B, 0x32), column);

        printer.GetMonoPixels(Image(16, 2, LeftHalf), BitmapWidthNone, 50);
        // GetMonoPixels reports through a message rather than printing. Arg1 and Arg2 are both 2
        // here, matching 2 bytes per row and 2 rows.
        var mono = app.Next(MessageCompleteProcessBitmap);
        Assert.Equal((2, 2), (mono.Arg1, mono.Arg2));
        Assert.Equal(B(0xFF, 0, 0xFF, 0), mono.Data.GetByteArray(KeyStringMonoPixels));
        printer.GetMonoPixels(TempFile(Bmp(16, 2, LeftHalf)), 8, 50);
        Assert.Equal(B(0xF0), app.Next(MessageCompleteProcessBitmap).Data.GetByteArray(KeyStringMonoPixels));
    }

    [Fact]
    public void WhatCannotBePrintedIsReportedAsAnInvalidArgument()
    {
        // 64 is not an accepted barcode type, so nothing is printed.
        printer.Print1dBarcode("1234", 64, 2, 80, AlignmentLeft, HriCharacterNotPrinted, false);
        app.Next(MessageErrorInvalidArgument);
        printer.PrintBitmap("/no/such/image.png", BitmapWidthNone, AlignmentLeft, 50, false);
        app.Next(MessageErrorInvalidArgument);
        printer.PrintBitmap(new byte[] { 1, 2, 3 }, BitmapWidthNone, AlignmentLeft, 50, false);
        app.Next(MessageErrorInvalidArgument);
        // A 576 by 1000 image is reported as exceeding NV memory rather than as an invalid
        // argument.
        printer.DefineNvImage(Image(576, 1000, LeftHalf), 1, BitmapWidthNone, 50);
        app.Next(MessageErrorNvMemoryCapacity);
        printer.Initialize();
        Received(B(0x1B, 0x40));
        // The device's whole input equals the initialize command alone, so none of the rejected
        // calls sent any bytes.
        Assert.Equal(B(0x1B, 0x40), device.Received);
    }

    [Fact]
    public void NvImagesAreKeptInTheDevice()
    {
        printer.DefineNvImage(Image(16, 2, LeftHalf), 1, BitmapWidthNone, 50);
        // The BMP's top row is black and its bottom row white, which the printed image at key 258
        // must show as 0xFF 0xFF, then 0 0.
        printer.DefineNvImage(TempFile(Bmp(16, 2, (x, y) => y == 0)), 258, BitmapWidthNone, 50);
        printer.GetDefinedNvImageKeyCodes();
        Assert.Equal(new[] { 1, 258 }, app.Next(MessageRead).Data.GetIntArray(NvImageKeyCodes));
        printer.PrintNvImage(258, true);
        app.Next(MessagePrintComplete);
        // Single shows that defining NV images stores nothing in Images. Only PrintNvImage does.
        Assert.Equal(B(0xFF, 0xFF, 0, 0), device.Images.Single().data);
        printer.RemoveNvImage(1);
        printer.GetDefinedNvImageKeyCodes();
        Assert.Equal(new[] { 258 }, app.Next(MessageRead).Data.GetIntArray(NvImageKeyCodes));
        printer.RemoveAllNvImage();
        printer.GetDefinedNvImageKeyCodes();
        Assert.Empty(app.Next(MessageRead).Data.GetIntArray(NvImageKeyCodes));
    }

    [Fact]
    public void PageAndLabelLayoutReachTheDevice()
    {
        printer.SetPageMode();
        printer.SetPrintArea(0, 0, 576, 400);
        printer.SetPrintDirection(Direction90DegreeRotation);
        printer.SetAbsolutePrintPosition(100);
        printer.SetAbsoluteVerticalPrintPosition(300);
        printer.PrintLine(0, 0, 100, 0, 2, false);
        printer.PrintBox(10, 20, 50, 60, 1, true);
        printer.FormFeed(false);
        // The area size 576 arrives as 0x40, 2, which is 0x240, and 400 as 0x90, 1. The vertical
        // position 300 arrives as 0x2C, 1, which is 0x12C.
        Received(B(0x1B, 0x4C, 0x1B, 0x57, 0, 0, 0, 0, 0x40, 2, 0x90, 1, 0x1B, 0x54, 1, 0x1B, 0x24, 100, 0, 0x1D, 0x24, 0x2C, 1), B(0x0C));
        Assert.True(device.PageMode);
        // The box becomes four lines, each given as x1, y1, x2, y2, thickness: its left and right
        // edges at x 10 and 50, then its top and bottom at y 20 and 60.
        Assert.Equal(new[] { new[] { 0, 0, 100, 0, 2 }, new[] { 10, 20, 10, 60, 1 }, new[] { 50, 20, 50, 60, 1 }, new[] { 10, 20, 50, 20, 1 }, new[] { 10, 60, 50, 60, 1 } }, device.Lines);

        printer.SetLabelMode();
        printer.ExecuteAutomaticCalibration();
        printer.ChangeOperatingMode(2);
        printer.SetStandardMode();
        Received(B(0x1B, 0x53));
        // Standard mode clears page mode, but label mode, the calibration count, the operating
        // mode and the direction stay as set.
        Assert.Equal((false, true, 1, 2, Direction90DegreeRotation), (device.PageMode, device.LabelMode, device.Calibrations, device.OperatingMode, device.Direction));
        printer.SetReceiptMode();
        Received(B(0x1F, 0x4D, 0));
        Assert.False(device.LabelMode);
    }

    [Fact]
    public void PaperAndDrawerCommandsAndPrintCompletion()
    {
        printer.Initialize();
        printer.LineFeed(3, false);
        printer.CutPaper(false);
        printer.CutPaper(5, false);
        printer.KickOutDrawer(DrawerConnectorPin5);
        printer.PrintSelfTest(true);
        Received(B(0x1B, 0x40, 0x1B, 0x64, 3, 0x1D, 0x56, 1, 0x1D, 0x56, 0x42, 5, 0x1B, 0x70, 1), B(0x1D, 0x28, 0x41, 2, 0, 0, 2, 0x1D, 0x28, 0x48));
        // PrintSelfTest(true), and later PrintText with a last argument of true, are what these
        // completion messages follow.
        app.Next(MessagePrintComplete);
        printer.PrintText("x", AlignmentLeft, 0, 0, true);
        app.Next(MessagePrintComplete);
    }

    [Fact]
    public void SettingsAreStoredAndQueriedInTheDevice()
    {
        printer.SetPrintDensity(PrintDensityDark);
        printer.GetPrintDensity();
        Assert.Equal(PrintDensityDark, Read(ProcessGetPrintDensity));
        printer.SetPrintSpeed(PrintSpeedLow);
        printer.GetPrintSpeed();
        Assert.Equal(PrintSpeedLow, Read(ProcessGetPrintSpeed));
        printer.SetBsCodePage(3);
        printer.GetBsCodePage();
        Assert.Equal(3, Read(ProcessGetBsCodePage));
        printer.SetPowerSavingMode(true, 5);
        printer.GetPowerSavingMode();
        Assert.Equal(5, Read(ProcessGetPowerSavingMode));
        printer.SetPowerSavingMode(false, 5);
        printer.GetPowerSavingMode();
        // Turning power saving off reads back 0, even though 5 was passed.
        Assert.Equal(0, Read(ProcessGetPowerSavingMode));
        printer.SetPrintColor(ColorRed);
        Received(B(0x1B, 0x72, 1));
        Assert.True(device.WaitFor(_ => device.PrintColor == ColorRed));
    }

    [Fact]
    public void StatusComesFromTheDevicesState()
    {
        printer.GetStatus();
        Assert.Equal(StatusNormal, Read(ProcessGetStatus));
        device.CoverOpen = true;
        printer.GetStatus();
        Assert.Equal(StatusCoverOpen, Read(ProcessGetStatus));
        device.CoverOpen = false;
        device.PaperOut = true;
        printer.GetStatus();
        // Paper out is reported as two flags combined, not as one.
        Assert.Equal(StatusPrintingStopped | StatusPaperNotPresent, Read(ProcessGetStatus));

        printer.AutomateStatusBack(true);
        // The first automatic report reflects the current state. Later reports arrive on each
        // device change without another call.
        Assert.Equal(AutoStatusNoPaper, Read(ProcessAutoStatusBack));
        device.PaperOut = false;
        Assert.Equal(0, Read(ProcessAutoStatusBack));
        device.CoverOpen = true;
        Assert.Equal(AutoStatusCoverOpen, Read(ProcessAutoStatusBack));

        printer.GetPrinterId(PrinterIdFirmwareVersion);
        Assert.Equal("1.00", app.Next(MessageRead).Data.GetString(KeyStringPrinterId));
        device.BatteryStatus = StatusBatteryLow;
        // This chained assignment sets both flags.
        device.LowVoltage = device.TphOverHeating = true;
        device.ReceiveBufferDataSize = 300;
        printer.GetBatteryStatus();
        Assert.Equal(StatusBatteryLow, Read(ProcessGetBatteryStatus));
        printer.GetBatteryVoltageStatus();
        Assert.Equal(StatusBatteryLowVoltage, Read(ProcessGetBatteryVoltageStatus));
        printer.GetTphThermistorStatus();
        Assert.Equal(StatusTphOverHeating, Read(ProcessGetTphThemistorStatus));
        printer.GetPowerMode();
        Assert.Equal(StatusSmpsMode, Read(ProcessGetPowerMode));
        printer.GetReceiveBufferDataSize();
        Assert.Equal(300, Read(ProcessGetReceiveBufferDataSize));
    }

    [Fact]
    public void TheCardReaderReportsASwipeOnlyWhileReading()
    {
        printer.GetMsrMode();
        Assert.Equal(MsrModeTrack123Command, Read(ProcessGetMsrMode));
        printer.SetMsrReaderMode();
        Received(B(0x1F, 0x6D, 1));
        // A swipe is taken only in reader mode, and the three tracks arrive together in one read
        // message.
        Assert.True(device.SwipeCard("%B123^X^?", ";123=45?", ""));
        var tracks = app.Next(MessageRead);
        Assert.Equal(ProcessMsrTrack, tracks.Arg1);
        Assert.Equal(("%B123^X^?", ";123=45?", ""), (tracks.Data.GetString(KeyStringMsrTrack1), tracks.Data.GetString(KeyStringMsrTrack2), tracks.Data.GetString(KeyStringMsrTrack3)));
        // After one swipe the reader mode has ended, so a second swipe is refused.
        Assert.False(device.SwipeCard("1", "2", "3"));
        printer.SetMsrReaderMode();
        printer.CancelMsrReaderMode();
        Received(B(0x1F, 0x6D, 1, 0x1F, 0x6D, 0));
        // Cancel after SetMsrReaderMode leaves the reader closed as well.
        Assert.False(device.SwipeCard("1", "2", "3"));
    }

    [Fact]
    public void TheSmartCardAnswersOnlyWhenInsertedAndPowered()
    {
        printer.PowerUpSmartCard();
        Assert.Equal(SmartCardStatusCodeCardNotPresent, Read(ProcessSmartCardPowerUp));
        printer.GetSmartCardStatus();
        Assert.Equal(0, Read(ProcessSmartCardStatus));

        device.InsertSmartCard(B(0x3B, 0x00), B(0x12, 0x34));
        printer.SelectSmartCard(SmartCardSelectSam1);
        printer.ExchangeApdu(B(0x00, 0xB0, 0, 0, 2));
        // The card is inserted but not yet powered up, and the exchange still reports it as not
        // present.
        Assert.Equal(SmartCardStatusCodeCardNotPresent, Read(ProcessSmartCardExchangeApdu));
        printer.PowerUpSmartCard();
        var powerUp = app.Next(MessageRead);
        Assert.Equal((SmartCardStatusCodeCommandSuccessful, SmartCardSelectSam1), (powerUp.Arg2, device.SmartCardSlot));
        // Power-up selects the chosen slot and returns, in Obj, the first bytes given to
        // InsertSmartCard.
        Assert.Equal(B(0x3B, 0x00), (byte[])powerUp.Obj);
        printer.GetSmartCardStatus();
        int status = Read(ProcessSmartCardStatus);
        // Bits 2 and 3 of the status carry inserted and powered, and bits 0 and 1 carry the
        // voltage.
        Assert.Equal((SmartCardStatusBitInserted | SmartCardStatusBitPowered, SmartCardStatusBitPower5v), (status & 12, status & 3));
        printer.ExchangeApdu(B(0x00, 0xB0, 0, 0, 2));
        // The reply is the card's data followed by 0x90 0x00, the ISO 7816 success status.
        Assert.Equal(B(0x12, 0x34, 0x90, 0x00), (byte[])app.Next(MessageRead).Obj);
        printer.PowerDownSmartCard();
        Assert.Equal(SmartCardStatusCodeCommandSuccessful, Read(ProcessSmartCardPowerDown));
    }

    [Fact]
    public void DirectIoFirmwareLogShutDownAndStaticFields()
    {
        printer.ExecuteDirectIo(B(0x1D, 0x49, PrinterIdManufacturer), true);
        Assert.Equal("STAND-IN", Encoding.ASCII.GetString(app.Next(MessageRead).Data.GetByteArray(KeyStringDirectIo)));
        // 3000 bytes, each being i mod 256, so the device's copy can be compared in full.
        var firmware = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
        printer.UpdateFirmware(TempFile(firmware));
        Assert.Equal(0, Read(ProcessUpdateFirmware));
        Assert.Equal(firmware, device.Firmware);

        // Logging is static and would reach later tests, so it is turned off again. While on, each
        // command sent arrives as a MessageLog with its bytes in hex.
        SeltetecPrinter.PrintLog(true);
        printer.Initialize();
        Assert.Equal("1B40", app.Next(MessageLog).Obj);
        SeltetecPrinter.PrintLog(false);

        Assert.False(SeltetecPrinter.D);
        Assert.Equal(255, SeltetecPrinter.SmartCardStatusCodeInvalidByte);
        // RemoveModelCheck is static too, and is set back to false after the round trip.
        SeltetecPrinter.RemoveModelCheck = true;
        Assert.True(SeltetecPrinter.RemoveModelCheck);
        SeltetecPrinter.RemoveModelCheck = false;

        printer.ShutDown();
        // After ShutDown the app's next state is StateNone and the device sees the connection
        // closed.
        Assert.Equal(StateNone, app.NextState());
        Assert.True(device.WaitFor(_ => !device.Connected));
    }
}
