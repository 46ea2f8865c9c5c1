/*
 * Drives ConnectivityManager and SeltetecPrinter end to end against a PrinterDevice from
 * Stubs.Device, over network, Bluetooth and USB, and reads every result back as messages held by
 * an App. Each test starts an App, builds a manager whose PrinterHandler runs on the App's looper,
 * calls the manager, then pulls state changes, toasts, reads and device lists out of the App by
 * their What. App.Next takes the oldest unconsumed message of a kind, so a run of NextState calls
 * checks the order in which the states were reported.
 */
using System.Linq;
using Android.App;
using Android.Hardware.Usb;
using Com.Seltetec.Printer;
using Com.Seltetec.Printer.Connectivity;
using Com.Seltetec.Printer.Service;
using Stubs.Device;
using Xunit;
using static Com.Seltetec.Printer.SeltetecPrinter;

public class ConnectivityTests
{
    /// <summary>
    /// The handler is given both the App's looper and the App, and the tests read the manager's
    /// messages from that App's queue.
    /// </summary>
    static ConnectivityManager Manager(App app) => new ConnectivityManager(Application.Context, new PrinterHandler(app.Looper, app));

    [Fact]
    public void NetworkConnectsWritesReadsAndDisconnects()
    {
        using var device = new PrinterDevice();
        using var app = App.Start();
        var manager = Manager(app);

        manager.Connect("127.0.0.1", device.Port, 2000);
        app.ExpectConnected();
        // A network connection reports its device name as host and port joined by a colon.
        Assert.Equal("127.0.0.1:" + device.Port, app.Next(MessageDeviceName).Data.GetString(KeyStringDeviceName));

        manager.Write(new byte[] { 0x1B, 0x40, 0x41 });
        Assert.True(device.WaitFor(r => r.SequenceEqual(new byte[] { 0x1B, 0x40, 0x41 })));
        // Bytes the device sends come back as one MessageRead carrying ProcessNone in Arg1 and the
        // raw bytes in Obj.
        device.Send(new byte[] { 7, 8, 9 });
        var read = app.Next(MessageRead);
        Assert.Equal(ProcessNone, read.Arg1);
        Assert.Equal(new byte[] { 7, 8, 9 }, (byte[])read.Obj);

        manager.Disconnect();
        // Disconnecting reports StateNone directly, with no toast in between, and the device then
        // sees its socket closed.
        Assert.Equal(StateNone, app.NextState());
        Assert.True(device.WaitFor(_ => !device.Connected));
    }

    [Fact]
    public void AFailedOrLostConnectionEndsInStateNoneWithAToast()
    {
        using var app = App.Start();
        var manager = Manager(app);
        int closedPort;
        // The device is disposed before Connect runs, so nothing answers on that port and the
        // attempt fails.
        using (var closed = new PrinterDevice(discoverable: false))
            closedPort = closed.Port;

        manager.Connect("127.0.0.1", closedPort, 2000);
        Assert.Equal(StateConnecting, app.NextState());
        Assert.Equal("Unable to connect device", app.Next(MessageToast).Data.GetString(KeyStringToast));
        Assert.Equal(StateNone, app.NextState());

        // No paired device has this address, and the failure follows the same order as the network
        // case: Connecting, a toast, then None.
        manager.Connect("00:11:22:33:44:55", true);
        Assert.Equal(StateConnecting, app.NextState());
        Assert.Equal("Unable to connect device", app.Next(MessageToast).Data.GetString(KeyStringToast));
        Assert.Equal(StateNone, app.NextState());

        using var device = new PrinterDevice();
        manager.Connect("127.0.0.1", device.Port, 2000);
        app.ExpectConnected();
        // A connection that drops after being established gives a different toast, followed by
        // StateNone.
        device.DropConnection();
        Assert.Equal("Device connection was lost", app.Next(MessageToast).Data.GetString(KeyStringToast));
        Assert.Equal(StateNone, app.NextState());
    }

    [Fact]
    public void BluetoothFindsAndConnectsThePairedPrinter()
    {
        using var device = new PrinterDevice(bluetoothAddress: "00:01:90:AA:BB:CC");
        using var app = App.Start();
        var manager = Manager(app);

        manager.FindBluetoothPrinters();
        // The address passed to the device is the one reported in the Bluetooth device set.
        Assert.Contains("00:01:90:AA:BB:CC", (string[])app.Next(MessageBluetoothDeviceSet).Obj);
        manager.Connect("00:01:90:AA:BB:CC", false);
        app.ExpectConnected();
        Assert.Equal("00:01:90:AA:BB:CC", manager.MacAddress);
        manager.Write(new byte[] { 0x0A });
        Assert.True(device.WaitFor(r => r.Length == 1));
    }

    [Fact]
    public void UsbFindsAndConnectsTheAttachedPrinter()
    {
        using var device = new PrinterDevice(usbSerial: "USB-0042");
        using var app = App.Start();
        var manager = Manager(app);

        manager.FindUsbPrinters();
        Assert.Contains(device.UsbDevice, (UsbDevice[])app.Next(MessageUsbDeviceSet).Obj);
        manager.FindUsbPrintersBySerial();
        Assert.Contains("USB-0042", (string[])app.Next(MessageUsbSerialSet).Obj);

        // Each of the three Connect forms, whether by UsbDevice, by serial or with no argument,
        // must report Connecting and then Connected while already connected. No StateNone may come
        // in between, because NextState would return it first.
        manager.Connect(device.UsbDevice);
        app.ExpectConnected();
        Assert.Equal("USB-0042", manager.UsbSerial);
        manager.ConnectUsb("USB-0042");
        app.ExpectConnected();
        manager.Connect();
        app.ExpectConnected();
        Assert.True(device.WaitFor(_ => device.Connected));
    }

    [Fact]
    public void DiscoveryFindsTheDevicesThatAnswerOnLoopback()
    {
        using var app = App.Start();
        using (var device = new PrinterDevice())
        {
            Manager(app).FindNetworkPrinters(500);
            Assert.Contains("127.0.0.1:" + device.Port, (string[])app.Next(MessageNetworkDeviceSet).Obj);
        }
        // The device is disposed by now, so a BroadcastThread run on its own posts an empty set to
        // the App.
        new BroadcastThread(Application.Context, app, 300).Start();
        Assert.Empty((string[])app.Next(MessageNetworkDeviceSet).Obj);
    }

    [Fact]
    public void ConnectivityGivesTheLibrarysEnumConstants()
    {
        Assert.Equal("CONNECT_NONE", ConnectivityManager.Connectivity.ConnectNone.Name());
        Assert.Equal("CONNECT_BLUETOOTH", ConnectivityManager.Connectivity.ConnectBluetooth.Name());
        Assert.Equal("CONNECT_NETWORK", ConnectivityManager.Connectivity.ConnectNetwork.Name());
        Assert.Equal("CONNECT_USB", ConnectivityManager.Connectivity.ConnectUsb.Name());
        // The binding hands back the same wrapper object each time the constant is read.
        Assert.Same(ConnectivityManager.Connectivity.ConnectUsb, ConnectivityManager.Connectivity.ConnectUsb);
    }

    [Fact]
    public void SeltetecPrinterConnectsThroughItsOwnManager()
    {
        using var device = new PrinterDevice(bluetoothAddress: "00:01:90:00:00:01", usbSerial: "USB-7");
        using var app = App.Start();
        // App.Connect has already taken the Connecting and Connected messages, so the next state
        // change is the one caused by Disconnect.
        var printer = app.Connect(device);
        printer.Disconnect();
        Assert.Equal(StateNone, app.NextState());

        printer.Connect("00:01:90:00:00:01");
        app.ExpectConnected();
        Assert.Equal("00:01:90:00:00:01", printer.MacAddress);
        // This switches from Bluetooth to USB without a Disconnect, and the states still go
        // straight from Connecting to Connected.
        printer.ConnectUsb("USB-7");
        app.ExpectConnected();
        Assert.Equal("USB-7", printer.UsbSerial);

        printer.FindBluetoothPrinters();
        Assert.Contains("00:01:90:00:00:01", (string[])app.Next(MessageBluetoothDeviceSet).Obj);
        printer.FindUsbPrintersBySerial();
        Assert.Contains("USB-7", (string[])app.Next(MessageUsbSerialSet).Obj);
        printer.FindNetworkPrinters(300);
        Assert.Contains("127.0.0.1:" + device.Port, (string[])app.Next(MessageNetworkDeviceSet).Obj);
    }
}
