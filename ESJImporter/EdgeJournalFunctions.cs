/*
 * Converts one journal page's stroke elements into a WPF StrokeCollection. Each stroke's text is
 * read as space-separated x y pairs scaled by ZoomFactor, and its color and width attributes are
 * mapped through Preferences.
 */
namespace ESJImporter
{
	using System;
    using System.Linq;
	using System.Globalization;
	using System.Xml.Linq;
	using System.Windows.Ink;
	using System.Windows.Media;
	using System.Windows.Input;
	
	class EdgeJournalFunctions
	{
		public static StrokeCollection createStrokeCollectionFromPage(ESJournalPage esjpage, Preferences settings) {
			StrokeCollection strokes = new StrokeCollection();
			double minx = 999;
			double miny = 999;
			double maxy = 0;
			double maxx = 0;
			double x, y;

            StylusPointCollection points;
			foreach (XElement pagestroke in esjpage.pagestrokes) {
				points = new StylusPointCollection();
				
				string[] datapoints = pagestroke.Value.Split(' ');
				// Pairs are read while two values remain, so a trailing odd value is dropped; e.g.
				// "1 2 3" yields one point (1,2) times ZoomFactor.
				for (int idx = 0; idx < datapoints.Length - 1; idx += 2) {
					// InvariantCulture keeps "." as the decimal separator whatever the user's
					// locale.
					x = settings.ZoomFactor * float.Parse(datapoints[idx], CultureInfo.InvariantCulture);
					y = settings.ZoomFactor * float.Parse(datapoints[idx + 1], CultureInfo.InvariantCulture);
					points.Add(new StylusPoint(x, y));

                    minx = Math.Min(x, minx);
					miny = Math.Min(y, miny);
                    maxx = Math.Max(x, maxx);
					maxy = Math.Max(y, maxy);
				}
				
				DrawingAttributes renderAttr = new DrawingAttributes();
				string colorname = pagestroke.Attribute("color").Value;
				System.Drawing.Color strokeColor = settings.getColor(colorname);
				// Copies the System.Drawing color channel by channel, alpha included, into a WPF
				// Media color.
				renderAttr.Color = Color.FromArgb(strokeColor.A, strokeColor.R, strokeColor.G, strokeColor.B);

				string width = pagestroke.Attribute("width").Value;

				renderAttr.Width = settings.getWidth(width);

				// A stroke with fewer than two values leaves points empty, which the Stroke
				// constructor rejects with an exception.
				strokes.Add(new Stroke(points, renderAttr));
			}
			return strokes;
		}
	}
}
