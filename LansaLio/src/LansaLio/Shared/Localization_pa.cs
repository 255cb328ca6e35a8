namespace LansaLio.Shared
{
	/// <summary>
	/// The Punjabi choice, tagged "pa". No Punjabi texts have been written yet, so it shows the
	/// English table's texts.
	/// </summary>
	class Localization_pa : Localization_en
	{
		public override string BCP47 {
			get {
				return "pa";
			}
		}

		public override Java.Util.Locale JavaLocale {
			get {
				return new Java.Util.Locale("pa");
			}
		}
	}
}
