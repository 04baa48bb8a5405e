/*
 * Holds user settings: watched folders, partnerships, stroke widths and colours, and a zoom factor
 * with x and y offsets. The constructor calls init, which allocates the width and colour arrays
 * before the reset methods fill them with defaults. Colours are marked XmlIgnore and go through
 * the xmlStrokeColour property as ARGB integers. The widths and colours enums give the slot index
 * for each named entry, which getWidth and getColor use to look up the configured values.
 */
using System;
using System.Xml.Serialization;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Xml;

namespace ESJImporter
{
    [XmlInclude(typeof(PartnerShip))]
    public class Preferences
    {
        /// <summary>
        /// These lists are untyped; the XmlInclude attribute on the class lets the XML serialiser
        /// handle PartnerShip items in them.
        /// </summary>
        public ArrayList watchedfolders;
        public ArrayList partnerships;
        public float[] StrokeWidth ;

        /// <summary>
        /// The keys are the default widths written as strings, but the return value is the
        /// configured width, e.g. after setWidths(1, 2, 3), getWidth("1.41") returns 2; any other
        /// string falls back to the Fine slot.
        /// </summary>
        public float getWidth(String strwidth) {
            switch (strwidth)
            {
                case "0.85":
                    { return StrokeWidth[(int)widths.Fine]; }
                case "1.41":
                    { return StrokeWidth[(int)widths.Medium]; }
                case "2.26":
                    { return StrokeWidth[(int)widths.Thick]; }
                default:
                    { return StrokeWidth[(int)widths.Fine]; }
            }
        }
        public void resetWidths()
        {
            setWidths(0.85f, 1.41f, 2.26f);
        }

        /// <summary>
        /// Expects StrokeWidth to hold at least three entries, as init allocates.
        /// </summary>
        public void setWidths(float fine, float medium, float thick)
        {
            StrokeWidth[(int)widths.Fine] = fine;
            StrokeWidth[(int)widths.Medium] = medium;
            StrokeWidth[(int)widths.Thick] = thick;
        }

        public enum widths { Fine, Medium, Thick };
        
        public double ZoomFactor;
        public int xOffset;
        public int yOffset;
        public bool showUnavailablePartherships;
        public bool showFolderNames;

        [XmlIgnore]
        public Color[] StrokeColour;
      
        /// <summary>
        /// Writes one colour element per slot, holding the ARGB integer, under a single root
        /// element.
        /// </summary>
        public XmlElement xmlStrokeColour
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<xcols></xcols>");
                foreach (Color c in StrokeColour)
                {
                    XmlElement xc = doc.CreateElement("colour");
                    xc.InnerText =c.ToArgb().ToString(); 
                    doc.DocumentElement.AppendChild(xc);
                }
                return doc.DocumentElement;
            }
            set
            {
                // The setter allocates five fresh slots and fills them in child order; with fewer
                // children, the later slots stay at default(Color).
                StrokeColour =new Color[5];
                int index = 0;
                foreach (XmlNode colnode in value.ChildNodes )
                {
                    StrokeColour[index] = Color.FromArgb(int.Parse(colnode.InnerText));
                   
                    index++;
                }

            }
        }

        public enum colours { Black,Red,Blue,Yellow,White};
        /// <summary>
        /// The arrays must be allocated before resetColours and resetWidths, which index into them.
        /// </summary>
        private void init()
        {
            watchedfolders = new ArrayList();
            partnerships= new ArrayList();
            showUnavailablePartherships = true;
            showFolderNames = true; 
            StrokeColour = new Color[5];
            resetColours();
            StrokeWidth = new float[3];
            resetWidths();
            resetZoom();
                }

        public Preferences()
        {
            init();
        }

        public void resetZoom()
        {
            ZoomFactor = 1.5;
            xOffset = -10;
            yOffset = 50;

        }
      
        public void resetColours()
        {
            // The White slot defaults to LightGray rather than white.
            setColours(Color.Black, Color.Red, Color.Blue, Color.Yellow, Color.LightGray); 
        }

        public void setColours(Color black, Color red, Color blue, Color yellow, Color white)
        {
            StrokeColour[(int)colours.Black] = black;
            StrokeColour[(int)colours.Red] = red;
            StrokeColour[(int)colours.Blue] = blue;
            StrokeColour[(int)colours.Yellow] = yellow;
            StrokeColour[(int)colours.White] = white; 
        }

        public Color getColor(String colorname) {
            Color col = Color.Black;
            // Matching ignores case; any name not listed, including "black", returns the Black
            // slot.
            switch (colorname.ToLower())
            {
                case "red":
                    {
                        col = StrokeColour[(int)colours.Red];
                        break;
                    }
                case "blue":
                    {
                        col = StrokeColour[(int)colours.Blue];
                        break;
                    }
                case "yellow":
                    {
                        col = StrokeColour[(int)colours.Yellow];
                        break;
                    }
                case "white":
                    {
                        col = StrokeColour[(int)colours.White];
                        break;
                    }
                default: 
                   {
                        col = StrokeColour[(int)colours.Black];
                        break;
                    }

            }
            return col;
        }
    }
}
