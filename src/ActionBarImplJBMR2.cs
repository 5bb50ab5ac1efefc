/*
 * Binds a Java action bar class to .NET through JNI. The class reference is looked up lazily
 * through class_ref, and the threshold members report that class and this type. The public
 * constructor creates the matching Java object, choosing between a signature-based path for
 * subclasses and a cached method-ID path for this exact type.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V7.App {
	[Register("android/support/v7/app/ActionBarImplJBMR2", DoNotGenerateAcw=true)]
	public class ActionBarImplJBMR2 : ActionBarImplJB {
		/// <summary>
		/// Passed by ref to FindClass so the looked-up class handle can be kept in this field
		/// across calls.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/app/ActionBarImplJBMR2", ref java_class_handle);
			}
		}
 
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
 
		protected override Type ThresholdType {
			get { return typeof (ActionBarImplJBMR2); }
		}

		protected ActionBarImplJBMR2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_app_Activity_Landroid_support_v7_app_ActionBar_Callback_;
		[Register (".ctor", "(Landroid/app/Activity;Landroid/support/v7/app/ActionBar$Callback;)V", "")]
		public ActionBarImplJBMR2 (global::Android.App.Activity p0, global::Android.Support.V7.App.ActionBar.ICallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already backs this instance, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;
 
			// Subclasses are created by signature against their own runtime type, so the Java
			// object matches the derived class rather than this one.
			if (GetType () != typeof (ActionBarImplJBMR2)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Landroid/support/v7/app/ActionBar$Callback;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Landroid/support/v7/app/ActionBar$Callback;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// The constructor method ID is looked up only while the field is still zero, then
			// reused by later constructions.
			if (id_ctor_Landroid_app_Activity_Landroid_support_v7_app_ActionBar_Callback_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Landroid_support_v7_app_ActionBar_Callback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Landroid/support/v7/app/ActionBar$Callback;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Landroid_support_v7_app_ActionBar_Callback_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Landroid_support_v7_app_ActionBar_Callback_, new JValue (p0), new JValue (p1));
		}

	}
}
