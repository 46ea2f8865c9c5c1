// Stand-in for the printer: the commands it parses and the state it answers from. The stand-in
// library (stubs/Library/SeltetecPrinter.cs) and this device share one command set, written down once
// here. Standard ESC/POS where such a command exists:
//
//   LF, CR, FF (print the page / feed to the next label)
//   ESC @ init, ESC a n align, ESC ! n print mode, ESC M n font, ESC E n emphasized, ESC - n underline,
//   ESC { n upside down, ESC t n code table, ESC r n print color, ESC T n direction, ESC 3 n / ESC 2
//   line spacing, ESC d n feed lines, ESC p m t1 t2 drawer pulse, ESC $ nL nH horizontal position,
//   ESC W x y dx dy (2 bytes each) print area, ESC L page mode, ESC S standard mode,
//   ESC * m nL nH d... column image (m 33: 3 bytes a column)
//   GS ! n size, GS B n reverse, GS H n HRI, GS w n / GS h n barcode width / height, GS k m n d... 1D
//   barcode, GS $ nL nH vertical position, GS V 1 / GS V 66 n cut, GS a n automatic status back,
//   GS I n printer ID, GS v 0 m xL xH yL yH d... raster image (x bytes a row, y rows),
//   GS ( pL pH payload: A self test, H response request (answered PROCESS_RESPONSE), k 2D symbols,
//   L NV graphics (fn 43h define, 45h print, 42h delete one, 41h delete all, 40h list key codes)
//   FS & / FS . double-byte (kanji) mode on / off; DLE EOT n real-time status (n 2 offline, 4 paper)
//
// Where ESC/POS has none, US (1Fh) and a letter:
//   US d n double-byte font (DOUBLE_BYTE_FONT_*), US M n receipt (0) / label (1) mode, US O n operating
//   mode, US A automatic calibration, US L x1 y1 x2 y2 (2 bytes each) thickness refresh: a line,
//   US C n / US c print density set / get, US S n / US s speed, US B n / US b BS code page,
//   US P on minutes / US p power saving, US G battery, US V battery voltage, US T TPH thermistor,
//   US W power mode, US Z receive buffer data size, US m 1 / US m 0 MSR reading mode on / off,
//   US n MSR mode, US K s n / K U / K D / K ? / K A nL nH apdu: smart card select, power up, power
//   down, status, exchange APDU, US F n (4 bytes) data: firmware,
//   US v xL xH yL yH n (4 bytes) d...: raster image compressed as RunLengthEncoding's pairs.
//
// Every answer is a frame US R p nL nH payload, p the PROCESS_* that it answers, values least
// significant byte first. The discovery datagram is US D; its answer US D and the TCP port.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Stubs.Device
{
    public sealed partial class PrinterDevice
    {
        bool coverOpen, paperOut, paperNearEnd, autoStatus, msrReading, kanji;

        public bool CoverOpen { get => coverOpen; set { coverOpen = value; StatusChanged(); } }
        public bool PaperOut { get => paperOut; set { paperOut = value; StatusChanged(); } }
        public bool PaperNearEnd { get => paperNearEnd; set { paperNearEnd = value; StatusChanged(); } }
        public bool ErrorOccurred { get; set; }
        public int BatteryStatus { get; set; } = 48;
        public bool LowVoltage { get; set; }
        public bool TphOverHeating { get; set; }
        public bool SmpsMode { get; set; } = true;
        public int ReceiveBufferDataSize { get; set; }
        public int MsrMode { get; set; } = 65;
        public Dictionary<int, string> PrinterIds { get; } = new() {
            [1] = "32", [2] = "2", [3] = "0", [65] = "1.00", [66] = "STAND-IN", [67] = "STAND-IN PRINTER", [68] = "0000001", [69] = "437" };

        public int CodeTable { get; private set; }
        public int DoubleByteFont { get; private set; }
        public bool DoubleByteMode => kanji;
        public int Density { get; private set; } = 1;
        public int Speed { get; private set; } = 1;
        public int BsCodePage { get; private set; }
        public int PowerSavingMinutes { get; private set; }
        public int PrintColor { get; private set; }
        public bool PageMode { get; private set; }
        public bool LabelMode { get; private set; }
        public int OperatingMode { get; private set; }
        public int Direction { get; private set; }
        public int Calibrations { get; private set; }
        public int SmartCardSlot { get; private set; } = 48;
        public byte[] Firmware { get; private set; }

        /// <summary>The images printed, as 1-bit rows (a set bit black): raster, compressed raster and NV images.</summary>
        public List<(int bytesPerRow, int rows, byte[] data)> Images { get; } = new();

        /// <summary>The NV images defined in the printer, by key code.</summary>
        public Dictionary<int, (int bytesPerRow, int rows, byte[] data)> NvImages { get; } = new();

        /// <summary>The lines drawn by US L: x1, y1, x2, y2, thickness.</summary>
        public List<int[]> Lines { get; } = new();

        byte[] smartCardAtr, smartCardData;
        bool smartCardPowered;

        /// <summary>Inserts a card that answers READ BINARY (INS B0h) with its data, and other instructions with 6D00h.</summary>
        public void InsertSmartCard(byte[] atr, byte[] data)
        {
            smartCardAtr = atr;
            smartCardData = data;
        }

        /// <summary>A card swiped through the reader: its tracks reach the library while the reader is reading.</summary>
        public bool SwipeCard(string track1, string track2, string track3)
        {
            if (!msrReading)
                return false;
            msrReading = false;
            Reply(23, Encoding.ASCII.GetBytes(track1 + "\x1C" + track2 + "\x1C" + track3));
            return true;
        }

        void Reply(int process, params byte[] payload) =>
            Send(new byte[] { 0x1F, 0x52, (byte)process, (byte)payload.Length, (byte)(payload.Length >> 8) }.Concat(payload).ToArray());

        int OfflineStatus => (coverOpen ? 4 : 0) | (paperOut ? 32 : 0) | (ErrorOccurred ? 64 : 0);
        int PaperStatus => (paperNearEnd ? 12 : 0) | (paperOut ? 96 : 0);

        void StatusChanged()
        {
            if (autoStatus)
                Reply(6, (byte)((coverOpen ? 32 : 0) | (paperOut ? 12 : 0)));
        }

        int SmartCardStatus => smartCardAtr == null ? 0 : 8 | (smartCardPowered ? 4 | 1 : 0);

        byte[] Apdu(byte[] apdu)
        {
            if (smartCardAtr == null || !smartCardPowered)
                return new byte[] { 254 };
            var response = apdu.Length >= 2 && apdu[1] == 0xB0 ? smartCardData.Concat(new byte[] { 0x90, 0x00 }) : new byte[] { 0x6D, 0x00 };
            return new byte[] { 0 }.Concat(response).ToArray();
        }

        void Execute(CommandReader r)
        {
            switch (r.Byte())
            {
            case 0x1B:
                switch (r.Byte())
                {
                case 0x40: CodeTable = 0; kanji = false; PageMode = false; break;
                case 0x74: CodeTable = r.Byte(); break;
                case 0x72: PrintColor = r.Byte(); break;
                case 0x54: Direction = r.Byte(); break;
                case 0x4C: PageMode = true; break;
                case 0x53: PageMode = false; break;
                case 0x61: case 0x21: case 0x4D: case 0x45: case 0x2D: case 0x7B: case 0x33: case 0x64: r.Byte(); break;
                case 0x70: r.Bytes(3); break;
                case 0x24: r.Word(); break;
                case 0x57: r.Bytes(8); break;
                case 0x2A:
                    int m = r.Byte(), n = r.Word();
                    r.Bytes(m >= 32 ? 3 * n : n);
                    break;
                }
                break;
            case 0x1D:
                switch (r.Byte())
                {
                case 0x21: case 0x42: case 0x48: case 0x77: case 0x68: r.Byte(); break;
                case 0x24: r.Word(); break;
                case 0x61:
                    autoStatus = r.Byte() != 0;
                    StatusChanged();
                    break;
                case 0x49: Reply(5, Encoding.ASCII.GetBytes(PrinterIds.GetValueOrDefault(r.Byte(), ""))); break;
                case 0x56:
                    if (r.Byte() >= 65)
                        r.Byte();
                    break;
                case 0x6B:
                    r.Byte();
                    r.Bytes(r.Byte());
                    break;
                case 0x76:
                    r.Bytes(2);
                    int bytesPerRow = r.Word(), rows = r.Word();
                    Images.Add((bytesPerRow, rows, r.Bytes(bytesPerRow * rows)));
                    break;
                case 0x28:
                    int function = r.Byte();
                    var payload = r.Bytes(r.Word());
                    if (function == 0x48)
                        Reply(1, payload[2..]);
                    else if (function == 0x4C)
                        NvGraphics(payload);
                    break;
                }
                break;
            case 0x1C:
                kanji = r.Byte() == 0x26;
                break;
            case 0x10:
                if (r.Byte() == 0x04)
                {
                    int n = r.Byte();
                    if (n == 2)
                        Reply(3, (byte)OfflineStatus);
                    else if (n == 4)
                        Reply(4, (byte)PaperStatus);
                }
                break;
            case 0x1F:
                Custom(r);
                break;
            }
        }

        void NvGraphics(byte[] p)
        {
            int key = p.Length >= 4 ? p[2] << 8 | p[3] : 0;
            switch (p[1])
            {
            case 0x43:
                key = p[3] << 8 | p[4];
                int bytesPerRow = (p[6] | p[7] << 8) / 8, rows = p[8] | p[9] << 8;
                NvImages[key] = (bytesPerRow, rows, p[11..]);
                break;
            case 0x45:
                if (NvImages.TryGetValue(key, out var image))
                    Images.Add(image);
                break;
            case 0x42: NvImages.Remove(key); break;
            case 0x41: NvImages.Clear(); break;
            case 0x40: Reply(18, NvImages.Keys.Order().SelectMany(k => new[] { (byte)(k >> 8), (byte)k }).ToArray()); break;
            }
        }

        void Custom(CommandReader r)
        {
            switch (r.Byte())
            {
            case 0x64: DoubleByteFont = r.Byte(); break;
            case 0x4D: LabelMode = r.Byte() == 1; break;
            case 0x4F: OperatingMode = r.Byte(); break;
            case 0x41: Calibrations++; break;
            case 0x4C:
                var line = r.Bytes(10);
                Lines.Add(new[] { line[0] | line[1] << 8, line[2] | line[3] << 8, line[4] | line[5] << 8, line[6] | line[7] << 8, line[8] });
                break;
            case 0x43: Density = r.Byte(); break;
            case 0x63: Reply(16, (byte)Density); break;
            case 0x53: Speed = r.Byte(); break;
            case 0x73: Reply(14, (byte)Speed); break;
            case 0x42: BsCodePage = r.Byte(); break;
            case 0x62: Reply(26, (byte)BsCodePage); break;
            case 0x50:
                bool on = r.Byte() == 1;
                int minutes = r.Byte();
                PowerSavingMinutes = on ? minutes : 0;
                break;
            case 0x70: Reply(24, (byte)PowerSavingMinutes); break;
            case 0x47: Reply(29, (byte)BatteryStatus); break;
            case 0x56: Reply(25, (byte)(LowVoltage ? 32 : 0)); break;
            case 0x54: Reply(7, (byte)(TphOverHeating ? 4 : 0)); break;
            case 0x57: Reply(8, (byte)(SmpsMode ? 64 : 0)); break;
            case 0x5A: Reply(31, (byte)ReceiveBufferDataSize, (byte)(ReceiveBufferDataSize >> 8)); break;
            case 0x6D: msrReading = r.Byte() == 1; break;
            case 0x6E: Reply(30, (byte)MsrMode); break;
            case 0x4B:
                switch (r.Byte())
                {
                case 0x73: SmartCardSlot = r.Byte(); break;
                case 0x55:
                    smartCardPowered = smartCardAtr != null;
                    Reply(34, smartCardAtr == null ? new byte[] { 254 } : new byte[] { 0 }.Concat(smartCardAtr).ToArray());
                    break;
                case 0x44:
                    Reply(33, (byte)(smartCardAtr == null ? 254 : 0));
                    smartCardPowered = false;
                    break;
                case 0x3F: Reply(37, (byte)SmartCardStatus); break;
                case 0x41: Reply(35, Apdu(r.Bytes(r.Word()))); break;
                }
                break;
            case 0x46:
                Firmware = r.Bytes(r.Word() | r.Word() << 16);
                Reply(21, 0);
                break;
            case 0x76:
                int bytesPerRow = r.Word(), rows = r.Word();
                Images.Add((bytesPerRow, rows, Library.RunLengthEncoding.Decode(r.Bytes(r.Word() | r.Word() << 16))));
                break;
            }
        }
    }
}
