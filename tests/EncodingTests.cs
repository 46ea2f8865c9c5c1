/*
 * Checks the bound run-length encoder and ByteCharset against the Java library objects, including
 * the protected lookup table that a subclass can reach.
 */
using System.Text;
using Android.Runtime;
using Com.Seltetec.Printer.Charset;
using Com.Seltetec.Printer.Print;
using Java.Nio;
using Java.Nio.Charset;
using Xunit;

public class EncodingTests
{
    [Fact]
    public void RunLengthEncodingPairsCountsWithValuesWithinTheRange()
    {
        Assert.NotEqual(System.IntPtr.Zero, new RunLengthEncoding().Handle);
        // Encodes bytes 1 to 4 of the input, that is 5,5,5,7, as count and value pairs: three 5s,
        // then one 7.
        Assert.Equal(new byte[] { 3, 5, 1, 7 }, RunLengthEncoding.Encode(new byte[] { 9, 5, 5, 5, 7, 9 }, 1, 4));

        var longRun = new byte[300];
        // A count goes no higher than 255, so 300 zeros split into a run of 255 and a run of 45.
        Assert.Equal(new byte[] { 255, 0, 45, 0 }, RunLengthEncoding.Encode(longRun, 0, 300));
    }

    /// <summary>Reaches the protected LookupTable, as an app's subclass of the binding would.</summary>
    sealed class TableCharset : ByteCharset
    {
        /// <summary>
        /// This constructor lets GetObject wrap an existing Java charset as this subclass.
        /// </summary>
        TableCharset(System.IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public System.Collections.Generic.IList<char> Table { get => LookupTable; set => LookupTable = value; }
    }

    [Fact]
    public void ByteCharsetDecodesAndEncodesThroughItsTable()
    {
        var java = Stubs.Library.ByteCharset.ForCodePage(437);
        // DoNotTransfer leaves ownership of the Java object with java, so both wrappers below
        // share it.
        var charset = Java.Lang.Object.GetObject<ByteCharset>(java.Handle, JniHandleOwnership.DoNotTransfer);

        Assert.True(charset.Contains(charset));
        Assert.False(charset.Contains(Stubs.Library.ByteCharset.ForCodePage(1252)));
        Assert.Equal("£½A", charset.NewDecoder().Decode(ByteBuffer.Wrap(new byte[] { 0x9C, 0xAB, 0x41 })).ToString());
        var encoded = charset.NewEncoder().Encode(CharBuffer.Wrap("£A"));
        // The encoder's backing array can be longer than its output, so only bytes up to Limit are
        // compared.
        Assert.Equal(new byte[] { 0x9C, 0x41 }, encoded.Array()[..encoded.Limit()]);
        Assert.Throws<UnmappableCharacterException>(() => charset.NewEncoder().Encode(CharBuffer.Wrap("€")));

        var access = Java.Lang.Object.GetObject<TableCharset>(java.Handle, JniHandleOwnership.DoNotTransfer);
        var table = access.Table;
        Assert.Equal(256, table.Count);
        Assert.Equal('£', table[0x9C]);
        // Changing the table through the second wrapper and assigning it back changes how the
        // first wrapper decodes 0x41.
        table[0x41] = 'Z';
        access.Table = table;
        Assert.Equal("Z", charset.NewDecoder().Decode(ByteBuffer.Wrap(new byte[] { 0x41 })).ToString());
    }
}
