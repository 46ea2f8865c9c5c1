/*
 * Binds an abstract Java connectivity base class. Managed code gets access to its int field, its
 * Handler and thread fields, a static boolean field and three overridable callbacks. Field
 * properties cache their JNI field ID on first use, then read or write the Java field directly on
 * Handle. The callbacks work both ways: a managed call goes to Java through a virtual or
 * nonvirtual JNI call chosen by comparing GetType() with ThresholdType, while the n_ methods let
 * Java call into managed overrides. The abstract nested thread classes each pair with an Invoker
 * subclass that can wrap a Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Seltetec.Printer.Connectivity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='ConnectivityService']"
	[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/ConnectivityService", DoNotGenerateAcw=true)]
	public abstract partial class ConnectivityService : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='ConnectivityService']/field[@name='D']"
		[Register ("D")]
		protected static unsafe bool D {
			// Reads the static boolean from the Java class on every access; only the field ID is
			// cached.
			get {
				if (D_jfieldId == IntPtr.Zero)
					D_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "D", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, D_jfieldId);
			}
		}

		/// <summary>
		/// Hides the inherited static of the same name, so this class caches its own Java class
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seltetec/printer/connectivity/ConnectivityService", ref java_class_handle);
			}
		}
		static IntPtr D_jfieldId;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectivityService); }
		}

		/// <summary>
		/// Only wraps an existing Java reference; no constructor here creates a Java object.
		/// </summary>
		protected ConnectivityService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		#pragma warning disable 0169
		/// <summary>
		/// Returns the native-callback delegate named in ConnectionFailed's Register attribute. It
		/// is created on the first request and reused afterwards.
		/// </summary>
		static Delegate GetConnectionFailedHandler ()
		{
			if (cb_connectionFailed == null)
				cb_connectionFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectionFailed);
			return cb_connectionFailed;
		}

		/// <summary>
		/// Runs when Java calls connectionFailed on an object that has a managed peer. It finds the
		/// peer without taking ownership of the reference Java passed in, then calls the virtual
		/// ConnectionFailed so that a managed override runs.
		/// </summary>
		static void n_ConnectionFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seltetec.Printer.Connectivity.ConnectivityService __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.Connectivity.ConnectivityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectionFailed ();
		}
		#pragma warning restore 0169

		static IntPtr id_connectionFailed;
		static Delegate cb_connectionFailed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='ConnectivityService']/method[@name='connectionFailed' and count(parameter)=0]"
		[Register ("connectionFailed", "()V", "GetConnectionFailedHandler")]
		protected virtual void ConnectionFailed ()
		{
			if (id_connectionFailed == IntPtr.Zero)
				id_connectionFailed = JNIEnv.GetMethodID (class_ref, "connectionFailed", "()V");
			// For the exact bound type, a normal virtual call lets Java pick the implementation.
			// For a managed subclass calling base.ConnectionFailed(), the code makes a nonvirtual
			// call to ThresholdClass's version instead, because a virtual call would route back
			// into the managed override and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_connectionFailed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connectionFailed", "()V"));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate as GetConnectionFailedHandler, for connectionLost.
		/// </summary>
		static Delegate GetConnectionLostHandler ()
		{
			if (cb_connectionLost == null)
				cb_connectionLost = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectionLost);
			return cb_connectionLost;
		}

		static void n_ConnectionLost (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership, then calls the virtual
			// ConnectionLost.
			global::Com.Seltetec.Printer.Connectivity.ConnectivityService __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.Connectivity.ConnectivityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectionLost ();
		}
		#pragma warning restore 0169

		static IntPtr id_connectionLost;
		static Delegate cb_connectionLost;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='ConnectivityService']/method[@name='connectionLost' and count(parameter)=0]"
		[Register ("connectionLost", "()V", "GetConnectionLostHandler")]
		protected virtual void ConnectionLost ()
		{
			if (id_connectionLost == IntPtr.Zero)
				id_connectionLost = JNIEnv.GetMethodID (class_ref, "connectionLost", "()V");
			// Same dispatch rule as ConnectionFailed: a plain virtual call for the exact type,
			// otherwise a nonvirtual call so a managed override is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_connectionLost);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connectionLost", "()V"));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='ConnectivityService']/field[@name='mConnectThread']"
		[Register ("mConnectThread")]
		protected unsafe global::Com.Seltetec.Printer.Connectivity.ConnectivityService.ConnectThread MConnectThread {
			get {
				if (mConnectThread_jfieldId == IntPtr.Zero)
					mConnectThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectThread", "Lcom/seltetec/printer/connectivity/ConnectivityService$ConnectThread;");
				// Wraps the Java field's current value; TransferLocalRef lets the wrapper take
				// over the local reference that GetObjectField returns.
				return global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.Connectivity.ConnectivityService.ConnectThread> (JNIEnv.GetObjectField (Handle, mConnectThread_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mConnectThread_jfieldId == IntPtr.Zero)
					mConnectThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectThread", "Lcom/seltetec/printer/connectivity/ConnectivityService$ConnectThread;");
				// The value becomes a local reference only for the SetField call and is deleted in
				// finally, even if setting fails.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mConnectThread_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mConnectThread_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='ConnectivityService']/field[@name='mConnectedThread']"
		[Register ("mConnectedThread")]
		protected unsafe global::Com.Seltetec.Printer.Connectivity.ConnectivityService.ConnectedThread MConnectedThread {
			get {
				if (mConnectedThread_jfieldId == IntPtr.Zero)
					mConnectedThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectedThread", "Lcom/seltetec/printer/connectivity/ConnectivityService$ConnectedThread;");
				return global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.Connectivity.ConnectivityService.ConnectedThread> (JNIEnv.GetObjectField (Handle, mConnectedThread_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mConnectedThread_jfieldId == IntPtr.Zero)
					mConnectedThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mConnectedThread", "Lcom/seltetec/printer/connectivity/ConnectivityService$ConnectedThread;");
				// Same set-and-release sequence as MConnectThread.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mConnectedThread_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mConnectedThread_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='ConnectivityService']/field[@name='mHandler']"
		[Register ("mHandler")]
		protected unsafe global::Android.OS.Handler MHandler {
			get {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Landroid/os/Handler;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.GetObjectField (Handle, mHandler_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Landroid/os/Handler;");
				// Same set-and-release sequence as MConnectThread, for the Handler field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mHandler_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mHandler_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='ConnectivityService']/field[@name='mState']"
		[Register ("mState")]
		protected unsafe int MState {
			get {
				if (mState_jfieldId == IntPtr.Zero)
					mState_jfieldId = JNIEnv.GetFieldID (class_ref, "mState", "I");
				// A plain int field, so there is no reference to manage; only the field ID is
				// cached.
				return JNIEnv.GetIntField (Handle, mState_jfieldId);
			}
			set {
				if (mState_jfieldId == IntPtr.Zero)
					mState_jfieldId = JNIEnv.GetFieldID (class_ref, "mState", "I");
				JNIEnv.SetField (Handle, mState_jfieldId, value);
			}
		}
		static IntPtr mState_jfieldId;

		#pragma warning disable 0169
		static Delegate GetSetState_IHandler ()
		{
			if (cb_setState_I == null)
				cb_setState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetState_I);
			return cb_setState_I;
		}

		/// <summary>
		/// Java-to-managed entry for setState; the int goes straight through to the virtual
		/// SetState.
		/// </summary>
		static void n_SetState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Seltetec.Printer.Connectivity.ConnectivityService __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.Connectivity.ConnectivityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetState (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setState_I;
		static Delegate cb_setState_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.printer.connectivity']/class[@name='ConnectivityService']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setState", "(I)V", "GetSetState_IHandler")]
		protected virtual unsafe void SetState (int p0)
		{
			if (id_setState_I == IntPtr.Zero)
				id_setState_I = JNIEnv.GetMethodID (class_ref, "setState", "(I)V");
			// The argument array is built before the dispatch choice, so both branches pass the
			// same int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setState_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setState", "(I)V"), __args);
		}

		[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/ConnectivityService$ConnectThread", DoNotGenerateAcw=true)]
		public abstract partial class ConnectThread : global::Java.Lang.Thread {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/seltetec/printer/connectivity/ConnectivityService$ConnectThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectThread); }
			}

			/// <summary>
			/// Abstract wrapper for the nested Java connect thread; it declares nothing beyond
			/// class lookup and threshold reporting.
			/// </summary>
			protected ConnectThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


		}

		[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/ConnectivityService$ConnectThread", DoNotGenerateAcw=true)]
		internal partial class ConnectThreadInvoker : ConnectThread {
			/// <summary>
			/// Concrete subclass registered under the same Java name, so the runtime has a type it
			/// can instantiate when wrapping a Java ConnectThread.
			/// </summary>
			public ConnectThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectThreadInvoker); }
			}

		}

		[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/ConnectivityService$ConnectedThread", DoNotGenerateAcw=true)]
		public abstract partial class ConnectedThread : global::Java.Lang.Thread {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/seltetec/printer/connectivity/ConnectivityService$ConnectedThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectedThread); }
			}

			protected ConnectedThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


		}

		[global::Android.Runtime.Register ("com/seltetec/printer/connectivity/ConnectivityService$ConnectedThread", DoNotGenerateAcw=true)]
		internal partial class ConnectedThreadInvoker : ConnectedThread {
			/// <summary>
			/// Concrete subclass registered under the same Java name, so the runtime can wrap a
			/// Java ConnectedThread.
			/// </summary>
			public ConnectedThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectedThreadInvoker); }
			}

		}

	}
}
