// Stand-in for the Java printer library's com.seltetec.printer.print.RunLengthEncoding, written from
// the binding's calls: the compression that compressed raster images use (see stubs/Device).
using Android.Runtime;

namespace Stubs.Library
{
    [Register("com/seltetec/printer/print/RunLengthEncoding")]
    public class RunLengthEncoding : Java.Lang.Object
    {
        [Register("<init>", "()V", "")]
        public RunLengthEncoding() { }

        /// <summary>data[offset, offset + length) as (count, value) byte pairs, a run being at most 255 bytes long.</summary>
        [Register("encode", "([BII)[B", "")]
        public static byte[] Encode(byte[] data, int offset, int length)
        {
            var output = new System.IO.MemoryStream();
            for (int i = offset, end = offset + length; i < end;)
            {
                int run = 1;
                while (i + run < end && run < 255 && data[i + run] == data[i])
                    run++;
                output.WriteByte((byte)run);
                output.WriteByte(data[i]);
                i += run;
            }
            return output.ToArray();
        }

        /// <summary>The reverse of Encode, for the device stand-in.</summary>
        public static byte[] Decode(byte[] pairs)
        {
            var output = new System.IO.MemoryStream();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                for (int n = 0; n < pairs[i]; n++)
                    output.WriteByte(pairs[i + 1]);
            return output.ToArray();
        }
    }
}
