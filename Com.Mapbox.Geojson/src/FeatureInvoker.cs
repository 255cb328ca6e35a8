/*
 * Supplies a concrete managed wrapper for Java objects of the abstract Feature class, so values
 * returned from Java can be surfaced through the binding. Each override asks the shared static
 * _members table to invoke the Java method named by its "name.(signature)" key on this object. The
 * returned local reference is then turned into a managed value. Object results become BoundingBox,
 * IGeometry or Gson JsonObject wrappers, and string results become .NET strings.
 */
using Android.Runtime;
using GoogleGson;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Mapbox.Geojson
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Feature']"
    [global::Android.Runtime.Register("com/mapbox/geojson/Feature", DoNotGenerateAcw=true)]
    internal class FeatureInvoker : global::Com.Mapbox.Geojson.Feature {
        /// <summary>
        /// Called by the binding runtime with an existing Java handle; no Java object is
        /// constructed here.
        /// </summary>
        public FeatureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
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
        /// Static and shared by every FeatureInvoker, so JNI method lookups are cached per class
        /// rather than per object.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/mapbox/geojson/Feature", typeof (FeatureInvoker));


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Feature']/method[@name='bbox' and count(parameter)=0]"
        [global::Android.Runtime.Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "GetBboxHandler")]
        public unsafe override global::Com.Mapbox.Geojson.BoundingBox Bbox ()
        {
            // InvokeAbstractObjectMethod uses virtual dispatch, so the Java subclass's own bbox
            // implementation runs; a null result maps to null.
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.InstanceMethods.InvokeAbstractObjectMethod ("bbox.()Lcom/mapbox/geojson/BoundingBox;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Feature']/method[@name='geometry' and count(parameter)=0]"
        [global::Android.Runtime.Register ("geometry", "()Lcom/mapbox/geojson/Geometry;", "GetGeometryHandler")]
        public unsafe override global::Com.Mapbox.Geojson.IGeometry Geometry ()
        {
            // The Java return type is the Geometry interface, so the handle is wrapped as
            // IGeometry rather than as a concrete geometry class.
            return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.IGeometry> (_members.InstanceMethods.InvokeAbstractObjectMethod ("geometry.()Lcom/mapbox/geojson/Geometry;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Feature']/method[@name='id' and count(parameter)=0]"
        [global::Android.Runtime.Register ("id", "()Ljava/lang/String;", "GetIdHandler")]
        public unsafe override string Id ()
        {
            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("id.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Feature']/method[@name='properties' and count(parameter)=0]"
        [global::Android.Runtime.Register ("properties", "()Lcom/google/gson/JsonObject;", "GetPropertiesHandler")]
        public unsafe override global::GoogleGson.JsonObject Properties ()
        {
            // Properties come back as a GoogleGson JsonObject wrapper around the Java object, not
            // as a parsed .NET dictionary.
            return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonObject> (_members.InstanceMethods.InvokeAbstractObjectMethod ("properties.()Lcom/google/gson/JsonObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Feature']/method[@name='type' and count(parameter)=0]"
        [global::Android.Runtime.Register ("type", "()Ljava/lang/String;", "GetTypeHandler")]
        public unsafe override string Type ()
        {
            // Like Id, this converts through JNIEnv.GetString, which also frees the local
            // reference.
            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("type.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
