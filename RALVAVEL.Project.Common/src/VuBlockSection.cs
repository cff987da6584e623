/*
 * Describes a run of blocks that share an on colour and an off colour. The off colour is either
 * the stored value or, when AutoOffColor is set, OnColor with each RGB channel scaled by
 * AutoOffFactor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace RALVAVEL.Project.Common
{
    public class VuBlockSection
    {
        public Color OnColor { get; set; }
        private Color _Off = (Color)ColorConverter.ConvertFromString("#FF400A0A");

        public Color OffColor
        {
            get
            {
                // With the defaults, Red (255, 0, 0) times 0.6 gives (153, 0, 0), which is fully
                // opaque.
                return AutoOffColor ? Color.FromArgb(0xFF, (byte)(OnColor.R * AutoOffFactor),
                    (byte)(OnColor.G * AutoOffFactor), (byte)(OnColor.B * AutoOffFactor)) : _Off;
            }
            set 
            {  
                // Kept even while AutoOffColor is on, and used once that flag is cleared.
                _Off = value; 
            }
        }

        public Boolean AutoOffColor { get; set; }
        public float AutoOffFactor { get; set; }
        public int Blocks { get; set; }
        public VuBlockSection()
        {
            Blocks = 1;
            OnColor = Colors.Red;
            AutoOffColor = false;
            AutoOffFactor = 0.6f;
        }
    }
}
