/*
 * Binds the Java UsbService class, a subclass of ConnectivityService, together with its nested
 * ConnectThread and ConnectedThread classes, as managed peers. It has the same shape as
 * NetworkService: no Java methods are bound, and each class overrides only the class reference and
 * threshold values. Inherited binding code uses these to choose between virtual and nonvirtual
 * Java calls. Every constructor wraps an existing JNI reference.
 */
using System;
using Android.Runtime;

namespace Com.Seltetec.Printer.Connectivity {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='UsbService']"
	[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/UsbService", DoNotGenerateAcw=true)]
	public sealed partial class UsbService : global::Com.Seltetec.Printer.Connectivity.ConnectivityService {
		/// <summary>
		/// Filled once by FindClass with the UsbService class; hidden with new so it never shares
		/// the base class's cached handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seltetec/printer/connectivity/UsbService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UsbService); }
		}

		/// <summary>
		/// Internal constructor: the class is sealed and is obtained by wrapping a Java object that
		/// already exists.
		/// </summary>
		internal UsbService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='UsbService.ConnectThread']"
		[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/UsbService$ConnectThread", DoNotGenerateAcw=true)]
		public new partial class ConnectThread : global::Com.Seltetec.Printer.Connectivity.ConnectivityService.ConnectThread {
			/// <summary>
			/// Separate cache for the nested ConnectThread class, kept apart from the base and
			/// sibling caches.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/seltetec/printer/connectivity/UsbService$ConnectThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectThread); }
			}

			protected ConnectThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='UsbService.ConnectedThread']"
		[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/UsbService$ConnectedThread", DoNotGenerateAcw=true)]
		public new partial class ConnectedThread : global::Com.Seltetec.Printer.Connectivity.ConnectivityService.ConnectedThread {
			/// <summary>
			/// Separate cache for the nested ConnectedThread class, kept apart from the base and
			/// sibling caches.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/seltetec/printer/connectivity/UsbService$ConnectedThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectedThread); }
			}

			/// <summary>
			/// Protected so managed subclasses of this non-sealed class can pass a Java reference
			/// through to the base peer.
			/// </summary>
			protected ConnectedThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


		}

	}
}
