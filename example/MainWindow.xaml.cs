using System;
using System.Windows;
using System.Windows.Threading;

namespace IxroRo.Example
{
    // The host's part: it shows the controls, feeds them and answers the manikin's airway issue clicks
    public partial class MainWindow : Window
    {
        [STAThread]
        public static void Main()
        {
            new Application().Run(new MainWindow());
        }

        private readonly DispatcherTimer breathTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(40) };
        private int step = 0;

        public MainWindow()
        {
            InitializeComponent();

            SplashScreenViewModel status = new SplashScreenViewModel("IxroRo", "Example");
            splash.DataContext = status;
            status.AppendStatusMessage("Controls loaded");

            manikin.AirwayIssueChange += Manikin_AirwayIssueChange;

            // One breath: animation steps 0 to 50
            breathTimer.Tick += (sender, e) =>
            {
                lungs.ManikinAnimationStep = step;
                if (++step > 50)
                    breathTimer.Stop();
            };
            breathTimer.Start();
        }

        // Show the values the manikin asks for; a tongue at 0.5 is the half tongue
        private void Manikin_AirwayIssueChange(object handler, AirwayIssueEventArgs args)
        {
            manikin.PneumoLeftVisible = args.pneumoLeft;
            manikin.PneumoRightVisible = args.pneumoRight;
            manikin.LarynxVisible = args.laryngospasm;
            manikin.PharynxVisible = args.pharyngeal;
            manikin.TongueVisible = args.tongueEdema == 0.5 ? 0 : args.tongueEdema;
            manikin.TongueHalfVisible = args.tongueEdema == 0.5 ? 1 : 0;
            manikin.CervicalVisible = args.cervical;
            manikin.TrismusVisible = args.trismus;
            manikin.FBAOVisible = args.fbao;
        }
    }
}
