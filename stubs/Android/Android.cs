// Stand-in for the Android.* types of Mono.Android that src/, the stand-in library, the tests and
// the example use: each is its own Java object in process. A Handler's messages are handled on its
// Looper's thread, which a HandlerThread runs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context")]
    public class Context : Java.Lang.Object
    {
    }
}

namespace Android.App
{
    [Register("android/app/Application")]
    public class Application : Android.Content.Context
    {
        public static Android.Content.Context Context { get; } = new Application();
    }
}

namespace Android.OS
{
    [Register("android/os/Looper")]
    public sealed class Looper : Java.Lang.Object
    {
        internal readonly BlockingCollection<Message> Queue = new();

        internal void Loop()
        {
            foreach (var message in Queue.GetConsumingEnumerable())
                message.Target.HandleMessage(message);
        }

        /// <summary>
        /// Queued messages still get handled after Quit here, as with Android's quitSafely, whereas
        /// Android's quit drops them.
        /// </summary>
        public void Quit() => Queue.CompleteAdding();
    }

    [Register("android/os/HandlerThread")]
    public class HandlerThread : Java.Lang.Thread
    {
        readonly Looper looper = new Looper();

        /// <summary>
        /// The name is ignored here, whereas Android's HandlerThread names its thread with it.
        /// </summary>
        public HandlerThread(string name) { }

        /// <summary>
        /// Android's getLooper gives null before the thread starts, while this stub gives the
        /// looper at once.
        /// </summary>
        public Looper Looper => looper;

        public override void Run() => looper.Loop();

        public bool Quit()
        {
            looper.Quit();
            // Always true here, whereas Android's quit returns false when the thread has no
            // looper.
            return true;
        }
    }

    [Register("android/os/Handler")]
    public class Handler : Java.Lang.Object
    {
        public Handler(Looper looper) { Looper = looper; }
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Looper Looper { get; }

        public virtual void HandleMessage(Message msg) { }

        public Message ObtainMessage(int what, int arg1 = 0, int arg2 = 0, object obj = null) =>
            new Message { What = what, Arg1 = arg1, Arg2 = arg2, Obj = obj, Target = (Handler)Peer };

        public bool SendMessage(Message msg)
        {
            msg.Target = (Handler)Peer;
            try {
                return msg.Target.Looper.Queue.TryAdd(msg);
            } catch (InvalidOperationException) {
                return false; // its looper has quit, as Android's sendMessage
            }
        }
    }

    [Register("android/os/Message")]
    public sealed class Message : Java.Lang.Object
    {
        Bundle data;

        public int What { get; set; }
        public int Arg1 { get; set; }
        public int Arg2 { get; set; }
        public object Obj { get; set; }
        public Handler Target { get; set; }
        public Bundle Data { get => data ??= new Bundle(); set => data = value; }

        public void SendToTarget() => Target.SendMessage(this);
    }

    [Register("android/os/Bundle")]
    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new();

        public void PutString(string key, string value) => values[key] = value;
        public string GetString(string key) => values.GetValueOrDefault(key) as string;
        public void PutByteArray(string key, byte[] value) => values[key] = value;
        public byte[] GetByteArray(string key) => values.GetValueOrDefault(key) as byte[];
        public void PutIntArray(string key, int[] value) => values[key] = value;
        public int[] GetIntArray(string key) => values.GetValueOrDefault(key) as int[];
    }
}

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap")]
    public sealed class Bitmap : Java.Lang.Object
    {
        readonly int[] colors;

        Bitmap(int[] colors, int width, int height)
        {
            this.colors = (int[])colors.Clone();
            Width = width;
            Height = height;
        }

        /// <summary>colors holds width * height ARGB colors, row by row.</summary>
        public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config) => new Bitmap(colors, width, height);

        public int Width { get; }
        public int Height { get; }

        /// <summary>
        /// Nothing is checked here, so an x past the width reads the next row, where Android throws
        /// IllegalArgumentException.
        /// </summary>
        public int GetPixel(int x, int y) => colors[y * Width + x];

        [Register("android/graphics/Bitmap$Config")]
        public sealed class Config : Java.Lang.Enum
        {
            public static readonly Config Argb8888 = new Config("ARGB_8888");

            Config(string name) : base(name) { }
        }
    }
}

namespace Android.Hardware.Usb
{
    [Register("android/hardware/usb/UsbDevice")]
    public sealed class UsbDevice : Java.Lang.Object
    {
        public UsbDevice(string deviceName, string serialNumber)
        {
            DeviceName = deviceName;
            SerialNumber = serialNumber;
        }

        public string DeviceName { get; }
        public string SerialNumber { get; }
    }
}
