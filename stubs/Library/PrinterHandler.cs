// Stand-in for the Java printer library's com.seltetec.printer.service.PrinterHandler, written from
// the binding's calls: it runs on the app's looper, reads what the printer sends (the reply frames
// of stubs/Device/PrinterDevice.Commands.cs) and reports everything to the app's handler.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Android.OS;
using Android.Runtime;
using static Stubs.Library.SeltetecPrinter;

namespace Stubs.Library
{
    [Register("com/seltetec/printer/service/PrinterHandler")]
    public sealed class PrinterHandler : Handler
    {
        readonly Handler app;
        readonly MemoryStream pending = new();
        int offlineStatus;
        volatile bool directIo;

        [Register("<init>", "(Landroid/os/Looper;Landroid/os/Handler;)V", "")]
        public PrinterHandler(Looper looper, Handler app) : base(looper) { this.app = app; }

        /// <summary>The next reply answers executeDirectIo.</summary>
        internal void ExpectDirectIo() => directIo = true;

        internal void Report(int what, int arg1 = 0, int arg2 = 0, object obj = null, Bundle data = null)
        {
            var message = app.ObtainMessage(what, arg1, arg2, obj);
            if (data != null)
                message.Data = data;
            message.SendToTarget();
        }

        public override void HandleMessage(Message msg)
        {
            if (msg.What == MESSAGE_READ)
                Read((byte[])msg.Obj);
            else
                Report(msg.What, msg.Arg1, msg.Arg2, msg.Obj, msg.Data);
        }

        /// <summary>Splits what arrives into reply frames (US 'R' process nL nH payload); other bytes go to the app as they are.</summary>
        void Read(byte[] data)
        {
            pending.Write(data);
            var buffer = pending.ToArray();
            int at = 0;
            while (at < buffer.Length)
            {
                if (buffer[at] != 0x1F || at + 1 < buffer.Length && buffer[at + 1] != 0x52)
                {
                    int end = Array.IndexOf(buffer, (byte)0x1F, at + 1);
                    end = end < 0 ? buffer.Length : end;
                    Report(MESSAGE_READ, PROCESS_NONE, end - at, buffer[at..end]);
                    at = end;
                    continue;
                }
                if (at + 5 > buffer.Length || at + 5 + (buffer[at + 3] | buffer[at + 4] << 8) > buffer.Length)
                    break;
                int length = buffer[at + 3] | buffer[at + 4] << 8;
                Reply(buffer[at + 2], buffer[(at + 5)..(at + 5 + length)]);
                at += 5 + length;
            }
            pending.SetLength(0);
            pending.Write(buffer, at, buffer.Length - at);
        }

        void Reply(int process, byte[] payload)
        {
            var data = new Bundle();
            if (directIo)
            {
                directIo = false;
                data.PutByteArray(KEY_STRING_DIRECT_IO, payload);
                Report(MESSAGE_READ, PROCESS_EXECUTE_DIRECT_IO, payload.Length, null, data);
                return;
            }
            switch (process)
            {
            case PROCESS_RESPONSE:
                Report(MESSAGE_PRINT_COMPLETE);
                break;
            case PROCESS_GET_STATUS1:
                offlineStatus = payload[0];
                break;
            case PROCESS_GET_STATUS2:
                Report(MESSAGE_READ, PROCESS_GET_STATUS, offlineStatus | payload[0]);
                break;
            case PROCESS_GET_PRINTER_ID:
                data.PutString(KEY_STRING_PRINTER_ID, Encoding.ASCII.GetString(payload));
                Report(MESSAGE_READ, process, 0, null, data);
                break;
            case PROCESS_GET_NV_IMAGE_KEY_CODES:
                data.PutIntArray(NV_IMAGE_KEY_CODES, Enumerable.Range(0, payload.Length / 2).Select(i => payload[2 * i] << 8 | payload[2 * i + 1]).ToArray());
                Report(MESSAGE_READ, process, 0, null, data);
                break;
            case PROCESS_MSR_TRACK:
                var tracks = Encoding.ASCII.GetString(payload).Split('\x1C');
                data.PutString(KEY_STRING_MSR_TRACK1, tracks[0]);
                data.PutString(KEY_STRING_MSR_TRACK2, tracks[1]);
                data.PutString(KEY_STRING_MSR_TRACK3, tracks[2]);
                Report(MESSAGE_READ, process, 0, null, data);
                break;
            case PROCESS_SMART_CARD_POWER_UP:
            case PROCESS_SMART_CARD_EXCHANGE_APDU:
                // The status code, then the ATR or the response APDU.
                Report(MESSAGE_READ, process, payload[0], payload[1..]);
                break;
            default:
                // One value: a status, a setting or a size, least significant byte first.
                Report(MESSAGE_READ, process, payload.Select((b, i) => b << 8 * i).Sum());
                break;
            }
        }
    }
}
