/*
 * Lets the runtime wrap a Java ConnectivityService object in a managed peer. Reporting its own
 * type as ThresholdType marks it as the bound type rather than a managed subclass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Seltetec.Printer.Connectivity {
	[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/ConnectivityService", DoNotGenerateAcw=true)]
	internal partial class ConnectivityServiceInvoker : ConnectivityService {
		public ConnectivityServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectivityServiceInvoker); }
		}

	}
}
