/*
 * Abstract base for Java action bar bindings, where subclasses pass a JNI handle and its ownership
 * mode up to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.App {
	public abstract class ActionBar : Java.Lang.Object {
		public interface ICallback : IJavaObject {
		}

		protected ActionBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
