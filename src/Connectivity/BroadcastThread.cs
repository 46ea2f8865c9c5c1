/*
 * Binds a Java thread class that is built from an Android Context, a Handler and an int. It also
 * binds a nested datagram-socket thread class that can only wrap existing Java objects. The public
 * constructor creates the Java object through JNI and binds this wrapper to it. Both types resolve
 * their Java class once and cache it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Seltetec.Printer.Connectivity
{
    [Register("com/seltetec/printer/connectivity/BroadcastThread", DoNotGenerateAcw = true)]
    public sealed class BroadcastThread : Java.Lang.Thread
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_os_Handler_I;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/seltetec/printer/connectivity/BroadcastThread", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(BroadcastThread); }
        }

        internal BroadcastThread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java thread by calling its (Context, Handler, int) constructor; the int is
        /// passed through unchanged.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/os/Handler;I)V", "")]
        public unsafe BroadcastThread(Android.Content.Context p0, Android.OS.Handler p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the wrapper already points at a Java object, so no second
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Packs the arguments into a stack-allocated JValue array whose order matches the
            // three-argument signature.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            if (GetType() != typeof(BroadcastThread))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/os/Handler;I)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/os/Handler;I)V", __args);
                return;
            }

            // The constructor method ID is looked up once and then reused by later constructions.
            if (id_ctor_Landroid_content_Context_Landroid_os_Handler_I == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_os_Handler_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/os/Handler;I)V");
            // The new local reference is handed to this wrapper, which takes ownership of it.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_os_Handler_I, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_os_Handler_I, __args);
            // Keeps the Context and Handler wrappers reachable until the Java constructor has
            // returned, so their handles stay valid during the call.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        /// <summary>
        /// Only wraps an existing Java reference; no constructor here creates a new thread.
        /// </summary>
        [Register("com/seltetec/printer/connectivity/BroadcastThread$DatagramSocketThread", DoNotGenerateAcw = true)]
        public class DatagramSocketThread : Java.Lang.Thread
        {
            internal static IntPtr java_class_handle;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/seltetec/printer/connectivity/BroadcastThread$DatagramSocketThread", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(BroadcastThread.DatagramSocketThread); }
            }

            protected DatagramSocketThread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
