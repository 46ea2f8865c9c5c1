// Stand-in for the printer and the Bluetooth and USB hardware: a printer that listens on 127.0.0.1
// and joins the stand-in Bluetooth paired-device list and USB attached-device list, so that all
// three ways of connecting reach it. It keeps every byte it receives, parses the commands
// (PrinterDevice.Commands.cs) and answers from its own state.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Android.Hardware.Usb;

namespace Stubs.Device
{
    public sealed partial class PrinterDevice : IDisposable
    {
        /// <summary>The stand-in Bluetooth paired-device list, by address.</summary>
        public static readonly ConcurrentDictionary<string, PrinterDevice> Paired = new();

        /// <summary>The stand-in USB attached-device list.</summary>
        public static readonly ConcurrentDictionary<UsbDevice, PrinterDevice> Attached = new();

        /// <summary>The loopback UDP port on which devices answer the discovery datagram.</summary>
        public const int DiscoveryPort = 18250;

        static int usbDevices;

        readonly TcpListener listener;
        readonly Socket discovery;
        readonly MemoryStream received = new();
        readonly object gate = new();
        Stream connection;

        public PrinterDevice(int port = 0, string bluetoothAddress = null, string usbSerial = null, bool discoverable = true)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            BluetoothAddress = bluetoothAddress;
            if (bluetoothAddress != null)
                Paired[bluetoothAddress] = this;
            if (usbSerial != null)
                Attached[UsbDevice = new UsbDevice("/dev/bus/usb/001/" + Interlocked.Increment(ref usbDevices).ToString("000"), usbSerial)] = this;
            if (discoverable)
            {
                discovery = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                discovery.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                discovery.Bind(new IPEndPoint(IPAddress.Any, DiscoveryPort));
                new Thread(AnswerDiscovery) { IsBackground = true }.Start();
            }
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port { get; }
        public string BluetoothAddress { get; }
        public UsbDevice UsbDevice { get; }

        /// <summary>Every byte received so far, over every connection.</summary>
        public byte[] Received { get { lock (received) return received.ToArray(); } }

        /// <summary>Waits until the bytes received so far satisfy wanted; false if timeoutMs passes first.</summary>
        public bool WaitFor(Func<byte[], bool> wanted, int timeoutMs = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!wanted(Received))
            {
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(10);
            }
            return true;
        }

        public bool Connected => connection != null;

        /// <summary>Sends bytes to the connected library, as the printer does when it answers.</summary>
        public void Send(byte[] data)
        {
            lock (gate)
                connection?.Write(data);
        }

        /// <summary>Ends the current connection from the printer's side.</summary>
        public void DropConnection()
        {
            lock (gate)
            {
                connection?.Dispose();
                connection = null;
            }
        }

        void Accept()
        {
            try {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    var stream = client.GetStream();
                    lock (gate)
                        connection = stream;
                    new Thread(() => Serve(stream)) { IsBackground = true }.Start();
                }
            } catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) {
            }
        }

        void Serve(Stream stream)
        {
            try {
                var reader = new CommandReader(new BufferedStream(stream), this);
                while (true)
                    Execute(reader);
            } catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is EndOfStreamException) {
            }
            lock (gate)
                if (connection == stream)
                    connection = null;
        }

        void AnswerDiscovery()
        {
            try {
                var request = new byte[16];
                while (true)
                {
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    int length = discovery.ReceiveFrom(request, ref from);
                    if (request.AsSpan(0, length).SequenceEqual(DiscoveryRequest))
                        discovery.SendTo(DiscoveryAnswer(Port), from);
                }
            } catch (Exception e) when (e is SocketException || e is ObjectDisposedException) {
            }
        }

        public static readonly byte[] DiscoveryRequest = { 0x1F, 0x44 };

        /// <summary>The answer to the discovery datagram: US 'D' and the device's TCP port.</summary>
        static byte[] DiscoveryAnswer(int port) => new byte[] { 0x1F, 0x44, (byte)port, (byte)(port >> 8) };

        public void Dispose()
        {
            if (BluetoothAddress != null)
                Paired.TryRemove(BluetoothAddress, out _);
            if (UsbDevice != null)
                Attached.TryRemove(UsbDevice, out _);
            discovery?.Dispose();
            listener.Stop();
            DropConnection();
        }

        /// <summary>Reads the command stream byte by byte, keeping every byte read.</summary>
        sealed class CommandReader
        {
            readonly Stream stream;
            readonly PrinterDevice device;

            public CommandReader(Stream stream, PrinterDevice device)
            {
                this.stream = stream;
                this.device = device;
            }

            public byte Byte()
            {
                int b = stream.ReadByte();
                if (b < 0)
                    throw new EndOfStreamException();
                lock (device.received)
                    device.received.WriteByte((byte)b);
                return (byte)b;
            }

            public int Word() => Byte() | Byte() << 8;

            public byte[] Bytes(int count)
            {
                var bytes = new byte[count];
                for (int i = 0; i < count; i++)
                    bytes[i] = Byte();
                return bytes;
            }
        }
    }
}
