/*
 * Gives the abstract FeatureCollection binding a concrete managed form for instances created on
 * the Java side. Each override invokes the like-named Java method by its JNI signature through the
 * static _members table, then converts the returned local reference. Bbox becomes a BoundingBox
 * wrapper, Features becomes a managed list of Feature, and Type becomes a .NET string.
 */
using Android.Runtime;
using GoogleGson;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Mapbox.Geojson
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='FeatureCollection']"
    [global::Android.Runtime.Register("com/mapbox/geojson/FeatureCollection", DoNotGenerateAcw=true)]
    internal class FeatureCollectionInvoker : global::Com.Mapbox.Geojson.FeatureCollection {
        public FeatureCollectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// This property and ThresholdType give the binding runtime the per-class member table and
        /// its managed peer type, so calls on this object resolve against
        /// com/mapbox/geojson/FeatureCollection.
        /// </summary>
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

        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/mapbox/geojson/FeatureCollection", typeof (FeatureCollectionInvoker));


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='FeatureCollection']/method[@name='bbox' and count(parameter)=0]"
        [global::Android.Runtime.Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "GetBboxHandler")]
        public unsafe override global::Com.Mapbox.Geojson.BoundingBox Bbox ()
        {
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.InstanceMethods.InvokeAbstractObjectMethod ("bbox.()Lcom/mapbox/geojson/BoundingBox;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='FeatureCollection']/method[@name='features' and count(parameter)=0]"
        [global::Android.Runtime.Register ("features", "()Ljava/util/List;", "GetFeaturesHandler")]
        public unsafe override global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Feature> Features ()
        {
            // JavaList.FromJniHandle wraps the returned java.util.List handle and takes ownership
            // of the local reference; a null list yields null rather than an empty list.
            return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Feature>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("features.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='FeatureCollection']/method[@name='type' and count(parameter)=0]"
        [global::Android.Runtime.Register ("type", "()Ljava/lang/String;", "GetTypeHandler")]
        public unsafe override string Type ()
        {
            // JNIEnv.GetString turns the Java string into a .NET string and releases the local
            // reference; a null Java string comes back as null.
            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("type.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
