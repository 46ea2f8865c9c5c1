/*
 * Wraps a Java Bluetooth connectivity class and its two nested thread classes as managed peers of
 * ConnectivityService and its nested thread types. Each type finds its Java class on demand
 * through class_ref and reports itself through ThresholdClass and ThresholdType. The inherited
 * virtual methods compare GetType() against ThresholdType to choose between a plain and a
 * nonvirtual Java call. No constructor here creates a Java object; every instance wraps an
 * existing reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Seltetec.Printer.Connectivity
{
    [Register("com/seltetec/printer/connectivity/BluetoothService", DoNotGenerateAcw = true)]
    public sealed class BluetoothService : ConnectivityService
    {
        /// <summary>
        /// Hides the base class's static of the same name, so this type caches its own Java class
        /// handle rather than the base's.
        /// </summary>
        internal static new IntPtr java_class_handle;

        internal static new IntPtr class_ref
        {
            // FindClass fills java_class_handle on the first read and returns the cached handle
            // after that.
            get { return JNIEnv.FindClass("com/seltetec/printer/connectivity/BluetoothService", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// This matches GetType() for a plain wrapper, so inherited methods such as SetState use an
        /// ordinary Java virtual call.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(BluetoothService); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of it.
        /// </summary>
        internal BluetoothService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Hides the base ConnectThread, so the Bluetooth nested Java class maps to its own managed
        /// type.
        /// </summary>
        [Register("com/seltetec/printer/connectivity/BluetoothService$ConnectThread", DoNotGenerateAcw = true)]
        public new class ConnectThread : ConnectivityService.ConnectThread
        {
            internal static new IntPtr java_class_handle;

            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/seltetec/printer/connectivity/BluetoothService$ConnectThread", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(BluetoothService.ConnectThread); }
            }

            protected ConnectThread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        /// <summary>
        /// Same hiding as ConnectThread, for the connected-thread nested class.
        /// </summary>
        [Register("com/seltetec/printer/connectivity/BluetoothService$ConnectedThread", DoNotGenerateAcw = true)]
        public new class ConnectedThread : ConnectivityService.ConnectedThread
        {
            internal static new IntPtr java_class_handle;

            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/seltetec/printer/connectivity/BluetoothService$ConnectedThread", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(BluetoothService.ConnectedThread); }
            }

            protected ConnectedThread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
