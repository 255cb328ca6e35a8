/*
 * Wraps a Java BoundingBox object in a concrete managed class, so the abstract binding can be
 * created when Java hands back an instance. Each getter forwards to the Java method through the
 * shared _members table and wraps the returned local reference as a managed Point.
 */
using Android.Runtime;
using GoogleGson;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Mapbox.Geojson
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='BoundingBox']"
    [global::Android.Runtime.Register("com/mapbox/geojson/BoundingBox", DoNotGenerateAcw=true)]
    internal class BoundingBoxInvoker : global::Com.Mapbox.Geojson.BoundingBox {
        /// <summary>
        /// Adopts an existing Java object by its handle rather than creating one; transfer says
        /// whether the wrapper takes over that reference.
        /// </summary>
        public BoundingBoxInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Looks up members on the Java class by its JNI name; each "name.(signature)" key below
        /// must match the Java declaration exactly, or the lookup fails when the method is called.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/mapbox/geojson/BoundingBox", typeof (BoundingBoxInvoker));


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='BoundingBox']/method[@name='northeast' and count(parameter)=0]"
        [global::Android.Runtime.Register ("northeast", "()Lcom/mapbox/geojson/Point;", "GetNortheastHandler")]
        public unsafe override global::Com.Mapbox.Geojson.Point Northeast ()
        {
            // TransferLocalRef lets the wrapper take over and release the local reference returned
            // by the call; a null Java result gives a zero handle and so a null Point.
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (_members.InstanceMethods.InvokeAbstractObjectMethod ("northeast.()Lcom/mapbox/geojson/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='BoundingBox']/method[@name='southwest' and count(parameter)=0]"
        [global::Android.Runtime.Register ("southwest", "()Lcom/mapbox/geojson/Point;", "GetSouthwestHandler")]
        public unsafe override global::Com.Mapbox.Geojson.Point Southwest ()
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (_members.InstanceMethods.InvokeAbstractObjectMethod ("southwest.()Lcom/mapbox/geojson/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
