// Stand-in for the Java printer library's com.seltetec.printer.connectivity package, written from the
// binding's calls: ConnectivityManager and its Bluetooth, network and USB services. All three reach a
// stand-in printer (stubs/Device) over loopback TCP; nothing outside 127.0.0.0/8 is contacted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Android.Runtime;
using Stubs.Device;
using static Stubs.Library.SeltetecPrinter;

namespace Stubs.Library
{
    [Register("com/seltetec/printer/connectivity/ConnectivityManager")]
    public sealed class ConnectivityManager : Java.Lang.Object
    {
        readonly Context context;
        readonly Handler handler;
        ConnectivityService service;
        string macAddress, usbSerial;

        [Register("<init>", "(Landroid/content/Context;Lcom/seltetec/printer/service/PrinterHandler;)V", "")]
        public ConnectivityManager(Context context, PrinterHandler handler)
        {
            this.context = context;
            this.handler = handler;
        }

        T Use<T>(T next) where T : ConnectivityService
        {
            service?.Stop();
            macAddress = usbSerial = null;
            return (T)(service = next);
        }

        [Register("getMacAddress", "()Ljava/lang/String;", "")]
        public string getMacAddress() => macAddress;

        [Register("getUsbSerial", "()Ljava/lang/String;", "")]
        public string getUsbSerial() => usbSerial;

        /// <summary>Connects to the one attached USB printer; with none or several, connecting fails.</summary>
        [Register("connect", "()V", "")]
        public void connect()
        {
            var attached = PrinterDevice.Attached.Keys.ToArray();
            connect(attached.Length == 1 ? attached[0] : null);
        }

        [Register("connect", "(Landroid/hardware/usb/UsbDevice;)V", "")]
        public void connect(UsbDevice device)
        {
            Use(new UsbService(handler)).Connect(device);
            usbSerial = device?.SerialNumber;
        }

        [Register("connect", "(Ljava/lang/String;Z)V", "")]
        public void connect(string address, bool secure)
        {
            Use(new BluetoothService(handler)).Connect(address);
            macAddress = address;
        }

        [Register("connect", "(Ljava/lang/String;II)V", "")]
        public void connect(string ip, int port, int timeout) => Use(new NetworkService(handler)).Connect(ip, port, timeout);

        [Register("connectUsb", "(Ljava/lang/String;)V", "")]
        public void connectUsb(string serial) => connect(PrinterDevice.Attached.Keys.FirstOrDefault(d => d.SerialNumber == serial));

        [Register("disconnect", "()V", "")]
        public void disconnect()
        {
            service?.Disconnect();
            Use<ConnectivityService>(null);
        }

        [Register("findBluetoothPrinters", "()V", "")]
        public void findBluetoothPrinters() =>
            handler.ObtainMessage(MESSAGE_BLUETOOTH_DEVICE_SET, obj: PrinterDevice.Paired.Keys.ToArray()).SendToTarget();

        [Register("findNetworkPrinters", "(I)V", "")]
        public void findNetworkPrinters(int timeout) => new BroadcastThread(context, handler, timeout).Start();

        [Register("findUsbPrinters", "()V", "")]
        public void findUsbPrinters() =>
            handler.ObtainMessage(MESSAGE_USB_DEVICE_SET, obj: PrinterDevice.Attached.Keys.ToArray()).SendToTarget();

        [Register("findUsbPrintersBySerial", "()V", "")]
        public void findUsbPrintersBySerial() =>
            handler.ObtainMessage(MESSAGE_USB_SERIAL_SET, obj: PrinterDevice.Attached.Keys.Select(d => d.SerialNumber).ToArray()).SendToTarget();

        [Register("write", "([B)V", "")]
        public void write(byte[] data) => service?.Write(data);

        [Register("com/seltetec/printer/connectivity/ConnectivityManager$Connectivity")]
        public sealed class Connectivity : Java.Lang.Enum
        {
            [Register("CONNECT_NONE")] public static readonly Connectivity CONNECT_NONE = new Connectivity("CONNECT_NONE");
            [Register("CONNECT_BLUETOOTH")] public static readonly Connectivity CONNECT_BLUETOOTH = new Connectivity("CONNECT_BLUETOOTH");
            [Register("CONNECT_NETWORK")] public static readonly Connectivity CONNECT_NETWORK = new Connectivity("CONNECT_NETWORK");
            [Register("CONNECT_USB")] public static readonly Connectivity CONNECT_USB = new Connectivity("CONNECT_USB");

            Connectivity(string name) : base(name) { }
        }
    }

    [Register("com/seltetec/printer/connectivity/ConnectivityService")]
    public abstract class ConnectivityService : Java.Lang.Object
    {
        [Register("D")] protected static bool D = false;
        [Register("mState")] protected int mState;
        [Register("mHandler")] protected Handler mHandler;
        [Register("mConnectThread")] protected ConnectThread mConnectThread;
        [Register("mConnectedThread")] protected ConnectedThread mConnectedThread;

        protected ConnectivityService(Handler handler) { mHandler = handler; }

        [Register("setState", "(I)V", "")]
        protected void setState(int state)
        {
            mState = state;
            mHandler.ObtainMessage(MESSAGE_STATE_CHANGE, state, -1).SendToTarget();
        }

        void Toast(string text)
        {
            var message = mHandler.ObtainMessage(MESSAGE_TOAST);
            message.Data.PutString(KEY_STRING_TOAST, text);
            message.SendToTarget();
        }

        [Register("connectionFailed", "()V", "")]
        protected void connectionFailed()
        {
            Toast("Unable to connect device");
            setState(STATE_NONE);
        }

        [Register("connectionLost", "()V", "")]
        protected void connectionLost()
        {
            Toast("Device connection was lost");
            setState(STATE_NONE);
        }

        protected void Connect(ConnectThread thread)
        {
            lock (this)
            {
                mConnectThread = thread;
                setState(STATE_CONNECTING);
                thread.Start();
            }
        }

        void Connected(TcpClient client, string deviceName)
        {
            lock (this)
            {
                mConnectThread = null;
                mConnectedThread = NewConnectedThread(client);
                mConnectedThread.Start();
                var message = mHandler.ObtainMessage(MESSAGE_DEVICE_NAME);
                message.Data.PutString(KEY_STRING_DEVICE_NAME, deviceName);
                message.SendToTarget();
                setState(STATE_CONNECTED);
            }
        }

        protected abstract ConnectedThread NewConnectedThread(TcpClient client);

        internal void Write(byte[] data) => mConnectedThread?.Write(data);

        internal void Disconnect()
        {
            Stop();
            setState(STATE_NONE);
        }

        internal void Stop()
        {
            lock (this)
            {
                mConnectThread?.Cancel();
                mConnectedThread?.Cancel();
                mConnectThread = null;
                mConnectedThread = null;
            }
        }

        /// <summary>The stand-in device that a Bluetooth address or a USB device names: its loopback port.</summary>
        protected static TcpClient OpenDevice(PrinterDevice device) => new TcpClient("127.0.0.1", device?.Port ?? throw new IOException("no such printer"));

        [Register("com/seltetec/printer/connectivity/ConnectivityService$ConnectThread")]
        public abstract class ConnectThread : Java.Lang.Thread
        {
            readonly ConnectivityService service;
            volatile bool cancelled;
            TcpClient client;

            protected ConnectThread(ConnectivityService service) { this.service = service; }

            protected abstract TcpClient Open();
            protected abstract string DeviceName { get; }

            public override void Run()
            {
                try {
                    client = Open();
                } catch (Exception e) when (e is IOException || e is SocketException || e is AggregateException) {
                    if (!cancelled)
                        service.connectionFailed();
                    return;
                }
                if (cancelled)
                    client.Dispose();
                else
                    service.Connected(client, DeviceName);
            }

            internal void Cancel()
            {
                cancelled = true;
                client?.Dispose();
            }
        }

        [Register("com/seltetec/printer/connectivity/ConnectivityService$ConnectedThread")]
        public abstract class ConnectedThread : Java.Lang.Thread
        {
            readonly ConnectivityService service;
            readonly TcpClient client;
            readonly Stream stream;
            volatile bool cancelled;

            protected ConnectedThread(ConnectivityService service, TcpClient client)
            {
                this.service = service;
                this.client = client;
                stream = client.GetStream();
            }

            public override void Run()
            {
                var buffer = new byte[1024];
                try {
                    for (int n; (n = stream.Read(buffer, 0, buffer.Length)) > 0;)
                        service.mHandler.ObtainMessage(MESSAGE_READ, n, -1, buffer[..n]).SendToTarget();
                } catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
                }
                if (!cancelled)
                    service.connectionLost();
            }

            internal void Write(byte[] data)
            {
                try {
                    stream.Write(data, 0, data.Length);
                } catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
                }
            }

            internal void Cancel()
            {
                cancelled = true;
                client.Dispose();
            }
        }
    }

    [Register("com/seltetec/printer/connectivity/NetworkService")]
    public sealed class NetworkService : ConnectivityService
    {
        public NetworkService(Handler handler) : base(handler) { }

        public void Connect(string ip, int port, int timeout) => Connect(new ConnectThread(this, ip, port, timeout));

        protected override ConnectivityService.ConnectedThread NewConnectedThread(TcpClient client) => new ConnectedThread(this, client);

        [Register("com/seltetec/printer/connectivity/NetworkService$ConnectThread")]
        public new sealed class ConnectThread : ConnectivityService.ConnectThread
        {
            readonly string ip;
            readonly int port, timeout;

            public ConnectThread(NetworkService service, string ip, int port, int timeout) : base(service)
            {
                this.ip = ip;
                this.port = port;
                this.timeout = timeout;
            }

            protected override string DeviceName => ip + ":" + port;

            protected override TcpClient Open()
            {
                if (!IPAddress.TryParse(ip, out var address) || !IPAddress.IsLoopback(address))
                    throw new IOException("the stand-in reaches loopback printers only");
                var client = new TcpClient();
                if (!client.ConnectAsync(address, port).Wait(timeout))
                {
                    client.Dispose();
                    throw new IOException("connect timed out");
                }
                return client;
            }
        }

        [Register("com/seltetec/printer/connectivity/NetworkService$ConnectedThread")]
        public new sealed class ConnectedThread : ConnectivityService.ConnectedThread
        {
            public ConnectedThread(NetworkService service, TcpClient client) : base(service, client) { }
        }
    }

    [Register("com/seltetec/printer/connectivity/BluetoothService")]
    public sealed class BluetoothService : ConnectivityService
    {
        public BluetoothService(Handler handler) : base(handler) { }

        public void Connect(string address) => Connect(new ConnectThread(this, address));

        protected override ConnectivityService.ConnectedThread NewConnectedThread(TcpClient client) => new ConnectedThread(this, client);

        [Register("com/seltetec/printer/connectivity/BluetoothService$ConnectThread")]
        public new sealed class ConnectThread : ConnectivityService.ConnectThread
        {
            readonly string address;

            public ConnectThread(BluetoothService service, string address) : base(service) { this.address = address; }

            protected override string DeviceName => address;

            protected override TcpClient Open() => OpenDevice(PrinterDevice.Paired.GetValueOrDefault(address ?? ""));
        }

        [Register("com/seltetec/printer/connectivity/BluetoothService$ConnectedThread")]
        public new sealed class ConnectedThread : ConnectivityService.ConnectedThread
        {
            public ConnectedThread(BluetoothService service, TcpClient client) : base(service, client) { }
        }
    }

    [Register("com/seltetec/printer/connectivity/UsbService")]
    public sealed class UsbService : ConnectivityService
    {
        public UsbService(Handler handler) : base(handler) { }

        public void Connect(UsbDevice device) => Connect(new ConnectThread(this, device));

        protected override ConnectivityService.ConnectedThread NewConnectedThread(TcpClient client) => new ConnectedThread(this, client);

        [Register("com/seltetec/printer/connectivity/UsbService$ConnectThread")]
        public new sealed class ConnectThread : ConnectivityService.ConnectThread
        {
            readonly UsbDevice device;

            public ConnectThread(UsbService service, UsbDevice device) : base(service) { this.device = device; }

            protected override string DeviceName => device.DeviceName;

            protected override TcpClient Open() => OpenDevice(device == null ? null : PrinterDevice.Attached.GetValueOrDefault(device));
        }

        [Register("com/seltetec/printer/connectivity/UsbService$ConnectedThread")]
        public new sealed class ConnectedThread : ConnectivityService.ConnectedThread
        {
            public ConnectedThread(UsbService service, TcpClient client) : base(service, client) { }
        }
    }

    /// <summary>Finds the printers that answer the discovery datagram on loopback within the timeout.</summary>
    [Register("com/seltetec/printer/connectivity/BroadcastThread")]
    public sealed class BroadcastThread : Java.Lang.Thread
    {
        static readonly IPEndPoint LoopbackBroadcast = new IPEndPoint(IPAddress.Parse("127.255.255.255"), PrinterDevice.DiscoveryPort);

        readonly Handler handler;
        readonly int timeout;

        [Register("<init>", "(Landroid/content/Context;Landroid/os/Handler;I)V", "")]
        public BroadcastThread(Context context, Handler handler, int timeout)
        {
            this.handler = handler;
            this.timeout = timeout;
        }

        public override void Run()
        {
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { EnableBroadcast = true };
            socket.Bind(new IPEndPoint(IPAddress.Any, 0));
            var receiver = new DatagramSocketThread(socket);
            receiver.Start();
            socket.SendTo(PrinterDevice.DiscoveryRequest, LoopbackBroadcast);
            System.Threading.Thread.Sleep(timeout);
            socket.Dispose();
            receiver.Join();
            handler.ObtainMessage(MESSAGE_NETWORK_DEVICE_SET, obj: receiver.Found.Distinct().ToArray()).SendToTarget();
        }

        /// <summary>Collects the answers, each the printer's address and port, until its socket is closed.</summary>
        [Register("com/seltetec/printer/connectivity/BroadcastThread$DatagramSocketThread")]
        public sealed class DatagramSocketThread : Java.Lang.Thread
        {
            readonly Socket socket;
            internal readonly List<string> Found = new();

            internal DatagramSocketThread(Socket socket) { this.socket = socket; }

            public override void Run()
            {
                var answer = new byte[16];
                try {
                    while (true)
                    {
                        EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        if (socket.ReceiveFrom(answer, ref from) == 4 && answer[0] == 0x1F && answer[1] == 0x44)
                            Found.Add(((IPEndPoint)from).Address + ":" + (answer[2] | answer[3] << 8));
                    }
                } catch (Exception e) when (e is SocketException || e is ObjectDisposedException) {
                }
            }
        }
    }
}
