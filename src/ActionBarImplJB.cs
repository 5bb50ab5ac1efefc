/*
 * Binds the registered Java ActionBarImplJB class, and its only constructor wraps an existing JNI
 * handle instead of creating an object.
 */
using System;
using Android.Runtime;

namespace Android.Support.V7.App {
	[Register ("android/support/v7/app/ActionBarImplJB", DoNotGenerateAcw=true)]
	public class ActionBarImplJB : ActionBar {
		protected ActionBarImplJB (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
