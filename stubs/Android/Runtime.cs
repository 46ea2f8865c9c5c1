// Stand-in for the Android.Runtime part of Mono.Android (the .NET for Android runtime) and the Java
// VM behind it: JNI is done in process. A Java object is a .NET object and a JNI reference (IntPtr)
// names one; a jclass is a System.Type, a method or field ID a MemberInfo. See ../../README.md.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        /// <summary>Set on a binding's wrapper types; a type without it is a Java class itself.</summary>
        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) : this() { z = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(Java.Lang.Object value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }

        internal object As(Type type)
        {
            if (type == typeof(bool)) return z;
            if (type == typeof(int)) return i;
            // Every parameter type but bool and int is read here as an object reference, where
            // JNI's jvalue also carries long, double and the other primitives by value.
            return JNIEnv.Resolve(l);
        }
    }

    public static class JNINativeWrapper
    {
        // In process nothing calls back through native code, so the delegate serves as it is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var array = (T[])JNIEnv.Resolve(handle);
            JNIEnv.Release(handle, transfer);
            return array;
        }

        public static IntPtr ToLocalJniHandle(IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewRef(value.ToArray());
    }

    public static unsafe class JNIEnv
    {
        static readonly ConcurrentDictionary<IntPtr, object> refs = new();
        static readonly ConcurrentDictionary<object, IntPtr> ids = new();
        static readonly ConcurrentDictionary<string, Type> classes = new();
        static long lastRef;

        internal static IntPtr NewRef(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            var handle = (IntPtr)Interlocked.Increment(ref lastRef);
            refs[handle] = value;
            return handle;
        }

        internal static object Resolve(IntPtr handle) => handle == IntPtr.Zero ? null : refs[handle];

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            // Local and global references share one table here, so TransferGlobalRef also ends in
            // DeleteLocalRef, whereas Mono.Android deletes a global reference separately.
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(handle);
        }

        /// <summary>True for a type that is a Java class here: its nearest [Register] does not set DoNotGenerateAcw.</summary>
        internal static bool IsJavaClass(Type type)
        {
            for (; type != null; type = type.BaseType)
                if (type.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r)
                    return !r.DoNotGenerateAcw;
            return false;
        }

        static IntPtr Id(object member) => ids.GetOrAdd(member, m => NewRef(m));

        public static void DeleteLocalRef(IntPtr handle) => refs.TryRemove(handle, out _);

        public static IntPtr FindClass(string name, ref IntPtr cachedHandle)
        {
            if (cachedHandle == IntPtr.Zero)
                cachedHandle = Id(FindType(name));
            return cachedHandle;
        }

        static Type FindType(string name) => classes.GetOrAdd(name, n => typeof(JNIEnv).Assembly.GetTypes().FirstOrDefault(
            t => t.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r && r.Name == n && !r.DoNotGenerateAcw)
            ?? throw new TypeLoadException("java.lang.NoClassDefFoundError: " + n));

        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        static IntPtr FindMember(IntPtr jclass, string name, string signature, bool field)
        {
            for (var type = (Type)Resolve(jclass); type != null; type = type.BaseType)
                foreach (var member in type.GetMembers(All))
                    if ((member is FieldInfo) == field && member.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r
                        && r.Name == name && (field || r.Signature == signature))
                        return Id(member);
            // A missing member raises a .NET MissingMemberException here, whereas Mono.Android
            // raises Java.Lang.NoSuchMethodError or NoSuchFieldError.
            throw new MissingMemberException("java.lang.NoSuchMethodError: " + name + signature);
        }

        public static IntPtr GetMethodID(IntPtr jclass, string name, string signature) => FindMember(jclass, name, signature, false);
        /// <summary>
        /// Static and instance lookups match alike here, and fields match by name alone, with no
        /// static check and the field signature ignored, whereas JNI matches both.
        /// </summary>
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string signature) => FindMember(jclass, name, signature, false);
        public static IntPtr GetFieldID(IntPtr jclass, string name, string signature) => FindMember(jclass, name, signature, true);
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string signature) => FindMember(jclass, name, signature, true);

        static object Invoke(IntPtr self, IntPtr methodId, JValue* args)
        {
            var method = (MethodBase)Resolve(methodId);
            var values = method.GetParameters().Select((p, n) => args[n].As(p.ParameterType)).ToArray();
            try {
                return method is ConstructorInfo ctor ? ctor.Invoke(values) : method.Invoke(Resolve(self), values);
            } catch (TargetInvocationException e) {
                // The member's own exception is rethrown with its stack kept, where Mono.Android
                // raises a pending Java exception as a Java.Lang.Throwable.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void CallVoidMethod(IntPtr self, IntPtr methodId) => Invoke(self, methodId, null);
        public static void CallVoidMethod(IntPtr self, IntPtr methodId, JValue* args) => Invoke(self, methodId, args);
        public static bool CallBooleanMethod(IntPtr self, IntPtr methodId, JValue* args) => (bool)Invoke(self, methodId, args);
        public static IntPtr CallObjectMethod(IntPtr self, IntPtr methodId) => NewRef(Invoke(self, methodId, null));
        public static IntPtr CallObjectMethod(IntPtr self, IntPtr methodId, JValue* args) => NewRef(Invoke(self, methodId, args));

        // No stand-in class overrides a method of the class that a non-virtual call names, so a
        // non-virtual call reaches the same method as a virtual one.
        public static void CallNonvirtualVoidMethod(IntPtr self, IntPtr jclass, IntPtr methodId) => Invoke(self, methodId, null);
        public static void CallNonvirtualVoidMethod(IntPtr self, IntPtr jclass, IntPtr methodId, JValue* args) => Invoke(self, methodId, args);
        public static bool CallNonvirtualBooleanMethod(IntPtr self, IntPtr jclass, IntPtr methodId, JValue* args) => (bool)Invoke(self, methodId, args);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr self, IntPtr jclass, IntPtr methodId) => NewRef(Invoke(self, methodId, null));

        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr methodId, JValue* args) => Invoke(IntPtr.Zero, methodId, args);
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr methodId, JValue* args) => NewRef(Invoke(IntPtr.Zero, methodId, args));

        static FieldInfo Field(IntPtr fieldId) => (FieldInfo)Resolve(fieldId);
        public static IntPtr GetObjectField(IntPtr self, IntPtr fieldId) => NewRef(Field(fieldId).GetValue(Resolve(self)));
        public static int GetIntField(IntPtr self, IntPtr fieldId) => (int)Field(fieldId).GetValue(Resolve(self));
        public static void SetField(IntPtr self, IntPtr fieldId, int value) => Field(fieldId).SetValue(Resolve(self), value);
        public static void SetField(IntPtr self, IntPtr fieldId, IntPtr value) => Field(fieldId).SetValue(Resolve(self), Resolve(value));
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr fieldId) => (bool)Field(fieldId).GetValue(null);
        public static int GetStaticIntField(IntPtr jclass, IntPtr fieldId) => (int)Field(fieldId).GetValue(null);
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr fieldId) => NewRef(Field(fieldId).GetValue(null));
        public static void SetStaticField(IntPtr jclass, IntPtr fieldId, bool value) => Field(fieldId).SetValue(null, value);

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) => NewRef(Invoke(IntPtr.Zero, constructorId, null));
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* args) => NewRef(Invoke(IntPtr.Zero, constructorId, args));

        /// <summary>For a managed subclass of a wrapper: the Java object is made of the class that the wrapper binds.</summary>
        public static IntPtr StartCreateInstance(Type type, string signature) => StartCreateInstance(type, signature, null);

        public static IntPtr StartCreateInstance(Type type, string signature, JValue* args)
        {
            while (type.GetCustomAttribute<RegisterAttribute>(false) == null)
                type = type.BaseType;
            var jclass = Id(FindType(type.GetCustomAttribute<RegisterAttribute>().Name));
            return StartCreateInstance(jclass, GetMethodID(jclass, "<init>", signature), args);
        }

        /// <summary>
        /// The constructor already ran in StartCreateInstance, so these do nothing, whereas
        /// Mono.Android can instead allocate in StartCreateInstance and run the constructor here.
        /// </summary>
        public static void FinishCreateInstance(IntPtr handle, string signature) { }
        public static void FinishCreateInstance(IntPtr handle, string signature, JValue* args) { }
        public static void FinishCreateInstance(IntPtr handle, IntPtr jclass, IntPtr constructorId) { }
        public static void FinishCreateInstance(IntPtr handle, IntPtr jclass, IntPtr constructorId, JValue* args) { }

        public static IntPtr ToLocalJniHandle(Java.Lang.Object value) => value == null ? IntPtr.Zero : NewRef(Resolve(value.Handle));

        public static IntPtr NewString(string value) => NewRef(value);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var value = (string)Resolve(handle);
            Release(handle, transfer);
            return value;
        }

        /// <summary>As in JNI, the Java array is a copy of the managed one.</summary>
        public static IntPtr NewArray(Array value) => NewRef(value?.Clone());

        public static void CopyArray(IntPtr source, Array destination) => Array.Copy((Array)Resolve(source), destination, destination.Length);
        public static void CopyArray(Array source, IntPtr destination) => Array.Copy(source, (Array)Resolve(destination), source.Length);

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var value = (Array)((Array)Resolve(handle))?.Clone();
            Release(handle, transfer);
            return value;
        }
    }
}
