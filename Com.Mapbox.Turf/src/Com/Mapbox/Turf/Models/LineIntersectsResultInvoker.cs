/*
 * Lets managed code call the accessors of a Java LineIntersectsResult object whose concrete class
 * has no managed binding of its own. Each override builds a JNI "name.signature" id and sends it
 * through the shared static _members table to the Java object. Object results come back as local
 * references that are wrapped as managed peers, while boolean results are returned directly.
 * Instances are built around an existing handle, so the Java object must already exist.
 */
using System;
using Android.Runtime;
using IntPtr = System.IntPtr;

namespace Com.Mapbox.Turf.Models {

	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper being generated, since this type only wraps
	/// Java objects created elsewhere.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/turf/models/LineIntersectsResult", DoNotGenerateAcw=true)]
	internal class LineIntersectsResultInvoker : LineIntersectsResult {

		/// <summary>
		/// The base constructor stores the handle and applies the ownership mode given in transfer.
		/// </summary>
		public LineIntersectsResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning the static table makes the base class resolve every JNI id against the
		/// LineIntersectsResult Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, the managed peer type recorded in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='horizontalIntersection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("horizontalIntersection", "()Ljava/lang/Double;", "GetHorizontalIntersectionHandler")]
		public unsafe override global::Java.Lang.Double HorizontalIntersection ()
		{
			const string __id = "horizontalIntersection.()Ljava/lang/Double;";

			// Abstract dispatch runs the Java object's own implementation, and GetObject with
			// TransferLocalRef takes over the returned local reference while wrapping it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='onLine1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onLine1", "()Z", "GetOnLine1Handler")]
		public unsafe override bool OnLine1 ()
		{
			const string __id = "onLine1.()Z";

			// The "()Z" signature makes JNI return a Java boolean, which arrives as a bool and
			// needs no wrapping.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='onLine2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onLine2", "()Z", "GetOnLine2Handler")]
		public unsafe override bool OnLine2 ()
		{
			const string __id = "onLine2.()Z";

			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='toBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toBuilder", "()Lcom/mapbox/turf/models/LineIntersectsResult$Builder;", "GetToBuilderHandler")]
		public unsafe override global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder ToBuilder ()
		{
			// The $ in the signature names the nested Builder class in the form JNI expects.
			const string __id = "toBuilder.()Lcom/mapbox/turf/models/LineIntersectsResult$Builder;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Turf.Models.LineIntersectsResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf.models']/class[@name='LineIntersectsResult']/method[@name='verticalIntersection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("verticalIntersection", "()Ljava/lang/Double;", "GetVerticalIntersectionHandler")]
		public unsafe override global::Java.Lang.Double VerticalIntersection ()
		{
			const string __id = "verticalIntersection.()Ljava/lang/Double;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Created once for the type and shared by all instances, it ties the JNI class name to
		/// this invoker type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/mapbox/turf/models/LineIntersectsResult", typeof (LineIntersectsResultInvoker));
	}
}
