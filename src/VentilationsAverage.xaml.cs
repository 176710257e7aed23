/*
 * Shows the rate, volume and average inflation of ventilations on three labels: each string
 * property sets a label's Content and each Brush property sets its Foreground. No value is stored
 * in the class. Every getter reads the label back, so text or color from the XAML is returned
 * until a caller replaces it. The labels are assigned by InitializeComponent in the constructor
 * and, as WPF elements, must be used from the thread that created them.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace IxroRo
{
    /// <summary>
    /// Interaction logic for VentilationsAverage.xaml
    /// </summary>
    public partial class VentilationsAverage : UserControl
    {
        /// <summary>
        /// Set content of Rate Label
        /// </summary>
        public string Rate
        {
            set
            {
                RateLabel.Content = value;
            }
            get { return RateLabel.Content.ToString(); }
        }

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

        /// <summary>
        /// Set content of Volume Label
        /// </summary>
        public string Volume
        {
            set
            {
                VolumeLabel.Content = value;
            }
            get { return VolumeLabel.Content.ToString(); }
        }

        public Brush VolumeColor
        {
            set
            {
                VolumeLabel.Foreground = value;
            }
            get
            {
                return VolumeLabel.Foreground;
            }
        }

        /// <summary>
        /// Set content of Average Inflations Label
        /// </summary>
        public string AverageInflation
        {
            set
            {
                // The public name AverageInflation maps to AvgInflationLabel, so the property and
                // label names differ here.
                AvgInflationLabel.Content = value;
            }
            get { return AvgInflationLabel.Content.ToString(); }
        }

        public Brush AverageInflationColor
        {
            set
            {
                AvgInflationLabel.Foreground = value;
            }
            get
            {
                return AvgInflationLabel.Foreground;
            }
        }

        public VentilationsAverage()
        {
            InitializeComponent();
        }
    }
}
