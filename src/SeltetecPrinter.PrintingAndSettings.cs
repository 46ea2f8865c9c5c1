/*
 * Forwards printing and printer-setting calls from .NET to a Java printer object over JNI, and
 * lets Java call back into .NET overrides. Each Java method has three parts. A public virtual
 * wrapper packs the arguments into JValue slots and calls the Java method. A static n_ callback is
 * what Java reaches to run the managed method. A Get...Handler builds and caches the delegate for
 * that callback. Method IDs are cached in the id_ fields and callback delegates in the cb_ fields,
 * each filled on first use. Every wrapper chooses between a virtual Java call and a non-virtual
 * call, depending on whether the object's runtime type is a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Seltetec.Printer {
	public partial class SeltetecPrinter : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='printQrCode' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("printQrCode", "(Ljava/lang/String;IIIIZ)V", "GetPrintQrCode_Ljava_lang_String_IIIIZHandler")]
		public virtual unsafe void PrintQrCode (string? p0, int p1, int p2, int p3, int p4, bool p5)
		{
			// A method ID of zero means no lookup has happened yet, so the first call resolves
			// printQrCode on class_ref by name and JNI signature and stores it. The signature
			// (Ljava/lang/String;IIIIZ)V means one String, four ints and one boolean, returning
			// void, so exactly six argument slots follow.
			if (id_printQrCode_Ljava_lang_String_IIIIZ == IntPtr.Zero)
				id_printQrCode_Ljava_lang_String_IIIIZ = JNIEnv.GetMethodID (class_ref, "printQrCode", "(Ljava/lang/String;IIIIZ)V");
			// The .NET string becomes a Java string held by a JNI local reference, because the
			// Java method accepts only Java objects; this method must release that reference
			// itself, hence the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc places the argument array on the stack, so nothing lands on the
				// managed heap and it is freed on return. Slot order must match the JNI signature:
				// the string at 0, the ints at 1 through 4, the boolean at 5.
				JValue* __args = stackalloc JValue [6];
				// Slot 0 carries the local reference handle, not the .NET string itself.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// When the object is exactly ThresholdType, a normal virtual JNI call lets Java
				// dispatch as usual. For a managed subclass, the Java peer may override
				// printQrCode to call back into .NET, so a virtual call could loop back into that
				// override. The non-virtual call on ThresholdClass runs the Java base
				// implementation instead, and its method ID is looked up on every call rather than
				// cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printQrCode_Ljava_lang_String_IIIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printQrCode", "(Ljava/lang/String;IIIIZ)V"), __args);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is always
				// released. Local reference tables have a limited size, and repeated calls without
				// this release would fill them.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the delegate through which Java invokes the seven-argument printQrCode on a
		/// managed object. The Register attribute on that overload names this handler, and the
		/// delegate is built once and then reused from cb_printQrCode_Ljava_lang_String_IIIIIZ.
		/// </summary>
		static global::System.Delegate? GetPrintQrCode_Ljava_lang_String_IIIIIZHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback so native code can invoke
			// it. The Action type lists the JNIEnv pointer, the Java this handle, the string
			// handle, five ints and a boolean, matching the callback's parameters in order.
			if (cb_printQrCode_Ljava_lang_String_IIIIIZ == null)
				cb_printQrCode_Ljava_lang_String_IIIIIZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int, int, int, bool>) n_PrintQrCode_Ljava_lang_String_IIIIIZ);
			return cb_printQrCode_Ljava_lang_String_IIIIIZ;
		}

		/// <summary>
		/// Entry point when Java calls the seven-argument printQrCode on the peer of a managed
		/// object. It turns raw JNI handles into .NET objects and calls the virtual C# overload, so
		/// a subclass override runs.
		/// </summary>
		static void n_PrintQrCode_Ljava_lang_String_IIIIIZ (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3, int p4, int p5, bool p6)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller, so the managed
			// wrapper must neither take it over nor delete it. The null-forgiving operator assumes
			// Java always passes a non-null this.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string's text into a .NET string; the handle is borrowed from the
			// caller, so it is not released here.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Seven arguments select the overload with five ints. The Java int and boolean values
			// already arrive as C# int and bool and pass through unchanged.
			__this.PrintQrCode (p0, p1, p2, p3, p4, p5, p6);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='printQrCode' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("printQrCode", "(Ljava/lang/String;IIIIIZ)V", "GetPrintQrCode_Ljava_lang_String_IIIIIZHandler")]
		public virtual unsafe void PrintQrCode (string? p0, int p1, int p2, int p3, int p4, int p5, bool p6)
		{
			// Same lazy lookup as the six-argument overload, but with its own field, because
			// (Ljava/lang/String;IIIIIZ)V has one more int. Using the other overload's ID would
			// hand Java the wrong argument count.
			if (id_printQrCode_Ljava_lang_String_IIIIIZ == IntPtr.Zero)
				id_printQrCode_Ljava_lang_String_IIIIIZ = JNIEnv.GetMethodID (class_ref, "printQrCode", "(Ljava/lang/String;IIIIIZ)V");
			// New local reference for the string, released in the finally block below.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Seven slots: the string at 0, five ints at 1 through 5, the boolean at 6.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// Virtual call for the exact bound type. For managed subclasses, a non-virtual
				// call to the Java implementation on ThresholdClass avoids re-entering a managed
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printQrCode_Ljava_lang_String_IIIIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printQrCode", "(Ljava/lang/String;IIIIIZ)V"), __args);
			} finally {
				// Releases the string's local reference whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds the delegate for printSelfTest callbacks from Java once, keeps it in
		/// cb_printSelfTest_Z, and returns the same instance on later requests.
		/// </summary>
		static global::System.Delegate? GetPrintSelfTest_ZHandler ()
		{
			if (cb_printSelfTest_Z == null)
				cb_printSelfTest_Z = JNINativeWrapper.CreateDelegate ((Action<nint, nint, bool>) n_PrintSelfTest_Z);
			return cb_printSelfTest_Z;
		}

		/// <summary>
		/// Java-to-.NET path for printSelfTest. Only the this handle needs converting, since the
		/// boolean already arrives as a C# bool.
		/// </summary>
		static void n_PrintSelfTest_Z (nint jnienv, nint native__this, bool p0)
		{
			// The handle is borrowed, so DoNotTransfer leaves its ownership with Java.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// PrintSelfTest is virtual, so an override in a managed subclass is what runs here.
			__this.PrintSelfTest (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='printSelfTest' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("printSelfTest", "(Z)V", "GetPrintSelfTest_ZHandler")]
		public virtual unsafe void PrintSelfTest (bool p0)
		{
			// The first call resolves and caches the ID for (Z)V, which takes one boolean and
			// returns void.
			if (id_printSelfTest_Z == IntPtr.Zero)
				id_printSelfTest_Z = JNIEnv.GetMethodID (class_ref, "printSelfTest", "(Z)V");

			// One slot for the boolean. No Java object is created, so unlike the string overloads
			// no try/finally cleanup is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact bound type gets a virtual call. A managed subclass gets the non-virtual
			// call to the Java base method, so Java does not route back into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_printSelfTest_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printSelfTest", "(Z)V"), __args);
		}

		/// <summary>
		/// Caches the callback delegate for the five-argument printText, so
		/// JNINativeWrapper.CreateDelegate runs only on the first request.
		/// </summary>
		static global::System.Delegate? GetPrintText_Ljava_lang_String_IIIZHandler ()
		{
			if (cb_printText_Ljava_lang_String_IIIZ == null)
				cb_printText_Ljava_lang_String_IIIZ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int, bool>) n_PrintText_Ljava_lang_String_IIIZ);
			return cb_printText_Ljava_lang_String_IIIZ;
		}

		/// <summary>
		/// Converts the borrowed this and string handles and forwards the three ints and the
		/// boolean to the five-argument PrintText.
		/// </summary>
		static void n_PrintText_Ljava_lang_String_IIIZ (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3, bool p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string text is copied into .NET; the Java handle stays owned by the caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Five arguments select the overload without a Locale.
			__this.PrintText (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='printText' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("printText", "(Ljava/lang/String;IIIZ)V", "GetPrintText_Ljava_lang_String_IIIZHandler")]
		public virtual unsafe void PrintText (string? p0, int p1, int p2, int p3, bool p4)
		{
			// Lazy lookup for (Ljava/lang/String;IIIZ)V, which takes a String, three ints and a
			// boolean.
			if (id_printText_Ljava_lang_String_IIIZ == IntPtr.Zero)
				id_printText_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "printText", "(Ljava/lang/String;IIIZ)V");
			// Local reference for the string, owned by this method until the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Five slots in signature order, with the string first and the boolean last at
				// index 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Same dispatch choice: virtual for the exact bound type, non-virtual to
				// ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printText_Ljava_lang_String_IIIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printText", "(Ljava/lang/String;IIIZ)V"), __args);
			} finally {
				// Always releases the string's local reference, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for the Locale overload of printText. Its Action type has an extra nint between
		/// the three ints and the boolean, which carries the Locale handle.
		/// </summary>
		static global::System.Delegate? GetPrintText_Ljava_lang_String_IIILjava_util_Locale_ZHandler ()
		{
			if (cb_printText_Ljava_lang_String_IIILjava_util_Locale_Z == null)
				cb_printText_Ljava_lang_String_IIILjava_util_Locale_Z = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int, int, int, nint, bool>) n_PrintText_Ljava_lang_String_IIILjava_util_Locale_Z);
			return cb_printText_Ljava_lang_String_IIILjava_util_Locale_Z;
		}

		/// <summary>
		/// Two Java object handles arrive here, the string and the Locale, and both are borrowed
		/// from the caller.
		/// </summary>
		static void n_PrintText_Ljava_lang_String_IIILjava_util_Locale_Z (nint jnienv, nint native__this, nint native_p0, int p1, int p2, int p3, nint native_p4, bool p5)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Locale handle as a Java.Util.Locale without taking ownership. This
			// GetObject overload takes no jnienv argument, unlike the one used for this.
			var p4 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// Six arguments with a Locale in fifth place select the Locale overload.
			__this.PrintText (p0, p1, p2, p3, p4, p5);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='printText' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.util.Locale'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("printText", "(Ljava/lang/String;IIILjava/util/Locale;Z)V", "GetPrintText_Ljava_lang_String_IIILjava_util_Locale_ZHandler")]
		public virtual unsafe void PrintText (string? p0, int p1, int p2, int p3, global::Java.Util.Locale? p4, bool p5)
		{
			// Needs its own cached ID, because (Ljava/lang/String;IIILjava/util/Locale;Z)V differs
			// from the other printText only by the Locale parameter.
			if (id_printText_Ljava_lang_String_IIILjava_util_Locale_Z == IntPtr.Zero)
				id_printText_Ljava_lang_String_IIILjava_util_Locale_Z = JNIEnv.GetMethodID (class_ref, "printText", "(Ljava/lang/String;IIILjava/util/Locale;Z)V");
			// Only the string needs a new local reference; the Locale is already a Java object,
			// and its existing handle goes into slot 4.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Slot 4 takes the handle held by the managed Locale wrapper rather than a new
				// reference, so nothing for it has to be deleted afterwards.
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// Virtual call for the exact bound type, non-virtual call on ThresholdClass for
				// managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printText_Ljava_lang_String_IIILjava_util_Locale_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printText", "(Ljava/lang/String;IIILjava/util/Locale;Z)V"), __args);
			} finally {
				// Releases the string's local reference; the Locale handle is not deleted, because
				// this method never created it.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the Locale wrapper reachable until after the Java call. The argument slot
				// holds only its raw handle, and if the garbage collector reclaimed the wrapper
				// mid-call, that handle could be released while Java is still using it.
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Handler for removeAllNvImage, which takes no arguments, so its delegate needs only the
		/// JNIEnv pointer and the this handle.
		/// </summary>
		static global::System.Delegate? GetRemoveAllNvImageHandler ()
		{
			if (cb_removeAllNvImage == null)
				cb_removeAllNvImage = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_RemoveAllNvImage);
			return cb_removeAllNvImage;
		}

		/// <summary>
		/// Java-to-.NET entry for removeAllNvImage; the this handle is the only thing to convert.
		/// </summary>
		static void n_RemoveAllNvImage (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllNvImage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='removeAllNvImage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllNvImage", "()V", "GetRemoveAllNvImageHandler")]
		public virtual void RemoveAllNvImage ()
		{
			// Cached lookup of the ()V method, which takes no arguments and returns void.
			if (id_removeAllNvImage == IntPtr.Zero)
				id_removeAllNvImage = JNIEnv.GetMethodID (class_ref, "removeAllNvImage", "()V");

			// With no arguments the calls need no JValue array, which is why this method is not
			// marked unsafe. The dispatch rule is unchanged.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAllNvImage);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllNvImage", "()V"));
		}

		/// <summary>
		/// Builds and caches the callback delegate for removeNvImage, whose single int arrives as a
		/// C# int.
		/// </summary>
		static global::System.Delegate? GetRemoveNvImage_IHandler ()
		{
			if (cb_removeNvImage_I == null)
				cb_removeNvImage_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_RemoveNvImage_I);
			return cb_removeNvImage_I;
		}

		/// <summary>
		/// Converts the borrowed this handle and passes the int through unchanged.
		/// </summary>
		static void n_RemoveNvImage_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveNvImage (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='removeNvImage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeNvImage", "(I)V", "GetRemoveNvImage_IHandler")]
		public virtual unsafe void RemoveNvImage (int p0)
		{
			// ID for (I)V, one int and a void result, fetched only while the field is still zero.
			if (id_removeNvImage_I == IntPtr.Zero)
				id_removeNvImage_I = JNIEnv.GetMethodID (class_ref, "removeNvImage", "(I)V");

			// Single int slot; this wrapper does no range check, so the value reaches Java as
			// given.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact bound type, non-virtual call for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeNvImage_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeNvImage", "(I)V"), __args);
		}

		/// <summary>
		/// Caches the delegate Java uses to reach a managed SelectSmartCard override; it is created
		/// on the first request only.
		/// </summary>
		static global::System.Delegate? GetSelectSmartCard_IHandler ()
		{
			if (cb_selectSmartCard_I == null)
				cb_selectSmartCard_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SelectSmartCard_I);
			return cb_selectSmartCard_I;
		}

		/// <summary>
		/// Callback for selectSmartCard: wraps the borrowed this handle and forwards the int.
		/// </summary>
		static void n_SelectSmartCard_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectSmartCard (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='selectSmartCard' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("selectSmartCard", "(I)V", "GetSelectSmartCard_IHandler")]
		public virtual unsafe void SelectSmartCard (int p0)
		{
			// The first call stores the ID for selectSmartCard(I)V in id_selectSmartCard_I.
			if (id_selectSmartCard_I == IntPtr.Zero)
				id_selectSmartCard_I = JNIEnv.GetMethodID (class_ref, "selectSmartCard", "(I)V");

			// One int slot passed to Java as is.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Non-virtual call for managed subclasses so Java does not re-enter their override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_selectSmartCard_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectSmartCard", "(I)V"), __args);
		}

		/// <summary>
		/// Lazily creates and keeps the callback delegate for setAbsolutePrintPosition.
		/// </summary>
		static global::System.Delegate? GetSetAbsolutePrintPosition_IHandler ()
		{
			if (cb_setAbsolutePrintPosition_I == null)
				cb_setAbsolutePrintPosition_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SetAbsolutePrintPosition_I);
			return cb_setAbsolutePrintPosition_I;
		}

		/// <summary>
		/// Forwards the int from Java to the virtual managed method, wrapping the this handle
		/// without taking ownership.
		/// </summary>
		static void n_SetAbsolutePrintPosition_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAbsolutePrintPosition (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='setAbsolutePrintPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAbsolutePrintPosition", "(I)V", "GetSetAbsolutePrintPosition_IHandler")]
		public virtual unsafe void SetAbsolutePrintPosition (int p0)
		{
			// Each setter has its own ID field even when signatures match, because a JNI method ID
			// identifies one method by name and signature together.
			if (id_setAbsolutePrintPosition_I == IntPtr.Zero)
				id_setAbsolutePrintPosition_I = JNIEnv.GetMethodID (class_ref, "setAbsolutePrintPosition", "(I)V");

			// One int slot, holding the value exactly as received.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAbsolutePrintPosition_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAbsolutePrintPosition", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setAbsoluteVerticalPrintPosition callbacks, created once.
		/// </summary>
		static global::System.Delegate? GetSetAbsoluteVerticalPrintPosition_IHandler ()
		{
			if (cb_setAbsoluteVerticalPrintPosition_I == null)
				cb_setAbsoluteVerticalPrintPosition_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SetAbsoluteVerticalPrintPosition_I);
			return cb_setAbsoluteVerticalPrintPosition_I;
		}

		/// <summary>
		/// Forwards the int to the managed method for a Java caller.
		/// </summary>
		static void n_SetAbsoluteVerticalPrintPosition_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAbsoluteVerticalPrintPosition (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='setAbsoluteVerticalPrintPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAbsoluteVerticalPrintPosition", "(I)V", "GetSetAbsoluteVerticalPrintPosition_IHandler")]
		public virtual unsafe void SetAbsoluteVerticalPrintPosition (int p0)
		{
			// The ID is resolved on the first call and reused afterwards.
			if (id_setAbsoluteVerticalPrintPosition_I == IntPtr.Zero)
				id_setAbsoluteVerticalPrintPosition_I = JNIEnv.GetMethodID (class_ref, "setAbsoluteVerticalPrintPosition", "(I)V");

			// One int slot, holding the value as given.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type, non-virtual on ThresholdClass otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAbsoluteVerticalPrintPosition_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAbsoluteVerticalPrintPosition", "(I)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for setBsCodePage, created on the first request.
		/// </summary>
		static global::System.Delegate? GetSetBsCodePage_IHandler ()
		{
			if (cb_setBsCodePage_I == null)
				cb_setBsCodePage_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SetBsCodePage_I);
			return cb_setBsCodePage_I;
		}

		/// <summary>
		/// Wraps the borrowed this handle and forwards the int unchanged.
		/// </summary>
		static void n_SetBsCodePage_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBsCodePage (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='setBsCodePage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBsCodePage", "(I)V", "GetSetBsCodePage_IHandler")]
		public virtual unsafe void SetBsCodePage (int p0)
		{
			// Lazy lookup of setBsCodePage(I)V on class_ref.
			if (id_setBsCodePage_I == IntPtr.Zero)
				id_setBsCodePage_I = JNIEnv.GetMethodID (class_ref, "setBsCodePage", "(I)V");

			// One int slot passed through without any check here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch choice between the exact bound type and managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBsCodePage_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBsCodePage", "(I)V"), __args);
		}

		/// <summary>
		/// Creates the setDoubleByteFont callback delegate once and reuses it.
		/// </summary>
		static global::System.Delegate? GetSetDoubleByteFont_IHandler ()
		{
			if (cb_setDoubleByteFont_I == null)
				cb_setDoubleByteFont_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SetDoubleByteFont_I);
			return cb_setDoubleByteFont_I;
		}

		/// <summary>
		/// Java-to-.NET path for setDoubleByteFont, with the int passed through.
		/// </summary>
		static void n_SetDoubleByteFont_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDoubleByteFont (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='setDoubleByteFont' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDoubleByteFont", "(I)V", "GetSetDoubleByteFont_IHandler")]
		public virtual unsafe void SetDoubleByteFont (int p0)
		{
			// Caches the method ID after the first lookup.
			if (id_setDoubleByteFont_I == IntPtr.Zero)
				id_setDoubleByteFont_I = JNIEnv.GetMethodID (class_ref, "setDoubleByteFont", "(I)V");

			// One int slot, holding the value as given.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual call here on a managed subclass could re-enter its override, hence the
			// non-virtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDoubleByteFont_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDoubleByteFont", "(I)V"), __args);
		}

		/// <summary>
		/// Handler for setLabelMode; the delegate takes only JNIEnv and the this handle, since the
		/// method has no parameters.
		/// </summary>
		static global::System.Delegate? GetSetLabelModeHandler ()
		{
			if (cb_setLabelMode == null)
				cb_setLabelMode = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_SetLabelMode);
			return cb_setLabelMode;
		}

		/// <summary>
		/// Converts only the this handle and calls the virtual SetLabelMode.
		/// </summary>
		static void n_SetLabelMode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLabelMode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='setLabelMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setLabelMode", "()V", "GetSetLabelModeHandler")]
		public virtual void SetLabelMode ()
		{
			// Resolves the ()V method once and keeps its ID.
			if (id_setLabelMode == IntPtr.Zero)
				id_setLabelMode = JNIEnv.GetMethodID (class_ref, "setLabelMode", "()V");

			// No argument array is needed; the dispatch rule is unchanged.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLabelMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabelMode", "()V"));
		}

		/// <summary>
		/// Cached delegate for setMsrReaderMode callbacks.
		/// </summary>
		static global::System.Delegate? GetSetMsrReaderModeHandler ()
		{
			if (cb_setMsrReaderMode == null)
				cb_setMsrReaderMode = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_SetMsrReaderMode);
			return cb_setMsrReaderMode;
		}

		/// <summary>
		/// Converts the borrowed this handle and runs the managed SetMsrReaderMode.
		/// </summary>
		static void n_SetMsrReaderMode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMsrReaderMode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='setMsrReaderMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setMsrReaderMode", "()V", "GetSetMsrReaderModeHandler")]
		public virtual void SetMsrReaderMode ()
		{
			// Lazy lookup of setMsrReaderMode()V.
			if (id_setMsrReaderMode == IntPtr.Zero)
				id_setMsrReaderMode = JNIEnv.GetMethodID (class_ref, "setMsrReaderMode", "()V");

			// Virtual call for the exact bound type, non-virtual call for subclasses, with no
			// arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMsrReaderMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMsrReaderMode", "()V"));
		}

		/// <summary>
		/// Cached delegate for setPageMode callbacks, built on first request.
		/// </summary>
		static global::System.Delegate? GetSetPageModeHandler ()
		{
			if (cb_setPageMode == null)
				cb_setPageMode = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_SetPageMode);
			return cb_setPageMode;
		}

		/// <summary>
		/// Runs the managed SetPageMode for a Java caller.
		/// </summary>
		static void n_SetPageMode (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPageMode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='setPageMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setPageMode", "()V", "GetSetPageModeHandler")]
		public virtual void SetPageMode ()
		{
			// Resolves and stores the ID for setPageMode()V.
			if (id_setPageMode == IntPtr.Zero)
				id_setPageMode = JNIEnv.GetMethodID (class_ref, "setPageMode", "()V");

			// Same two-way dispatch, with no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPageMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageMode", "()V"));
		}

		/// <summary>
		/// The delegate's parameters put the boolean before the int, matching the (ZI)V order of
		/// setPowerSavingMode.
		/// </summary>
		static global::System.Delegate? GetSetPowerSavingMode_ZIHandler ()
		{
			if (cb_setPowerSavingMode_ZI == null)
				cb_setPowerSavingMode_ZI = JNINativeWrapper.CreateDelegate ((Action<nint, nint, bool, int>) n_SetPowerSavingMode_ZI);
			return cb_setPowerSavingMode_ZI;
		}

		/// <summary>
		/// Passes both values through in the order Java supplied them.
		/// </summary>
		static void n_SetPowerSavingMode_ZI (nint jnienv, nint native__this, bool p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPowerSavingMode (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='setPowerSavingMode' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setPowerSavingMode", "(ZI)V", "GetSetPowerSavingMode_ZIHandler")]
		public virtual unsafe void SetPowerSavingMode (bool p0, int p1)
		{
			// ID for (ZI)V, a boolean then an int, cached after the first lookup.
			if (id_setPowerSavingMode_ZI == IntPtr.Zero)
				id_setPowerSavingMode_ZI = JNIEnv.GetMethodID (class_ref, "setPowerSavingMode", "(ZI)V");

			// Two slots: the boolean at 0 and the int at 1. Swapping them would not match the
			// (ZI)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPowerSavingMode_ZI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPowerSavingMode", "(ZI)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setPrintArea, whose Action type carries four ints after the two
		/// handles.
		/// </summary>
		static global::System.Delegate? GetSetPrintArea_IIIIHandler ()
		{
			if (cb_setPrintArea_IIII == null)
				cb_setPrintArea_IIII = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int, int, int, int>) n_SetPrintArea_IIII);
			return cb_setPrintArea_IIII;
		}

		/// <summary>
		/// Forwards the four ints in their original order to the managed SetPrintArea.
		/// </summary>
		static void n_SetPrintArea_IIII (nint jnienv, nint native__this, int p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintArea (p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer']/class[@name='SeltetecPrinter']/method[@name='setPrintArea' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("setPrintArea", "(IIII)V", "GetSetPrintArea_IIIIHandler")]
		public virtual unsafe void SetPrintArea (int p0, int p1, int p2, int p3)
		{
			// Lazy lookup of setPrintArea(IIII)V.
			if (id_setPrintArea_IIII == IntPtr.Zero)
				id_setPrintArea_IIII = JNIEnv.GetMethodID (class_ref, "setPrintArea", "(IIII)V");

			// Four int slots in order p0 to p3. Since all share one type, JNI cannot catch a swap,
			// and a swap would change what Java receives.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Virtual for the exact type, non-virtual on ThresholdClass for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPrintArea_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrintArea", "(IIII)V"), __args);
		}

		/// <summary>
		/// Cached delegate for setPrintColor callbacks, created once.
		/// </summary>
		static global::System.Delegate? GetSetPrintColor_IHandler ()
		{
			if (cb_setPrintColor_I == null)
				cb_setPrintColor_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, int>) n_SetPrintColor_I);
			return cb_setPrintColor_I;
		}

		/// <summary>
		/// Converts the borrowed this handle and forwards the int.
		/// </summary>
		static void n_SetPrintColor_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPrintColor (p0);
		}

		/// <summary>
		/// Ties this C# method to Java setPrintColor with signature (I)V, and names
		/// GetSetPrintColor_IHandler as the source of the callback used for managed subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("setPrintColor", "(I)V", "GetSetPrintColor_IHandler")]
		public virtual unsafe void SetPrintColor (int p0)
		{
			// The first call resolves and stores the ID in id_setPrintColor_I.
			if (id_setPrintColor_I == IntPtr.Zero)
				id_setPrintColor_I = JNIEnv.GetMethodID (class_ref, "setPrintColor", "(I)V");

			// One int slot passed to Java as given.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch choice as every other wrapper in this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPrintColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrintColor", "(I)V"), __args);
		}
	}
}
