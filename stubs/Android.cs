// Stand-in for the Android runtime: no Java VM runs.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class RegisterAttribute : Attribute {
		public RegisterAttribute (string name, string signature = null, string connector = null)
		{
		}

		public bool DoNotGenerateAcw { get; set; }
	}

	public struct JValue {
		/// <summary>
		/// The argument is ignored in this stub, while the real JValue holds the object's handle.
		/// </summary>
		public JValue (IJavaObject value)
		{
		}
	}

	public static class JNIEnv {
		static List<string> names = new List<string> { null };

		static IntPtr NewHandle (string name)
		{
			names.Add (name);
			return names.Count - 1;
		}

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			return names [(int) handle];
		}

		public static IntPtr FindClass (string classname, ref IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				handle = NewHandle (classname);
			return handle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return NewHandle (name + signature);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] args)
		{
			return NewHandle (GetClassNameFromInstance (jclass));
		}

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue[] args)
		{
			return NewHandle (type.FullName.Replace ('.', '/'));
		}

		/// <summary>
		/// The body is empty in this stub, while in Xamarin.Android this call runs the Java
		/// constructor on the allocated instance.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, params object[] args)
		{
		}
	}
}

namespace Android.Views {
}

namespace Java.Lang {
	public class Object : IJavaObject {
		IntPtr handle;

		protected Object (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = handle;
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}
	}
}

namespace Android.App {
	public class Activity : Java.Lang.Object {
		public Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}
	}
}
