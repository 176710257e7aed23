using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace IxroRo
{
    /// <summary>
    /// Interaction logic for CompressionsRealtime.xaml
    /// </summary>
    public partial class CompressionsRealtime : UserControl
    {
        public CompressionsRealtime()
        {
            InitializeComponent();
            // Check for depth standby on each rendered frame while the control is shown
            Loaded += (sender, e) =>
                System.Windows.Media.CompositionTarget.Rendering += CompositionTarget_Rendering;
            // Rendering is a static event. Removing the handler on Unloaded stops per-frame work
            // and releases the control once it leaves the tree.
            Unloaded += (sender, e) =>
                System.Windows.Media.CompositionTarget.Rendering -= CompositionTarget_Rendering;
        }

        /// <summary>
        /// This runs once per rendered frame even without new depth data, which is how the standby
        /// timeout is noticed.
        /// </summary>
        void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            displayDepth();
        }

        /// Update rate indicator
        private void displayRate()
        {
            // Update text
            Rate_Header.Content = Rate.ToString();
            Rate_Header.Foreground = RateColor;

            // Update arrow position
            RotateTransform indicator = (RotateTransform)Rate_Indicator.FindName("rateArrow"); // Get a reference to the rotation transform (from xaml)
            // Calculate rotation value
            double rotation = (Rate - 100) / 1.1111111111111112; // Offset by 100, then divide with the full span/max value of the gauge
            // Rotate to new value
            DoubleAnimation ani = new DoubleAnimation();
            ani.To = rotation;
            ani.Duration = TimeSpan.FromMilliseconds(200);
            // This re-checks the perfect zone on every animation tick, so it switches while the
            // arrow moves past ±30° rather than only at the end.
            ani.CurrentTimeInvalidated += rateAnim_CurrentTimeInvalidated; // Watch for changes 
            indicator.BeginAnimation(RotateTransform.AngleProperty, ani); // Make the change!
        }

        /// Update depth indicator
        private void displayDepth()
        {
            DateTime now = DateTime.Now;
            TimeSpan totalSincelastDepth = now.Subtract(lastDepthTime);

            if (totalSincelastDepth.TotalMilliseconds > depthStandbyms)
            {
                goToStandby();
                return;
            }

            TranslateTransform depthMarker = (TranslateTransform)Depth_Marker.FindName("depthBar");//Depth indicator transform

            // The top history mark stays lit only if the last turning point at the bottom of the
            // release fell below depthTopTrigger.
            if (increasing && lastMinDepth >= depthTopTrigger)
            {
                Depth_History_Top.Opacity = 0;
            }
            // The bottom history mark stays lit only if the last peak reached depthBottomTrigger.
            if (!increasing && lastMaxDepth < depthBottomTrigger)
            {
                Depth_History_Bottom.Opacity = 0;
            }

            // Move bar or show perfect or goto minimum depth (top)
            if (Depth < depthTopTrigger)
            {
                showPerfect(true);
                depthMarker.Y = 0;
            }
            // Normal depth
            else if (Depth < depthBottomTrigger)
            {
                DoubleAnimation ani = new DoubleAnimation();
                ani.Duration = TimeSpan.FromMilliseconds(100);
                if (depthMarker.Y > 42)
                {
                    ani.From = 42;
                }

                else if (depthMarker.Y < 0)
                {
                    ani.From = 0;
                }
                ani.To = (Depth - depthTopTrigger) / 1.7619047619047619; //(Divided by depth readings!)
                // The divisor equals 37/21. For example, Depth 47 gives Y 21, and Depth 84 gives Y
                // 42, which is the bottom of this band.
                depthMarker.Y = (Depth - depthTopTrigger) / 1.7619047619047619;
                Depth_Perfect.Opacity = 0; // Hide perfect marker
                Depth_Marker.Opacity = 1;  //Show indicator
            }
            // Minimum depth (bottom)
            else if (Depth < depthMaxTrigger)
            {
                showPerfect(false);
                depthMarker.Y = 42; //Show indicator at bottom position
            }

            // Move bar to the end of the gauge
            else
            {

                // From depthMaxTrigger upward the marker goes to the gauge end at 70, past the 42
                // used for the target band.
                depthMarker.Y = 70; //Show indicator at 100% of the height of the full gauge
                Depth_Perfect.Opacity = 0;
                Depth_Marker.Opacity = 1;   //Show indicator
                Depth_History_Bottom.Opacity = 1;
            }
        }

        private void showPerfect(bool showTop)
        {
            Depth_Marker.Opacity = 0;
            Depth_Perfect.Opacity = 1;

            TranslateTransform perfectMarker = (TranslateTransform)Depth_Perfect.FindName("perfectDepth");

            if (showTop)
            {
                perfectMarker.Y = 0;
                Depth_History_Top.Opacity = 1;
            }
            else
            {
                perfectMarker.Y = 70;
                Depth_History_Bottom.Opacity = 1;
            }
        }
        private void goToStandby()
        {
            Depth_Marker.Opacity = 0;
            Depth_Perfect.Opacity = 0;
            Depth_History_Bottom.Opacity = 0;
            Depth_History_Top.Opacity = 0;
        }

        private void rateAnim_CurrentTimeInvalidated(object sender, EventArgs e)
        {
            RotateTransform rotation = (RotateTransform)Rate_Indicator.FindName("rateArrow");
            // ±30° corresponds to a rate above roughly 66.7 and below roughly 133.3.
            if (rotation.Angle > -30 && rotation.Angle < 30) // The arrow only takes turn of the full gauge if it has turned past the border, this inverts this by using <>
            {
                Rate_PerfectArea.Opacity = 1;
            }
            else
            {
                Rate_PerfectArea.Opacity = 0;
            }
        }

        /// <summary>
        /// Get or set the CPR rate (in counts per minute)
        /// </summary>
        public int Rate
        {
            set
            {
                rate = value;
                displayRate();
            }
            get { return rate; }
        }

        /// <summary>
        /// Get or set the depth (in mm)
        /// </summary>
        public int Depth
        {
            set
            {
                depth = value;

                // The timestamp is refreshed before displayDepth, so the standby check in that
                // call always passes.
                lastDepthTime = DateTime.Now;

                // Direction changes only on a strict reversal, and the previous reading is
                // recorded as the extreme. For example, 20, 60, 80, 70 sets lastMaxDepth to 80.
                // Repeated equal readings keep the current direction.
                if (increasing && depth < lastDepth)
                {
                    increasing = false;
                    lastMaxDepth = lastDepth;
                }
                else if (!increasing && depth > lastDepth)
                {
                    increasing = true;
                    lastMinDepth = lastDepth;
                }
                lastDepth = depth;

                displayDepth();
            }
            get { return depth; }
        }
        public System.Windows.Media.Brush RateColor
        {
            get { return rateColor; }
            set { rateColor = value; }
        }


        private int rate;
        private int depth;
        // Vars used to calculate min and max depth during downstroke//
        private int lastDepth = 0;
        private int lastMaxDepth = 0;
        private int lastMinDepth = 0;
        private bool increasing = true;
        /// <summary>
        /// Set at construction, so standby triggers 3 s after creation if no Depth ever arrives.
        /// </summary>
        private DateTime lastDepthTime = DateTime.Now;
        private const int depthTopTrigger = 10; //10% min depth readings
        private const int depthBottomTrigger = 85; //85% max depth readings
        private const int depthMaxTrigger = 95;
        private const int depthStandbyms = 3000; //Go into standby mode if no depth reading for 3 seconds
        private System.Windows.Media.Brush rateColor;
    }
}
