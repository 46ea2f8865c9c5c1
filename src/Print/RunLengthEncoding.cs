/*
 * Binds a Java run-length encoder. A public constructor creates a Java instance, and the static
 * Encode sends a managed byte array and two ints to the Java encode method, returning the encoded
 * bytes as a new managed array.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Seltetec.Printer.Print
{
    [Register("com/seltetec/printer/print/RunLengthEncoding", DoNotGenerateAcw = true)]
    public class RunLengthEncoding : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_encode_arrayBII;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/seltetec/printer/print/RunLengthEncoding", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(RunLengthEncoding); }
        }

        protected RunLengthEncoding(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a Java RunLengthEncoding. Encode is static, so encoding needs no instance.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public RunLengthEncoding() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is created from the subclass's own
            // registered type instead of from class_ref.
            if (GetType() != typeof(RunLengthEncoding))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        [Register("encode", "([BII)[B", "")]
        public static unsafe byte[] Encode(byte[] p0, int p1, int p2)
        {
            if (id_encode_arrayBII == IntPtr.Zero)
                id_encode_arrayBII = JNIEnv.GetStaticMethodID(class_ref, "encode", "([BII)[B");
            // Copies p0 into a new Java array; the two ints are forwarded unchanged.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            byte[] result;
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                // Converts the returned Java byte[] to a new managed array and releases its local
                // reference.
                result = (byte[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_encode_arrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Writes the Java array's contents back into p0 before freeing its local
                // reference, so p0 reflects any in-place change made by encode. A null p0 skips
                // both steps.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
            GC.KeepAlive(p0);
            return result;
        }
    }
}
