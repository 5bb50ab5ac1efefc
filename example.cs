/*
 * Creates an activity, passes it twice to an ActionBarImplJBMR2, and prints the bar's handle and
 * Java class name.
 */
#:project src
using Android.Runtime;
using Android.Support.V7.App;

var activity = new MainActivity ();
var bar = new ActionBarImplJBMR2 (activity, activity);
Console.WriteLine ("{0} {1}", bar.Handle, JNIEnv.GetClassNameFromInstance (bar.Handle));

class MainActivity : Android.App.Activity, ActionBar.ICallback {
}
