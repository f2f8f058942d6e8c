using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Collections.ObjectModel;

namespace PaletteControl
{
    /// <summary>
    /// Class for handling color palettes
    /// </summary>
    public class ColorPalette
    {
        /// <summary>
        /// Array of 255 Color type elements representing the palette
        /// </summary>
        Color[] _palette;
        
        /// <summary>
        /// List containing the indexes of the elements defining it
        /// </summary>
        List<int> _fixed;

        /// <summary>
        /// Constructs the palette object and builds a default gray scale palette
        /// </summary>
        public ColorPalette()
        {
            // Entries run from 0 to 254, and 0 and 254 start as stops. Black to white gives a step
            // of 255/254 ≈ 1.004, so entry 127 gets 127.5 truncated to 127.
            _palette = new Color[255];
            _fixed = new List<int>();

            _palette[0] = Color.Black;
            _fixed.Add(0);

            _palette[254] = Color.White;
            _fixed.Add(254);

            fillPalette();
        }

        /// <summary>
        /// Gets the list of elements defining the palette
        /// </summary>
        /// <returns>ReadOnlyCollection containing the indexes of the elements defining the palette</returns>
        public ReadOnlyCollection<int> getFixedList()
        {
            return _fixed.AsReadOnly() ;
        }

        /// <summary>
        /// Adds a color element on the palette
        /// </summary>
        /// <param name="c">Color element to insert</param>
        /// <param name="index">Index position where to insert it</param>
        public void AddColor(Color c, int index)
        {
            // Accepts 0 through 254. Adding where a stop already exists only recolours it, so
            // _fixed never holds duplicates.
            if (index < 0 || index > 254)
                throw new Exception("Specified index should be greater than 0 and smaller than 255");

            _palette[index] = c;
            if (!_fixed.Contains(index))
                _fixed.Add(index);

            fillPalette();
        }

        /// <summary>
        /// Changes an existing color element on the palette
        /// </summary>
        /// <param name="c">Color element to replace</param>
        /// <param name="index">Index position where the element to change is</param>
        public void EditColor(Color c, int index)
        {
            // Only existing stops can be edited. Contains also rejects out-of-range indices.
            if (!_fixed.Contains(index))
                throw new Exception("The color you are trying to change seems not to be present in this palette");
            _palette[index] = c;
            fillPalette();
        }

        /// <summary>
        /// Removes an existing color element on the palette
        /// </summary>
        /// <param name="index">Index position where the element to remove is</param>
        public void RemoveColor(int index)
        {
            if (index < 0 || index > 254)
                throw new Exception("Specified index should be greater than 0 and smaller than 255");
            
            // List.Remove ignores an index that is not a stop. Removing 0 or 254 is allowed here,
            // and entries outside the remaining stops then keep their last colours, because
            // fillPalette only fills between stops.
            _fixed.Remove(index);
            fillPalette();
        }

        /// <summary>
        /// Gets a color element from the palette
        /// </summary>
        /// <param name="index">Index of the element</param>
        /// <returns>Color element of the palette at the specified index position</returns>
        public Color getColor(int index)
        {
            // No range check here: indices outside 0..254 throw IndexOutOfRangeException.
            return _palette[index];
        }

        /// <summary>
        /// Fills the palette using the elements in the _fixed list as interepolation points between
        /// </summary>
        private void fillPalette()
        {
            // AddColor appends, so the list must be sorted for adjacent entries to be neighbouring
            // stops.
            _fixed.Sort();
            for (int i = 0; i < _fixed.Count - 1; i++)
            {
                int lower = _fixed[i];
                int upper = _fixed[i+1];

                Color lowerC = _palette[lower];
                Color upperC = _palette[upper];

                // Sorting a list without duplicates makes upper - lower at least 1. Slopes may be
                // negative: R from 200 to 100 over 10 entries gives -10 per step.
                float coefR = (float)(upperC.R - lowerC.R) / (upper - lower);
                float coefG = (float)(upperC.G - lowerC.G) / (upper - lower);
                float coefB = (float)(upperC.B - lowerC.B) / (upper - lower);

                // Stops themselves are never rewritten, and adjacent stops leave nothing to fill.
                // The (int) cast truncates toward zero, which keeps each channel between the two
                // stop values and so within FromArgb's 0..255.
                for (int j = lower + 1; j < upper; j++)
                    _palette[j] = Color.FromArgb(_palette[lower].R + (int)(coefR * (j - lower)), _palette[lower].G + (int)(coefG * (j - lower)), _palette[lower].B + (int)(coefB * (j - lower)));
            }
        }
    }
}
