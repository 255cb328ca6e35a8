/*
 * Wraps a Java class so managed code can read its fixed event keys and navigation event type names
 * as C# string constants, create a Java-backed instance, and call its static buildTurnstileEvent
 * method. The Java class handle is looked up through class_ref and cached in java_class_handle,
 * and every later JNI call is made against that handle. The constructor and BuildTurnstileEvent
 * each fetch their JNI method ID on first use, store it in a static field and reuse it afterwards.
 * BuildTurnstileEvent turns its two managed strings into JNI local references, passes them to the
 * Java method, frees them when the call ends, and returns the Java Hashtable wrapped as a managed
 * object that takes over the returned reference. The constants are compile-time copies of the Java
 * values, so code that reads them needs no JNI call; for example, TypeTurnstile is
 * "navigation.turnstile".
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Navigation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']"
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/navigation/MapboxNavigationEvent", DoNotGenerateAcw=true)]
	public class MapboxNavigationEvent : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI handle for the Java class; FindClass fills it through the ref
		/// parameter. It is zero until the first read of class_ref, and "new" hides the member of
		/// the same name on the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every read goes through FindClass with the cached handle, so the class lookup runs only
		/// while java_class_handle is still zero and later reads reuse the stored handle. The
		/// constructor, ThresholdClass and BuildTurnstileEvent all reach the Java class through
		/// this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/services/android/telemetry/navigation/MapboxNavigationEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// JNI method ID of the Java no-argument constructor. It is zero until the first direct
		/// construction of this exact type, then reused by each later one.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// JNI method ID of the static Java method buildTurnstileEvent with signature (String,
		/// String) returning Hashtable. It is zero until the first call to BuildTurnstileEvent,
		/// which looks it up and stores it here.
		/// </summary>
		static IntPtr id_buildTurnstileEvent_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class marks the boundary of this binding. A
		/// managed subclass still reports this class, so the runtime can tell calls that belong to
		/// the bound Java type apart from a subclass's own type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass. Comparing GetType() against this value
		/// separates instances of this exact class from instances of managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapboxNavigationEvent); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer decides whether
		/// the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MapboxNavigationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/constructor[@name='MapboxNavigationEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MapboxNavigationEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when this body runs, meaning the managed object is being
			// bound to a Java instance that exists. In that case it returns at once so that no
			// second Java object is created and the existing handle is not overwritten.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must get a Java object of its own generated Java type, not of
			// this class. Creation therefore goes by the managed type and the "()V" signature, and
			// the cached id_ctor, which belongs to this class's constructor, is left unused.
			if (GetType () != typeof (MapboxNavigationEvent)) {
				// StartCreateInstance allocates the Java object and returns a local reference.
				// TransferLocalRef lets the wrapper take that reference over so that it stays
				// valid beyond this JNI frame.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. It needs Handle, so it
				// must come after SetHandle; calling it first would run the constructor on a zero
				// handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Return here so that the direct-construction path below, which would create a
				// second object of this class, does not run for subclasses.
				return;
			}

			// Looks up the constructor ID once and keeps it in a static field, so later
			// constructions of this exact type skip the lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates a Java object of this class with the cached constructor ID and binds it to
			// this wrapper, which takes over the local reference.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java no-argument constructor on the new
			// object. Like the subclass path, this must follow SetHandle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_ABSOLUTE_DISTANCE_TO_DESTINATION']"
		[global::Android.Runtime.Register ("KEY_ABSOLUTE_DISTANCE_TO_DESTINATION")]
		public const string KeyAbsoluteDistanceToDestination = "absoluteDistanceToDestination";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_APPLICATION_STATE']"
		[global::Android.Runtime.Register ("KEY_APPLICATION_STATE")]
		public const string KeyApplicationState = "applicationState";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_ARRIVAL_TIMESTAMP']"
		[global::Android.Runtime.Register ("KEY_ARRIVAL_TIMESTAMP")]
		public const string KeyArrivalTimestamp = "arrivalTimestamp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_AUDIO_TYPE']"
		[global::Android.Runtime.Register ("KEY_AUDIO_TYPE")]
		public const string KeyAudioType = "audioType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_BATTERY_LEVEL']"
		[global::Android.Runtime.Register ("KEY_BATTERY_LEVEL")]
		public const string KeyBatteryLevel = "batteryLevel";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_BATTERY_PLUGGED_IN']"
		[global::Android.Runtime.Register ("KEY_BATTERY_PLUGGED_IN")]
		public const string KeyBatteryPluggedIn = "batteryPluggedIn";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_COMMENT']"
		[global::Android.Runtime.Register ("KEY_COMMENT")]
		public const string KeyComment = "comment";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_CONNECTIVITY']"
		[global::Android.Runtime.Register ("KEY_CONNECTIVITY")]
		public const string KeyConnectivity = "connectivity";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_CREATED']"
		[global::Android.Runtime.Register ("KEY_CREATED")]
		public const string KeyCreated = "created";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_DESCRIPTIONS']"
		[global::Android.Runtime.Register ("KEY_DESCRIPTIONS")]
		public const string KeyDescriptions = "description";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_DEVICE']"
		[global::Android.Runtime.Register ("KEY_DEVICE")]
		public const string KeyDevice = "device";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_DISTANCE']"
		[global::Android.Runtime.Register ("KEY_DISTANCE")]
		public const string KeyDistance = "distance";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_DISTANCE_COMPLETED']"
		[global::Android.Runtime.Register ("KEY_DISTANCE_COMPLETED")]
		public const string KeyDistanceCompleted = "distanceCompleted";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_DISTANCE_REMAINING']"
		[global::Android.Runtime.Register ("KEY_DISTANCE_REMAINING")]
		public const string KeyDistanceRemaining = "distanceRemaining";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_DURATION']"
		[global::Android.Runtime.Register ("KEY_DURATION")]
		public const string KeyDuration = "duration";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_DURATION_REMAINING']"
		[global::Android.Runtime.Register ("KEY_DURATION_REMAINING")]
		public const string KeyDurationRemaining = "durationRemaining";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_ESTIMATED_DISTANCE']"
		[global::Android.Runtime.Register ("KEY_ESTIMATED_DISTANCE")]
		public const string KeyEstimatedDistance = "estimatedDistance";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_ESTIMATED_DURATION']"
		[global::Android.Runtime.Register ("KEY_ESTIMATED_DURATION")]
		public const string KeyEstimatedDuration = "estimatedDuration";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_EVENT']"
		[global::Android.Runtime.Register ("KEY_EVENT")]
		public const string KeyEvent = "event";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_EVENT_VERSION']"
		[global::Android.Runtime.Register ("KEY_EVENT_VERSION")]
		public const string KeyEventVersion = "eventVersion";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_FEEDBACK_ID']"
		[global::Android.Runtime.Register ("KEY_FEEDBACK_ID")]
		public const string KeyFeedbackId = "feedbackId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_FEEDBACK_TYPE']"
		[global::Android.Runtime.Register ("KEY_FEEDBACK_TYPE")]
		public const string KeyFeedbackType = "feedbackType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_GEOMETRY']"
		[global::Android.Runtime.Register ("KEY_GEOMETRY")]
		public const string KeyGeometry = "geometry";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_LAT']"
		[global::Android.Runtime.Register ("KEY_LAT")]
		public const string KeyLat = "lat";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_LNG']"
		[global::Android.Runtime.Register ("KEY_LNG")]
		public const string KeyLng = "lng";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_LOCATION_ENGINE']"
		[global::Android.Runtime.Register ("KEY_LOCATION_ENGINE")]
		public const string KeyLocationEngine = "locationEngine";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_LOCATIONS_AFTER']"
		[global::Android.Runtime.Register ("KEY_LOCATIONS_AFTER")]
		public const string KeyLocationsAfter = "locationsAfter";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_LOCATIONS_BEFORE']"
		[global::Android.Runtime.Register ("KEY_LOCATIONS_BEFORE")]
		public const string KeyLocationsBefore = "locationsBefore";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_NEW_DISTANCE_REMAINING']"
		[global::Android.Runtime.Register ("KEY_NEW_DISTANCE_REMAINING")]
		public const string KeyNewDistanceRemaining = "newDistanceRemaining";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_NEW_DURATION_REMAINING']"
		[global::Android.Runtime.Register ("KEY_NEW_DURATION_REMAINING")]
		public const string KeyNewDurationRemaining = "newDurationRemaining";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_NEW_GEOMETRY']"
		[global::Android.Runtime.Register ("KEY_NEW_GEOMETRY")]
		public const string KeyNewGeometry = "newGeometry";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_OPERATING_SYSTEM']"
		[global::Android.Runtime.Register ("KEY_OPERATING_SYSTEM")]
		public const string KeyOperatingSystem = "operatingSystem";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_ORIGINAL_ESTIMATED_DISTANCE']"
		[global::Android.Runtime.Register ("KEY_ORIGINAL_ESTIMATED_DISTANCE")]
		public const string KeyOriginalEstimatedDistance = "originalEstimatedDistance";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_ORIGINAL_ESTIMATED_DURATION']"
		[global::Android.Runtime.Register ("KEY_ORIGINAL_ESTIMATED_DURATION")]
		public const string KeyOriginalEstimatedDuration = "originalEstimatedDuration";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_ORIGINAL_GEOMETRY']"
		[global::Android.Runtime.Register ("KEY_ORIGINAL_GEOMETRY")]
		public const string KeyOriginalGeometry = "originalGeometry";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_ORIGINAL_REQUEST_IDENTIFIER']"
		[global::Android.Runtime.Register ("KEY_ORIGINAL_REQUEST_IDENTIFIER")]
		public const string KeyOriginalRequestIdentifier = "originalRequestIdentifier";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_ORIGINAL_STEP_COUNT']"
		[global::Android.Runtime.Register ("KEY_ORIGINAL_STEP_COUNT")]
		public const string KeyOriginalStepCount = "originalStepCount";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_PERCENT_TIME_IN_FOREGROUND']"
		[global::Android.Runtime.Register ("KEY_PERCENT_TIME_IN_FOREGROUND")]
		public const string KeyPercentTimeInForeground = "percentTimeInForeground";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_PERCENT_TIME_IN_PORTRAIT']"
		[global::Android.Runtime.Register ("KEY_PERCENT_TIME_IN_PORTRAIT")]
		public const string KeyPercentTimeInPortrait = "percentTimeInPortrait";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_PREVIOUS_INSTRUCTION']"
		[global::Android.Runtime.Register ("KEY_PREVIOUS_INSTRUCTION")]
		public const string KeyPreviousInstruction = "previousInstruction";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_PREVIOUS_MODIFIER']"
		[global::Android.Runtime.Register ("KEY_PREVIOUS_MODIFIER")]
		public const string KeyPreviousModifier = "previousModifier";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_PREVIOUS_NAME']"
		[global::Android.Runtime.Register ("KEY_PREVIOUS_NAME")]
		public const string KeyPreviousName = "previousName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_PREVIOUS_TYPE']"
		[global::Android.Runtime.Register ("KEY_PREVIOUS_TYPE")]
		public const string KeyPreviousType = "previousType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_PROFILE']"
		[global::Android.Runtime.Register ("KEY_PROFILE")]
		public const string KeyProfile = "profile";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_RATING']"
		[global::Android.Runtime.Register ("KEY_RATING")]
		public const string KeyRating = "rating";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_REQUEST_IDENTIFIER']"
		[global::Android.Runtime.Register ("KEY_REQUEST_IDENTIFIER")]
		public const string KeyRequestIdentifier = "requestIdentifier";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_REROUTE_COUNT']"
		[global::Android.Runtime.Register ("KEY_REROUTE_COUNT")]
		public const string KeyRerouteCount = "rerouteCount";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_SCREEN_BRIGHTNESS']"
		[global::Android.Runtime.Register ("KEY_SCREEN_BRIGHTNESS")]
		public const string KeyScreenBrightness = "screenBrightness";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_SCREENSHOT']"
		[global::Android.Runtime.Register ("KEY_SCREENSHOT")]
		public const string KeyScreenshot = "screenshot";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_SDK_IDENTIFIER']"
		[global::Android.Runtime.Register ("KEY_SDK_IDENTIFIER")]
		public const string KeySdkIdentifier = "sdkIdentifier";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_SDK_VERSION']"
		[global::Android.Runtime.Register ("KEY_SDK_VERSION")]
		public const string KeySdkVersion = "sdkVersion";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_SECONDS_SINCE_LAST_REROUTE']"
		[global::Android.Runtime.Register ("KEY_SECONDS_SINCE_LAST_REROUTE")]
		public const string KeySecondsSinceLastReroute = "secondsSinceLastReroute";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_SESSION_IDENTIFIER']"
		[global::Android.Runtime.Register ("KEY_SESSION_IDENTIFIER")]
		public const string KeySessionIdentifier = "sessionIdentifier";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_SIMULATION']"
		[global::Android.Runtime.Register ("KEY_SIMULATION")]
		public const string KeySimulation = "simulation";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_START_TIMESTAMP']"
		[global::Android.Runtime.Register ("KEY_START_TIMESTAMP")]
		public const string KeyStartTimestamp = "startTimestamp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_STEP']"
		[global::Android.Runtime.Register ("KEY_STEP")]
		public const string KeyStep = "step";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_STEP_COUNT']"
		[global::Android.Runtime.Register ("KEY_STEP_COUNT")]
		public const string KeyStepCount = "stepCount";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_UPCOMING_INSTRUCTION']"
		[global::Android.Runtime.Register ("KEY_UPCOMING_INSTRUCTION")]
		public const string KeyUpcomingInstruction = "upcomingInstruction";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_UPCOMING_MODIFIER']"
		[global::Android.Runtime.Register ("KEY_UPCOMING_MODIFIER")]
		public const string KeyUpcomingModifier = "upcomingModifier";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_UPCOMING_NAME']"
		[global::Android.Runtime.Register ("KEY_UPCOMING_NAME")]
		public const string KeyUpcomingName = "upcomingName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_UPCOMING_TYPE']"
		[global::Android.Runtime.Register ("KEY_UPCOMING_TYPE")]
		public const string KeyUpcomingType = "upcomingType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_USER_ID']"
		[global::Android.Runtime.Register ("KEY_USER_ID")]
		public const string KeyUserId = "userId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='KEY_VOLUME_LEVEL']"
		[global::Android.Runtime.Register ("KEY_VOLUME_LEVEL")]
		public const string KeyVolumeLevel = "volumeLevel";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='TYPE_ARRIVE']"
		[global::Android.Runtime.Register ("TYPE_ARRIVE")]
		public const string TypeArrive = "navigation.arrive";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='TYPE_CANCEL']"
		[global::Android.Runtime.Register ("TYPE_CANCEL")]
		public const string TypeCancel = "navigation.cancel";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='TYPE_DEPART']"
		[global::Android.Runtime.Register ("TYPE_DEPART")]
		public const string TypeDepart = "navigation.depart";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='TYPE_FEEDBACK']"
		[global::Android.Runtime.Register ("TYPE_FEEDBACK")]
		public const string TypeFeedback = "navigation.feedback";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='TYPE_REROUTE']"
		[global::Android.Runtime.Register ("TYPE_REROUTE")]
		public const string TypeReroute = "navigation.reroute";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/field[@name='TYPE_TURNSTILE']"
		[global::Android.Runtime.Register ("TYPE_TURNSTILE")]
		public const string TypeTurnstile = "navigation.turnstile";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.navigation']/class[@name='MapboxNavigationEvent']/method[@name='buildTurnstileEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildTurnstileEvent", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Hashtable;", "")]
		public static unsafe global::Java.Util.Hashtable BuildTurnstileEvent (string p0, string p1)
		{
			// The static method ID is resolved on the first call only. The signature string must
			// match the Java declaration exactly, because the lookup is by name and signature
			// together.
			if (id_buildTurnstileEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_buildTurnstileEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "buildTurnstileEvent", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Hashtable;");
			// Each managed string becomes a Java string held as a JNI local reference. These
			// references are owned by this method and are released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try ensures that both local references are deleted even if the Java call throws,
			// so that repeated calls do not leave them behind.
			try {
				// The argument buffer lives on the stack and holds exactly two JValue slots. The
				// slot order must follow the parameter order in the signature: p0 goes first and
				// p1 second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// CallStaticObjectMethod returns a local reference to the Java Hashtable.
				// GetObject with TransferLocalRef wraps it as a managed Hashtable and takes over
				// the reference, so the caller does not free it.
				global::Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildTurnstileEvent_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The argument strings are needed only for the call itself. The returned Hashtable
				// holds its own reference, so deleting these does not affect the result.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
