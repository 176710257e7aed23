/*
 * Shows four figures of a compressions summary (rate, release, distance and no-flow time) through
 * pairs of properties on one label each: the string property writes the label's Content and the
 * Brush property its Foreground. The class keeps no fields of its own, and every getter reads back
 * from the label, so the labels are the only state. The named labels are assigned by
 * InitializeComponent in the constructor. As WPF elements, they must be used from the thread that
 * created them.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace IxroRo
{
    /// <summary>
    /// Interaction logic for CompressionsAverage.xaml
    /// </summary>
    public partial class CompressionsAverage : UserControl
    {
        // Set content of Rate Label
        public string Rate
        {
            set
            {
                RateLabel.Content = value;
            }
            // The getter converts whatever the label holds with ToString, so content set in the
            // XAML before any assignment comes back as text too.
            get { return RateLabel.Content.ToString(); }
        }

        /// <summary>
        /// Color is set separately from the text, so a caller can mark a value, such as one out of
        /// range, without changing what it says.
        /// </summary>
        public Brush RateColor 
        {
            set
            {
                RateLabel.Foreground = value;
            }
            get
            {
                return RateLabel.Foreground;
            }
        }

        // Set content of Release Label
        public string Release
        {
            set
            {
                ReleaseLabel.Content = value;
            }
            get { return ReleaseLabel.Content.ToString(); }
        }

        public Brush ReleaseColor
        {
            set
            {
                ReleaseLabel.Foreground = value;
            }
            get
            {
                return ReleaseLabel.Foreground;
            }
        }

        // Set content of Distance Label
        public string Distance
        {
            set
            {
                DistanceLabel.Content = value;
            }
            get { return DistanceLabel.Content.ToString(); }
        }

        public Brush DistanceColor
        {
            set
            {
                DistanceLabel.Foreground = value;
            }
            get
            {
                return DistanceLabel.Foreground;
            }
        }

        // Set content of No Flow Time Label
        public string NoFlowTime
        {
            set
            {
                NoFlowTimeLabel.Content = value;
            }
            get { return NoFlowTimeLabel.Content.ToString(); }
        }

        public Brush NoFlowTimeColor
        {
            set
            {
                NoFlowTimeLabel.Foreground = value;
            }
            get
            {
                return NoFlowTimeLabel.Foreground;
            }
        }

        public CompressionsAverage()
        {
            InitializeComponent();
        }
    }
}
