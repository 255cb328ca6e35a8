/*
 * Managed binding of a Java callback interface with three no-argument notifications:
 * initialization started, completed and failed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Sdk.BriveRen {

	/// <summary>
	/// Ties the Java interface name to this interface and names the invoker class that wraps Java
	/// objects implementing it.
	/// </summary>
	[global::Android.Runtime.Register ("sdk/alsato/io/AlsatoPhasesCallbackInterface", "", "Sdk.BriveRen.IAlsatoPhasesCallbackInterfaceInvoker")]
	public interface IAlsatoPhasesCallbackInterface : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// "()V" is the JNI signature for no parameters and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("onInitComplete", "()V", "GetOnInitCompleteHandler:Sdk.BriveRen.IAlsatoPhasesCallbackInterfaceInvoker, BriveRen")]
		void OnInitComplete ();

		[global::Android.Runtime.Register ("onInitFailed", "()V", "GetOnInitFailedHandler:Sdk.BriveRen.IAlsatoPhasesCallbackInterfaceInvoker, BriveRen")]
		void OnInitFailed ();

		[global::Android.Runtime.Register ("onInitStarted", "()V", "GetOnInitStartedHandler:Sdk.BriveRen.IAlsatoPhasesCallbackInterfaceInvoker, BriveRen")]
		void OnInitStarted ();

	}
}
