using System.Collections.Generic;
using System.Threading;
using Android.OS;
using Com.Seltetec.Printer;
using Stubs.Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The app's side: a Handler subclass on its own looper that keeps every message it gets.</summary>
sealed class App : Handler, System.IDisposable
{
    readonly List<Message> messages = new();
    readonly HandlerThread thread;

    App(HandlerThread thread) : base(thread.Looper) { this.thread = thread; }

    public static App Start()
    {
        var thread = new HandlerThread("app");
        thread.Start();
        return new App(thread);
    }

    public override void HandleMessage(Message msg)
    {
        lock (messages)
        {
            messages.Add(msg);
            Monitor.PulseAll(messages);
        }
    }

    /// <summary>The first message not taken yet with this What, waiting for it.</summary>
    public Message Next(int what, int timeoutMs = 5000)
    {
        var end = System.DateTime.UtcNow.AddMilliseconds(timeoutMs);
        lock (messages)
            while (true)
            {
                int at = messages.FindIndex(m => m.What == what);
                if (at >= 0)
                {
                    var message = messages[at];
                    messages.RemoveAt(at);
                    return message;
                }
                var left = end - System.DateTime.UtcNow;
                Assert.True(left > System.TimeSpan.Zero, "no message " + what);
                Monitor.Wait(messages, left);
            }
    }

    /// <summary>The next state change's STATE_*.</summary>
    public int NextState() => Next(SeltetecPrinter.MessageStateChange).Arg1;

    /// <summary>The next state changes are STATE_CONNECTING, then STATE_CONNECTED.</summary>
    public void ExpectConnected()
    {
        Assert.Equal(SeltetecPrinter.StateConnecting, NextState());
        Assert.Equal(SeltetecPrinter.StateConnected, NextState());
    }

    /// <summary>A new printer connected over the network to the given device stand-in.</summary>
    public SeltetecPrinter Connect(PrinterDevice device)
    {
        var printer = new SeltetecPrinter(Android.App.Application.Context, this, Looper);
        printer.Connect("127.0.0.1", device.Port, 2000);
        ExpectConnected();
        return printer;
    }

    public void Dispose() => thread.Quit();
}
