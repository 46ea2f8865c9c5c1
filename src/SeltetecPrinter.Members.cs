/*
 * Lets C# call the Java printer class's instance methods, getters and static fields through JNI,
 * each member looking up its method or field ID once and keeping it in a static field. Every
 * instance call makes a virtual Java call when the object is exactly SeltetecPrinter and a
 * nonvirtual call on ThresholdClass otherwise. Calls from Java run the other way: a Get...Handler
 * method builds and caches a delegate to an n_ method, which finds the C# peer and calls the
 * virtual member so C# overrides run. Java strings and arrays made for a call are local references
 * freed in finally blocks.
 */
using System;
using Android.Runtime;

namespace Com.Seltetec.Printer {
	public partial class SeltetecPrinter : global::Java.Lang.Object {
		/// <summary>
		/// Named as the third argument of the Register attribute on the MacAddress getter, so the
		/// runtime calls it when it registers getMacAddress for a C# subclass; the delegate is
		/// built only while cb_getMacAddress is null and reused afterwards.
		/// </summary>
		static global::System.Delegate? GetGetMacAddressHandler ()
		{
			if (cb_getMacAddress == null)
				cb_getMacAddress = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_GetMacAddress);
			return cb_getMacAddress;
		}

		/// <summary>
		/// Entered from Java when getMacAddress is called on an object whose C# peer derives from
		/// SeltetecPrinter. DoNotTransfer leaves the incoming reference owned by the Java caller,
		/// and the value comes from the virtual getter, so a C# override answers.
		/// </summary>
		static nint n_GetMacAddress (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a new local reference made from the C# string; it is
			// returned, not freed here.
			return JNIEnv.NewString (__this.MacAddress);
		}

		public virtual string? MacAddress {
			// Ties the getter to Java getMacAddress with descriptor ()Ljava/lang/String;, a String
			// return and no parameters, and names GetGetMacAddressHandler as the source of the
			// callback used when a subclass is registered with Java.
			[global::Android.Runtime.Register ("getMacAddress", "()Ljava/lang/String;", "GetGetMacAddressHandler")]
			get {
				// The method ID for getMacAddress is looked up on class_ref the first time and
				// then kept in id_getMacAddress; only the virtual-call branch below uses it.
				if (id_getMacAddress == IntPtr.Zero)
					id_getMacAddress = JNIEnv.GetMethodID (class_ref, "getMacAddress", "()Ljava/lang/String;");
				// A virtual call is used when the object is exactly SeltetecPrinter. For a C#
				// subclass the call goes nonvirtually to ThresholdClass, since a virtual call
				// would reach the subclass's Java peer, which routes back into the C# override and
				// would loop if that override calls base.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMacAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMacAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Registration handler for getUsbSerial, built the same way as the one for getMacAddress
		/// and cached in cb_getUsbSerial.
		/// </summary>
		static global::System.Delegate? GetGetUsbSerialHandler ()
		{
			if (cb_getUsbSerial == null)
				cb_getUsbSerial = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_GetUsbSerial);
			return cb_getUsbSerial;
		}

		static nint n_GetUsbSerial (nint jnienv, nint native__this)
		{
			// GetObject finds or creates the C# peer for the Java object handle without taking
			// ownership of it; the handle stays valid only for this call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UsbSerial);
		}

		public virtual string? UsbSerial {
			// Same shape as MacAddress: String return, no parameters, handler
			// GetGetUsbSerialHandler.
			[global::Android.Runtime.Register ("getUsbSerial", "()Ljava/lang/String;", "GetGetUsbSerialHandler")]
			get {
				// The Java string that comes back is a local reference; GetString with
				// TransferLocalRef copies it into a C# string and frees the reference, so repeated
				// reads do not build up local references.
				if (id_getUsbSerial == IntPtr.Zero)
					id_getUsbSerial = JNIEnv.GetMethodID (class_ref, "getUsbSerial", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUsbSerial), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUsbSerial", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate type Action&lt;nint, nint&gt; fits a void Java method with no parameters: the
		/// native entry receives only the JNI environment and the object.
		/// </summary>
		static global::System.Delegate? GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_Connect);
			return cb_connect;
		}

		static void n_Connect (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual Connect so a C# override of the no-argument overload
			// handles calls that start in Java.
			__this.Connect ();
		}

		/// <summary>
		/// Bound to connect with descriptor ()V. The five connect overloads each have their own
		/// descriptor, id_ field and cb_ field, so one overload never resolves to another's Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("connect", "()V", "GetConnectHandler")]
		public virtual void Connect ()
		{
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");

			// With no arguments there is no JValue buffer and nothing to free, so this overload
			// needs no try/finally.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_connect);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "()V"));
		}

		static global::System.Delegate? GetConnect_Landroid_hardware_usb_UsbDevice_Handler ()
		{
			// Action<nint, nint, nint> carries the JNI environment, the object and one object
			// reference, matching the single UsbDevice parameter.
			if (cb_connect_Landroid_hardware_usb_UsbDevice_ == null)
				cb_connect_Landroid_hardware_usb_UsbDevice_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_Connect_Landroid_hardware_usb_UsbDevice_);
			return cb_connect_Landroid_hardware_usb_UsbDevice_;
		}

		static void n_Connect_Landroid_hardware_usb_UsbDevice_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The UsbDevice reference from Java is wrapped the same way as the printer, without
			// taking ownership of the handle.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0);
		}

		[global::Android.Runtime.Register ("connect", "(Landroid/hardware/usb/UsbDevice;)V", "GetConnect_Landroid_hardware_usb_UsbDevice_Handler")]
		public virtual unsafe void Connect (global::Android.Hardware.Usb.UsbDevice? p0)
		{
			// The ID is tied to the full descriptor, so this overload never picks up
			// connect(String), which has the same name and parameter count.
			if (id_connect_Landroid_hardware_usb_UsbDevice_ == IntPtr.Zero)
				id_connect_Landroid_hardware_usb_UsbDevice_ = JNIEnv.GetMethodID (class_ref, "connect", "(Landroid/hardware/usb/UsbDevice;)V");
			// The finally exists so GC.KeepAlive runs after the Java call even if the call throws.
			try {
				// One slot for the one parameter. The buffer lives on this stack frame, which is
				// enough because the Java call reads the arguments before it returns.
				JValue* __args = stackalloc JValue [1];
				// JValue stores the Java handle held by the UsbDevice wrapper; the Java object
				// itself is passed by reference, not copied.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connect_Landroid_hardware_usb_UsbDevice_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Landroid/hardware/usb/UsbDevice;)V"), __args);
			} finally {
				// Keeps the UsbDevice wrapper reachable until the call has returned; otherwise it
				// could be collected and its handle released after the handle was copied into
				// __args but while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? GetConnect_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_Connect_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_;
		}

		static void n_Connect_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a new C# string; DoNotTransfer leaves the
			// reference to the Java caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0);
		}

		/// <summary>
		/// Descriptor (Ljava/lang/String;)V: one String parameter, void return.
		/// </summary>
		[global::Android.Runtime.Register ("connect", "(Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Handler")]
		public virtual unsafe void Connect (string? p0)
		{
			// Looked up by name and descriptor; if the Java class had no matching connect method,
			// GetMethodID would fail here on first use.
			if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;)V");
			// A Java string is created from p0 for this call and is a local reference owned by
			// this method until the finally block frees it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connect_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs whether or not the call throws, so each call releases the string it created
				// instead of leaving it in the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static global::System.Delegate? GetConnect_Ljava_lang_String_ZHandler ()
		{
			if (cb_connect_Ljava_lang_String_Z == null)
				cb_connect_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, bool>) n_Connect_Ljava_lang_String_Z);
			return cb_connect_Ljava_lang_String_Z;
		}

		static void n_Connect_Ljava_lang_String_Z (nint jnienv, nint native__this, nint native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the two-parameter virtual overload with the converted string and the
			// boolean as received.
			__this.Connect (p0, p1);
		}

		/// <summary>
		/// Descriptor (Ljava/lang/String;Z)V: a String and a boolean, void return.
		/// </summary>
		[global::Android.Runtime.Register ("connect", "(Ljava/lang/String;Z)V", "GetConnect_Ljava_lang_String_ZHandler")]
		public virtual unsafe void Connect (string? p0, bool p1)
		{
			if (id_connect_Ljava_lang_String_Z == IntPtr.Zero)
				id_connect_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;Z)V");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in descriptor order: the Java string in slot 0, the boolean in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connect_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static global::System.Delegate? GetConnect_Ljava_lang_String_IIHandler ()
		{
			if (cb_connect_Ljava_lang_String_II == null)
				cb_connect_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int>) n_Connect_Ljava_lang_String_II);
			return cb_connect_Ljava_lang_String_II;
		}

		/// <summary>
		/// The two ints arrive as plain values and need no conversion; only the string has to be
		/// copied across.
		/// </summary>
		static void n_Connect_Ljava_lang_String_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("connect", "(Ljava/lang/String;II)V", "GetConnect_Ljava_lang_String_IIHandler")]
		public virtual unsafe void Connect (string? p0, int p1, int p2)
		{
			if (id_connect_Ljava_lang_String_II == IntPtr.Zero)
				id_connect_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;II)V");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// The slot count and order must match the descriptor used in both GetMethodID
				// calls; changing the parameter list means changing all of them together.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connect_Ljava_lang_String_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;II)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static global::System.Delegate? GetConnectUsb_Ljava_lang_String_Handler ()
		{
			if (cb_connectUsb_Ljava_lang_String_ == null)
				cb_connectUsb_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_ConnectUsb_Ljava_lang_String_);
			return cb_connectUsb_Ljava_lang_String_;
		}

		static void n_ConnectUsb_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConnectUsb (p0);
		}

		/// <summary>
		/// ConnectUsb is a different Java method name from connect, so it has its own cached ID and
		/// handler even though its parameter list matches Connect(string).
		/// </summary>
		[global::Android.Runtime.Register ("connectUsb", "(Ljava/lang/String;)V", "GetConnectUsb_Ljava_lang_String_Handler")]
		public virtual unsafe void ConnectUsb (string? p0)
		{
			if (id_connectUsb_Ljava_lang_String_ == IntPtr.Zero)
				id_connectUsb_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connectUsb", "(Ljava/lang/String;)V");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connectUsb_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connectUsb", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the Java string made from p0 once the call is done, as every string-taking
				// wrapper here does.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static global::System.Delegate? GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Entered from Java when disconnect is called on a peer of a C# subclass; forwards to the
		/// virtual Disconnect.
		/// </summary>
		static void n_Disconnect (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disconnect ();
		}

		[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");

			// The example program waits for the StateNone message after this call, since the
			// wrapper itself returns nothing about the outcome.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_disconnect);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "()V"));
		}

		/// <summary>
		/// Handler for findBluetoothPrinters, cached in cb_findBluetoothPrinters after its first
		/// use.
		/// </summary>
		static global::System.Delegate? GetFindBluetoothPrintersHandler ()
		{
			if (cb_findBluetoothPrinters == null)
				cb_findBluetoothPrinters = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_FindBluetoothPrinters);
			return cb_findBluetoothPrinters;
		}

		/// <summary>
		/// Like every n_ method here, this is static and receives the object as a raw handle, so it
		/// must first recover the C# peer before it can make the virtual call.
		/// </summary>
		static void n_FindBluetoothPrinters (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FindBluetoothPrinters ();
		}

		[global::Android.Runtime.Register ("findBluetoothPrinters", "()V", "GetFindBluetoothPrintersHandler")]
		public virtual void FindBluetoothPrinters ()
		{
			if (id_findBluetoothPrinters == IntPtr.Zero)
				id_findBluetoothPrinters = JNIEnv.GetMethodID (class_ref, "findBluetoothPrinters", "()V");

			// On the subclass branch the method ID is looked up from ThresholdClass on every call
			// rather than read from id_findBluetoothPrinters, which holds the ID obtained from
			// class_ref.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_findBluetoothPrinters);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findBluetoothPrinters", "()V"));
		}

		/// <summary>
		/// The int in Action&lt;nint, nint, int&gt; is the one parameter of findNetworkPrinters,
		/// descriptor (I)V.
		/// </summary>
		static global::System.Delegate? GetFindNetworkPrinters_IHandler ()
		{
			if (cb_findNetworkPrinters_I == null)
				cb_findNetworkPrinters_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_FindNetworkPrinters_I);
			return cb_findNetworkPrinters_I;
		}

		/// <summary>
		/// The int comes across as a C# int with no conversion, so the only lookup needed is the C#
		/// peer.
		/// </summary>
		static void n_FindNetworkPrinters_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FindNetworkPrinters (p0);
		}

		[global::Android.Runtime.Register ("findNetworkPrinters", "(I)V", "GetFindNetworkPrinters_IHandler")]
		public virtual unsafe void FindNetworkPrinters (int p0)
		{
			if (id_findNetworkPrinters_I == IntPtr.Zero)
				id_findNetworkPrinters_I = JNIEnv.GetMethodID (class_ref, "findNetworkPrinters", "(I)V");

			// One JValue slot holds the int by value; no local reference is created, so there is
			// no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_findNetworkPrinters_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findNetworkPrinters", "(I)V"), __args);
		}

		/// <summary>
		/// Handler for findUsbPrinters; built only while cb_findUsbPrinters is null.
		/// </summary>
		static global::System.Delegate? GetFindUsbPrintersHandler ()
		{
			if (cb_findUsbPrinters == null)
				cb_findUsbPrinters = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_FindUsbPrinters);
			return cb_findUsbPrinters;
		}

		static void n_FindUsbPrinters (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FindUsbPrinters ();
		}

		[global::Android.Runtime.Register ("findUsbPrinters", "()V", "GetFindUsbPrintersHandler")]
		public virtual void FindUsbPrinters ()
		{
			if (id_findUsbPrinters == IntPtr.Zero)
				id_findUsbPrinters = JNIEnv.GetMethodID (class_ref, "findUsbPrinters", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_findUsbPrinters);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findUsbPrinters", "()V"));
		}

		static global::System.Delegate? GetFindUsbPrintersBySerialHandler ()
		{
			if (cb_findUsbPrintersBySerial == null)
				cb_findUsbPrintersBySerial = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_FindUsbPrintersBySerial);
			return cb_findUsbPrintersBySerial;
		}

		static void n_FindUsbPrintersBySerial (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FindUsbPrintersBySerial ();
		}

		/// <summary>
		/// findUsbPrintersBySerial is a separate Java method from findUsbPrinters; both take no
		/// arguments and each keeps its own ID.
		/// </summary>
		[global::Android.Runtime.Register ("findUsbPrintersBySerial", "()V", "GetFindUsbPrintersBySerialHandler")]
		public virtual void FindUsbPrintersBySerial ()
		{
			if (id_findUsbPrintersBySerial == IntPtr.Zero)
				id_findUsbPrintersBySerial = JNIEnv.GetMethodID (class_ref, "findUsbPrintersBySerial", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_findUsbPrintersBySerial);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findUsbPrintersBySerial", "()V"));
		}

		static global::System.Delegate? GetAutomateStatusBack_ZHandler ()
		{
			if (cb_automateStatusBack_Z == null)
				cb_automateStatusBack_Z = JNINativeWrapper.CreateDelegate ((Action<nint, nint, bool>) n_AutomateStatusBack_Z);
			return cb_automateStatusBack_Z;
		}

		/// <summary>
		/// The Java boolean has already become a C# bool through the delegate's signature when it
		/// reaches here.
		/// </summary>
		static void n_AutomateStatusBack_Z (nint jnienv, nint native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AutomateStatusBack (p0);
		}

		[global::Android.Runtime.Register ("automateStatusBack", "(Z)V", "GetAutomateStatusBack_ZHandler")]
		public virtual unsafe void AutomateStatusBack (bool p0)
		{
			if (id_automateStatusBack_Z == IntPtr.Zero)
				id_automateStatusBack_Z = JNIEnv.GetMethodID (class_ref, "automateStatusBack", "(Z)V");

			// The bool is stored as a JNI boolean in the single slot of descriptor (Z)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_automateStatusBack_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "automateStatusBack", "(Z)V"), __args);
		}

		/// <summary>
		/// Handler for cancelMsrReaderMode; the delegate takes only the environment and the object
		/// because the Java method has no parameters.
		/// </summary>
		static global::System.Delegate? GetCancelMsrReaderModeHandler ()
		{
			if (cb_cancelMsrReaderMode == null)
				cb_cancelMsrReaderMode = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_CancelMsrReaderMode);
			return cb_cancelMsrReaderMode;
		}

		/// <summary>
		/// Forwards the Java call to the virtual C# member, so an override in a subclass runs
		/// instead of this wrapper.
		/// </summary>
		static void n_CancelMsrReaderMode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelMsrReaderMode ();
		}

		[global::Android.Runtime.Register ("cancelMsrReaderMode", "()V", "GetCancelMsrReaderModeHandler")]
		public virtual void CancelMsrReaderMode ()
		{
			if (id_cancelMsrReaderMode == IntPtr.Zero)
				id_cancelMsrReaderMode = JNIEnv.GetMethodID (class_ref, "cancelMsrReaderMode", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cancelMsrReaderMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelMsrReaderMode", "()V"));
		}

		/// <summary>
		/// Handler for changeOperatingMode, whose one int parameter appears as the third type
		/// argument of the delegate.
		/// </summary>
		static global::System.Delegate? GetChangeOperatingMode_IHandler ()
		{
			if (cb_changeOperatingMode_I == null)
				cb_changeOperatingMode_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_ChangeOperatingMode_I);
			return cb_changeOperatingMode_I;
		}

		static void n_ChangeOperatingMode_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeOperatingMode (p0);
		}

		[global::Android.Runtime.Register ("changeOperatingMode", "(I)V", "GetChangeOperatingMode_IHandler")]
		public virtual unsafe void ChangeOperatingMode (int p0)
		{
			if (id_changeOperatingMode_I == IntPtr.Zero)
				id_changeOperatingMode_I = JNIEnv.GetMethodID (class_ref, "changeOperatingMode", "(I)V");

			// ChangeOperatingMode passes its int unchanged; no range check is made on the C# side.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_changeOperatingMode_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeOperatingMode", "(I)V"), __args);
		}

		/// <summary>
		/// Handler for the boolean-only cutPaper overload; it is kept apart from
		/// GetCutPaper_IZHandler because Java resolves the two by descriptor.
		/// </summary>
		static global::System.Delegate? GetCutPaper_ZHandler ()
		{
			if (cb_cutPaper_Z == null)
				cb_cutPaper_Z = JNINativeWrapper.CreateDelegate ((Action<nint, nint, bool>) n_CutPaper_Z);
			return cb_cutPaper_Z;
		}

		static void n_CutPaper_Z (nint jnienv, nint native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CutPaper (p0);
		}

		/// <summary>
		/// cutPaper has two Java overloads, (Z)V and (IZ)V; this one takes only the boolean and
		/// keeps its own id_cutPaper_Z.
		/// </summary>
		[global::Android.Runtime.Register ("cutPaper", "(Z)V", "GetCutPaper_ZHandler")]
		public virtual unsafe void CutPaper (bool p0)
		{
			if (id_cutPaper_Z == IntPtr.Zero)
				id_cutPaper_Z = JNIEnv.GetMethodID (class_ref, "cutPaper", "(Z)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cutPaper_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cutPaper", "(Z)V"), __args);
		}

		static global::System.Delegate? GetCutPaper_IZHandler ()
		{
			if (cb_cutPaper_IZ == null)
				cb_cutPaper_IZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, bool>) n_CutPaper_IZ);
			return cb_cutPaper_IZ;
		}

		/// <summary>
		/// Forwards both values to CutPaper(int, bool), so a C# override of that overload, not of
		/// CutPaper(bool), receives this Java call.
		/// </summary>
		static void n_CutPaper_IZ (nint jnienv, nint native__this, int p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CutPaper (p0, p1);
		}

		/// <summary>
		/// The example program's CutPaper(3, true) comes here: slot 0 holds the int 3 and slot 1
		/// the boolean true, in the order of the (IZ)V descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("cutPaper", "(IZ)V", "GetCutPaper_IZHandler")]
		public virtual unsafe void CutPaper (int p0, bool p1)
		{
			if (id_cutPaper_IZ == IntPtr.Zero)
				id_cutPaper_IZ = JNIEnv.GetMethodID (class_ref, "cutPaper", "(IZ)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cutPaper_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cutPaper", "(IZ)V"), __args);
		}

		/// <summary>
		/// The delegate carries one object handle for the Bitmap and three ints, in the order of
		/// descriptor (Landroid/graphics/Bitmap;III)V.
		/// </summary>
		static global::System.Delegate? GetDefineNvImage_Landroid_graphics_Bitmap_IIIHandler ()
		{
			if (cb_defineNvImage_Landroid_graphics_Bitmap_III == null)
				cb_defineNvImage_Landroid_graphics_Bitmap_III = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int>) n_DefineNvImage_Landroid_graphics_Bitmap_III);
			return cb_defineNvImage_Landroid_graphics_Bitmap_III;
		}

		static void n_DefineNvImage_Landroid_graphics_Bitmap_III (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Bitmap reference from Java is wrapped without taking ownership; the three ints
			// follow in descriptor order.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DefineNvImage (p0, p1, p2, p3);
		}

		[global::Android.Runtime.Register ("defineNvImage", "(Landroid/graphics/Bitmap;III)V", "GetDefineNvImage_Landroid_graphics_Bitmap_IIIHandler")]
		public virtual unsafe void DefineNvImage (global::Android.Graphics.Bitmap? p0, int p1, int p2, int p3)
		{
			if (id_defineNvImage_Landroid_graphics_Bitmap_III == IntPtr.Zero)
				id_defineNvImage_Landroid_graphics_Bitmap_III = JNIEnv.GetMethodID (class_ref, "defineNvImage", "(Landroid/graphics/Bitmap;III)V");
			try {
				// Four slots for descriptor (Landroid/graphics/Bitmap;III)V: the Bitmap handle,
				// then three ints.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_defineNvImage_Landroid_graphics_Bitmap_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "defineNvImage", "(Landroid/graphics/Bitmap;III)V"), __args);
			} finally {
				// Keeps the Bitmap wrapper alive until Java has finished with the handle taken
				// from it.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? GetDefineNvImage_Ljava_lang_String_IIIHandler ()
		{
			if (cb_defineNvImage_Ljava_lang_String_III == null)
				cb_defineNvImage_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int>) n_DefineNvImage_Ljava_lang_String_III);
			return cb_defineNvImage_Ljava_lang_String_III;
		}

		static void n_DefineNvImage_Ljava_lang_String_III (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a C# string before the virtual call; the incoming
			// reference stays with the Java caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DefineNvImage (p0, p1, p2, p3);
		}

		/// <summary>
		/// The string overload of defineNvImage makes and frees a Java string, where the Bitmap
		/// overload only borrows the wrapper's handle and keeps the wrapper alive.
		/// </summary>
		[global::Android.Runtime.Register ("defineNvImage", "(Ljava/lang/String;III)V", "GetDefineNvImage_Ljava_lang_String_IIIHandler")]
		public virtual unsafe void DefineNvImage (string? p0, int p1, int p2, int p3)
		{
			if (id_defineNvImage_Ljava_lang_String_III == IntPtr.Zero)
				id_defineNvImage_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "defineNvImage", "(Ljava/lang/String;III)V");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_defineNvImage_Ljava_lang_String_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "defineNvImage", "(Ljava/lang/String;III)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for exchangeApdu; the nint after the object is the Java byte[] reference.
		/// </summary>
		static global::System.Delegate? GetExchangeApdu_arrayBHandler ()
		{
			if (cb_exchangeApdu_arrayB == null)
				cb_exchangeApdu_arrayB = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_ExchangeApdu_arrayB);
			return cb_exchangeApdu_arrayB;
		}

		static void n_ExchangeApdu_arrayB (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte array into a new C# array for the C# method to use.
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ExchangeApdu (p0);
			// After the C# method returns, its array contents are written back into the Java array
			// so changes made by an override reach the Java caller; a null array has nothing to
			// write back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Descriptor ([B)V: one byte array, void return. The array is both sent and read back, so
		/// p0 acts as an in/out buffer.
		/// </summary>
		[global::Android.Runtime.Register ("exchangeApdu", "([B)V", "GetExchangeApdu_arrayBHandler")]
		public virtual unsafe void ExchangeApdu (byte[]? p0)
		{
			if (id_exchangeApdu_arrayB == IntPtr.Zero)
				id_exchangeApdu_arrayB = JNIEnv.GetMethodID (class_ref, "exchangeApdu", "([B)V");
			// NewArray copies p0 into a new Java byte array held as a local reference for the
			// call.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_exchangeApdu_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exchangeApdu", "([B)V"), __args);
			} finally {
				// For a non-null p0, the Java array's contents are copied back into p0 after the
				// call, so writes made by the Java method reach the caller's array; then the local
				// reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static global::System.Delegate? GetExecuteAutomaticCalibrationHandler ()
		{
			if (cb_executeAutomaticCalibration == null)
				cb_executeAutomaticCalibration = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_ExecuteAutomaticCalibration);
			return cb_executeAutomaticCalibration;
		}

		static void n_ExecuteAutomaticCalibration (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteAutomaticCalibration ();
		}

		/// <summary>
		/// A call with no arguments and a void result; the wrapper returns once the Java method
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("executeAutomaticCalibration", "()V", "GetExecuteAutomaticCalibrationHandler")]
		public virtual void ExecuteAutomaticCalibration ()
		{
			if (id_executeAutomaticCalibration == IntPtr.Zero)
				id_executeAutomaticCalibration = JNIEnv.GetMethodID (class_ref, "executeAutomaticCalibration", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_executeAutomaticCalibration);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeAutomaticCalibration", "()V"));
		}

		static global::System.Delegate? GetExecuteDirectIo_arrayBZHandler ()
		{
			if (cb_executeDirectIo_arrayBZ == null)
				cb_executeDirectIo_arrayBZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, bool>) n_ExecuteDirectIo_arrayBZ);
			return cb_executeDirectIo_arrayBZ;
		}

		static void n_ExecuteDirectIo_arrayBZ (nint jnienv, nint native__this, nint native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same in/out copying as ExchangeApdu: the Java bytes are copied in, the boolean
			// passed as is, and the array written back after the virtual call.
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ExecuteDirectIo (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[global::Android.Runtime.Register ("executeDirectIo", "([BZ)V", "GetExecuteDirectIo_arrayBZHandler")]
		public virtual unsafe void ExecuteDirectIo (byte[]? p0, bool p1)
		{
			if (id_executeDirectIo_arrayBZ == IntPtr.Zero)
				id_executeDirectIo_arrayBZ = JNIEnv.GetMethodID (class_ref, "executeDirectIo", "([BZ)V");
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The boolean p1 takes slot 1 after the array, as in descriptor ([BZ)V.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_executeDirectIo_arrayBZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeDirectIo", "([BZ)V"), __args);
			} finally {
				// As with ExchangeApdu, the copy back means a caller's buffer holds whatever the
				// Java array contained after the call, even if the caller only meant to send it.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static global::System.Delegate? GetFormFeed_ZHandler ()
		{
			if (cb_formFeed_Z == null)
				cb_formFeed_Z = JNINativeWrapper.CreateDelegate ((Action<nint, nint, bool>) n_FormFeed_Z);
			return cb_formFeed_Z;
		}

		static void n_FormFeed_Z (nint jnienv, nint native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the boolean to the virtual FormFeed so a C# override receives calls made
			// from Java.
			__this.FormFeed (p0);
		}

		[global::Android.Runtime.Register ("formFeed", "(Z)V", "GetFormFeed_ZHandler")]
		public virtual unsafe void FormFeed (bool p0)
		{
			if (id_formFeed_Z == IntPtr.Zero)
				id_formFeed_Z = JNIEnv.GetMethodID (class_ref, "formFeed", "(Z)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_formFeed_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "formFeed", "(Z)V"), __args);
		}

		/// <summary>
		/// Handler for getBatteryStatus; the Java method has no parameters and returns void.
		/// </summary>
		static global::System.Delegate? GetGetBatteryStatusHandler ()
		{
			if (cb_getBatteryStatus == null)
				cb_getBatteryStatus = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetBatteryStatus);
			return cb_getBatteryStatus;
		}

		static void n_GetBatteryStatus (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetBatteryStatus ();
		}

		/// <summary>
		/// Despite the Get prefix this binds a void Java method with descriptor ()V, so nothing is
		/// returned to C#.
		/// </summary>
		[global::Android.Runtime.Register ("getBatteryStatus", "()V", "GetGetBatteryStatusHandler")]
		public virtual void GetBatteryStatus ()
		{
			if (id_getBatteryStatus == IntPtr.Zero)
				id_getBatteryStatus = JNIEnv.GetMethodID (class_ref, "getBatteryStatus", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getBatteryStatus);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatteryStatus", "()V"));
		}

		static global::System.Delegate? GetGetBatteryVoltageStatusHandler ()
		{
			if (cb_getBatteryVoltageStatus == null)
				cb_getBatteryVoltageStatus = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetBatteryVoltageStatus);
			return cb_getBatteryVoltageStatus;
		}

		static void n_GetBatteryVoltageStatus (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetBatteryVoltageStatus ();
		}

		/// <summary>
		/// Also a void call; like GetBatteryStatus it has its own cached method ID and handler.
		/// </summary>
		[global::Android.Runtime.Register ("getBatteryVoltageStatus", "()V", "GetGetBatteryVoltageStatusHandler")]
		public virtual void GetBatteryVoltageStatus ()
		{
			if (id_getBatteryVoltageStatus == IntPtr.Zero)
				id_getBatteryVoltageStatus = JNIEnv.GetMethodID (class_ref, "getBatteryVoltageStatus", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getBatteryVoltageStatus);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatteryVoltageStatus", "()V"));
		}

		static global::System.Delegate? GetGetBsCodePageHandler ()
		{
			if (cb_getBsCodePage == null)
				cb_getBsCodePage = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetBsCodePage);
			return cb_getBsCodePage;
		}

		static void n_GetBsCodePage (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetBsCodePage ();
		}

		/// <summary>
		/// A void call with no parameters; calls made from Java reach the virtual GetBsCodePage
		/// through n_GetBsCodePage.
		/// </summary>
		[global::Android.Runtime.Register ("getBsCodePage", "()V", "GetGetBsCodePageHandler")]
		public virtual void GetBsCodePage ()
		{
			if (id_getBsCodePage == IntPtr.Zero)
				id_getBsCodePage = JNIEnv.GetMethodID (class_ref, "getBsCodePage", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getBsCodePage);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBsCodePage", "()V"));
		}

		/// <summary>
		/// Handler for getDefinedNvImageKeyCodes, a void Java method with no parameters.
		/// </summary>
		static global::System.Delegate? GetGetDefinedNvImageKeyCodesHandler ()
		{
			if (cb_getDefinedNvImageKeyCodes == null)
				cb_getDefinedNvImageKeyCodes = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetDefinedNvImageKeyCodes);
			return cb_getDefinedNvImageKeyCodes;
		}

		static void n_GetDefinedNvImageKeyCodes (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetDefinedNvImageKeyCodes ();
		}

		[global::Android.Runtime.Register ("getDefinedNvImageKeyCodes", "()V", "GetGetDefinedNvImageKeyCodesHandler")]
		public virtual void GetDefinedNvImageKeyCodes ()
		{
			if (id_getDefinedNvImageKeyCodes == IntPtr.Zero)
				id_getDefinedNvImageKeyCodes = JNIEnv.GetMethodID (class_ref, "getDefinedNvImageKeyCodes", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getDefinedNvImageKeyCodes);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefinedNvImageKeyCodes", "()V"));
		}

		/// <summary>
		/// The delegate carries the Bitmap reference and two ints, for descriptor
		/// (Landroid/graphics/Bitmap;II)V.
		/// </summary>
		static global::System.Delegate? GetGetMonoPixels_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_getMonoPixels_Landroid_graphics_Bitmap_II == null)
				cb_getMonoPixels_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int>) n_GetMonoPixels_Landroid_graphics_Bitmap_II);
			return cb_getMonoPixels_Landroid_graphics_Bitmap_II;
		}

		static void n_GetMonoPixels_Landroid_graphics_Bitmap_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Bitmap argument from Java is wrapped without taking ownership of its handle
			// before the virtual call.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMonoPixels (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("getMonoPixels", "(Landroid/graphics/Bitmap;II)V", "GetGetMonoPixels_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void GetMonoPixels (global::Android.Graphics.Bitmap? p0, int p1, int p2)
		{
			if (id_getMonoPixels_Landroid_graphics_Bitmap_II == IntPtr.Zero)
				id_getMonoPixels_Landroid_graphics_Bitmap_II = JNIEnv.GetMethodID (class_ref, "getMonoPixels", "(Landroid/graphics/Bitmap;II)V");
			try {
				// Three slots: the Bitmap handle, then the two ints.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getMonoPixels_Landroid_graphics_Bitmap_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonoPixels", "(Landroid/graphics/Bitmap;II)V"), __args);
			} finally {
				// Keeps the Bitmap wrapper alive through the call, as the other Bitmap-taking
				// wrappers here do.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? GetGetMonoPixels_Ljava_lang_String_IIHandler ()
		{
			if (cb_getMonoPixels_Ljava_lang_String_II == null)
				cb_getMonoPixels_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int>) n_GetMonoPixels_Ljava_lang_String_II);
			return cb_getMonoPixels_Ljava_lang_String_II;
		}

		static void n_GetMonoPixels_Ljava_lang_String_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMonoPixels (p0, p1, p2);
		}

		/// <summary>
		/// The String overload of getMonoPixels: same three-slot layout as the Bitmap overload, but
		/// slot 0 holds a Java string made here and freed in finally.
		/// </summary>
		[global::Android.Runtime.Register ("getMonoPixels", "(Ljava/lang/String;II)V", "GetGetMonoPixels_Ljava_lang_String_IIHandler")]
		public virtual unsafe void GetMonoPixels (string? p0, int p1, int p2)
		{
			if (id_getMonoPixels_Ljava_lang_String_II == IntPtr.Zero)
				id_getMonoPixels_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "getMonoPixels", "(Ljava/lang/String;II)V");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getMonoPixels_Ljava_lang_String_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonoPixels", "(Ljava/lang/String;II)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static global::System.Delegate? GetGetMsrModeHandler ()
		{
			if (cb_getMsrMode == null)
				cb_getMsrMode = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetMsrMode);
			return cb_getMsrMode;
		}

		static void n_GetMsrMode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetMsrMode ();
		}

		[global::Android.Runtime.Register ("getMsrMode", "()V", "GetGetMsrModeHandler")]
		public virtual void GetMsrMode ()
		{
			if (id_getMsrMode == IntPtr.Zero)
				id_getMsrMode = JNIEnv.GetMethodID (class_ref, "getMsrMode", "()V");

			// The same two-branch dispatch as every instance member in this class: virtual when
			// the type is exactly SeltetecPrinter, nonvirtual on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getMsrMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMsrMode", "()V"));
		}

		static global::System.Delegate? GetGetPowerModeHandler ()
		{
			if (cb_getPowerMode == null)
				cb_getPowerMode = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetPowerMode);
			return cb_getPowerMode;
		}

		static void n_GetPowerMode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetPowerMode ();
		}

		[global::Android.Runtime.Register ("getPowerMode", "()V", "GetGetPowerModeHandler")]
		public virtual void GetPowerMode ()
		{
			if (id_getPowerMode == IntPtr.Zero)
				id_getPowerMode = JNIEnv.GetMethodID (class_ref, "getPowerMode", "()V");

			// Both branches pass no arguments, so no JValue buffer is needed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getPowerMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPowerMode", "()V"));
		}

		static global::System.Delegate? GetGetPowerSavingModeHandler ()
		{
			if (cb_getPowerSavingMode == null)
				cb_getPowerSavingMode = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetPowerSavingMode);
			return cb_getPowerSavingMode;
		}

		static void n_GetPowerSavingMode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetPowerSavingMode ();
		}

		[global::Android.Runtime.Register ("getPowerSavingMode", "()V", "GetGetPowerSavingModeHandler")]
		public virtual void GetPowerSavingMode ()
		{
			if (id_getPowerSavingMode == IntPtr.Zero)
				id_getPowerSavingMode = JNIEnv.GetMethodID (class_ref, "getPowerSavingMode", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getPowerSavingMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPowerSavingMode", "()V"));
		}

		static global::System.Delegate? GetGetPrintDensityHandler ()
		{
			if (cb_getPrintDensity == null)
				cb_getPrintDensity = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetPrintDensity);
			return cb_getPrintDensity;
		}

		static void n_GetPrintDensity (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetPrintDensity ();
		}

		[global::Android.Runtime.Register ("getPrintDensity", "()V", "GetGetPrintDensityHandler")]
		public virtual void GetPrintDensity ()
		{
			if (id_getPrintDensity == IntPtr.Zero)
				id_getPrintDensity = JNIEnv.GetMethodID (class_ref, "getPrintDensity", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getPrintDensity);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrintDensity", "()V"));
		}

		static global::System.Delegate? GetGetPrintSpeedHandler ()
		{
			if (cb_getPrintSpeed == null)
				cb_getPrintSpeed = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetPrintSpeed);
			return cb_getPrintSpeed;
		}

		static void n_GetPrintSpeed (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetPrintSpeed ();
		}

		[global::Android.Runtime.Register ("getPrintSpeed", "()V", "GetGetPrintSpeedHandler")]
		public virtual void GetPrintSpeed ()
		{
			if (id_getPrintSpeed == IntPtr.Zero)
				id_getPrintSpeed = JNIEnv.GetMethodID (class_ref, "getPrintSpeed", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getPrintSpeed);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrintSpeed", "()V"));
		}

		static global::System.Delegate? GetGetPrinterId_IHandler ()
		{
			if (cb_getPrinterId_I == null)
				cb_getPrinterId_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_GetPrinterId_I);
			return cb_getPrinterId_I;
		}

		static void n_GetPrinterId_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int from Java unchanged to the virtual GetPrinterId.
			__this.GetPrinterId (p0);
		}

		/// <summary>
		/// The example program passes PrinterIdPrinterModel as p0 and then waits for a MessageRead
		/// whose Arg1 is ProcessGetPrinterId; the Handler there shows the text stored under
		/// KeyStringPrinterId.
		/// </summary>
		[global::Android.Runtime.Register ("getPrinterId", "(I)V", "GetGetPrinterId_IHandler")]
		public virtual unsafe void GetPrinterId (int p0)
		{
			if (id_getPrinterId_I == IntPtr.Zero)
				id_getPrinterId_I = JNIEnv.GetMethodID (class_ref, "getPrinterId", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getPrinterId_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterId", "(I)V"), __args);
		}

		static global::System.Delegate? GetGetReceiveBufferDataSizeHandler ()
		{
			if (cb_getReceiveBufferDataSize == null)
				cb_getReceiveBufferDataSize = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetReceiveBufferDataSize);
			return cb_getReceiveBufferDataSize;
		}

		static void n_GetReceiveBufferDataSize (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetReceiveBufferDataSize ();
		}

		/// <summary>
		/// Void despite its name; any size the printer reports is not returned by this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("getReceiveBufferDataSize", "()V", "GetGetReceiveBufferDataSizeHandler")]
		public virtual void GetReceiveBufferDataSize ()
		{
			if (id_getReceiveBufferDataSize == IntPtr.Zero)
				id_getReceiveBufferDataSize = JNIEnv.GetMethodID (class_ref, "getReceiveBufferDataSize", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getReceiveBufferDataSize);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceiveBufferDataSize", "()V"));
		}

		static global::System.Delegate? GetGetSmartCardStatusHandler ()
		{
			if (cb_getSmartCardStatus == null)
				cb_getSmartCardStatus = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetSmartCardStatus);
			return cb_getSmartCardStatus;
		}

		static void n_GetSmartCardStatus (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSmartCardStatus ();
		}

		[global::Android.Runtime.Register ("getSmartCardStatus", "()V", "GetGetSmartCardStatusHandler")]
		public virtual void GetSmartCardStatus ()
		{
			if (id_getSmartCardStatus == IntPtr.Zero)
				id_getSmartCardStatus = JNIEnv.GetMethodID (class_ref, "getSmartCardStatus", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getSmartCardStatus);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmartCardStatus", "()V"));
		}

		static global::System.Delegate? GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetStatus);
			return cb_getStatus;
		}

		static void n_GetStatus (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetStatus ();
		}

		/// <summary>
		/// Returns nothing to C#. In the example program the answer arrives later on the app's
		/// Handler as a MessageRead with Arg1 equal to ProcessGetStatus.
		/// </summary>
		[global::Android.Runtime.Register ("getStatus", "()V", "GetGetStatusHandler")]
		public virtual void GetStatus ()
		{
			if (id_getStatus == IntPtr.Zero)
				id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getStatus);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()V"));
		}

		/// <summary>
		/// Handler for getTphThermistorStatus, another void, parameterless call.
		/// </summary>
		static global::System.Delegate? GetGetTphThermistorStatusHandler ()
		{
			if (cb_getTphThermistorStatus == null)
				cb_getTphThermistorStatus = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_GetTphThermistorStatus);
			return cb_getTphThermistorStatus;
		}

		static void n_GetTphThermistorStatus (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetTphThermistorStatus ();
		}

		[global::Android.Runtime.Register ("getTphThermistorStatus", "()V", "GetGetTphThermistorStatusHandler")]
		public virtual void GetTphThermistorStatus ()
		{
			if (id_getTphThermistorStatus == IntPtr.Zero)
				id_getTphThermistorStatus = JNIEnv.GetMethodID (class_ref, "getTphThermistorStatus", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getTphThermistorStatus);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTphThermistorStatus", "()V"));
		}

		static global::System.Delegate? GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_Initialize);
			return cb_initialize;
		}

		static void n_Initialize (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Initialize ();
		}

		/// <summary>
		/// Binds the Java instance method named initialize; calling it does not construct or reset
		/// this C# wrapper object.
		/// </summary>
		[global::Android.Runtime.Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual void Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_initialize);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "()V"));
		}

		static global::System.Delegate? GetKickOutDrawer_IHandler ()
		{
			if (cb_kickOutDrawer_I == null)
				cb_kickOutDrawer_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_KickOutDrawer_I);
			return cb_kickOutDrawer_I;
		}

		static void n_KickOutDrawer_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.KickOutDrawer (p0);
		}

		/// <summary>
		/// The int goes across unchanged; any meaning of its values is left to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("kickOutDrawer", "(I)V", "GetKickOutDrawer_IHandler")]
		public virtual unsafe void KickOutDrawer (int p0)
		{
			if (id_kickOutDrawer_I == IntPtr.Zero)
				id_kickOutDrawer_I = JNIEnv.GetMethodID (class_ref, "kickOutDrawer", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_kickOutDrawer_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "kickOutDrawer", "(I)V"), __args);
		}

		/// <summary>
		/// Handler for lineFeed; the int and bool in the delegate match descriptor (IZ)V.
		/// </summary>
		static global::System.Delegate? GetLineFeed_IZHandler ()
		{
			if (cb_lineFeed_IZ == null)
				cb_lineFeed_IZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, bool>) n_LineFeed_IZ);
			return cb_lineFeed_IZ;
		}

		static void n_LineFeed_IZ (nint jnienv, nint native__this, int p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LineFeed (p0, p1);
		}

		[global::Android.Runtime.Register ("lineFeed", "(IZ)V", "GetLineFeed_IZHandler")]
		public virtual unsafe void LineFeed (int p0, bool p1)
		{
			if (id_lineFeed_IZ == IntPtr.Zero)
				id_lineFeed_IZ = JNIEnv.GetMethodID (class_ref, "lineFeed", "(IZ)V");

			// Two slots in the order of descriptor (IZ)V: the int, then the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_lineFeed_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lineFeed", "(IZ)V"), __args);
		}

		/// <summary>
		/// Handler for powerDownSmartCard, cached in cb_powerDownSmartCard.
		/// </summary>
		static global::System.Delegate? GetPowerDownSmartCardHandler ()
		{
			if (cb_powerDownSmartCard == null)
				cb_powerDownSmartCard = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_PowerDownSmartCard);
			return cb_powerDownSmartCard;
		}

		static void n_PowerDownSmartCard (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PowerDownSmartCard ();
		}

		[global::Android.Runtime.Register ("powerDownSmartCard", "()V", "GetPowerDownSmartCardHandler")]
		public virtual void PowerDownSmartCard ()
		{
			if (id_powerDownSmartCard == IntPtr.Zero)
				id_powerDownSmartCard = JNIEnv.GetMethodID (class_ref, "powerDownSmartCard", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_powerDownSmartCard);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "powerDownSmartCard", "()V"));
		}

		static global::System.Delegate? GetPowerUpSmartCardHandler ()
		{
			if (cb_powerUpSmartCard == null)
				cb_powerUpSmartCard = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_PowerUpSmartCard);
			return cb_powerUpSmartCard;
		}

		static void n_PowerUpSmartCard (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PowerUpSmartCard ();
		}

		/// <summary>
		/// powerDownSmartCard and powerUpSmartCard are separate void Java methods with no
		/// parameters, each with its own cached ID.
		/// </summary>
		[global::Android.Runtime.Register ("powerUpSmartCard", "()V", "GetPowerUpSmartCardHandler")]
		public virtual void PowerUpSmartCard ()
		{
			if (id_powerUpSmartCard == IntPtr.Zero)
				id_powerUpSmartCard = JNIEnv.GetMethodID (class_ref, "powerUpSmartCard", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_powerUpSmartCard);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "powerUpSmartCard", "()V"));
		}

		/// <summary>
		/// The delegate type lists the string handle, five ints and a bool, matching the seven
		/// parameters of descriptor (Ljava/lang/String;IIIIIZ)V after the JNI environment and
		/// object.
		/// </summary>
		static global::System.Delegate? GetPrint1dBarcode_Ljava_lang_String_IIIIIZHandler ()
		{
			if (cb_print1dBarcode_Ljava_lang_String_IIIIIZ == null)
				cb_print1dBarcode_Ljava_lang_String_IIIIIZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int, int, int, bool>) n_Print1dBarcode_Ljava_lang_String_IIIIIZ);
			return cb_print1dBarcode_Ljava_lang_String_IIIIIZ;
		}

		static void n_Print1dBarcode_Ljava_lang_String_IIIIIZ (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3, int p4, int p5, bool p6)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only the first argument needs converting; the five ints and the bool are forwarded
			// as received.
			__this.Print1dBarcode (p0, p1, p2, p3, p4, p5, p6);
		}

		/// <summary>
		/// Descriptor (Ljava/lang/String;IIIIIZ)V: a String, five ints and a boolean, void return.
		/// </summary>
		[global::Android.Runtime.Register ("print1dBarcode", "(Ljava/lang/String;IIIIIZ)V", "GetPrint1dBarcode_Ljava_lang_String_IIIIIZHandler")]
		public virtual unsafe void Print1dBarcode (string? p0, int p1, int p2, int p3, int p4, int p5, bool p6)
		{
			if (id_print1dBarcode_Ljava_lang_String_IIIIIZ == IntPtr.Zero)
				id_print1dBarcode_Ljava_lang_String_IIIIIZ = JNIEnv.GetMethodID (class_ref, "print1dBarcode", "(Ljava/lang/String;IIIIIZ)V");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Seven slots. For the example program's call Print1dBarcode("00012345",
				// BarCodeCode39, 2, 60, AlignmentCenter, HriCharactersBelowBarCode, false), slot 0
				// holds a Java string with the barcode text, slots 1 to 5 the five ints in that
				// order, and slot 6 false.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_print1dBarcode_Ljava_lang_String_IIIIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "print1dBarcode", "(Ljava/lang/String;IIIIIZ)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static global::System.Delegate? GetPrintBitmap_Landroid_graphics_Bitmap_IIIZHandler ()
		{
			if (cb_printBitmap_Landroid_graphics_Bitmap_IIIZ == null)
				cb_printBitmap_Landroid_graphics_Bitmap_IIIZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int, bool>) n_PrintBitmap_Landroid_graphics_Bitmap_IIIZ);
			return cb_printBitmap_Landroid_graphics_Bitmap_IIIZ;
		}

		static void n_PrintBitmap_Landroid_graphics_Bitmap_IIIZ (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3, bool p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Bitmap reference is wrapped without taking ownership, then all five values go to
			// the virtual PrintBitmap overload that takes a Bitmap and one boolean.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// The Bitmap overload of printBitmap with one boolean; the other overloads differ by
		/// descriptor, so each keeps a separate id_ field.
		/// </summary>
		[global::Android.Runtime.Register ("printBitmap", "(Landroid/graphics/Bitmap;IIIZ)V", "GetPrintBitmap_Landroid_graphics_Bitmap_IIIZHandler")]
		public virtual unsafe void PrintBitmap (global::Android.Graphics.Bitmap? p0, int p1, int p2, int p3, bool p4)
		{
			if (id_printBitmap_Landroid_graphics_Bitmap_IIIZ == IntPtr.Zero)
				id_printBitmap_Landroid_graphics_Bitmap_IIIZ = JNIEnv.GetMethodID (class_ref, "printBitmap", "(Landroid/graphics/Bitmap;IIIZ)V");
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printBitmap_Landroid_graphics_Bitmap_IIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printBitmap", "(Landroid/graphics/Bitmap;IIIZ)V"), __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? GetPrintBitmap_Landroid_graphics_Bitmap_IIIZZZHandler ()
		{
			if (cb_printBitmap_Landroid_graphics_Bitmap_IIIZZZ == null)
				cb_printBitmap_Landroid_graphics_Bitmap_IIIZZZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int, bool, bool, bool>) n_PrintBitmap_Landroid_graphics_Bitmap_IIIZZZ);
			return cb_printBitmap_Landroid_graphics_Bitmap_IIIZZZ;
		}

		static void n_PrintBitmap_Landroid_graphics_Bitmap_IIIZZZ (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3, bool p4, bool p5, bool p6)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the seven-parameter Bitmap overload, so an override of that overload,
			// not of the five-parameter one, handles this Java call.
			__this.PrintBitmap (p0, p1, p2, p3, p4, p5, p6);
		}

		/// <summary>
		/// Takes three booleans after the three ints; slots 4 to 6 hold them in descriptor order.
		/// </summary>
		[global::Android.Runtime.Register ("printBitmap", "(Landroid/graphics/Bitmap;IIIZZZ)V", "GetPrintBitmap_Landroid_graphics_Bitmap_IIIZZZHandler")]
		public virtual unsafe void PrintBitmap (global::Android.Graphics.Bitmap? p0, int p1, int p2, int p3, bool p4, bool p5, bool p6)
		{
			if (id_printBitmap_Landroid_graphics_Bitmap_IIIZZZ == IntPtr.Zero)
				id_printBitmap_Landroid_graphics_Bitmap_IIIZZZ = JNIEnv.GetMethodID (class_ref, "printBitmap", "(Landroid/graphics/Bitmap;IIIZZZ)V");
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printBitmap_Landroid_graphics_Bitmap_IIIZZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printBitmap", "(Landroid/graphics/Bitmap;IIIZZZ)V"), __args);
			} finally {
				// Keeps the Bitmap wrapper reachable until the seven-argument call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler for the byte-array overload of printBitmap; the first nint after the object is
		/// the Java byte[] reference.
		/// </summary>
		static global::System.Delegate? GetPrintBitmap_arrayBIIIZHandler ()
		{
			if (cb_printBitmap_arrayBIIIZ == null)
				cb_printBitmap_arrayBIIIZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int, bool>) n_PrintBitmap_arrayBIIIZ);
			return cb_printBitmap_arrayBIIIZ;
		}

		static void n_PrintBitmap_arrayBIIIZ (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3, bool p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte array is copied into a new C# array before the call and written back
			// afterwards, so a C# override's changes reach the Java caller.
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PrintBitmap (p0, p1, p2, p3, p4);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[global::Android.Runtime.Register ("printBitmap", "([BIIIZ)V", "GetPrintBitmap_arrayBIIIZHandler")]
		public virtual unsafe void PrintBitmap (byte[]? p0, int p1, int p2, int p3, bool p4)
		{
			if (id_printBitmap_arrayBIIIZ == IntPtr.Zero)
				id_printBitmap_arrayBIIIZ = JNIEnv.GetMethodID (class_ref, "printBitmap", "([BIIIZ)V");
			// The bytes are sent as a copy in a new Java array; after the call they are copied
			// back into p0.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printBitmap_arrayBIIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printBitmap", "([BIIIZ)V"), __args);
			} finally {
				// Only a non-null p0 is copied back and its local reference freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static global::System.Delegate? GetPrintBitmap_Ljava_lang_String_IIIZHandler ()
		{
			if (cb_printBitmap_Ljava_lang_String_IIIZ == null)
				cb_printBitmap_Ljava_lang_String_IIIZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int, bool>) n_PrintBitmap_Ljava_lang_String_IIIZ);
			return cb_printBitmap_Ljava_lang_String_IIIZ;
		}

		static void n_PrintBitmap_Ljava_lang_String_IIIZ (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3, bool p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// String overload of printBitmap; it takes the same ints and boolean as the byte-array and
		/// one-boolean Bitmap overloads, and frees its Java string in finally.
		/// </summary>
		[global::Android.Runtime.Register ("printBitmap", "(Ljava/lang/String;IIIZ)V", "GetPrintBitmap_Ljava_lang_String_IIIZHandler")]
		public virtual unsafe void PrintBitmap (string? p0, int p1, int p2, int p3, bool p4)
		{
			if (id_printBitmap_Ljava_lang_String_IIIZ == IntPtr.Zero)
				id_printBitmap_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "printBitmap", "(Ljava/lang/String;IIIZ)V");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printBitmap_Ljava_lang_String_IIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printBitmap", "(Ljava/lang/String;IIIZ)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static global::System.Delegate? GetSetPrintDensity_IHandler ()
		{
			if (cb_setPrintDensity_I == null)
				cb_setPrintDensity_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SetPrintDensity_I);
			return cb_setPrintDensity_I;
		}

		/// <summary>
		/// Forwards the value from Java to the virtual SetPrintDensity unchanged.
		/// </summary>
		static void n_SetPrintDensity_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintDensity (p0);
		}

		[global::Android.Runtime.Register ("setPrintDensity", "(I)V", "GetSetPrintDensity_IHandler")]
		public virtual unsafe void SetPrintDensity (int p0)
		{
			if (id_setPrintDensity_I == IntPtr.Zero)
				id_setPrintDensity_I = JNIEnv.GetMethodID (class_ref, "setPrintDensity", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPrintDensity_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrintDensity", "(I)V"), __args);
		}

		static global::System.Delegate? GetSetPrintDirection_IHandler ()
		{
			if (cb_setPrintDirection_I == null)
				cb_setPrintDirection_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SetPrintDirection_I);
			return cb_setPrintDirection_I;
		}

		static void n_SetPrintDirection_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintDirection (p0);
		}

		/// <summary>
		/// SetPrintDirection, SetPrintSpeed and SetPrintDensity share the same one-int shape, each
		/// with its own method ID and handler.
		/// </summary>
		[global::Android.Runtime.Register ("setPrintDirection", "(I)V", "GetSetPrintDirection_IHandler")]
		public virtual unsafe void SetPrintDirection (int p0)
		{
			if (id_setPrintDirection_I == IntPtr.Zero)
				id_setPrintDirection_I = JNIEnv.GetMethodID (class_ref, "setPrintDirection", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPrintDirection_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrintDirection", "(I)V"), __args);
		}

		/// <summary>
		/// Handler for setPrintSpeed; the int in the delegate is its single parameter.
		/// </summary>
		static global::System.Delegate? GetSetPrintSpeed_IHandler ()
		{
			if (cb_setPrintSpeed_I == null)
				cb_setPrintSpeed_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SetPrintSpeed_I);
			return cb_setPrintSpeed_I;
		}

		static void n_SetPrintSpeed_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintSpeed (p0);
		}

		[global::Android.Runtime.Register ("setPrintSpeed", "(I)V", "GetSetPrintSpeed_IHandler")]
		public virtual unsafe void SetPrintSpeed (int p0)
		{
			if (id_setPrintSpeed_I == IntPtr.Zero)
				id_setPrintSpeed_I = JNIEnv.GetMethodID (class_ref, "setPrintSpeed", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPrintSpeed_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrintSpeed", "(I)V"), __args);
		}

		/// <summary>
		/// Handler for setReceiptMode, a void Java method with no parameters.
		/// </summary>
		static global::System.Delegate? GetSetReceiptModeHandler ()
		{
			if (cb_setReceiptMode == null)
				cb_setReceiptMode = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_SetReceiptMode);
			return cb_setReceiptMode;
		}

		static void n_SetReceiptMode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetReceiptMode ();
		}

		[global::Android.Runtime.Register ("setReceiptMode", "()V", "GetSetReceiptModeHandler")]
		public virtual void SetReceiptMode ()
		{
			if (id_setReceiptMode == IntPtr.Zero)
				id_setReceiptMode = JNIEnv.GetMethodID (class_ref, "setReceiptMode", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setReceiptMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReceiptMode", "()V"));
		}

		static global::System.Delegate? GetSetSingleByteFont_IHandler ()
		{
			if (cb_setSingleByteFont_I == null)
				cb_setSingleByteFont_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SetSingleByteFont_I);
			return cb_setSingleByteFont_I;
		}

		static void n_SetSingleByteFont_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSingleByteFont (p0);
		}

		/// <summary>
		/// The int is passed unchanged in the single slot of descriptor (I)V.
		/// </summary>
		[global::Android.Runtime.Register ("setSingleByteFont", "(I)V", "GetSetSingleByteFont_IHandler")]
		public virtual unsafe void SetSingleByteFont (int p0)
		{
			if (id_setSingleByteFont_I == IntPtr.Zero)
				id_setSingleByteFont_I = JNIEnv.GetMethodID (class_ref, "setSingleByteFont", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSingleByteFont_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSingleByteFont", "(I)V"), __args);
		}

		static global::System.Delegate? GetSetStandardModeHandler ()
		{
			if (cb_setStandardMode == null)
				cb_setStandardMode = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_SetStandardMode);
			return cb_setStandardMode;
		}

		static void n_SetStandardMode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStandardMode ();
		}

		/// <summary>
		/// setReceiptMode and setStandardMode are two separate void calls with no arguments;
		/// neither wrapper keeps any mode state on the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("setStandardMode", "()V", "GetSetStandardModeHandler")]
		public virtual void SetStandardMode ()
		{
			if (id_setStandardMode == IntPtr.Zero)
				id_setStandardMode = JNIEnv.GetMethodID (class_ref, "setStandardMode", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setStandardMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStandardMode", "()V"));
		}

		/// <summary>
		/// Handler for shutDown, cached in cb_shutDown after its first use.
		/// </summary>
		static global::System.Delegate? GetShutDownHandler ()
		{
			if (cb_shutDown == null)
				cb_shutDown = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_ShutDown);
			return cb_shutDown;
		}

		static void n_ShutDown (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShutDown ();
		}

		/// <summary>
		/// Binds shutDown with no arguments; the wrapper does not release this object's handle or
		/// dispose it.
		/// </summary>
		[global::Android.Runtime.Register ("shutDown", "()V", "GetShutDownHandler")]
		public virtual void ShutDown ()
		{
			if (id_shutDown == IntPtr.Zero)
				id_shutDown = JNIEnv.GetMethodID (class_ref, "shutDown", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_shutDown);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shutDown", "()V"));
		}

		/// <summary>
		/// Handler for updateFirmware; the nint after the object is the Java String reference.
		/// </summary>
		static global::System.Delegate? GetUpdateFirmware_Ljava_lang_String_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_ == null)
				cb_updateFirmware_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_UpdateFirmware_Ljava_lang_String_);
			return cb_updateFirmware_Ljava_lang_String_;
		}

		static void n_UpdateFirmware_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a C# string, then passed to the virtual
			// UpdateFirmware.
			__this.UpdateFirmware (p0);
		}

		/// <summary>
		/// Descriptor (Ljava/lang/String;)V; the string is made into a Java string for the call and
		/// freed afterwards, as in the other string-taking wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("updateFirmware", "(Ljava/lang/String;)V", "GetUpdateFirmware_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateFirmware (string? p0)
		{
			if (id_updateFirmware_Ljava_lang_String_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;)V");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateFirmware_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmware", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for the string overload of printBitmap that takes three booleans; its delegate
		/// type matches descriptor (Ljava/lang/String;IIIZZZ)V.
		/// </summary>
		static global::System.Delegate? GetPrintBitmap_Ljava_lang_String_IIIZZZHandler ()
		{
			if (cb_printBitmap_Ljava_lang_String_IIIZZZ == null)
				cb_printBitmap_Ljava_lang_String_IIIZZZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int, bool, bool, bool>) n_PrintBitmap_Ljava_lang_String_IIIZZZ);
			return cb_printBitmap_Ljava_lang_String_IIIZZZ;
		}

		static void n_PrintBitmap_Ljava_lang_String_IIIZZZ (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3, bool p4, bool p5, bool p6)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the seven-parameter string overload of PrintBitmap, converting only p0.
			__this.PrintBitmap (p0, p1, p2, p3, p4, p5, p6);
		}
		/// <summary>
		/// Read-only from C#: every read fetches the Java static boolean D, so a change made on the
		/// Java side shows on the next read.
		/// </summary>
		[Register ("D")]
		public static bool D {
			get {
				// The field ID is looked up once with type Z and kept; the value itself is never
				// cached.
				if (D_jfieldId == IntPtr.Zero)
					D_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "D", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, D_jfieldId);
			}
		}

		/// <summary>
		/// Unlike D, this static boolean can also be written from C#.
		/// </summary>
		[Register ("RemoveModelCheck")]
		public static bool RemoveModelCheck {
			get {
				if (RemoveModelCheck_jfieldId == IntPtr.Zero)
					RemoveModelCheck_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RemoveModelCheck", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, RemoveModelCheck_jfieldId);
			}
			// The setter looks up the same field ID as the getter if it is still unset, so either
			// accessor may be used first.
			set {
				if (RemoveModelCheck_jfieldId == IntPtr.Zero)
					RemoveModelCheck_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RemoveModelCheck", "Z");
				// Writes the Java static field, so the new value holds for every SeltetecPrinter
				// in the process, not only one instance.
				JNIEnv.SetStaticField (class_ref, RemoveModelCheck_jfieldId, value);
			}
		}

		/// <summary>
		/// Read from the Java class on every access rather than kept as a C# constant, so it always
		/// matches the value the loaded Java class holds.
		/// </summary>
		[Register ("SMART_CARD_STATUS_CODE_INVALID_BYTE")]
		public static int SmartCardStatusCodeInvalidByte {
			get {
				// The field ID is looked up once with type I; the int value itself is fetched anew
				// on each read.
				if (SMART_CARD_STATUS_CODE_INVALID_BYTE_jfieldId == IntPtr.Zero)
					SMART_CARD_STATUS_CODE_INVALID_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMART_CARD_STATUS_CODE_INVALID_BYTE", "I");
				return JNIEnv.GetStaticIntField (class_ref, SMART_CARD_STATUS_CODE_INVALID_BYTE_jfieldId);
			}
		}
	}
}
