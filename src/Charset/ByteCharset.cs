/*
 * Exposes a Java character set class and its nested decoder and encoder to managed code through
 * JNI. Each member looks up its Java field or method ID once, caches it in a static field, and
 * then calls into the Java object behind Handle. For Contains, NewDecoder and NewEncoder, calls
 * also run the other way: Java fetches a handler delegate, which finds the managed peer and runs
 * its possibly overridden method. The lookup table is read and written as a Java char array held
 * by the Java object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Seltetec.Printer.Charset {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset']"
	[global::Android.Runtime.Register ("com/seltetec/printer/charset/ByteCharset", DoNotGenerateAcw=true)]
	public partial class ByteCharset : global::Java.Nio.Charset.Charset {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset']/field[@name='NONE']"
		[Register ("NONE")]
		protected const char None = '�';

		/// <summary>
		/// Cached JNI class reference, filled by FindClass on the first use of class_ref and reused
		/// afterwards. It is declared new so it never shares the base class's cache, which would
		/// resolve the wrong Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seltetec/printer/charset/ByteCharset", ref java_class_handle);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset']/field[@name='lookupTable']"
		[Register ("lookupTable")]
		protected IList<char> LookupTable {
			// Each read asks the Java object for its current char array, and the result takes over
			// the returned local reference. The field ID is looked up once and cached.
			get {
				if (lookupTable_jfieldId == IntPtr.Zero)
					lookupTable_jfieldId = JNIEnv.GetFieldID (class_ref, "lookupTable", "[C");
				return global::Android.Runtime.JavaArray<char>.FromJniHandle (JNIEnv.GetObjectField (Handle, lookupTable_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (lookupTable_jfieldId == IntPtr.Zero)
					lookupTable_jfieldId = JNIEnv.GetFieldID (class_ref, "lookupTable", "[C");
				// Builds a Java char array from value as a local reference. The finally block
				// deletes it even when SetField throws, so repeated sets do not fill the JNI local
				// reference table.
				IntPtr native_value = global::Android.Runtime.JavaArray<char>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, lookupTable_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Shared by the getter and the setter; zero means the ID has not been looked up yet.
		/// </summary>
		static IntPtr lookupTable_jfieldId;

		/// <summary>
		/// Java class whose implementation is called nonvirtually when the runtime type is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ByteCharset); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// reference.
		/// </summary>
		protected ByteCharset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and caches it. This method is named in the Register
		/// attribute on Contains, so the runtime can bind the Java method to it.
		/// </summary>
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		/// <summary>
		/// Runs when Java calls contains on an object that has a managed peer. Both handles are
		/// only borrowed (DoNotTransfer), and the call goes through the virtual Contains so that a
		/// managed override is used.
		/// </summary>
		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Seltetec.Printer.Charset.ByteCharset __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.Charset.ByteCharset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_contains_Ljava_nio_charset_Charset_;
		static Delegate cb_contains_Ljava_nio_charset_Charset_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			if (id_contains_Ljava_nio_charset_Charset_ == IntPtr.Zero)
				id_contains_Ljava_nio_charset_Charset_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/nio/charset/Charset;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// If the runtime type is exactly ByteCharset, a normal virtual Java call is made. For
			// a managed subclass, the Java implementation is called nonvirtually, so an override
			// that calls base does not loop back into itself through Java.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_nio_charset_Charset_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/nio/charset/Charset;)Z"), __args);
			// Keeps the argument's wrapper alive until the Java call has finished, so its handle
			// is not released during the call.
			GC.KeepAlive (p0);
			return __ret;
		}

		#pragma warning disable 0169
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		/// <summary>
		/// Converts the managed result to a local JNI handle, which Java receives as the return
		/// value.
		/// </summary>
		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seltetec.Printer.Charset.ByteCharset __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.Charset.ByteCharset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
		#pragma warning restore 0169

		static IntPtr id_newDecoder;
		static Delegate cb_newDecoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset']/method[@name='newDecoder' and count(parameter)=0]"
		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			if (id_newDecoder == IntPtr.Zero)
				id_newDecoder = JNIEnv.GetMethodID (class_ref, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;");
			// Uses the same dispatch rule as Contains; the returned local reference is owned by
			// the resulting managed decoder.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallObjectMethod  (Handle, id_newDecoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDecoder", "()Ljava/nio/charset/CharsetDecoder;")), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		static Delegate GetNewEncoderHandler ()
		{
			if (cb_newEncoder == null)
				cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
			return cb_newEncoder;
		}

		/// <summary>
		/// Mirrors n_NewDecoder for the encoder.
		/// </summary>
		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seltetec.Printer.Charset.ByteCharset __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.Charset.ByteCharset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
		#pragma warning restore 0169

		static IntPtr id_newEncoder;
		static Delegate cb_newEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset']/method[@name='newEncoder' and count(parameter)=0]"
		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			if (id_newEncoder == IntPtr.Zero)
				id_newEncoder = JNIEnv.GetMethodID (class_ref, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;");
			// Uses the same threshold rule as NewDecoder and returns the Java encoder wrapped in a
			// managed object.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallObjectMethod  (Handle, id_newEncoder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newEncoder", "()Ljava/nio/charset/CharsetEncoder;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset.Decoder']"
		[global::Android.Runtime.Register ("com/seltetec/printer/charset/ByteCharset$Decoder", DoNotGenerateAcw=true)]
		public sealed partial class Decoder : global::Java.Nio.Charset.CharsetDecoder {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/seltetec/printer/charset/ByteCharset$Decoder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Decoder); }
			}

			/// <summary>
			/// Internal, so code outside this assembly gets a Decoder by wrapping an existing Java
			/// object rather than by construction.
			/// </summary>
			internal Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID cache. The empty connector in the Register attribute means no
			/// Java-to-managed callback is bound for decodeLoop.
			/// </summary>
			static IntPtr id_decodeLoop_Ljava_nio_ByteBuffer_Ljava_nio_CharBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset.Decoder']/method[@name='decodeLoop' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='java.nio.CharBuffer']]"
			[Register ("decodeLoop", "(Ljava/nio/ByteBuffer;Ljava/nio/CharBuffer;)Ljava/nio/charset/CoderResult;", "")]
			protected override unsafe global::Java.Nio.Charset.CoderResult DecodeLoop (global::Java.Nio.ByteBuffer p0, global::Java.Nio.CharBuffer p1)
			{
				if (id_decodeLoop_Ljava_nio_ByteBuffer_Ljava_nio_CharBuffer_ == IntPtr.Zero)
					id_decodeLoop_Ljava_nio_ByteBuffer_Ljava_nio_CharBuffer_ = JNIEnv.GetMethodID (class_ref, "decodeLoop", "(Ljava/nio/ByteBuffer;Ljava/nio/CharBuffer;)Ljava/nio/charset/CoderResult;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Always a virtual call with no threshold check, because Decoder is sealed and its
				// runtime type can only be Decoder. The result wraps Java's CoderResult and owns
				// its local reference.
				global::Java.Nio.Charset.CoderResult __ret = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CoderResult> (JNIEnv.CallObjectMethod  (Handle, id_decodeLoop_Ljava_nio_ByteBuffer_Ljava_nio_CharBuffer_, __args), JniHandleOwnership.TransferLocalRef);
				// Both buffers stay reachable until Java has finished reading from and writing to
				// them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				return __ret;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset.Encoder']"
		[global::Android.Runtime.Register ("com/seltetec/printer/charset/ByteCharset$Encoder", DoNotGenerateAcw=true)]
		public sealed partial class Encoder : global::Java.Nio.Charset.CharsetEncoder {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/seltetec/printer/charset/ByteCharset$Encoder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Encoder); }
			}

			internal Encoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// As in Decoder, the ID is cached once and no managed callback is bound.
			/// </summary>
			static IntPtr id_encodeLoop_Ljava_nio_CharBuffer_Ljava_nio_ByteBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer.charset']/class[@name='ByteCharset.Encoder']/method[@name='encodeLoop' and count(parameter)=2 and parameter[1][@type='java.nio.CharBuffer'] and parameter[2][@type='java.nio.ByteBuffer']]"
			[Register ("encodeLoop", "(Ljava/nio/CharBuffer;Ljava/nio/ByteBuffer;)Ljava/nio/charset/CoderResult;", "")]
			protected override unsafe global::Java.Nio.Charset.CoderResult EncodeLoop (global::Java.Nio.CharBuffer p0, global::Java.Nio.ByteBuffer p1)
			{
				if (id_encodeLoop_Ljava_nio_CharBuffer_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
					id_encodeLoop_Ljava_nio_CharBuffer_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "encodeLoop", "(Ljava/nio/CharBuffer;Ljava/nio/ByteBuffer;)Ljava/nio/charset/CoderResult;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Java reads chars from p0 and writes bytes to p1. The class is sealed, so a
				// direct virtual call is enough.
				global::Java.Nio.Charset.CoderResult __ret = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CoderResult> (JNIEnv.CallObjectMethod  (Handle, id_encodeLoop_Ljava_nio_CharBuffer_Ljava_nio_ByteBuffer_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				return __ret;
			}

		}

	}
}
