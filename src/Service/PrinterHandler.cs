/*
 * Binds a Java Handler subclass for .NET over JNI. Its class reference and (Looper, Handler)
 * constructor ID are looked up once and cached in static fields for later instances. The public
 * constructor creates the Java object and adopts the returned local reference as Handle. The
 * internal constructor wraps a Java object that already exists. ThresholdClass and ThresholdType
 * give the base Handler this binding's Java class and .NET type.
 */
using System;
using Android.Runtime;

namespace Com.Seltetec.Printer.Service
{
    /// <summary>
    /// Wraps the Java handler that runs on the given looper, reads what the printer sends and
    /// reports it to the app's handler.
    /// </summary>
    [Register("com/seltetec/printer/service/PrinterHandler", DoNotGenerateAcw = true)]
    public sealed class PrinterHandler : Android.OS.Handler
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_os_Looper_Landroid_os_Handler_;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/seltetec/printer/service/PrinterHandler", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(PrinterHandler); }
        }

        internal PrinterHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/os/Looper;Landroid/os/Handler;)V", "")]
        public unsafe PrinterHandler(Android.OS.Looper p0, Android.OS.Handler p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this instance already has its Java object, so none is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            if (id_ctor_Landroid_os_Looper_Landroid_os_Handler_ == IntPtr.Zero)
                id_ctor_Landroid_os_Looper_Landroid_os_Handler_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/os/Looper;Landroid/os/Handler;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_os_Looper_Landroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_os_Looper_Landroid_os_Handler_, __args);
            // Keeps p0 and p1 alive until the JNI calls that use their references have finished.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }
    }
}
