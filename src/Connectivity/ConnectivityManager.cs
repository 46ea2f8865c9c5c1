/*
 * Exposes a Java printer connectivity manager to managed code. It is built from an Android Context
 * and a PrinterHandler and offers connection, disconnection, printer discovery, raw byte writes
 * and two identity strings. Every member looks up its JNI method ID on first use, keeps it in a
 * static field, converts managed arguments to JNI values and calls the Java method on Handle.
 * String arguments and non-null arrays become JNI local references that are released in finally
 * blocks. The nested Connectivity type exposes four Java enum constants.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Seltetec.Printer.Connectivity
{
    [Register("com/seltetec/printer/connectivity/ConnectivityManager", DoNotGenerateAcw = true)]
    public sealed class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>
        /// Holds the class reference that FindClass fills in the first time class_ref is read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Cached JNI method IDs, one per Java method or overload. Each stays zero until its member
        /// is first called.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Lcom_seltetec_printer_service_PrinterHandler_;
        static IntPtr id_getMacAddress;
        static IntPtr id_getUsbSerial;
        static IntPtr id_connect;
        static IntPtr id_connect_Landroid_hardware_usb_UsbDevice_;
        static IntPtr id_connect_Ljava_lang_String_Z;
        static IntPtr id_connect_Ljava_lang_String_II;
        static IntPtr id_connectUsb_Ljava_lang_String_;
        static IntPtr id_disconnect;
        static IntPtr id_findBluetoothPrinters;
        static IntPtr id_findNetworkPrinters_I;
        static IntPtr id_findUsbPrinters;
        static IntPtr id_findUsbPrintersBySerial;
        static IntPtr id_write_arrayB;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/seltetec/printer/connectivity/ConnectivityManager", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
        /// this wrapper belongs to.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ConnectivityManager); }
        }

        internal ConnectivityManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java manager, passing the context and the handler to its two-argument
        /// constructor.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lcom/seltetec/printer/service/PrinterHandler;)V", "")]
        public unsafe ConnectivityManager(Android.Content.Context p0, Com.Seltetec.Printer.Service.PrinterHandler p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the wrapper already has a Java object behind it.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            if (GetType() != typeof(ConnectivityManager))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Lcom/seltetec/printer/service/PrinterHandler;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Lcom/seltetec/printer/service/PrinterHandler;)V", __args);
                return;
            }

            // Looks up the two-argument constructor once; later instances reuse that ID.
            if (id_ctor_Landroid_content_Context_Lcom_seltetec_printer_service_PrinterHandler_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lcom_seltetec_printer_service_PrinterHandler_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Lcom/seltetec/printer/service/PrinterHandler;)V");
            // Allocation and the Java constructor call are split, so Handle is set before the
            // constructor runs in FinishCreateInstance.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Lcom_seltetec_printer_service_PrinterHandler_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_seltetec_printer_service_PrinterHandler_, __args);
            // Keeps both arguments reachable until the Java constructor has used their handles.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        public string MacAddress
        {
            [Register("getMacAddress", "()Ljava/lang/String;", "GetGetMacAddressHandler")]
            get
            {
                // The method ID is fetched on the first read only.
                if (id_getMacAddress == IntPtr.Zero)
                    id_getMacAddress = JNIEnv.GetMethodID(class_ref, "getMacAddress", "()Ljava/lang/String;");
                // Converts the returned Java string to a managed string; TransferLocalRef releases
                // the local reference afterwards.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getMacAddress), JniHandleOwnership.TransferLocalRef);
            }
        }

        public string UsbSerial
        {
            [Register("getUsbSerial", "()Ljava/lang/String;", "GetGetUsbSerialHandler")]
            get
            {
                if (id_getUsbSerial == IntPtr.Zero)
                    id_getUsbSerial = JNIEnv.GetMethodID(class_ref, "getUsbSerial", "()Ljava/lang/String;");
                // Same conversion as MacAddress, applied to the getUsbSerial result.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getUsbSerial), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Takes no arguments, so any target must come from state the Java object already holds.
        /// </summary>
        [Register("connect", "()V", "")]
        public void Connect()
        {
            if (id_connect == IntPtr.Zero)
                id_connect = JNIEnv.GetMethodID(class_ref, "connect", "()V");
            JNIEnv.CallVoidMethod(Handle, id_connect);
        }

        [Register("connect", "(Landroid/hardware/usb/UsbDevice;)V", "")]
        public unsafe void Connect(Android.Hardware.Usb.UsbDevice p0)
        {
            if (id_connect_Landroid_hardware_usb_UsbDevice_ == IntPtr.Zero)
                id_connect_Landroid_hardware_usb_UsbDevice_ = JNIEnv.GetMethodID(class_ref, "connect", "(Landroid/hardware/usb/UsbDevice;)V");
            // Passes the UsbDevice wrapper's handle directly; KeepAlive below holds the wrapper
            // until the call returns.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_connect_Landroid_hardware_usb_UsbDevice_, __args);
            GC.KeepAlive(p0);
        }

        [Register("connect", "(Ljava/lang/String;Z)V", "")]
        public unsafe void Connect(string p0, bool p1)
        {
            if (id_connect_Ljava_lang_String_Z == IntPtr.Zero)
                id_connect_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "connect", "(Ljava/lang/String;Z)V");
            // Creates a Java string local reference for the first argument. The finally block
            // deletes it even if the Java call throws, so repeated calls don't pile up local
            // references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                // The bool goes as a JNI boolean in the second slot, matching the (String,
                // boolean) signature.
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_connect_Ljava_lang_String_Z, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("connect", "(Ljava/lang/String;II)V", "")]
        public unsafe void Connect(string p0, int p1, int p2)
        {
            // Has its own cached ID, because JNI needs the full signature to tell the connect
            // overloads apart.
            if (id_connect_Ljava_lang_String_II == IntPtr.Zero)
                id_connect_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "connect", "(Ljava/lang/String;II)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                // Both ints are passed unchanged and in order, as the second and third arguments.
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                JNIEnv.CallVoidMethod(Handle, id_connect_Ljava_lang_String_II, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("connectUsb", "(Ljava/lang/String;)V", "")]
        public unsafe void ConnectUsb(string p0)
        {
            if (id_connectUsb_Ljava_lang_String_ == IntPtr.Zero)
                id_connectUsb_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "connectUsb", "(Ljava/lang/String;)V");
            // Same local-reference handling as Connect(string, bool), used here for the connectUsb
            // Java method.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                JNIEnv.CallVoidMethod(Handle, id_connectUsb_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("disconnect", "()V", "")]
        public void Disconnect()
        {
            if (id_disconnect == IntPtr.Zero)
                id_disconnect = JNIEnv.GetMethodID(class_ref, "disconnect", "()V");
            JNIEnv.CallVoidMethod(Handle, id_disconnect);
        }

        /// <summary>
        /// This and the other find methods return void, so these calls do not return any printers
        /// they discover.
        /// </summary>
        [Register("findBluetoothPrinters", "()V", "")]
        public void FindBluetoothPrinters()
        {
            if (id_findBluetoothPrinters == IntPtr.Zero)
                id_findBluetoothPrinters = JNIEnv.GetMethodID(class_ref, "findBluetoothPrinters", "()V");
            JNIEnv.CallVoidMethod(Handle, id_findBluetoothPrinters);
        }

        [Register("findNetworkPrinters", "(I)V", "")]
        public unsafe void FindNetworkPrinters(int p0)
        {
            if (id_findNetworkPrinters_I == IntPtr.Zero)
                id_findNetworkPrinters_I = JNIEnv.GetMethodID(class_ref, "findNetworkPrinters", "(I)V");
            // The int argument is forwarded unchanged as the only JNI argument.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_findNetworkPrinters_I, __args);
        }

        [Register("findUsbPrinters", "()V", "")]
        public void FindUsbPrinters()
        {
            if (id_findUsbPrinters == IntPtr.Zero)
                id_findUsbPrinters = JNIEnv.GetMethodID(class_ref, "findUsbPrinters", "()V");
            JNIEnv.CallVoidMethod(Handle, id_findUsbPrinters);
        }

        /// <summary>
        /// A separate no-argument Java method from findUsbPrinters, with its own cached ID.
        /// </summary>
        [Register("findUsbPrintersBySerial", "()V", "")]
        public void FindUsbPrintersBySerial()
        {
            if (id_findUsbPrintersBySerial == IntPtr.Zero)
                id_findUsbPrintersBySerial = JNIEnv.GetMethodID(class_ref, "findUsbPrintersBySerial", "()V");
            JNIEnv.CallVoidMethod(Handle, id_findUsbPrintersBySerial);
        }

        [Register("write", "([B)V", "")]
        public unsafe void Write(byte[] p0)
        {
            if (id_write_arrayB == IntPtr.Zero)
                id_write_arrayB = JNIEnv.GetMethodID(class_ref, "write", "([B)V");
            // Copies the managed bytes into a new Java byte array local reference before the call.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                JNIEnv.CallVoidMethod(Handle, id_write_arrayB, __args);
            }
            finally
            {
                // When p0 is non-null, the Java array's contents are copied back into p0 after the
                // call, so any change the Java write makes to its buffer appears in the caller's
                // array. The local reference is released afterwards. With a null p0, both steps
                // are skipped.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                    GC.KeepAlive(p0);
                }
            }
        }

        /// <summary>
        /// Managed view of a Java enum with four constants. Instances come from the static
        /// properties below, because the only constructor wraps an existing reference.
        /// </summary>
        [Register("com/seltetec/printer/connectivity/ConnectivityManager$Connectivity", DoNotGenerateAcw = true)]
        public sealed class Connectivity : Java.Lang.Enum
        {
            /// <summary>
            /// Field IDs for the enum's static constants, each looked up on first access and then
            /// reused.
            /// </summary>
            static IntPtr CONNECT_BLUETOOTH_jfieldId;
            static IntPtr CONNECT_NETWORK_jfieldId;
            static IntPtr CONNECT_NONE_jfieldId;
            static IntPtr CONNECT_USB_jfieldId;
            internal static IntPtr java_class_handle;

            [Register("CONNECT_BLUETOOTH")]
            public static ConnectivityManager.Connectivity ConnectBluetooth
            {
                get
                {
                    if (CONNECT_BLUETOOTH_jfieldId == IntPtr.Zero)
                        CONNECT_BLUETOOTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CONNECT_BLUETOOTH", "Lcom/seltetec/printer/connectivity/ConnectivityManager$Connectivity;");
                    // Reads the static field on every access and wraps the returned local
                    // reference, taking ownership of it.
                    return Java.Lang.Object.GetObject<ConnectivityManager.Connectivity>(JNIEnv.GetStaticObjectField(class_ref, CONNECT_BLUETOOTH_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("CONNECT_NETWORK")]
            public static ConnectivityManager.Connectivity ConnectNetwork
            {
                get
                {
                    if (CONNECT_NETWORK_jfieldId == IntPtr.Zero)
                        CONNECT_NETWORK_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CONNECT_NETWORK", "Lcom/seltetec/printer/connectivity/ConnectivityManager$Connectivity;");
                    // Same lookup as ConnectBluetooth, for CONNECT_NETWORK.
                    return Java.Lang.Object.GetObject<ConnectivityManager.Connectivity>(JNIEnv.GetStaticObjectField(class_ref, CONNECT_NETWORK_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("CONNECT_NONE")]
            public static ConnectivityManager.Connectivity ConnectNone
            {
                get
                {
                    if (CONNECT_NONE_jfieldId == IntPtr.Zero)
                        CONNECT_NONE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CONNECT_NONE", "Lcom/seltetec/printer/connectivity/ConnectivityManager$Connectivity;");
                    // Same lookup as ConnectBluetooth, for CONNECT_NONE.
                    return Java.Lang.Object.GetObject<ConnectivityManager.Connectivity>(JNIEnv.GetStaticObjectField(class_ref, CONNECT_NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("CONNECT_USB")]
            public static ConnectivityManager.Connectivity ConnectUsb
            {
                get
                {
                    if (CONNECT_USB_jfieldId == IntPtr.Zero)
                        CONNECT_USB_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CONNECT_USB", "Lcom/seltetec/printer/connectivity/ConnectivityManager$Connectivity;");
                    // Same lookup as ConnectBluetooth, for CONNECT_USB.
                    return Java.Lang.Object.GetObject<ConnectivityManager.Connectivity>(JNIEnv.GetStaticObjectField(class_ref, CONNECT_USB_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/seltetec/printer/connectivity/ConnectivityManager$Connectivity", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(ConnectivityManager.Connectivity); }
            }

            /// <summary>
            /// Wraps an existing Java enum constant; managed code cannot create new constants
            /// through this type.
            /// </summary>
            internal Connectivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
