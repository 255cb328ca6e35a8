// Stand-in for Android.Runtime.JNIEnv of Mono.Android: the JNI calls of the bindings.
// There is no JVM: lookups and calls give the default (zero handle, null, 0, false) and releases do nothing.
using System;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		public static IntPtr FindClass(string classname) => IntPtr.Zero;
		/// <summary>
		/// Mono.Android fills a zero cache by looking the class up and returns the found handle;
		/// here the cache is returned as it is, so a zero cache stays zero.
		/// </summary>
		public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle) => cachedJniClassHandle;
		public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;
		public static string GetClassNameFromInstance(IntPtr jobject) => null;
		public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => false;
		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetFieldID(IntPtr jclass, string name, string signature) => IntPtr.Zero;

		public static IntPtr NewGlobalRef(IntPtr jobject) => IntPtr.Zero;
		public static void DeleteGlobalRef(IntPtr jobject) { }
		public static void DeleteLocalRef(IntPtr jobject) { }

		public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => IntPtr.Zero;
		public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
		public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
		public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { }
		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => false;
		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
		public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => false;
		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
		public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
		public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => false;
		public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
		public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
		public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) => 0;
		public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) { }

		public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;
		public static IntPtr NewString(string text) => IntPtr.Zero;
		/// <summary>
		/// Mono.Android gives a new local reference to the value's handle; here the result is zero
		/// even for an object whose Handle was set.
		/// </summary>
		public static IntPtr ToLocalJniHandle(IJavaObject value) => IntPtr.Zero;

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
		public static IntPtr NewArray<T>(T[] array) => IntPtr.Zero;
		/// <summary>
		/// Mono.Android copies the elements between the Java array and the managed array; here
		/// neither overload writes anything, so the destination keeps its old contents.
		/// </summary>
		public static void CopyArray<T>(IntPtr src, T[] dest) { }
		public static void CopyArray<T>(T[] src, IntPtr dest) { }
	}
}
