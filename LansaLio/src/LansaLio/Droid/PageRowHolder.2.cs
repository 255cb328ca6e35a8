/*
 * Holds the widgets of one page row, any of which may be null, plus a TemporaryRow model that
 * edits write back to. Setter-only properties show, hide or fill whichever widgets exist. The
 * autocomplete setter wires suggestions, search and item clicks to PageSearch and PageFragment
 * navigation. Quantity methods keep TemporaryRow.value and the edit text in step. Spinner methods
 * keep a parallel _values list, and downloaded images are cached per holder.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;

using Android.Net;
using Android.App;
using Android.Text;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;

using Android.Content;
using Android.Graphics;

using Lansalio.App;
using LansaLio;

using ModernHttpClient;
using Android.Text.Method;

namespace Lansalio.Droid
{ 
	class PageRowHolder : Java.Lang.Object
	{        
        public string SearchType { get; set; }
        public string PageSet { get; set; }

		public Activity Activity;

		public TextView TextView1;

		public TextView TextView2;

		public ImageView ImageView;

		public ProgressBar ProgressBar;

		public ImageView IconView;

		public EditText EditText;

		public Button Button1;
		public Button Button2;

		public CheckBox CheckBox;
		public Switch Switch;

		public PageSectionRow TemporaryRow;

		private AutoCompleteTextView _autocomplete;
		/// <summary>
		/// Activity must be set before assigning, or this throws. SearchType and PageSet are read
		/// once, at assignment. Each assignment attaches a new set of handlers.
		/// </summary>
		public AutoCompleteTextView AutoCompleteTextView
		{
			get
			{
				return _autocomplete;
			}
			set
			{
				if (this.Activity == null)
				{
					throw new NullReferenceException ("Activity is required");
				}

				_autocomplete = value;
                var adapter = new PageSearchListAdapter(this.Activity, this.SearchType, this.PageSet);
				_autocomplete.Adapter = adapter;
				_autocomplete.AfterTextChanged += (sender, e) => {
					adapter.Term = _autocomplete.Text; 
				};

				_autocomplete.ImeOptions = Android.Views.InputMethods.ImeAction.Search;
				// The keyboard Search action resolves the typed text to a page. A null result
				// shows a network error; otherwise the page opens in the hosting MainNavActivity.
				_autocomplete.EditorAction += async (object sender, Android.Widget.TextView.EditorActionEventArgs e) => {
					if(e.ActionId == Android.Views.InputMethods.ImeAction.Search)
					{
                        var result_page = await PageSearch.GetResultsPageAsync(_autocomplete.Text, this.SearchType, this.PageSet, Config.Instance);
						if(result_page == null)
						{
							Alert.ShowNetworkError(this.Activity, Resource.String.suggest_error);
						}
						else
						{
							var main = this.Activity as MainNavActivity;
							main.ShowFragment(new PageFragment(result_page));
						}
					}
				};

				_autocomplete.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => {
                    var main = this.Activity as MainNavActivity;
                    main.ShowFragment(new PageFragment(adapter.GetId(e.Position))); 
				};
			}
		}
		private Spinner _spinner;
		public Spinner Spinner
		{
			get
			{
				return _spinner;
			}
			set
			{
				_spinner = value;
				if(_spinner != null)
				{
					// Each selection is copied into TemporaryRow, when one is set, as the value
					// behind the chosen option.
					_spinner.ItemSelected += (object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e) => {
						// Keep track of the last selected option
						if(this.TemporaryRow != null)
						{
							TemporaryRow.value = this.SelectedSpinnerOption;
						}
					};
				}
			}
		}

		/// <summary>
		/// Null hides the view; a value shows it with its formatted text.
		/// </summary>
		public ReText Text1
		{
			set
			{
				if(this.TextView1 != null) 
				{
					if(value == null) 
					{
						this.TextView1.Visibility = ViewStates.Gone;
					} 
					else 
					{
						this.TextView1.Visibility = ViewStates.Visible;
						this.TextView1.TextFormatted = value.FormattedText;
					}
				}
			}
		}

		public ReText Text2
		{
			set
			{
				if(this.TextView2 != null) 
				{
					if(value == null) 
					{
						this.TextView2.Visibility = ViewStates.Gone;
					} 
					else 
					{
						this.TextView2.Visibility = ViewStates.Visible;
						this.TextView2.TextFormatted = value.FormattedText;
					}
				}
			}
		}

		public string EditValue
		{
			get
			{
				return EditText.Text;
			}
			set
			{
				if(EditText != null)
				{
					EditText.Text = value;
				}
			}
		}

		public bool Disabled
		{
			set
			{
				if(EditText != null)
				{
					EditText.Enabled = !value;
				}
			}
		}

		public bool Checked
		{
			set
			{
				if(CheckBox != null)
				{
					CheckBox.Checked = value;
				}
			}
		}

		/// <summary>
		/// An EditText takes precedence over a Switch. Null shows as "0" in the field, but
		/// TemporaryRow.value stores the raw quantity. The Switch is on unless the quantity is
		/// empty or "0".
		/// </summary>
		public void SetQuantity(string quantity)
		{
			if(EditText != null)
			{
				EditValue = quantity ?? "0";
			}
			else if(Switch != null)
			{
				Switch.Checked = !(string.IsNullOrEmpty(quantity) || quantity == "0");
			}

			this.TemporaryRow.value = quantity;
		}

		/// <summary>
		/// Steps down only if the result stays at or above min. For example, value "5" with Step 2
		/// and min 4 is unchanged, while with min 0 it becomes "3". A non-numeric value makes
		/// Int32.Parse throw.
		/// </summary>
		public void Decrement()
		{
			var value = Int32.Parse(this.TemporaryRow.value ?? "0");
			if (value - this.TemporaryRow.Step >= this.TemporaryRow.min)
			{
				var new_value = (value - this.TemporaryRow.Step).ToString();
				this.TemporaryRow.value = new_value;
				EditValue = new_value;
			}
		}

		/// <summary>
		/// Mirrors Decrement, bounded by Max.
		/// </summary>
		public void Increment()
		{
			var value = Int32.Parse(this.TemporaryRow.value ?? "0");
			if(value + this.TemporaryRow.Step <= this.TemporaryRow.Max)
			{
				var new_value = (value + this.TemporaryRow.Step).ToString();
				this.TemporaryRow.value = new_value;
				EditValue = new_value;
			}
		}

		private List<string> _values;

		/// <summary>
		/// Each option is [value, label]. Position 0 holds the prompt, paired with a null value.
		/// For example, [["a","Apple"]] displays ["", "Apple"] with _values [null, "a"].
		/// </summary>
		public void SetSpinnerOptions(Activity context, List<List<string>> options, string prompt = null)
		{
			if(Spinner != null)
			{
				var options_for_spinner = new List<string>();
				_values = new List<string>();

				options_for_spinner.Add(prompt ?? string.Empty);
				_values.Add(null);

				foreach(var option_lst in options)
				{
					options_for_spinner.Add(option_lst[1]);
					_values.Add(option_lst[0]);
				}

				var spinner_adapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleSpinnerItem, options_for_spinner.ToArray());
				Spinner.Adapter = spinner_adapter;
			}
		}

		/// <summary>
		/// Relies on SetSpinnerOptions having filled _values. The placeholder position reads as
		/// null, and the setter selects every index whose value matches, so the last match wins.
		/// </summary>
		public string SelectedSpinnerOption
		{
			get
			{
				if(Spinner == null || _values == null)
				{
					return string.Empty;
				}
				return _values[Spinner.SelectedItemPosition];
			}
			set
			{
				if(Spinner == null)
				{
					return;
				}
				for(var i = 0; i < _values.Count; i++)
				{
					if(_values[i] == value)
					{
						Spinner.SetSelection(i);
					}
				}
			}
		}

		public Task TapButton(PageFragment fragment)
		{
			return fragment.TapButton(this.TemporaryRow);
		}

		/// <summary>
		/// When both widgets exist, only the EditText gets the hint.
		/// </summary>
		public string Placeholder
		{
			set
			{
				if(EditText != null)
				{
					EditText.Hint = value;
				}
				else if(AutoCompleteTextView != null)
				{
					AutoCompleteTextView.Hint = value;
				}
			}
		}

		public bool Focusable
		{
			set
			{
				if(this.TextView1 != null)
				{
					if(value)
					{
						// LinkMovementMethod lets links inside TextView1 respond to taps.
						this.TextView1.MovementMethod = LinkMovementMethod.Instance;
					}
					else
					{
						TextView1.MovementMethod = null;
					}
					this.TextView1.Focusable = value;
				}
			}
		}

		/// <summary>
		/// A null icon removes the view from the layout. While loading, the view stays Invisible so
		/// it keeps its space. async void means callers cannot await completion.
		/// </summary>
		public async void SetIconAsync(Activity context, Icon icon)
		{          
			if(IconView == null)
			{
				return;
			}

			Bitmap bitmap = null;
			if(icon == null)
			{
				IconView.Visibility = ViewStates.Gone;
				return;
			}
			else
			{
				IconView.Visibility = ViewStates.Invisible;
				bitmap = await icon.GetBitmapAsync(); 
			}

			context.RunOnUiThread(() => {
				if(bitmap != null)
				{
					IconView.SetImageBitmap(bitmap);
					IconView.Visibility = ViewStates.Visible;
					IconView.Invalidate();
				}
				else
				{
					IconView.Visibility = ViewStates.Invisible;
				}
			});
		}

		/// <summary>
		/// An empty name hides the icon; otherwise the icon is resolved at the screen density.
		/// </summary>
		public void SetIconAsync(Activity context, string icon_name)
		{
			Icon icon = null;
			if(!string.IsNullOrEmpty(icon_name))
			{
				icon = Icon.FromName (icon_name, context.Resources.DisplayMetrics.Density);
			}
			this.SetIconAsync (context, icon);
		}           

		private void SetText(EditText et, string text)
		{
			if(et == null)
			{
				return;
			}
			et.Text = text;
		} 

		/// <summary>
		/// Removes only trailing whitespace and keeps formatting spans. For example, "ab  " scans
		/// back from index 3 to 'b' at 1 and returns the subsequence 0..2; all whitespace gives an
		/// empty sequence, and null gives an empty string.
		/// </summary>
		public static Java.Lang.ICharSequence trim(Java.Lang.ICharSequence source)
		{
			if(source == null)
			{
				return new Java.Lang.String(string.Empty);
			}

			int wsEnd = source.Length();
			while (--wsEnd >= 0 && Java.Lang.Character.IsWhitespace(source.CharAt(wsEnd))) {}
			return source.SubSequenceFormatted(0, wsEnd + 1);
		}
 
		/// <summary>
		/// Bitmaps are keyed by image id for the holder's lifetime; only successful downloads are
		/// stored.
		/// </summary>
		private Dictionary<string, Bitmap> _bitmaps = new Dictionary<string, Bitmap>();
		public async void SetImageIdAsync(Activity activity, string id)
		{
			try
			{
				if(!this._bitmaps.ContainsKey(id))
				{
					this.ImageView.Visibility = ViewStates.Gone;
					this.ProgressBar.Visibility = ViewStates.Visible;

					var httpClient = new HttpClient(new ModernHttpClient.NativeMessageHandler());
					// The requested image is sized by the screen width in pixels.
					var url = string.Format("https://cdn.example/api/images/{1}/{0}.png", id, activity.Resources.DisplayMetrics.WidthPixels);
					var response = await httpClient.GetAsync(url);

					// A failed status is logged and nothing is cached, so a later call with this
					// id tries again.
					if (!response.IsSuccessStatusCode)
					{
						System.Console.WriteLine ("Error getting bitmap: {0}", response.StatusCode);
						return;
					}

					var file = await response.Content.ReadAsStreamAsync ();
					this._bitmaps.Add(id, BitmapFactory.DecodeStream(file));
					file.Close ();
				}

				this.ImageView.SetImageBitmap(this._bitmaps[id]);
				this.ImageView.Visibility = ViewStates.Visible;
				this.ProgressBar.Visibility = ViewStates.Gone;
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("Error setting bitmap: {0}", ex);
			}
		}
	}
}
