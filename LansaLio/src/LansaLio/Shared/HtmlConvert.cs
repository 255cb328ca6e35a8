using System;
using System.Text.RegularExpressions;

namespace LansaLio.Shared
{
	/// <summary>
	/// Converts an HTML fragment into plain text for display. Block tags become newlines, table
	/// cells become tabs, and everything else inside angle brackets is dropped.
	/// </summary>
	public class HtmlConvert
	{
		/// <summary>
		/// Null or empty input returns an empty string rather than null, so callers can use the
		/// result directly.
		/// </summary>
		public static string FromHtml(string source)
		{
			if (string.IsNullOrEmpty(source)) {
				return "";
			}

			// Newlines must become spaces before the head, script and style removals below. Their
			// ".*" patterns run without Singleline, so they would stop at the first line break and
			// leave the rest of the block behind.
			string html = source.Replace("\r", " ");
			html = html.Replace("\n", " ");
			html = html.Replace("\t", string.Empty);
			// Collapses runs of spaces so the tag patterns below only have to allow single
			// optional spaces, as in "<( )*br( )*>".
			html = System.Text.RegularExpressions.Regex.Replace(html, @"( )+", " ");

			// Remove all \head data
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<( )*head([^>])*>", @"<head>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// Closing tags are normalised too, so "< / HEAD >" still pairs with "<head>" in the
			// removal that follows.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"(<( )*(/)( )*head( )*>)", @"</head>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// The ".*" is greedy. With two head blocks, everything from the first "<head>" to the
			// last "</head>" is removed, including any body text between them.
			html = System.Text.RegularExpressions.Regex.Replace(html, "(<head>).*(</head>)", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			// remove all scripts (prepare first by clearing attributes)
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<( )*script([^>])*>", @"<script>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// As with head, the opening and closing forms are normalised first so the removal
			// pattern can match them literally.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"(<( )*(/)( )*script( )*>)", @"</script>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			// Non-greedy, unlike the head removal: each script block is removed on its own.
			html = System.Text.RegularExpressions.Regex.Replace(html, "(<script>).*?(</script>)", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			// remove all styles (prepare first by clearing attributes)
			html = System.Text.RegularExpressions.Regex.Replace(html, "<( )*style([^>])*>", "<style>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = System.Text.RegularExpressions.Regex.Replace(html, @"(<( )*(/)( )*style( )*>)", @"</style>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// Non-greedy across several style blocks, in the same way as the script removal.
			html = System.Text.RegularExpressions.Regex.Replace(html, "(<style>).*?(</style>)", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			// insert tabs in spaces of <td> tags
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<( )*td([^>])*>", "\t", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			// insert line breaks in places of <BR> and <LI> tags
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<( )*br( )*(/)?( )*>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// Only a bare "<li>" with optional spaces matches. "<li class=...>" is not turned into
			// a newline here and is simply stripped by the catch-all below.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<( )*li( )*>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			// insert line paragraphs (double newlines) in place of <div> and <tr> tags
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<( )*div([^>])*>", "\n\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// Opening tags only; closing "</tr>", "</div>" and "</p>" fall through to the
			// catch-all and add no line breaks.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<( )*tr([^>])*>", "\n\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// Because "p" is followed by "[^>]*", this also matches tags that only start with p,
			// such as "<pre>" or "<param>".
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<( )*p([^>])*>", "\n\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			// Remove remaining tags like <a>, links, images,
			// comments etc - anything that's enclosed inside < >
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<[^>]*>", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			// These replacements must run after all tags are stripped; otherwise a "<" or ">"
			// produced here could be taken for part of a tag and removed.
			html = System.Text.RegularExpressions.Regex.Replace(html, @" ", " ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = System.Text.RegularExpressions.Regex.Replace(html, @"•", " * ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = System.Text.RegularExpressions.Regex.Replace(html, @"‹", "<", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = System.Text.RegularExpressions.Regex.Replace(html, @"›", ">", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = System.Text.RegularExpressions.Regex.Replace(html, @"™", "(tm)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = System.Text.RegularExpressions.Regex.Replace(html, @"⁄", "/", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = System.Text.RegularExpressions.Regex.Replace(html, @"<", "<", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = System.Text.RegularExpressions.Regex.Replace(html, @">", ">", System.Text.RegularExpressions.RegexOptions.IgnoreCase);


			html = System.Text.RegularExpressions.Regex.Replace(html, @"©", "(c)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = System.Text.RegularExpressions.Regex.Replace(html, @"®", "(r)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// Any entity of 2 to 6 characters between "&" and ";" that is still left is deleted,
			// so unknown entities vanish rather than appear as raw text.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"&(.{2,6});", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			// Finally, make the line breaks consistent so we can later search for them
			html = html.Replace("\r", "\n");
			//Make lines consisting of just whitespace disappear.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"(\n)( )+(\n)", "\n\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			//Make tabs consisting of just whitespace disappear.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"(\t)( )+(\t)", "\t\t", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			//Make tabs followed by newlines consisting of just whitespace disappear.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"(\t)( )+(\n)", "\t\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			//Make newlines followed by tabs consisting of just whitespace disappear.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"(\n)( )+(\t)", "\n\t", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			//Make lines consisting of just tabs disappear.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"(\n)(\t)+(\n)", "\n\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			//Collapse tabs following a newline into a single tab.
			html = System.Text.RegularExpressions.Regex.Replace(html, @"(\n)(\t)+", "\n\t", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			//Decrease repeated lines down to max of two.
			var newlineRun = "\n\n\n";
            // Runs of more than four tabs are cut back to four, while newlines are cut back to
            // two.
            var tabRun = "\t\t\t\t\t";
            // The bound is re-read each pass, and html shrinks as it goes. Each pass also
            // lengthens both search strings by one, so the work per pass grows with the length of
            // the text.
            for (var i = 0; i < html.Length; i++)
            {
                // Replace is non-overlapping. Five newlines become "\n\n" + "\n\n", so four are
                // left, and later passes never shrink them further because the pattern has already
                // grown longer.
                html = html.Replace(newlineRun, "\n\n");
                html = html.Replace(tabRun, "\t\t\t\t");
                newlineRun += "\n";
                tabRun += "\t";
            }
            return html;
		}
	}
}
