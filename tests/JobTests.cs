/*
 * Tests the ActionBarImplJBMR2 binding against the stub JNIEnv, whose handles are consecutive
 * indexes into one static name list. Every class lookup, method ID or instance adds one entry, so
 * comparing handles counts JNI allocations. Because the list is shared across tests, tests compare
 * only relative handles.
 */
using System;
using Android.Runtime;
using Android.Support.V7.App;
using Xunit;

class TestActivity : Android.App.Activity, ActionBar.ICallback {
}

class SubBar : ActionBarImplJBMR2 {
	public SubBar (TestActivity activity) : base (activity, activity)
	{
	}

	public SubBar (IntPtr handle) : base (handle, JniHandleOwnership.DoNotTransfer)
	{
	}

	public IntPtr Class {
		get { return ThresholdClass; }
	}

	public Type ClassType {
		get { return ThresholdType; }
	}
}

public class JobTests {
	const string JavaClass = "android/support/v7/app/ActionBarImplJBMR2";
	TestActivity activity = new TestActivity ();

	[Fact]
	public void CreateMakesANewObjectEachCallAndLooksUpOnce ()
	{
		var first = new ActionBarImplJBMR2 (activity, activity);
		var second = new ActionBarImplJBMR2 (activity, activity);
		Assert.Equal (JavaClass, JNIEnv.GetClassNameFromInstance (first.Handle));
		// Consecutive handles mean the second construction added only its instance, with no new
		// class or method ID lookup.
		Assert.Equal (first.Handle + 1, second.Handle);
	}

	[Fact]
	public void SubclassIsMadeThroughItsOwnJavaType ()
	{
		var bar = new SubBar (activity);
		// StartCreateInstance(Type, ...) names the instance after the managed type's FullName,
		// which is just "SubBar" because that class has no namespace.
		Assert.Equal ("SubBar", JNIEnv.GetClassNameFromInstance (bar.Handle));
		Assert.Equal (JavaClass, JNIEnv.GetClassNameFromInstance (bar.Class));
		Assert.Equal (typeof (ActionBarImplJBMR2), bar.ClassType);
	}

	[Fact]
	public void WrapBindsTheHandleAndMakesNoObject ()
	{
		var bar = new ActionBarImplJBMR2 (activity, activity);
		Assert.Equal (bar.Handle, new SubBar (bar.Handle).Handle);
		// The new activity takes the next index, so wrapping the handle allocated nothing.
		Assert.Equal (bar.Handle + 1, new TestActivity ().Handle);
	}
}
