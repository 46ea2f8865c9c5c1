// Prints a small receipt on a device stand-in over the network, showing each message the app's
// Handler gets, then the bytes the printer received.
using System;
using Android.OS;
using Com.Seltetec.Printer;
using Stubs.Device;
using static Com.Seltetec.Printer.SeltetecPrinter;

// Disposed by the using declaration only when the top-level statements end, so its Received bytes
// can still be read on the last line.
using var device = new PrinterDevice();
var thread = new HandlerThread("example");
thread.Start();
// The Handler is bound to the HandlerThread's looper, so messages are handled on that thread while
// the main thread blocks in WaitFor.
var app = new PrintingHandler(thread.Looper);
var printer = new SeltetecPrinter(Android.App.Application.Context, app, thread.Looper);

printer.Connect("127.0.0.1", device.Port, 3000);
// The connection result arrives as a state-change message, so printing waits until Arg1 reports
// StateConnected.
app.WaitFor(m => m.What == MessageStateChange && m.Arg1 == StateConnected);

printer.PrintText("Corner Cafe\n", AlignmentCenter, TextAttributeEmphasized, TextSizeHorizontal2 | TextSizeVertical2, false);
printer.PrintText("Coffee           3.50\nCroissant        2.20\nTotal            5.70\n", AlignmentLeft, TextAttributeFontA, TextSizeHorizontal1, false);
printer.Print1dBarcode("00012345", BarCodeCode39, 2, 60, AlignmentCenter, HriCharactersBelowBarCode, false);
printer.PrintQrCode("receipt 00012345", AlignmentCenter, QrCodeModel2, 4, false);
printer.CutPaper(3, true);
// Other messages that arrive first are printed and passed over; only MessagePrintComplete ends
// this wait.
app.WaitFor(m => m.What == MessagePrintComplete);

printer.GetStatus();
app.WaitFor(m => m.What == MessageRead && m.Arg1 == ProcessGetStatus);
printer.GetPrinterId(PrinterIdPrinterModel);
app.WaitFor(m => m.What == MessageRead && m.Arg1 == ProcessGetPrinterId);

printer.Disconnect();
app.WaitFor(m => m.What == MessageStateChange && m.Arg1 == StateNone);
thread.Quit();
Console.WriteLine("The printer received: " + Convert.ToHexString(device.Received));

/// <summary>The app's Handler: prints each message it gets.</summary>
sealed class PrintingHandler : Handler
{
    /// <summary>
    /// The looper thread adds to this queue and the main thread takes from it in WaitFor.
    /// </summary>
    readonly System.Collections.Concurrent.BlockingCollection<Message> received = new();

    public PrintingHandler(Looper looper) : base(looper) { }

    public override void HandleMessage(Message msg)
    {
        // Tries the device name, then the printer ID, then the toast text; a message with none of
        // them is printed without text.
        var text = msg.Data.GetString(KeyStringDeviceName) ?? msg.Data.GetString(KeyStringPrinterId) ?? msg.Data.GetString(KeyStringToast);
        Console.WriteLine($"message {msg.What}: arg1 {msg.Arg1}, arg2 {msg.Arg2}" + (text == null ? "" : ", " + text));
        received.Add(msg);
    }

    /// <summary>Waits for the message that is wanted, passing over the others.</summary>
    public void WaitFor(Func<Message, bool> wanted)
    {
        Message message;
        do {
            // Waits at most 10 seconds per message; messages the test rejects are dropped for
            // good, not put back.
            if (!received.TryTake(out message, 10000))
                throw new TimeoutException("the printer did not answer");
        } while (!wanted(message));
    }
}
