/*
 * Exposes the printing operations of a Java printer object to managed code by forwarding each call
 * through JNI, and lets Java calls reach managed overrides of the same methods. Each public
 * instance method looks up its Java method ID on first use and caches it. It then packs its
 * arguments into a stack buffer of JValue in descriptor order and calls the Java method on Handle,
 * virtually or nonvirtually depending on the runtime type. Each string argument becomes a JNI
 * local reference that a finally block deletes. In the other direction, each Get...Handler builds
 * and caches a delegate to an n_ callback, which finds the managed instance for the Java object
 * and calls the virtual managed method.
 */
namespace Com.Seltetec.Printer
{
    using System;
    using Android.Runtime;

    public partial class SeltetecPrinter : global::Java.Lang.Object
    {
        /// <summary>
        /// The descriptor here takes a string, three ints and three booleans and returns void. The
        /// same text appears in both GetMethodID calls below, and the argument buffer follows its
        /// order, so changing one without the others makes the lookup or the argument marshalling
        /// fail. The third attribute value names the connector that supplies the callback for
        /// managed subclasses.
        /// </summary>
        [global::Android.Runtime.Register("printBitmap", "(Ljava/lang/String;IIIZZZ)V", "GetPrintBitmap_Ljava_lang_String_IIIZZZHandler")]
        public unsafe virtual void PrintBitmap(string p0, int p1, int p2, int p3, bool p4, bool p5, bool p6)
        {
            // A JNI method ID stays valid while its class is loaded, so the first call resolves it
            // against class_ref and later calls reuse the stored field. Two threads racing on the
            // first call both store the same ID, so the race only costs an extra lookup.
            if (id_printBitmap_Ljava_lang_String_IIIZZZ == IntPtr.Zero)
                id_printBitmap_Ljava_lang_String_IIIZZZ = JNIEnv.GetMethodID (class_ref, "printBitmap", "(Ljava/lang/String;IIIZZZ)V");
            // Creates a new Java string and returns a JNI local reference to it. The finally block
            // deletes this reference even when the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Seven slots, one per Java parameter in descriptor order: the string reference in
                // slot 0, the three ints in slots 1 to 3, then the three booleans. Stack memory
                // needs no release and lasts until this method returns, which is after the
                // synchronous Java call completes.
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                __args [5] = new JValue (p5);
                __args [6] = new JValue (p6);
                // When the instance is exactly the bound type, a plain virtual call lets Java pick
                // the implementation. For a managed subclass, the Java side may override
                // printBitmap so that it calls back into the managed override. A virtual call made
                // from base.PrintBitmap would then loop back into that override, so the nonvirtual
                // call on ThresholdClass runs the bound class's own Java method instead. That
                // branch looks up the method ID again on every call, because it does not use the
                // cached field.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_printBitmap_Ljava_lang_String_IIIZZZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printBitmap", "(Ljava/lang/String;IIIZZZ)V"), __args);
            } finally {
                // Releasing the local reference here keeps repeated calls within one native frame
                // from piling up references in the local reference table.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Connector named in PrintBox's Register attribute. The first request creates the
        /// marshalling delegate and stores it in a static field. Later requests return that same
        /// delegate, and the field keeps it reachable for as long as native code may invoke it.
        /// </summary>
        private static Delegate GetPrintBox_IIIIIZHandler()
        {
            // The delegate type lists the JNI environment and the Java object reference, followed
            // by five ints and a bool, which mirrors "(IIIIIZ)V". If the delegate type and the
            // descriptor disagree, the arguments would be read in the wrong shape.
            if (cb_printBox_IIIIIZ == null)
                cb_printBox_IIIIIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, int, bool>) n_PrintBox_IIIIIZ);
            return cb_printBox_IIIIIZ;
        }

        /// <summary>
        /// Called from Java when printBox runs on an object that has a managed peer. The first two
        /// pointers identify the JNI environment and the Java object; the remaining parameters are
        /// the Java arguments in order.
        /// </summary>
        private static void n_PrintBox_IIIIIZ(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, bool p5)
        {
            // DoNotTransfer means the Java caller keeps ownership of native__this, so the lookup
            // neither takes over nor deletes that reference.
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed override of PrintBox runs. If that override calls
            // base.PrintBox, the base method takes its nonvirtual branch to reach the Java code,
            // and this callback is not entered again.
            __this.PrintBox (p0, p1, p2, p3, p4, p5);
        }

        /// <summary>
        /// <para>Prints a box consisting of lines on the receipt at the coordinate. If the starting x-coordinate and starting y-coordinate are passed for the coordinate of the box, this API internally converts it into the vertical line along the starting x-coordinate, vertical line along the ending x-coordinate, horizontal line along the starting y-coordinate, and horizontal line along the ending y-coordinate to print them. If the method is called, there must be the data of four lines existing already. This API can be used to process the line in new page mode. Refer to the Programming Manual for the printing timing.</para>
        /// </summary>
        /// <java-name>
        /// printBox
        /// </java-name>
        [global::Android.Runtime.Register("printBox", "(IIIIIZ)V", "GetPrintBox_IIIIIZHandler")]
        public unsafe virtual void PrintBox(int p0, int p1, int p2, int p3, int p4, bool p5)
        {
            // The six arguments are five ints and a trailing boolean. The box's line data must
            // already exist before the call, as documented above; nothing here checks it.
            if (id_printBox_IIIIIZ == IntPtr.Zero)
                id_printBox_IIIIIZ = JNIEnv.GetMethodID (class_ref, "printBox", "(IIIIIZ)V");
            // Five int slots followed by the boolean. No JNI references are created here, so
            // unlike the string overloads this method needs no try/finally cleanup.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            // Same dispatch rule as in PrintBitmap: the exact bound type calls virtually, while
            // subclasses skip their own Java override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_printBox_IIIIIZ, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printBox", "(IIIIIZ)V"), __args);
        }

        /// <summary>
        /// The delegate carries the string as an IntPtr JNI reference. The callback converts it to
        /// a managed string only after it has found the instance.
        /// </summary>
        private static Delegate GetPrintDataMatrix_Ljava_lang_String_IIZHandler()
        {
            if (cb_printDataMatrix_Ljava_lang_String_IIZ == null)
                cb_printDataMatrix_Ljava_lang_String_IIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, bool>) n_PrintDataMatrix_Ljava_lang_String_IIZ);
            return cb_printDataMatrix_Ljava_lang_String_IIZ;
        }

        /// <summary>
        /// The parameter order matches "(Ljava/lang/String;IIZ)V": a string reference, two ints,
        /// then a boolean.
        /// </summary>
        private static void n_PrintDataMatrix_Ljava_lang_String_IIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, bool p3)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string's characters into a managed string without deleting the
            // caller's reference, so the string stays valid for the managed call that follows.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrintDataMatrix (p0, p1, p2, p3);
        }

        /// <summary>
        /// <para>Prints DataMatrix (2D barcode) at the coordinate. Refer to the ‘Command Manual.’</para>
        /// </summary>
        /// <java-name>
        /// printDataMatrix
        /// </java-name>
        [global::Android.Runtime.Register("printDataMatrix", "(Ljava/lang/String;IIZ)V", "GetPrintDataMatrix_Ljava_lang_String_IIZHandler")]
        public unsafe virtual void PrintDataMatrix(string p0, int p1, int p2, bool p3)
        {
            // Resolved once with the four-argument descriptor and cached in its own field,
            // separate from every other printing method.
            if (id_printDataMatrix_Ljava_lang_String_IIZ == IntPtr.Zero)
                id_printDataMatrix_Ljava_lang_String_IIZ = JNIEnv.GetMethodID (class_ref, "printDataMatrix", "(Ljava/lang/String;IIZ)V");
            // The local reference from NewString is freed in the finally block after the call, on
            // every path.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Four slots: the string reference, the two ints in order, then the boolean.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                // The exact type calls virtually; a managed subclass gets the bound class's
                // printDataMatrix through the nonvirtual branch, so that its override is not
                // called again.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_printDataMatrix_Ljava_lang_String_IIZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printDataMatrix", "(Ljava/lang/String;IIZ)V"), __args);
            } finally {
                // Runs whether or not the Java call throws, so every path releases the reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// PrintDotMatrixBitmap has two Java overloads with different descriptors. This connector
        /// and its cached delegate belong to the Bitmap overload only, and the string overload has
        /// its own pair further down.
        /// </summary>
        private static Delegate GetPrintDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZHandler()
        {
            if (cb_printDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ == null)
                cb_printDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, bool>) n_PrintDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ);
            return cb_printDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ;
        }

        /// <summary>
        /// Here the first Java argument is an android.graphics.Bitmap reference rather than a
        /// string.
        /// </summary>
        private static void n_PrintDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java bitmap reference as a managed Bitmap without taking ownership, so the
            // managed overload that takes a Bitmap is chosen at the next line.
            global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrintDotMatrixBitmap (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// <para>Prints bitmap using the command in the Printing Mode specified by the command setting method and then outputs the strings. If the command in the specified Printing Mode is not supported, it converts the printing mode command into the image printing command and prints the string. Refer to the Programming Manual for the printing timing.</para>
        /// </summary>
        /// <java-name>
        /// printDotMatrixBitmap
        /// </java-name>
        [global::Android.Runtime.Register("printDotMatrixBitmap", "(Landroid/graphics/Bitmap;IIIZ)V", "GetPrintDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZHandler")]
        public unsafe virtual void PrintDotMatrixBitmap(global::Android.Graphics.Bitmap p0, int p1, int p2, int p3, bool p4)
        {
            // The Bitmap descriptor has its own cached ID field, distinct from the one used by the
            // string overload.
            if (id_printDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ == IntPtr.Zero)
                id_printDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ = JNIEnv.GetMethodID (class_ref, "printDotMatrixBitmap", "(Landroid/graphics/Bitmap;IIIZ)V");
            // No string is converted here, yet the try/finally is still needed so that the
            // KeepAlive below runs on every exit path.
            try {
                JValue* __args = stackalloc JValue [5];
                // A JValue built from the Bitmap wrapper holds only the wrapper's Java handle.
                // That handle stays valid only while the wrapper has not been collected.
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                // Same choice between virtual and nonvirtual dispatch, this time keyed to the
                // Bitmap descriptor.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_printDotMatrixBitmap_Landroid_graphics_Bitmap_IIIZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printDotMatrixBitmap", "(Landroid/graphics/Bitmap;IIIZ)V"), __args);
            } finally {
                // Keeps p0 reachable until the Java call has returned. Without it, the collector
                // could finalize the wrapper once its handle had been copied into the buffer, and
                // the Java reference could be released during the call.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Connector for the string overload of printDotMatrixBitmap. It has the same delegate
        /// shape as the Bitmap connector, but it targets a different callback.
        /// </summary>
        private static Delegate GetPrintDotMatrixBitmap_Ljava_lang_String_IIIZHandler()
        {
            if (cb_printDotMatrixBitmap_Ljava_lang_String_IIIZ == null)
                cb_printDotMatrixBitmap_Ljava_lang_String_IIIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, bool>) n_PrintDotMatrixBitmap_Ljava_lang_String_IIIZ);
            return cb_printDotMatrixBitmap_Ljava_lang_String_IIIZ;
        }

        /// <summary>
        /// The IntPtr here is a Java string reference, not a bitmap.
        /// </summary>
        private static void n_PrintDotMatrixBitmap_Ljava_lang_String_IIIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converted to a managed string, so the next call resolves to the string overload of
            // PrintDotMatrixBitmap.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrintDotMatrixBitmap (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// <para>Converts the string into a bitmap using the text printing command in the Printing Mode specified by the command setting method and then outputs it. If the command in the specified Printing Mode is not supported, it converts the printing mode command into the image printing command and prints the string. Refer to the Programming Manual for the printing timing.</para>
        /// </summary>
        /// <java-name>
        /// printDotMatrixBitmap
        /// </java-name>
        [global::Android.Runtime.Register("printDotMatrixBitmap", "(Ljava/lang/String;IIIZ)V", "GetPrintDotMatrixBitmap_Ljava_lang_String_IIIZHandler")]
        public unsafe virtual void PrintDotMatrixBitmap(string p0, int p1, int p2, int p3, bool p4)
        {
            // Cached separately from the Bitmap overload's ID, because the two descriptors name
            // different Java methods.
            if (id_printDotMatrixBitmap_Ljava_lang_String_IIIZ == IntPtr.Zero)
                id_printDotMatrixBitmap_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "printDotMatrixBitmap", "(Ljava/lang/String;IIIZ)V");
            // A new local reference for the string, deleted in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Five slots: the string reference, three ints, then the boolean.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                // A subclass takes the nonvirtual branch with this string descriptor, so its
                // override of the string overload is not re-entered.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_printDotMatrixBitmap_Ljava_lang_String_IIIZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printDotMatrixBitmap", "(Ljava/lang/String;IIIZ)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Connector for printDotMatrixText. The first request creates the delegate, which is
        /// cached from then on.
        /// </summary>
        private static Delegate GetPrintDotMatrixText_Ljava_lang_String_IIIZHandler()
        {
            if (cb_printDotMatrixText_Ljava_lang_String_IIIZ == null)
                cb_printDotMatrixText_Ljava_lang_String_IIIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, bool>) n_PrintDotMatrixText_Ljava_lang_String_IIIZ);
            return cb_printDotMatrixText_Ljava_lang_String_IIIZ;
        }

        /// <summary>
        /// Has the same parameter shape as the string overload of printDotMatrixBitmap, but
        /// forwards to PrintDotMatrixText.
        /// </summary>
        private static void n_PrintDotMatrixText_Ljava_lang_String_IIIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The caller keeps ownership of the Java string reference, and only its characters are
            // copied.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrintDotMatrixText (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// <para>Prints text using the command in the printing mode specified by the command setting method and then outputs the string. If the command in the specified Printing Mode is not supported, it converts the Printing Mode command into the image printing command and prints the string. Refer to the Programming Manual for the printing timing.</para>
        /// </summary>
        /// <java-name>
        /// printDotMatrixText
        /// </java-name>
        [global::Android.Runtime.Register("printDotMatrixText", "(Ljava/lang/String;IIIZ)V", "GetPrintDotMatrixText_Ljava_lang_String_IIIZHandler")]
        public unsafe virtual void PrintDotMatrixText(string p0, int p1, int p2, int p3, bool p4)
        {
            // Looked up on first call against class_ref and reused afterwards.
            if (id_printDotMatrixText_Ljava_lang_String_IIIZ == IntPtr.Zero)
                id_printDotMatrixText_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "printDotMatrixText", "(Ljava/lang/String;IIIZ)V");
            // The local reference is freed in the finally block after the Java call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The slot order mirrors "(Ljava/lang/String;IIIZ)V".
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                // The exact type dispatches virtually. A subclass calls the bound class's
                // printDotMatrixText nonvirtually, so its override is not called again.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_printDotMatrixText_Ljava_lang_String_IIIZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printDotMatrixText", "(Ljava/lang/String;IIIZ)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Connector for printLine, with the same delegate shape as printBox's: five ints and a
        /// bool.
        /// </summary>
        private static Delegate GetPrintLine_IIIIIZHandler()
        {
            if (cb_printLine_IIIIIZ == null)
                cb_printLine_IIIIIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, int, bool>) n_PrintLine_IIIIIZ);
            return cb_printLine_IIIIIZ;
        }

        /// <summary>
        /// Receives the five int arguments and the boolean in Java order after the environment and
        /// the object reference.
        /// </summary>
        private static void n_PrintLine_IIIIIZ(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, bool p5)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A managed override of PrintLine runs here, if one exists.
            __this.PrintLine (p0, p1, p2, p3, p4, p5);
        }

        /// <summary>
        /// <para>Prints a line on the receipt at the specified coordinate. If a length is passed for the coordinate of the line, this API internally converts it into the end coordinate, and prints the line. When calling the method for printing consecutive lines, you should call another method with refreshing set 'false', and call another methar with ‘true’ only when calling the last method. Calling the method with ‘true’ on the new line causes printing the line main body, and on pre-existing line causes its vertical lines to be connecting. This method can be used to process the line in new page mode. Refer to the Programming Manual for the printing timing.</para>
        /// </summary>
        /// <java-name>
        /// printLine
        /// </java-name>
        [global::Android.Runtime.Register("printLine", "(IIIIIZ)V", "GetPrintLine_IIIIIZHandler")]
        public unsafe virtual void PrintLine(int p0, int p1, int p2, int p3, int p4, bool p5)
        {
            // Has its own cached ID even though the descriptor text matches printBox's, because
            // the method name differs.
            if (id_printLine_IIIIIZ == IntPtr.Zero)
                id_printLine_IIIIIZ = JNIEnv.GetMethodID (class_ref, "printLine", "(IIIIIZ)V");
            // Only primitive values are passed, so no reference needs to be created or freed.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            // Virtual call for the exact type, and a nonvirtual call on ThresholdClass for
            // subclasses.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_printLine_IIIIIZ, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printLine", "(IIIIIZ)V"), __args);
        }

        /// <summary>
        /// The empty connector string means no callback is registered for this method. As a static
        /// method it has no instance to dispatch on, so no managed override can intercept it.
        /// </summary>
        [global::Android.Runtime.Register("printLog", "(Z)V", "")]
        public static unsafe void PrintLog(bool p0)
        {
            // A static method needs GetStaticMethodID instead of GetMethodID. The result is cached
            // the same way as the instance IDs.
            if (id_printLog_Z == IntPtr.Zero)
                id_printLog_Z = JNIEnv.GetStaticMethodID (class_ref, "printLog", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Invoked on class_ref with no instance Handle, so the ThresholdType check used by the
            // instance methods does not apply.
            JNIEnv.CallStaticVoidMethod  (class_ref, id_printLog_Z, __args);
        }

        /// <summary>
        /// Connector for printMaxiCode, with the same delegate shape as the one for
        /// printDataMatrix.
        /// </summary>
        private static Delegate GetPrintMaxiCode_Ljava_lang_String_IIZHandler()
        {
            if (cb_printMaxiCode_Ljava_lang_String_IIZ == null)
                cb_printMaxiCode_Ljava_lang_String_IIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, bool>) n_PrintMaxiCode_Ljava_lang_String_IIZ);
            return cb_printMaxiCode_Ljava_lang_String_IIZ;
        }

        /// <summary>
        /// The Java arguments are a string reference, two ints and a boolean.
        /// </summary>
        private static void n_PrintMaxiCode_Ljava_lang_String_IIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, bool p3)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the string without taking over the caller's reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrintMaxiCode (p0, p1, p2, p3);
        }

        /// <summary>
        /// <para>Prints MaxiCode (2D barcode) at the coordinate. Refer to the ‘Command Manual.’</para>
        /// </summary>
        /// <java-name>
        /// printMaxiCode
        /// </java-name>
        [global::Android.Runtime.Register("printMaxiCode", "(Ljava/lang/String;IIZ)V", "GetPrintMaxiCode_Ljava_lang_String_IIZHandler")]
        public unsafe virtual void PrintMaxiCode(string p0, int p1, int p2, bool p3)
        {
            // Cached on first use under the MaxiCode descriptor.
            if (id_printMaxiCode_Ljava_lang_String_IIZ == IntPtr.Zero)
                id_printMaxiCode_Ljava_lang_String_IIZ = JNIEnv.GetMethodID (class_ref, "printMaxiCode", "(Ljava/lang/String;IIZ)V");
            // The local string reference is deleted in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Four slots in descriptor order.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                // Same dispatch rule as the other instance methods.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_printMaxiCode_Ljava_lang_String_IIZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printMaxiCode", "(Ljava/lang/String;IIZ)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Connector for printNvImage, whose Java signature has only an int and a boolean.
        /// </summary>
        private static Delegate GetPrintNvImage_IZHandler()
        {
            if (cb_printNvImage_IZ == null)
                cb_printNvImage_IZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, bool>) n_PrintNvImage_IZ);
            return cb_printNvImage_IZ;
        }

        /// <summary>
        /// Both arguments are primitives, so nothing needs to be converted before the managed call.
        /// </summary>
        private static void n_PrintNvImage_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A managed override of PrintNvImage, if present, runs here.
            __this.PrintNvImage (p0, p1);
        }

        /// <summary>
        /// <para>Prints the NV image at the coordinate. Refer to the Programming Manual for the printing timing.</para>
        /// </summary>
        /// <java-name>
        /// printNvImage
        /// </java-name>
        [global::Android.Runtime.Register("printNvImage", "(IZ)V", "GetPrintNvImage_IZHandler")]
        public unsafe virtual void PrintNvImage(int p0, bool p1)
        {
            // Resolved once with "(IZ)V" and reused afterwards.
            if (id_printNvImage_IZ == IntPtr.Zero)
                id_printNvImage_IZ = JNIEnv.GetMethodID (class_ref, "printNvImage", "(IZ)V");
            // Two slots: the int and then the boolean. No references are involved, so there is no
            // cleanup block.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // A subclass takes the nonvirtual branch so that the bound class's printNvImage runs.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_printNvImage_IZ, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printNvImage", "(IZ)V"), __args);
        }

        /// <summary>
        /// Connector for printPdf417, which takes a string, three ints and a boolean.
        /// </summary>
        private static Delegate GetPrintPdf417_Ljava_lang_String_IIIZHandler()
        {
            if (cb_printPdf417_Ljava_lang_String_IIIZ == null)
                cb_printPdf417_Ljava_lang_String_IIIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, bool>) n_PrintPdf417_Ljava_lang_String_IIIZ);
            return cb_printPdf417_Ljava_lang_String_IIIZ;
        }

        /// <summary>
        /// The string reference comes before the three ints and the boolean, as in the descriptor.
        /// </summary>
        private static void n_PrintPdf417_Ljava_lang_String_IIIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The caller keeps its reference, and the managed copy is what PrintPdf417 receives.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrintPdf417 (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// <para>Prints pdf417 at the coordinate. Refer to the ‘Command Manual’.</para>
        /// </summary>
        /// <java-name>
        /// printPdf417
        /// </java-name>
        [global::Android.Runtime.Register("printPdf417", "(Ljava/lang/String;IIIZ)V", "GetPrintPdf417_Ljava_lang_String_IIIZHandler")]
        public unsafe virtual void PrintPdf417(string p0, int p1, int p2, int p3, bool p4)
        {
            // Cached on first call under its own field.
            if (id_printPdf417_Ljava_lang_String_IIIZ == IntPtr.Zero)
                id_printPdf417_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "printPdf417", "(Ljava/lang/String;IIIZ)V");
            // The local reference is deleted in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Five slots, following "(Ljava/lang/String;IIIZ)V".
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                // The usual choice between virtual and nonvirtual dispatch.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_printPdf417_Ljava_lang_String_IIIZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printPdf417", "(Ljava/lang/String;IIIZ)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Connector for printPdf, whose descriptor ends in three booleans after the string and two
        /// ints. It is distinct from printPdf417's connector even though both document PDF417.
        /// </summary>
        private static Delegate GetPrintPdf_Ljava_lang_String_IIZZZHandler()
        {
            if (cb_printPdf_Ljava_lang_String_IIZZZ == null)
                cb_printPdf_Ljava_lang_String_IIZZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, bool, bool, bool>) n_PrintPdf_Ljava_lang_String_IIZZZ);
            return cb_printPdf_Ljava_lang_String_IIZZZ;
        }

        /// <summary>
        /// The Java arguments are a string reference, two ints and three booleans, in that order.
        /// </summary>
        private static void n_PrintPdf_Ljava_lang_String_IIZZZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, bool p3, bool p4, bool p5)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converted before the managed PrintPdf is called.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrintPdf (p0, p1, p2, p3, p4, p5);
        }

        /// <summary>
        /// <para>Prints PDF417 (2D barcode) at the coordinate. Refer to the ‘Command Manual.’</para>
        /// </summary>
        /// <java-name>
        /// printPdf
        /// </java-name>
        [global::Android.Runtime.Register("printPdf", "(Ljava/lang/String;IIZZZ)V", "GetPrintPdf_Ljava_lang_String_IIZZZHandler")]
        public unsafe virtual void PrintPdf(string p0, int p1, int p2, bool p3, bool p4, bool p5)
        {
            // Cached separately from printPdf417's ID, because the method names and descriptors
            // differ.
            if (id_printPdf_Ljava_lang_String_IIZZZ == IntPtr.Zero)
                id_printPdf_Ljava_lang_String_IIZZZ = JNIEnv.GetMethodID (class_ref, "printPdf", "(Ljava/lang/String;IIZZZ)V");
            // The local reference is released in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Six slots: the string, the two ints, then the three booleans.
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                __args [5] = new JValue (p5);
                // The exact type dispatches virtually, and subclasses call the bound class's
                // implementation nonvirtually.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_printPdf_Ljava_lang_String_IIZZZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printPdf", "(Ljava/lang/String;IIZZZ)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Connector for the printQrCode overload that takes three ints. The overload with four
        /// ints has its own connector and delegate below, because the two are registered under
        /// different descriptors.
        /// </summary>
        private static Delegate GetPrintQrCode_Ljava_lang_String_IIIZHandler()
        {
            if (cb_printQrCode_Ljava_lang_String_IIIZ == null)
                cb_printQrCode_Ljava_lang_String_IIIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, bool>) n_PrintQrCode_Ljava_lang_String_IIIZ);
            return cb_printQrCode_Ljava_lang_String_IIIZ;
        }

        /// <summary>
        /// The parameter shape matches "(Ljava/lang/String;IIIZ)V".
        /// </summary>
        private static void n_PrintQrCode_Ljava_lang_String_IIIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Five managed arguments select the PrintQrCode overload with three ints.
            __this.PrintQrCode (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// The overload of printQrCode that takes a string, three ints and a boolean.
        /// </summary>
        [global::Android.Runtime.Register("printQrCode", "(Ljava/lang/String;IIIZ)V", "GetPrintQrCode_Ljava_lang_String_IIIZHandler")]
        public unsafe virtual void PrintQrCode(string p0, int p1, int p2, int p3, bool p4)
        {
            // Cached under an ID field for the three-int descriptor only.
            if (id_printQrCode_Ljava_lang_String_IIIZ == IntPtr.Zero)
                id_printQrCode_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "printQrCode", "(Ljava/lang/String;IIIZ)V");
            // The local reference is deleted in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Five slots in descriptor order.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                // Virtual call for the exact type, and a nonvirtual call on ThresholdClass for
                // subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_printQrCode_Ljava_lang_String_IIIZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printQrCode", "(Ljava/lang/String;IIIZ)V"), __args);
            } finally {
                // Released on every path, including when the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Connector for the overload with four ints. Its delegate type carries one more int than
        /// the connector above, matching "(Ljava/lang/String;IIIIZ)V".
        /// </summary>
        private static Delegate GetPrintQrCode_Ljava_lang_String_IIIIZHandler()
        {
            if (cb_printQrCode_Ljava_lang_String_IIIIZ == null)
                cb_printQrCode_Ljava_lang_String_IIIIZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintQrCode_Ljava_lang_String_IIIIZ);
            return cb_printQrCode_Ljava_lang_String_IIIIZ;
        }

        /// <summary>
        /// After the environment and the object reference come the string reference, four ints and
        /// the boolean.
        /// </summary>
        private static void n_PrintQrCode_Ljava_lang_String_IIIIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
        {
            global::Com.Seltetec.Printer.SeltetecPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Printer.SeltetecPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the characters while the caller keeps ownership of the reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Four ints and a boolean select the six-argument PrintQrCode overload in C#, so a
            // managed override of that overload runs here.
            __this.PrintQrCode (p0, p1, p2, p3, p4, p5);
        }
    }
}
