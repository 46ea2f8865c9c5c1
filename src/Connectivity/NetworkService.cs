/*
 * Binds the Java NetworkService class, a subclass of ConnectivityService, and its two nested
 * thread classes to managed peers. No Java methods are bound here. Each class only supplies its
 * own cached class reference and threshold values, which tell inherited binding code which Java
 * class to call nonvirtually when the runtime type differs from the bound type. Every constructor
 * takes an existing JNI reference, so instances come from Java objects that already exist.
 */
using System;
using Android.Runtime;

namespace Com.Seltetec.Printer.Connectivity {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='NetworkService']"
	[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/NetworkService", DoNotGenerateAcw=true)]
	public sealed partial class NetworkService : global::Com.Seltetec.Printer.Connectivity.ConnectivityService {
		/// <summary>
		/// This class keeps its own cache, hidden with new, so it is filled with the NetworkService
		/// class and not the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seltetec/printer/connectivity/NetworkService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkService); }
		}

		/// <summary>
		/// Internal, so code outside this assembly gets a NetworkService by wrapping an existing
		/// Java object.
		/// </summary>
		internal NetworkService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='NetworkService.ConnectThread']"
		[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/NetworkService$ConnectThread", DoNotGenerateAcw=true)]
		public new partial class ConnectThread : global::Com.Seltetec.Printer.Connectivity.ConnectivityService.ConnectThread {
			/// <summary>
			/// Hides the base ConnectThread cache. Each nested class needs its own cache, or
			/// FindClass would return whichever class filled the shared field first.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/seltetec/printer/connectivity/NetworkService$ConnectThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectThread); }
			}

			/// <summary>
			/// Protected, unlike the outer constructor, because this class is not sealed and a
			/// managed subclass can chain to it.
			/// </summary>
			protected ConnectThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='NetworkService.ConnectedThread']"
		[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/NetworkService$ConnectedThread", DoNotGenerateAcw=true)]
		public new partial class ConnectedThread : global::Com.Seltetec.Printer.Connectivity.ConnectivityService.ConnectedThread {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/seltetec/printer/connectivity/NetworkService$ConnectedThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectedThread); }
			}

			/// <summary>
			/// Same pattern as ConnectThread: a managed subclass passes its Java reference through
			/// to the base peer.
			/// </summary>
			protected ConnectedThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


		}

	}
}
