using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace IxroRo
{
    /// <summary>
    /// Interaction logic for AirwayManikinLungs.xaml
    /// </summary>
    public partial class AirwayManikinLungs : UserControl
    {
        public AirwayManikinLungs()
        {
            InitializeComponent();
        }

        // Possibility to set the animation step, i.e. ventilation
        public int ManikinAnimationStep
        {
            set
            {
                manikin.CurrentStep = value;
            }
        }

    }
}
