// Stand-in for the Java printer library's com.seltetec.printer.charset.ByteCharset, written from the
// binding's calls: a single-byte charset over a 256-char lookup table, NONE marking a byte with no char.
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Nio;
using Java.Nio.Charset;

namespace Stubs.Library
{
    [Register("com/seltetec/printer/charset/ByteCharset")]
    public class ByteCharset : Charset
    {
        [Register("NONE")]
        public const char NONE = '\uFFFD';

        [Register("lookupTable")]
        protected char[] lookupTable;

        static ByteCharset() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        public ByteCharset(char[] lookupTable) { this.lookupTable = lookupTable; }

        /// <summary>The table of a .NET single-byte code page.</summary>
        public static ByteCharset ForCodePage(int codePage)
        {
            var table = new char[256];
            var encoding = Encoding.GetEncoding(codePage, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback);
            for (int b = 0; b < 256; b++)
            {
                try {
                    var chars = encoding.GetChars(new[] { (byte)b });
                    table[b] = chars.Length == 1 ? chars[0] : NONE;
                } catch (DecoderFallbackException) {
                    table[b] = NONE;
                }
            }
            return new ByteCharset(table);
        }

        /// <summary>The byte that the table maps to c, or -1 where it has none.</summary>
        int ByteOf(char c) => c == NONE ? -1 : Array.IndexOf(lookupTable, c);

        /// <summary>The text in this charset, '?' for each char that the table lacks.</summary>
        public byte[] GetBytes(string text) => text.Select(c => ByteOf(c) is int b && b >= 0 ? (byte)b : (byte)'?').ToArray();

        [Register("contains", "(Ljava/nio/charset/Charset;)Z", "")]
        public override bool Contains(Charset cs) => cs is ByteCharset other
            && Array.TrueForAll(other.lookupTable, c => c == NONE || Array.IndexOf(lookupTable, c) >= 0);

        [Register("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "")]
        public override CharsetDecoder NewDecoder() => new Decoder(this);

        [Register("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "")]
        public override CharsetEncoder NewEncoder() => new Encoder(this);

        [Register("com/seltetec/printer/charset/ByteCharset$Decoder")]
        public sealed class Decoder : CharsetDecoder
        {
            readonly ByteCharset charset;

            internal Decoder(ByteCharset charset) { this.charset = charset; }

            [Register("decodeLoop", "(Ljava/nio/ByteBuffer;Ljava/nio/CharBuffer;)Ljava/nio/charset/CoderResult;", "")]
            protected override CoderResult DecodeLoop(ByteBuffer src, CharBuffer dst)
            {
                while (src.HasRemaining)
                {
                    var c = charset.lookupTable[src.Get()];
                    if (c == NONE)
                    {
                        src.Position(src.Position() - 1);
                        return CoderResult.UnmappableForLength(1);
                    }
                    dst.Put(c);
                }
                return CoderResult.Underflow;
            }
        }

        [Register("com/seltetec/printer/charset/ByteCharset$Encoder")]
        public sealed class Encoder : CharsetEncoder
        {
            readonly ByteCharset charset;

            internal Encoder(ByteCharset charset) { this.charset = charset; }

            [Register("encodeLoop", "(Ljava/nio/CharBuffer;Ljava/nio/ByteBuffer;)Ljava/nio/charset/CoderResult;", "")]
            protected override CoderResult EncodeLoop(CharBuffer src, ByteBuffer dst)
            {
                while (src.HasRemaining)
                {
                    int b = charset.ByteOf(src.Get());
                    if (b < 0)
                    {
                        src.Position(src.Position() - 1);
                        return CoderResult.UnmappableForLength(1);
                    }
                    dst.Put((byte)b);
                }
                return CoderResult.Underflow;
            }
        }
    }
}
