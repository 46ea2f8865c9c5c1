// Stand-in for the Java.* types of Mono.Android that src/ and the stand-in library use. Each is its
// own Java class in process; where a binding's wrapper derives from one, the member works on the
// Java object that the wrapper's Handle names (Peer).
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object")]
    public class Object
    {
        static readonly ConditionalWeakTable<object, Object> wrappers = new();
        static IntPtr java_class_handle;

        public Object() : this(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

        public Object(IntPtr javaReference, JniHandleOwnership transfer)
        {
            if (javaReference != IntPtr.Zero)
                SetHandle(javaReference, transfer);
            else if (JNIEnv.IsJavaClass(GetType()))
                Handle = JNIEnv.NewRef(this);
        }

        public IntPtr Handle { get; private set; }

        /// <summary>The Java object that Handle names: this object itself, unless this is a wrapper.</summary>
        protected internal object Peer => JNIEnv.Resolve(Handle);

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object", ref java_class_handle);
        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = JNIEnv.NewRef(JNIEnv.Resolve(value));
            JNIEnv.Release(value, transfer);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T>(handle, transfer);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            var target = JNIEnv.Resolve(handle);
            if (target == null || target is T)
            {
                JNIEnv.Release(handle, transfer);
                return (T)target;
            }
            lock (wrappers)
            {
                if (wrappers.TryGetValue(target, out var made) && made is T)
                {
                    JNIEnv.Release(handle, transfer);
                    return (T)(object)made;
                }
                var type = typeof(T).IsAbstract ? typeof(T).Assembly.GetType(typeof(T).FullName + "Invoker", true) : typeof(T);
                var wrapper = (Object)Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                    | System.Reflection.BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
                wrappers.AddOrUpdate(target, wrapper);
                return (T)(object)wrapper;
            }
        }
    }

    [Register("java/lang/Thread")]
    public class Thread : Object
    {
        System.Threading.Thread thread;

        public Thread() { }
        protected Thread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void Run() { }

        public void Start()
        {
            var self = (Thread)Peer;
            // Each Start here runs Run on a new background thread, even a second time. Java throws
            // IllegalThreadStateException on a second start, and a Java thread that is not a
            // daemon keeps the process running.
            self.thread = new System.Threading.Thread(self.Run) { IsBackground = true };
            self.thread.Start();
        }

        public void Join() => ((Thread)Peer).thread?.Join();
    }

    [Register("java/lang/Enum")]
    public abstract class Enum : Object
    {
        readonly string name;

        protected Enum(string name) { this.name = name; }
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Name() => ((Enum)Peer).name;
    }
}

namespace Java.Util
{
    [Register("java/util/Locale")]
    public sealed class Locale : Java.Lang.Object
    {
        public Locale(string language, string country = "")
        {
            // The language and country are kept as given here, whereas Java's Locale lowercases
            // the language and uppercases the country.
            Language = language;
            Country = country;
        }

        public string Language { get; }
        public string Country { get; }
    }
}

namespace Java.Nio
{
    [Register("java/nio/ByteBuffer")]
    public sealed class ByteBuffer : Java.Lang.Object
    {
        readonly byte[] array;
        int position, limit;

        ByteBuffer(byte[] array) { this.array = array; limit = array.Length; }

        public static ByteBuffer Wrap(byte[] array) => new ByteBuffer(array);
        public static ByteBuffer Allocate(int capacity) => new ByteBuffer(new byte[capacity]);

        public byte[] Array() => array;
        public int Limit() => limit;
        public int Remaining() => limit - position;
        public bool HasRemaining => position < limit;
        /// <summary>
        /// Neither Get nor Put checks limit here, only the array's end, whereas Java throws
        /// BufferUnderflowException or BufferOverflowException once position reaches limit.
        /// </summary>
        public byte Get() => array[position++];
        public ByteBuffer Put(byte value) { array[position++] = value; return this; }
        public ByteBuffer Flip() { limit = position; position = 0; return this; }
        /// <summary>
        /// There is no range check here, whereas Java throws IllegalArgumentException for a
        /// negative position or one past limit.
        /// </summary>
        public ByteBuffer Position(int newPosition) { position = newPosition; return this; }
        public int Position() => position;
    }

    [Register("java/nio/CharBuffer")]
    public sealed class CharBuffer : Java.Lang.Object
    {
        readonly char[] array;
        int position, limit;

        CharBuffer(char[] array) { this.array = array; limit = array.Length; }

        public static CharBuffer Wrap(string text) => new CharBuffer(text.ToCharArray());
        public static CharBuffer Allocate(int capacity) => new CharBuffer(new char[capacity]);

        public int Remaining() => limit - position;
        public bool HasRemaining => position < limit;
        public char Get() => array[position++];
        public CharBuffer Put(char value) { array[position++] = value; return this; }
        public CharBuffer Flip() { limit = position; position = 0; return this; }
        public CharBuffer Position(int newPosition) { position = newPosition; return this; }
        public int Position() => position;
        public override string ToString() => new string(array, position, limit - position);
    }
}

namespace Java.Nio.Charset
{
    [Register("java/nio/charset/Charset")]
    public abstract class Charset : Java.Lang.Object
    {
        protected Charset() { }
        protected Charset(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract bool Contains(Charset cs);
        public abstract CharsetDecoder NewDecoder();
        public abstract CharsetEncoder NewEncoder();
    }

    [Register("java/nio/charset/CoderResult")]
    public sealed class CoderResult : Java.Lang.Object
    {
        CoderResult(int kind, int length) { this.kind = kind; Length = length; }

        readonly int kind;
        public static readonly CoderResult Underflow = new CoderResult(0, 0);
        public static CoderResult UnmappableForLength(int length) => new CoderResult(2, length);

        public int Length { get; }
        public bool IsUnmappable => kind == 2;
    }

    public class UnmappableCharacterException : Exception
    {
        public UnmappableCharacterException(int inputLength) : base("Input length = " + inputLength) { }
    }

    [Register("java/nio/charset/CharsetDecoder")]
    public abstract class CharsetDecoder : Java.Lang.Object
    {
        protected CharsetDecoder() { }
        protected CharsetDecoder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected abstract CoderResult DecodeLoop(ByteBuffer src, CharBuffer dst);

        /// <summary>Decodes all of src, reporting what cannot be mapped, as Java's decode(ByteBuffer).</summary>
        public CharBuffer Decode(ByteBuffer src)
        {
            // This stub gives one char per remaining byte, never grows dst and calls DecodeLoop
            // once. Java's decode grows its output on overflow and also throws on malformed input.
            var dst = CharBuffer.Allocate(src.Remaining());
            var result = ((CharsetDecoder)Peer).DecodeLoop(src, dst);
            if (result.IsUnmappable)
                throw new UnmappableCharacterException(result.Length);
            return dst.Flip();
        }
    }

    [Register("java/nio/charset/CharsetEncoder")]
    public abstract class CharsetEncoder : Java.Lang.Object
    {
        protected CharsetEncoder() { }
        protected CharsetEncoder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected abstract CoderResult EncodeLoop(CharBuffer src, ByteBuffer dst);

        /// <summary>Encodes all of src, reporting what cannot be mapped, as Java's encode(CharBuffer).</summary>
        public ByteBuffer Encode(CharBuffer src)
        {
            // This stub gives one byte per remaining char and never grows dst, so a longer
            // encoding overruns the array, whereas Java's encode grows its output.
            var dst = ByteBuffer.Allocate(src.Remaining());
            var result = ((CharsetEncoder)Peer).EncodeLoop(src, dst);
            if (result.IsUnmappable)
                throw new UnmappableCharacterException(result.Length);
            return dst.Flip();
        }
    }
}
