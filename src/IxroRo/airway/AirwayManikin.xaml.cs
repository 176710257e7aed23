/*
 * Renders a step-by-step breathing diagram of airway, lungs and stomach in a WPF user control, and
 * lets the user cycle airway-issue markers on it. A host sets condition flags, markers and
 * per-lung resistance levels, then assigns CurrentStep. showStep latches one AnimationType at
 * steps up to 5 and passes each step to the matching show*Steps renderer. Every renderer hides
 * outlines and its own shapes through clearOutlines and clearGraphics, then shows that step's
 * shapes and sets lung opacity and scale. Markers keep their state in Opacity and brush colour.
 * With IsInteractive on, a marker click raises AirwayIssueChange proposing that marker's next
 * state, without changing the screen.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Input;
using System.Windows.Shapes;

namespace IxroRo
{
    public partial class AirwayManikin : UserControl
    {
        private const int MS_IN_MINUTE = 60000;
        private const int NR_OF_STEPS = 45;

        /// <summary>
        /// Selects which step renderer showStep calls. The choice is made only at steps up to 5 and
        /// then kept until the next such step, so one breath plays out in a single style even if
        /// flags or markers change partway through it.
        /// </summary>
        private enum AnimationType
        {
            NORMAL,
            STOMACH,
            INTUBATION,
            PNEUMOTHORAX_LEFT,
            PNEUMOTHORAX_RIGHT,
            PNEUMOTHORAX_BOTH,
            OVERVENT,
            RESISTANCE
        };

        /// <summary>
        /// Starts as NORMAL, the enum's default value, so steps assigned before any step up to 5
        /// has run are drawn in the normal style.
        /// </summary>
        private AnimationType currentAnimationType;
        /// <summary>
        /// Breath1's brush colour as loaded, captured once in the constructor. showStep restores it
        /// at steps below 12 and at step 50, and the colour ramp starts from it.
        /// </summary>
        private System.Windows.Media.Color startColorFill;
        /// <summary>
        /// Colour that clearGraphics writes into every breath and lung brush, for the NORMAL style
        /// only. showStep recomputes it before dispatching, so the frame being drawn uses the
        /// colour belonging to the same step.
        /// </summary>
        private System.Windows.Media.Color currentColorFill;
        /// <summary>
        /// FILL_COLOR_PERFECT minus startColorFill, taken channel by channel with Color's
        /// subtraction operator. showStep scales it by a fraction at steps 12 to 15 to move the
        /// fill from the starting colour to the perfect one.
        /// </summary>
        private System.Windows.Media.Color deltaColorFill;
        /// <summary>
        /// FILL_COLOR_OVERVENT minus FILL_COLOR_PERFECT. It is scaled at steps 16 to 20 so the fill
        /// keeps moving past the perfect colour toward the over-ventilation colour.
        /// </summary>
        private System.Windows.Media.Color overColorFill;
        /// <summary>
        /// Target fill at the end of the first ramp, reached exactly at step 15, where the factor
        /// is (15 - 11) / 4 = 1.
        /// </summary>
        private readonly System.Windows.Media.Color FILL_COLOR_PERFECT = System.Windows.Media.Color.FromArgb(255, 230, 230, 230);
        /// <summary>
        /// Colour the second ramp heads toward. It is reached at step 18, where the factor is (18 -
        /// 15) / 3 = 1.
        /// </summary>
        private readonly System.Windows.Media.Color FILL_COLOR_OVERVENT = System.Windows.Media.Color.FromArgb(255, 255, 44, 44);
        /// <summary>
        /// These three flags feed both setOutline and the style chosen in showStep. Their setters
        /// redraw the outline, while the animation picks them up only at the next step up to 5.
        /// </summary>
        private bool hasStomach = false;
        private bool rightStemIntubation = false;
        private bool hasOvervent = false;
        /// <summary>
        /// Recomputed by showStep from the two resistance levels at every step up to 5.
        /// </summary>
        private bool hasResistance = false;
        /// <summary>
        /// Last value given to CurrentStep. The renderers expect 0 to 50.
        /// </summary>
        private int currentStep = 0;
        /// <summary>
        /// Stamped with the wall-clock time at the end of every showStep call.
        /// </summary>
        private DateTime lastStepTime = DateTime.Now;
        /// <summary>
        /// Brush colour that marks a marker as active. Reading a marker back counts only exact
        /// equality with this colour as active; any other colour reads as -1.
        /// </summary>
        private readonly System.Windows.Media.Color AIRWAY_ISSUE_ACTIVE_COLOR = System.Windows.Media.Color.FromArgb(255, 255, 80, 0);
        /// <summary>
        /// Brush colour for the -1 state of a marker. It is applied whenever a negative value is
        /// written to a marker property.
        /// </summary>
        private readonly System.Windows.Media.Color AIRWAY_ISSUE_NOCHANGE_COLOR = System.Windows.Media.Color.FromArgb(255, 255, 255, 255);
        /// <summary>
        /// Mirrors IsInteractive. The setter adds or removes the mouse subscriptions as the flag
        /// changes.
        /// </summary>
        private bool interactive = false;
        /// <summary>
        /// Requested left level, set through ResistanceLeft. The renderer reads useResistanceLeft
        /// instead, a copy taken at steps up to 5, so a change in the middle of a breath waits
        /// until the next cycle start.
        /// </summary>
        private int resistanceLeft = 1;
        /// <summary>
        /// Level actually drawn by showResistanceSteps. Only 1 to 4 match a case there.
        /// </summary>
        private int useResistanceLeft = 1;
        /// <summary>
        /// Requested right level. It works like resistanceLeft; level 1 counts as no resistance
        /// when showStep decides whether the RESISTANCE style applies.
        /// </summary>
        private int resistanceRight = 1;
        /// <summary>
        /// Right-side copy used by the renderer. It is refreshed from resistanceRight only at steps
        /// up to 5.
        /// </summary>
        private int useResistanceRight = 1;

        /// <summary>
        /// Each assignment redraws at once, even when the value is unchanged. Values outside 0 to
        /// 50 match no renderer case, so only what the clearing steps and fixed outline leave stays
        /// on screen. A negative value also counts as a cycle start, because the latch test is
        /// currentStep &lt;= 5.
        /// </summary>
        public int CurrentStep
        {
            get { return currentStep; }
            set
            {
                currentStep = value;
                showStep();
            }
        }
        /// <summary>
        /// Each assignment adds or removes handler subscriptions. Assigning true twice subscribes
        /// twice, and each subscription then needs its own false to be removed, because removal
        /// takes off one matching handler at a time.
        /// </summary>
        public bool IsInteractive
        {
            get { return interactive; }
            set
            {
                interactive = value;
                setupMouseActivity(interactive);
            }
        }
        /// <summary>
        /// setOutline runs straight away so the resting outline matches the flag between steps.
        /// This flag ranks first in both setOutline and showStep, so it overrides every other
        /// condition, including visible pneumothorax markers.
        /// </summary>
        public bool HasStomachDistention
        {
            get { return hasStomach; }
            set
            {
                hasStomach = value;
                setOutline();
            }
        }
        /// <summary>
        /// Ranks second, above both pneumothorax markers. Setting it therefore replaces their
        /// outline with the plain one, even though the markers stay visible.
        /// </summary>
        public bool HasRightStemIntubation
        {
            get { return rightStemIntubation; }
            set
            {
                rightStemIntubation = value;
                setOutline();
            }
        }
        /// <summary>
        /// Ranks last among the outline conditions. It changes the outline only when no stomach,
        /// intubation or visible pneumothorax marker applies, and then shows the same stomach
        /// outline as distention.
        /// </summary>
        public bool HasOverVentilation
        {
            get { return hasOvervent; }
            set
            {
                hasOvervent = value;
                setOutline();
            }
        }
        /// <summary>
        /// Plain setter with no redraw. showStep overwrites the value from ResistanceLeft and
        /// ResistanceRight at every step up to 5, so an assigned value lasts only until then.
        /// </summary>
        public bool HasResistance
        {
            get { return hasResistance; }
            set { hasResistance = value; }
        }
        /// <summary>
        /// A level above 1 on either side turns on the RESISTANCE style when no higher-priority
        /// condition applies. Example: left 3 and right 1 make HasResistance true; the left lung
        /// then lags at level 3 while the right lung follows level 1.
        /// </summary>
        public int ResistanceLeft
        {
            get { return resistanceLeft; }
            set { resistanceLeft = value; }
        }
        /// <summary>
        /// Right-side counterpart of ResistanceLeft. It is read into useResistanceRight at steps up
        /// to 5, and showResistanceSteps draws only 1 to 4.
        /// </summary>
        public int ResistanceRight
        {
            get { return resistanceRight; }
            set { resistanceRight = value; }
        }
        /// <summary>
        /// Write-only three-way state: 0 hides the marker, a negative value shows it with
        /// AIRWAY_ISSUE_NOCHANGE_COLOR, and a positive value shows it with
        /// AIRWAY_ISSUE_ACTIVE_COLOR. Example: -1 gives Opacity 1 and the no-change brush. 0 gives
        /// Opacity 0 and, since 0 is not negative, the active brush behind the hidden shape. A new
        /// brush is created on every set.
        /// </summary>
        public double LarynxVisible
        {
            set
            {
                Larynx.Opacity = (value == 0 ? 0 : 1);
                Larynx.Fill = (value < 0 ? new SolidColorBrush(AIRWAY_ISSUE_NOCHANGE_COLOR) : new SolidColorBrush(AIRWAY_ISSUE_ACTIVE_COLOR));
            }
        }
        /// <summary>
        /// Reads back the same three-way state from the shape. Opacity exactly 1 with an
        /// active-coloured brush gives 1, Opacity 1 with any other colour gives -1, and any other
        /// Opacity gives 0. setOutline and showStep use this getter to choose a pneumothorax style,
        /// so they follow the marker on screen rather than a separate flag.
        /// </summary>
        public double PneumoLeftVisible
        {
            get
            {
                if (PneumathoraxLeft.Opacity == 1)
                {
                    // The cast expects Fill to be a SolidColorBrush, which the setter always
                    // installs.
                    if (((System.Windows.Media.SolidColorBrush)(PneumathoraxLeft.Fill)).Color == AIRWAY_ISSUE_ACTIVE_COLOR)
                        return 1;
                    else
                        return -1;
                }
                else
                    return 0;
            }
            // Unlike the stomach and intubation flags, this setter does not call setOutline. The
            // outline and animation reflect the change only once setOutline runs again or showStep
            // next chooses a style at a step up to 5.
            set
            {
                PneumathoraxLeft.Opacity = (value == 0 ? 0 : 1);
                PneumathoraxLeft.Fill = (value < 0 ? new SolidColorBrush(AIRWAY_ISSUE_NOCHANGE_COLOR) : new SolidColorBrush(AIRWAY_ISSUE_ACTIVE_COLOR));
            }
        }
        /// <summary>
        /// Mirror of PneumoLeftVisible for the right marker. When both getters read non-zero,
        /// setOutline and showStep pick the combined style instead of either one-sided style.
        /// </summary>
        public double PneumoRightVisible
        {
            get
            {
                if (PneumathoraxRight.Opacity == 1)
                {
                    if (((System.Windows.Media.SolidColorBrush)(PneumathoraxRight.Fill)).Color == AIRWAY_ISSUE_ACTIVE_COLOR)
                        return 1;
                    else
                        return -1;
                }
                else
                    return 0;
            }
            // Same encoding as the left setter. It does not redraw the outline either.
            set
            {
                PneumathoraxRight.Opacity = (value == 0 ? 0 : 1);
                PneumathoraxRight.Fill = (value < 0 ? new SolidColorBrush(AIRWAY_ISSUE_NOCHANGE_COLOR) : new SolidColorBrush(AIRWAY_ISSUE_ACTIVE_COLOR));
            }
        }
        /// <summary>
        /// Same write-only encoding as LarynxVisible. Clicking the pharynx marker reads the state
        /// back through getCurrentAirwayIssueValue.
        /// </summary>
        public double PharynxVisible
        {
            set
            {
                Pharynx.Opacity = (value == 0 ? 0 : 1);
                Pharynx.Fill = (value < 0 ? new SolidColorBrush(AIRWAY_ISSUE_NOCHANGE_COLOR) : new SolidColorBrush(AIRWAY_ISSUE_ACTIVE_COLOR));
            }
        }
        /// <summary>
        /// Sets only the full tongue marker. getCurrentAirwayIssueValue checks Tongue first, so
        /// TongueHalf counts as the 0.5 state only while Tongue is hidden with 0 here.
        /// </summary>
        public double TongueVisible
        {
            set
            {
                Tongue.Opacity = (value == 0 ? 0 : 1);
                Tongue.Fill = (value < 0 ? new SolidColorBrush(AIRWAY_ISSUE_NOCHANGE_COLOR) : new SolidColorBrush(AIRWAY_ISSUE_ACTIVE_COLOR));
            }
        }
        /// <summary>
        /// Toggles only Opacity and sets no brush, so the half state has no colour variant. It
        /// reads back as 0.5 whenever it is visible and Tongue is not.
        /// </summary>
        public double TongueHalfVisible
        {
            set
            {
                TongueHalf.Opacity = (value == 0 ? 0 : 1);
            }
        }
        /// <summary>
        /// Same encoding as the other marker setters, for the cervical marker.
        /// </summary>
        public double CervicalVisible
        {
            set
            {
                Cervical.Opacity = (value == 0 ? 0 : 1);
                Cervical.Fill = (value < 0 ? new SolidColorBrush(AIRWAY_ISSUE_NOCHANGE_COLOR) : new SolidColorBrush(AIRWAY_ISSUE_ACTIVE_COLOR));
            }
        }
        /// <summary>
        /// Same encoding as the other marker setters, for the trismus marker.
        /// </summary>
        public double TrismusVisible
        {
            set
            {
                Trismus.Opacity = (value == 0 ? 0 : 1);
                Trismus.Fill = (value < 0 ? new SolidColorBrush(AIRWAY_ISSUE_NOCHANGE_COLOR) : new SolidColorBrush(AIRWAY_ISSUE_ACTIVE_COLOR));
            }
        }
        /// <summary>
        /// Also shows or hides the FBAOText label together with the marker. The hover handler later
        /// keeps the label visible while FBAO.Opacity is 1, whatever the pointer does.
        /// </summary>
        public double FBAOVisible
        {
            set
            {
                FBAO.Opacity = (value == 0 ? 0 : 1);
                FBAOText.Opacity = (value == 0 ? 0 : 1);
                FBAO.Fill = (value < 0 ? new SolidColorBrush(AIRWAY_ISSUE_NOCHANGE_COLOR) : new SolidColorBrush(AIRWAY_ISSUE_ACTIVE_COLOR));
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because the colour baseline is read from Breath1's
        /// brush. The cast expects that brush to be a SolidColorBrush.
        /// </summary>
        public AirwayManikin()
        {
            InitializeComponent();
            // Taken before any step runs, since clearGraphics later overwrites Breath1's brush
            // colour with currentColorFill. Color is a struct, so the stored value does not follow
            // those later writes.
            this.currentColorFill = this.startColorFill = ((System.Windows.Media.SolidColorBrush)(this.Breath1.Fill)).Color;
            // Fixed once here. At step 13 the factor is (13 - 11) / 4 = 0.5, which places the fill
            // halfway along this difference from startColorFill.
            this.deltaColorFill = this.FILL_COLOR_PERFECT - this.startColorFill;
            // At step 17 the factor is (17 - 15) / 3 ≈ 0.667, which places the fill two thirds of
            // the way from FILL_COLOR_PERFECT toward FILL_COLOR_OVERVENT.
            this.overColorFill = this.FILL_COLOR_OVERVENT - this.FILL_COLOR_PERFECT;
        }
        /// <summary>
        /// Adds or removes one fixed set of handlers. Removal works because a new delegate built
        /// for the same instance method compares equal to the one subscribed.
        /// </summary>
        private void setupMouseActivity(bool activate)
        {
            if (activate)
            {
                // Enter and leave on the whole control drive the indicator layer; the same handler
                // serves both events and reads IsMouseOver.
                this.MouseEnter += new MouseEventHandler(AirwayManikin_Mouse);
                this.MouseLeave += new MouseEventHandler(AirwayManikin_Mouse);
                // Each marker has a separate *Mouse hit shape. Enter and leave drive its hover
                // highlight, and a left-button release reports a change for the matching marker
                // path.
                CervicalMouse.MouseEnter += new MouseEventHandler(CervicalMouse_Mouse);
                CervicalMouse.MouseLeave += new MouseEventHandler(CervicalMouse_Mouse);
                CervicalMouse.MouseLeftButtonUp += new MouseButtonEventHandler(CervicalMouse_MouseLeftButtonUp);
                PneumathoraxRightMouse.MouseEnter += new MouseEventHandler(PneumathoraxRightMouse_Mouse);
                PneumathoraxRightMouse.MouseLeave += new MouseEventHandler(PneumathoraxRightMouse_Mouse);
                PneumathoraxRightMouse.MouseLeftButtonUp += new MouseButtonEventHandler(PneumathoraxRightMouse_MouseLeftButtonUp);
                PneumathoraxLeftMouse.MouseEnter += new MouseEventHandler(PneumathoraxLeftMouse_Mouse);
                PneumathoraxLeftMouse.MouseLeave += new MouseEventHandler(PneumathoraxLeftMouse_Mouse);
                PneumathoraxLeftMouse.MouseLeftButtonUp += new MouseButtonEventHandler(PneumathoraxLeftMouse_MouseLeftButtonUp);
                TongueMouse.MouseEnter += new MouseEventHandler(TongueMouse_Mouse);
                TongueMouse.MouseLeave += new MouseEventHandler(TongueMouse_Mouse);
                TongueMouse.MouseLeftButtonUp += new MouseButtonEventHandler(TongueMouse_MouseLeftButtonUp);
                TrismusMouse.MouseEnter += new MouseEventHandler(TrismusMouse_Mouse);
                TrismusMouse.MouseLeave += new MouseEventHandler(TrismusMouse_Mouse);
                TrismusMouse.MouseLeftButtonUp += new MouseButtonEventHandler(TrismusMouse_MouseLeftButtonUp);
                FBAOMouse.MouseEnter += new MouseEventHandler(FBAOMouse_Mouse);
                FBAOMouse.MouseLeave += new MouseEventHandler(FBAOMouse_Mouse);
                FBAOMouse.MouseLeftButtonUp += new MouseButtonEventHandler(FBAOMouse_MouseLeftButtonUp);
                // The FBAO text label uses the same three handlers as the FBAO hit shape, so
                // hovering or clicking either one behaves the same.
                FBAOText.MouseEnter += new MouseEventHandler(FBAOMouse_Mouse);
                FBAOText.MouseLeave += new MouseEventHandler(FBAOMouse_Mouse);
                FBAOText.MouseLeftButtonUp += new MouseButtonEventHandler(FBAOMouse_MouseLeftButtonUp);
                PharynxMouse.MouseEnter += new MouseEventHandler(PharynxMouse_Mouse);
                PharynxMouse.MouseLeave += new MouseEventHandler(PharynxMouse_Mouse);
                PharynxMouse.MouseLeftButtonUp += new MouseButtonEventHandler(PharynxMouse_MouseLeftButtonUp);
                LarynxMouse.MouseEnter += new MouseEventHandler(LarynxMouse_Mouse);
                LarynxMouse.MouseLeave += new MouseEventHandler(LarynxMouse_Mouse);
                LarynxMouse.MouseLeftButtonUp += new MouseButtonEventHandler(LarynxMouse_MouseLeftButtonUp);
            }
            else
            {
                // Must list exactly the subscriptions above. Any pair left out here would stay
                // attached after IsInteractive is set to false.
                this.MouseEnter -= new MouseEventHandler(AirwayManikin_Mouse);
                this.MouseLeave -= new MouseEventHandler(AirwayManikin_Mouse);
                CervicalMouse.MouseEnter -= new MouseEventHandler(CervicalMouse_Mouse);
                CervicalMouse.MouseLeave -= new MouseEventHandler(CervicalMouse_Mouse);
                CervicalMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(CervicalMouse_MouseLeftButtonUp);
                PneumathoraxRightMouse.MouseEnter -= new MouseEventHandler(PneumathoraxRightMouse_Mouse);
                PneumathoraxRightMouse.MouseLeave -= new MouseEventHandler(PneumathoraxRightMouse_Mouse);
                PneumathoraxRightMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(PneumathoraxRightMouse_MouseLeftButtonUp);
                PneumathoraxLeftMouse.MouseEnter -= new MouseEventHandler(PneumathoraxLeftMouse_Mouse);
                PneumathoraxLeftMouse.MouseLeave -= new MouseEventHandler(PneumathoraxLeftMouse_Mouse);
                PneumathoraxLeftMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(PneumathoraxLeftMouse_MouseLeftButtonUp);
                TongueMouse.MouseEnter -= new MouseEventHandler(TongueMouse_Mouse);
                TongueMouse.MouseLeave -= new MouseEventHandler(TongueMouse_Mouse);
                TongueMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(TongueMouse_MouseLeftButtonUp);
                TrismusMouse.MouseEnter -= new MouseEventHandler(TrismusMouse_Mouse);
                TrismusMouse.MouseLeave -= new MouseEventHandler(TrismusMouse_Mouse);
                TrismusMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(TrismusMouse_MouseLeftButtonUp);
                FBAOMouse.MouseEnter -= new MouseEventHandler(FBAOMouse_Mouse);
                FBAOMouse.MouseLeave -= new MouseEventHandler(FBAOMouse_Mouse);
                FBAOMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(FBAOMouse_MouseLeftButtonUp);
                FBAOText.MouseEnter -= new MouseEventHandler(FBAOMouse_Mouse);
                FBAOText.MouseLeave -= new MouseEventHandler(FBAOMouse_Mouse);
                FBAOText.MouseLeftButtonUp -= new MouseButtonEventHandler(FBAOMouse_MouseLeftButtonUp);
                PharynxMouse.MouseEnter -= new MouseEventHandler(PharynxMouse_Mouse);
                PharynxMouse.MouseLeave -= new MouseEventHandler(PharynxMouse_Mouse);
                PharynxMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(PharynxMouse_MouseLeftButtonUp);
                LarynxMouse.MouseEnter -= new MouseEventHandler(LarynxMouse_Mouse);
                LarynxMouse.MouseLeave -= new MouseEventHandler(LarynxMouse_Mouse);
                LarynxMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(LarynxMouse_MouseLeftButtonUp);
            }
        }

        /// <summary>
        /// Each click handler only names which marker path was hit; OnAirwayIssueChange builds the
        /// proposed state. Nothing here changes the marker on screen, so repeated clicks propose
        /// the same next value until the host applies it through the marker properties.
        /// </summary>
        private void LarynxMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(this.Larynx);
        }
        private void PharynxMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(this.Pharynx);
        }
        private void TrismusMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(this.Trismus);
        }
        /// <summary>
        /// Subscribed on both the FBAO hit shape and its text label, so a click on either reports
        /// the FBAO marker.
        /// </summary>
        private void FBAOMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(this.FBAO);
        }
        private void TongueMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Reports the full Tongue path even when only TongueHalf is visible. The next-value
            // logic reads both tongue shapes.
            OnAirwayIssueChange(this.Tongue);
        }
        private void PneumathoraxLeftMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(this.PneumathoraxLeft);
        }
        private void PneumathoraxRightMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(this.PneumathoraxRight);
        }
        /// <summary>
        /// Reports the Cervical marker. Its next value follows the 1, 0, -1 wrap used for every
        /// marker except the tongue.
        /// </summary>
        private void CervicalMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(this.Cervical);
        }

        /// <summary>
        /// The highlight appears only while the pointer is over the hit shape and the marker is
        /// hidden, so a marker already shown gets no hover cue. On MouseLeave, IsMouseOver is false
        /// and the highlight is cleared.
        /// </summary>
        private void LarynxMouse_Mouse(object sender, MouseEventArgs e)
        {
            LarynxMouse.Opacity = (LarynxMouse.IsMouseOver && Larynx.Opacity == 0 ? 1 : 0);
        }

        private void PharynxMouse_Mouse(object sender, MouseEventArgs e)
        {
            PharynxMouse.Opacity = (PharynxMouse.IsMouseOver && Pharynx.Opacity == 0 ? 1 : 0);
        }

        private void TrismusMouse_Mouse(object sender, MouseEventArgs e)
        {
            TrismusMouse.Opacity = (TrismusMouse.IsMouseOver && Trismus.Opacity == 0 ? 1 : 0);
        }
        /// <summary>
        /// Either the shape or the label counts as hovered. The highlight additionally needs the
        /// marker to be hidden, and the label stays visible while either element is hovered or
        /// while the FBAO marker has Opacity 1.
        /// </summary>
        private void FBAOMouse_Mouse(object sender, MouseEventArgs e)
        {
            FBAOMouse.Opacity = (FBAOMouse.IsMouseOver || FBAOText.IsMouseOver) && FBAO.Opacity == 0 ? 1 : 0;
            FBAOText.Opacity = (FBAOMouse.IsMouseOver || FBAOText.IsMouseOver || FBAO.Opacity == 1) ? 1 : 0;
        }

        /// <summary>
        /// Both tongue shapes must be hidden, so the half state also suppresses the highlight.
        /// </summary>
        private void TongueMouse_Mouse(object sender, MouseEventArgs e)
        {
            TongueMouse.Opacity = (TongueMouse.IsMouseOver && Tongue.Opacity == 0 && TongueHalf.Opacity == 0 ? 1 : 0);
        }

        /// <summary>
        /// Same rule as the other markers. The highlight shows only while this marker's Opacity is
        /// exactly 0.
        /// </summary>
        private void PneumathoraxLeftMouse_Mouse(object sender, MouseEventArgs e)
        {
            PneumathoraxLeftMouse.Opacity = PneumathoraxLeftMouse.IsMouseOver && PneumathoraxLeft.Opacity == 0 ? 1 : 0;
        }

        private void PneumathoraxRightMouse_Mouse(object sender, MouseEventArgs e)
        {
            PneumathoraxRightMouse.Opacity = PneumathoraxRightMouse.IsMouseOver && PneumathoraxRight.Opacity == 0 ? 1 : 0;
        }

        /// <summary>
        /// Same rule as the other markers. It is driven by enter and leave on CervicalMouse.
        /// </summary>
        private void CervicalMouse_Mouse(object sender, MouseEventArgs e)
        {
            CervicalMouse.Opacity = CervicalMouse.IsMouseOver && Cervical.Opacity == 0 ? 1 : 0;
        }

        /// <summary>
        /// Shows the indicator layer only while the pointer is anywhere over the control. The
        /// handler is subscribed only in interactive mode; otherwise the layer keeps whatever
        /// Visibility it last had.
        /// </summary>
        private void AirwayManikin_Mouse(object sender, MouseEventArgs e)
        {
            ComplicationIndicators.Visibility = this.IsMouseOver ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// Signature for AirwayIssueChange subscribers. They receive this control as sender and the
        /// full proposed marker state.
        /// </summary>
        public delegate void AirwayIssueChangeHandler(object sender, AirwayIssueEventArgs args);
        public event AirwayIssueChangeHandler AirwayIssueChange;
        /// <summary>
        /// Builds a full snapshot of all eight markers, with only the clicked one advanced through
        /// getNextAirwayIssueValue; the rest keep their current values. Example: clicking Larynx
        /// while it reads 1 and every other marker reads 0 sends larynx 0 and zeros elsewhere.
        /// Nothing is built when no handler is attached.
        /// </summary>
        protected void OnAirwayIssueChange(System.Windows.Shapes.Path changed)
        {
            if (AirwayIssueChange != null)
            {
                // Any exception thrown while building the arguments or inside a subscriber is
                // caught here and discarded, so it never leaves the mouse handler. An example is a
                // marker Fill that is not a SolidColorBrush, which makes the cast throw.
                try
                {
                    // Arguments go in a fixed order: left and right pneumothorax, larynx, pharynx,
                    // tongue, cervical, trismus, FBAO. This order has to stay in step with the
                    // parameter order of the AirwayIssueEventArgs constructor. The comparison is
                    // by reference against the clicked Path.
                    AirwayIssueEventArgs args = new AirwayIssueEventArgs(this.PneumathoraxLeft == changed ? getNextAirwayIssueValue(this.PneumathoraxLeft) : getCurrentAirwayIssueValue(this.PneumathoraxLeft),
                    this.PneumathoraxRight == changed ? getNextAirwayIssueValue(this.PneumathoraxRight) : getCurrentAirwayIssueValue(this.PneumathoraxRight),
                    this.Larynx == changed ? getNextAirwayIssueValue(this.Larynx) : getCurrentAirwayIssueValue(this.Larynx),
                    this.Pharynx == changed ? getNextAirwayIssueValue(this.Pharynx) : getCurrentAirwayIssueValue(this.Pharynx),
                    this.Tongue == changed ? getNextAirwayIssueValue(this.Tongue) : getCurrentAirwayIssueValue(this.Tongue),
                    this.Cervical == changed ? getNextAirwayIssueValue(this.Cervical) : getCurrentAirwayIssueValue(this.Cervical),
                    this.Trismus == changed ? getNextAirwayIssueValue(this.Trismus) : getCurrentAirwayIssueValue(this.Trismus),
                    this.FBAO == changed ? getNextAirwayIssueValue(this.FBAO) : getCurrentAirwayIssueValue(this.FBAO)
                    );
                    AirwayIssueChange(this, args);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Decodes a marker's state from what is on screen: 0 when hidden, 1 when its brush equals
        /// AIRWAY_ISSUE_ACTIVE_COLOR, and -1 for any other colour. The tongue adds a fourth state,
        /// 0.5, when only TongueHalf is shown.
        /// </summary>
        private double getCurrentAirwayIssueValue(Path issue)
        {
            // The tongue is tested before the general rule because its half state lives on a
            // second shape. A visible Tongue wins over a visible TongueHalf.
            if (issue == Tongue)
            {
                if (Tongue.Opacity == 1)
                {
                    if (((System.Windows.Media.SolidColorBrush)(Tongue.Fill)).Color == AIRWAY_ISSUE_ACTIVE_COLOR)
                        return 1;
                    else
                        return -1;
                }
                else if (TongueHalf.Opacity == 1)
                    return 0.5;
                else
                    return 0;
            }
            // Here hidden means Opacity exactly 0, whereas the PneumoLeftVisible getter tests for
            // exactly 1. The marker setters only ever write 0 or 1, so the two tests agree for
            // values those setters produce.
            if (issue.Opacity == 0)
                return 0;
            // The cast expects a SolidColorBrush, as the marker setters install. Any colour other
            // than the active one, including colours from the initial markup, reads as -1.
            if (((System.Windows.Media.SolidColorBrush)(issue.Fill)).Color == AIRWAY_ISSUE_ACTIVE_COLOR)
                return 1;
            else
                return -1;
        }
        /// <summary>
        /// Gives the state a click should move the marker to, starting from its current on-screen
        /// state.
        /// </summary>
        private double getNextAirwayIssueValue(Path issue)
        {
            double value = getCurrentAirwayIssueValue(issue);
            // Tongue cycle: -1 goes to 0.5, then to 1, then to 0, and back to -1. Any other value,
            // including 0, goes to -1.
            if (issue == Tongue)
            {
                if (value == -1)
                    return 0.5;
                else if (value == 0.5)
                    return 1;
                else if (value == 1)
                    return 0;
                else
                    return -1;
            }
            // Other markers step down by one and wrap: 1 becomes 0, 0 becomes -1, and -1 becomes
            // -2, which wraps to 1. This gives the repeating cycle 1, 0, -1, 1.
            value--;
            if (value < -1)
                value = 1;
            return value;
        }
        /// <summary>
        /// Shows the resting outline for the current conditions, using showStep's priority without
        /// the resistance case: stomach, intubation, both pneumothorax markers, left, right,
        /// over-ventilation, then the plain outline. Stomach distention and over-ventilation share
        /// the stomach outline; intubation uses the plain one.
        /// </summary>
        private void setOutline()
        {
            // clearOutlines also hides Stomach1, which is why both stomach branches make it
            // visible again.
            clearOutlines();
            if (HasStomachDistention)
            {
                OutlineStomach1.Visibility = System.Windows.Visibility.Visible;
                Stomach1.Visibility = System.Windows.Visibility.Visible;
            }
            else if (HasRightStemIntubation)
            {
                Outline.Visibility = System.Windows.Visibility.Visible;
            }
            else if (PneumoLeftVisible != 0 && PneumoRightVisible != 0)
            {
                // Reached when both markers read non-zero in either colour. Both pneumothorax
                // tests read the marker shapes, so a -1 marker selects an outline just as a 1
                // marker does.
                OutlinePneuma.Visibility = System.Windows.Visibility.Visible;
                OutlinePneuma_Outer.Visibility = System.Windows.Visibility.Visible;
            }
            else if (PneumoLeftVisible != 0)
            {
                Outline_PneumaLeft.Visibility = System.Windows.Visibility.Visible;
                Outline_PneumaLeftOuter.Visibility = System.Windows.Visibility.Visible;
            }
            else if (PneumoRightVisible != 0)
            {
                Outline_PneumaRight.Visibility = System.Windows.Visibility.Visible;
                Outline_PneumaRightOuter.Visibility = System.Windows.Visibility.Visible;
            }
            else if (HasOverVentilation)
            {
                // Reached only when none of the earlier conditions hold. It shows the same pair as
                // stomach distention.
                OutlineStomach1.Visibility = System.Windows.Visibility.Visible;
                Stomach1.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                // Plain outline for no condition. Intubation shows this same element, so the two
                // cannot be told apart while at rest.
                Outline.Visibility = System.Windows.Visibility.Visible;
            }

        }

        /// <summary>
        /// Renders one step. It refreshes the latched state at cycle start, updates the fill
        /// colour, dispatches to one renderer and then records the time.
        /// </summary>
        private void showStep()
        {
            // Steps up to 5 act as the start of a cycle: resistance levels are copied and the
            // style is chosen here, then held for all later steps. A host that jumps from a high
            // step straight to one above 5 keeps the previous style and levels.
            if (currentStep <= 5)
            {
                useResistanceLeft = resistanceLeft;
                useResistanceRight = resistanceRight;
                // Level 1 means no resistance, so either side above 1 qualifies. Example: left 1
                // and right 2 turn HasResistance on.
                HasResistance = ResistanceLeft > 1 || ResistanceRight > 1;
                // The first matching condition wins, in the same order as setOutline, with
                // RESISTANCE added just above NORMAL. Example: stomach distention together with a
                // visible left pneumothorax marker plays the STOMACH style.
                if (HasStomachDistention)
                    currentAnimationType = AnimationType.STOMACH;
                else if (HasRightStemIntubation)
                    currentAnimationType = AnimationType.INTUBATION;
                else if (PneumoLeftVisible != 0 && PneumoRightVisible != 0)
                    currentAnimationType = AnimationType.PNEUMOTHORAX_BOTH;
                else if (PneumoLeftVisible != 0)
                    currentAnimationType = AnimationType.PNEUMOTHORAX_LEFT;
                else if (PneumoRightVisible != 0)
                    currentAnimationType = AnimationType.PNEUMOTHORAX_RIGHT;
                else if (HasOverVentilation)
                    currentAnimationType = AnimationType.OVERVENT;
                else if (HasResistance)
                    currentAnimationType = AnimationType.RESISTANCE;
                else
                    currentAnimationType = AnimationType.NORMAL;
            }

            // Fill ramp used only by the NORMAL renderer. Steps 12 to 15 move from startColorFill
            // to FILL_COLOR_PERFECT in quarters: step 12 gives 0.25 and step 15 gives 1.0. Steps
            // below 12 and step 50 restore startColorFill. Steps 21 to 49 and those above 50 keep
            // whatever value was last assigned.
            if (currentStep > 11 && currentStep < 16)
            {
                currentColorFill = startColorFill + deltaColorFill * ((currentStep - 11) / 4.0f);
            }
            else if (currentStep > 15 && currentStep < 21)
            {
                // Steps 16 to 20 continue in thirds from FILL_COLOR_PERFECT along overColorFill.
                // Step 18 gives factor 1 and lands on FILL_COLOR_OVERVENT, and steps 19 and 20 use
                // 4/3 and 5/3 of the same difference.
                currentColorFill = FILL_COLOR_PERFECT + overColorFill * ((currentStep - 15) / 3.0f);
            }
            else if (currentStep < 12 || currentStep == 50)
                currentColorFill = startColorFill;

            // The colour has to be computed before this dispatch, because the NORMAL renderer
            // copies currentColorFill into the brushes during its clearGraphics call. No case is
            // missing, so every enum value reaches a renderer.
            switch (currentAnimationType)
            {
                case AnimationType.NORMAL:
                    showNormalSteps(currentStep);
                    break;
                case AnimationType.INTUBATION:
                    showIntubationSteps(currentStep);
                    break;
                case AnimationType.PNEUMOTHORAX_BOTH:
                    showPneumaBothSteps(currentStep);
                    break;
                case AnimationType.PNEUMOTHORAX_LEFT:
                    showPneumaLeftSteps(currentStep);
                    break;
                case AnimationType.PNEUMOTHORAX_RIGHT:
                    showPneumaRightSteps(currentStep);
                    break;
                case AnimationType.STOMACH:
                    showStomachSteps(currentStep);
                    break;
                case AnimationType.OVERVENT:
                    showOverventSteps(currentStep);
                    break;
                case AnimationType.RESISTANCE:
                    showResistanceSteps(currentStep);
                    break;
            }
            // Written after the renderer returns, so it holds the time of the last completed
            // redraw.
            lastStepTime = DateTime.Now;
        }
        /// <summary>
        /// Both lungs share the ScaleTransform stored as the LungTransform resource, so one scale
        /// applies to both. Opacity is 1 - 0.9·k/20 and scale is 1 - 0.5·j/7, with k and j set per
        /// step.
        /// </summary>
        private void showNormalSteps(int step)
        {
            double opacityReduce = 0.9;
            double scaleReduce = 0.5;
            // The resource must be a ScaleTransform. It is changed in place, so its scale persists
            // between calls and is shared by every renderer except the resistance one.
            ScaleTransform scaleTransform = (ScaleTransform)this.Resources["LungTransform"];
            // clearGraphics for NORMAL also writes currentColorFill into the breath and lung
            // brushes before any shape is shown. The call to clearOutlines that follows then
            // removes any outline left by another style.
            clearGraphics(AnimationType.NORMAL);
            clearOutlines();
            Outline.Visibility = Visibility.Visible;
            // Steps 1 to 7 show only the air column. Steps 8 to 14 add both lungs growing in
            // opacity and size, 15 to 18 and 32 to 34 hold them at full size, and 19 to 31 show
            // nothing beyond the outline. Steps 35 to 48 retrace 14 down to 1, and 49 and 50 are
            // empty.
            switch (step)
            {
                case 1:
                    Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                // Worked values: k = 20 gives opacity 1 - 18/20 = 0.1, and j = 7 gives scale 1 -
                // 0.5 = 0.5, the smallest lung.
                case 8:
                    Breath8.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                case 9:
                    Breath9.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 10:
                    Breath10.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 11:
                    Breath11.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                // k = 15 gives opacity 1 - 13.5/20 = 0.325, and j = 3 gives scale 1 - 1.5/7 ≈
                // 0.786.
                case 12:
                    Breath12.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 13:
                    Breath13.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                // k = 9 gives opacity 0.595, and j = 1 gives scale about 0.929. The k values (20,
                // 19, 18, 17, 15, 13, 9, then 0) fall by larger amounts near the end, so opacity
                // rises faster as the lungs approach full size.
                case 14:
                    Breath14.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 9) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                // Factors of 0 give opacity 1 and scale 1. Cases 15 to 18 and 32 to 34 draw
                // identical frames, and the deflation below starts from them.
                case 15:
                case 16:
                case 17:
                case 18:
                case 32:
                case 33:
                case 34:
                    Breath14.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 0) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 0 / 7.0;
                    break;
                // Steps 35 to 41 repeat the values of steps 14 down to 8 in reverse order, ending
                // at opacity 0.1 and scale 0.5.
                case 35:
                    Breath14.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 9) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                case 36:
                    Breath13.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                case 37:
                    Breath12.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 38:
                    Breath11.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                case 39:
                    Breath10.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 40:
                    Breath9.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 41:
                    Breath8.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                // From here the lungs stay hidden, because clearGraphics hid them and these cases
                // do not show them again. Only the air column shrinks.
                case 42:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 48://as 1 but without lungs
                    Breath1.Visibility = Visibility.Visible;
                    break;
                // These steps leave only the outline shown. The lungs and air column stay hidden
                // until step 32 brings back the full-size frame.
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 49:
                case 50:
                    break;
            }
        }
        /// <summary>
        /// Draws the air going to the stomach instead of the lungs, with no lung shapes and no
        /// LungTransform change. Steps 1 to 4 use the Breath1 to Breath4 column, and 5 to 14 switch
        /// to the BreathStomach series while the stomach grows from Stomach1 to Stomach7 and its
        /// outline from OutlineStomach1 to OutlineStomach5. Steps 35 to 49 run this back.
        /// </summary>
        private void showStomachSteps(int step)
        {
            // Both calls only hide, so every case has to show its outline again; no outline
            // survives the clear. The order of the two calls does not matter here, because they
            // touch different shapes apart from Stomach1.
            clearOutlines();
            clearGraphics(AnimationType.STOMACH);
            switch (step)
            {
                // Step 0, like steps 49 and 50, shows the resting stomach without air. This is the
                // same pair setOutline shows for this condition.
                case 0:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    break;
                case 1:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    BreathStomach1.Visibility = Visibility.Visible;
                    break;
                case 6:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    BreathStomach2.Visibility = Visibility.Visible;
                    break;
                case 7:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    BreathStomach3.Visibility = Visibility.Visible;
                    break;
                case 8:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    BreathStomach4.Visibility = Visibility.Visible;
                    break;
                // From here the stomach shape itself changes. The outline only begins to change at
                // step 11.
                case 9:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach2.Visibility = Visibility.Visible;
                    BreathStomach5.Visibility = Visibility.Visible;
                    break;
                case 10:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach3.Visibility = Visibility.Visible;
                    BreathStomach6.Visibility = Visibility.Visible;
                    break;
                case 11:
                    // First outline change: OutlineStomach2 replaces OutlineStomach1. Each step
                    // after this advances both outline and stomach by one frame.
                    OutlineStomach2.Visibility = Visibility.Visible;
                    Stomach4.Visibility = Visibility.Visible;
                    BreathStomach7.Visibility = Visibility.Visible;
                    break;
                case 12:
                    OutlineStomach3.Visibility = Visibility.Visible;
                    Stomach5.Visibility = Visibility.Visible;
                    BreathStomach8.Visibility = Visibility.Visible;
                    break;
                case 13:
                    OutlineStomach4.Visibility = Visibility.Visible;
                    Stomach6.Visibility = Visibility.Visible;
                    BreathStomach9.Visibility = Visibility.Visible;
                    break;
                // Steps 14 and 15 hold the largest stomach frame, the only two-step hold on the
                // way up.
                case 14:
                case 15:
                    OutlineStomach5.Visibility = Visibility.Visible;
                    Stomach7.Visibility = Visibility.Visible;
                    BreathStomach10.Visibility = Visibility.Visible;
                    break;
                // The return starts from the step-13 frame at 35 and 36, then each step reverses
                // one frame: 37 matches 12, 38 matches 11, and so on down to 44, which matches 5.
                case 35:
                case 36:
                    OutlineStomach4.Visibility = Visibility.Visible;
                    Stomach6.Visibility = Visibility.Visible;
                    BreathStomach9.Visibility = Visibility.Visible;
                    break;
                case 37:
                    OutlineStomach3.Visibility = Visibility.Visible;
                    Stomach5.Visibility = Visibility.Visible;
                    BreathStomach8.Visibility = Visibility.Visible;
                    break;
                case 38:
                    OutlineStomach2.Visibility = Visibility.Visible;
                    Stomach4.Visibility = Visibility.Visible;
                    BreathStomach7.Visibility = Visibility.Visible;
                    break;
                case 39:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach3.Visibility = Visibility.Visible;
                    BreathStomach6.Visibility = Visibility.Visible;
                    break;
                case 40:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach2.Visibility = Visibility.Visible;
                    BreathStomach5.Visibility = Visibility.Visible;
                    break;
                case 41:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    BreathStomach4.Visibility = Visibility.Visible;
                    break;
                case 42:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    BreathStomach3.Visibility = Visibility.Visible;
                    break;
                case 43:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    BreathStomach2.Visibility = Visibility.Visible;
                    break;
                case 44:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    BreathStomach1.Visibility = Visibility.Visible;
                    break;
                // Back to the plain Breath column for 45 to 48, matching steps 4 down to 1, with
                // the resting stomach kept in view.
                case 45:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 48:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Breath1.Visibility = Visibility.Visible;
                    break;
                case 49:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    break;
                // Steps 16 to 34 show nothing at all. clearOutlines has hidden every outline and
                // no case shows one again, unlike the lung renderers, which keep an outline during
                // their gap.
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                    break;
                // Step 50 matches 49 and 0: resting stomach and outline, no air column.
                case 50:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    break;
            }
        }
        /// <summary>
        /// Same timing and opacity and scale values as showNormalSteps, but only the right lung is
        /// drawn, and steps 8 to 14 use the Breath*_Intubation shapes. There is no hold at 16 to 18
        /// or 32 to 34, so step 15 is the only full-size frame before the gap.
        /// </summary>
        private void showIntubationSteps(int step)
        {
            double opacityReduce = 0.9;
            double scaleReduce = 0.5;
            ScaleTransform scaleTransform = (ScaleTransform)this.Resources["LungTransform"];
            // The plain outline is shown before clearGraphics runs. That call does not touch
            // outlines, so the outline survives it.
            clearOutlines();
            Outline.Visibility = Visibility.Visible;
            // For INTUBATION, clearGraphics hides only LungRight among the lungs. LungLeft is not
            // shown by any case here.
            clearGraphics(AnimationType.INTUBATION);
            switch (step)
            {
                case 1:
                    Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                // Step 8: opacity 0.1 and scale 0.5 on the shared transform. LungLeft carries the
                // same transform after clearGraphics, so its scale changes too even though it is
                // not shown.
                case 8:
                    Breath8_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                case 9:
                    Breath9_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 10:
                    Breath10_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 11:
                    Breath11_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                case 12:
                    Breath12_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 13:
                    Breath13_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                case 14:
                    Breath14_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 9) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                // Peak frame at opacity 1 and scale 1. Steps 16 to 34 then leave only the plain
                // outline.
                case 15:
                    Breath14_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 0) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 0 / 7.0;
                    break;
                // Steps 35 to 41 mirror steps 14 down to 8 with identical factors.
                case 35:
                    Breath14_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 9) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                case 36:
                    Breath13_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                case 37:
                    Breath12_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 38:
                    Breath11_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                case 39:
                    Breath10_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 40:
                    Breath9_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 41:
                    Breath8_Intubation.Visibility = Visibility.Visible;
                    LungRight.Visibility = Visibility.Visible;
                    LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                // From 42 the right lung is gone and the shared Breath shapes empty back to step
                // 1's frame.
                case 42:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 48://as 1 but without lungs
                    Breath1.Visibility = Visibility.Visible;
                    break;
                // Nothing but the plain outline in these steps. The lung and air column stay
                // hidden.
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 49:
                case 50:
                    break;
            }
        }

        /// <summary>
        /// Draws the right lung normally and PneumoLeft in place of the left lung, using the
        /// Breath*_PneumaLeft series for steps 8 to 14 and the left outline pair. Opacity factors
        /// run 20, 19, 18, 17, 16, 15, 13, 10, so at its fullest (step 15) opacity is 1 - 9/20 =
        /// 0.55, where showNormalSteps reaches 1.0.
        /// </summary>
        private void showPneumaLeftSteps(int step)
        {
            double opacityReduce = 0.9;
            double scaleReduce = 0.5;
            // The scale goes into the shared LungTransform, which clearGraphics has assigned to
            // LungLeft and LungRight. It reaches 1 at step 15, as in the normal style.
            ScaleTransform scaleTransform = (ScaleTransform)this.Resources["LungTransform"];
            clearOutlines();
            Outline_PneumaLeft.Visibility = Visibility.Visible;
            Outline_PneumaLeftOuter.Visibility = Visibility.Visible;
            // Hides the shared Breath1 to Breath7, this style's own Breath series, LungRight and
            // PneumoLeft. Outlines are left to clearOutlines above.
            clearGraphics(AnimationType.PNEUMOTHORAX_LEFT);
            switch (step)
            {
                case 1:
                    Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                // Both shapes get the same opacity at every step. The difference on the left side
                // is carried only by drawing PneumoLeft instead of LungLeft.
                case 8:
                    Breath8_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                case 9:
                    Breath9_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 10:
                    Breath10_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 11:
                    Breath11_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                // k = 16 here where the normal style uses 15: opacity 1 - 14.4/20 = 0.28 against
                // 0.325. The gap widens through step 15.
                case 12:
                    Breath12_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 13:
                    Breath13_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                case 14:
                    Breath14_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                // Peak frame: opacity 0.55 and scale 1. Steps 16 to 34 then keep only the outline
                // pair.
                case 15:
                    Breath14_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 10) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 0 / 7.0;
                    break;
                // Step 35 repeats step 14's values (k 13, j 1), and the following cases walk back
                // to step 8's values at 41.
                case 35:
                    Breath14_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                case 36:
                    Breath13_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                case 37:
                    Breath12_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 38:
                    Breath11_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                case 39:
                    Breath10_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 40:
                    Breath9_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 41:
                    Breath8_PneumaLeft.Visibility = Visibility.Visible;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Visible;
                    LungRight.Opacity = PneumoLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                // From 42 only the shared air column remains, emptying to step 1's frame at 48.
                case 42:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 48://as 1 but without lungs
                    Breath1.Visibility = Visibility.Visible;
                    break;
                // Only the left outline pair stays visible in these steps.
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 49:
                case 50:
                    break;
            }
        }
        /// <summary>
        /// Mirror of showPneumaLeftSteps: LungLeft stays a normal lung and PneumoRight replaces the
        /// right one, with the Breath*_PneumaRight series and the right outline pair. Values per
        /// step are the same, peaking at opacity 0.55 and scale 1 at step 15.
        /// </summary>
        private void showPneumaRightSteps(int step)
        {
            double opacityReduce = 0.9;
            double scaleReduce = 0.5;
            ScaleTransform scaleTransform = (ScaleTransform)this.Resources["LungTransform"];
            clearOutlines();
            Outline_PneumaRight.Visibility = Visibility.Visible;
            Outline_PneumaRightOuter.Visibility = Visibility.Visible;
            // For this style, clearGraphics hides LungLeft and PneumoRight along with the shared
            // Breath1 to Breath7 and this style's Breath series.
            clearGraphics(AnimationType.PNEUMOTHORAX_RIGHT);
            switch (step)
            {
                case 1:
                    Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                // Step 8: opacity 0.1 and scale 0.5, the same start frame as every lung style.
                case 8:
                    Breath8_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                case 9:
                    Breath9_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 10:
                    Breath10_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 11:
                    Breath11_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                case 12:
                    Breath12_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 13:
                    Breath13_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                case 14:
                    Breath14_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                // Peak frame: opacity 1 - 0.9·10/20 = 0.55 and scale 1.
                case 15:
                    Breath14_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 10) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 0 / 7.0;
                    break;
                // Steps 35 to 41 walk back from step 14's values to step 8's.
                case 35:
                    Breath14_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                case 36:
                    Breath13_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                case 37:
                    Breath12_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 38:
                    Breath11_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                case 39:
                    Breath10_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 40:
                    Breath9_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 41:
                    Breath8_PneumaRight.Visibility = Visibility.Visible;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    LungLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                case 42:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 48://as 1 but without lungs
                    Breath1.Visibility = Visibility.Visible;
                    break;
                // Only the right outline pair is left visible in these steps.
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 49:
                case 50:
                    break;
            }
        }
        /// <summary>
        /// Neither LungLeft nor LungRight is shown; PneumoLeft and PneumoRight replace both, with
        /// the combined outline pair and the Breath*_Pneuma series. Values per step match the
        /// one-sided renderers, so the peak at step 15 is opacity 0.55 and scale 1.
        /// </summary>
        private void showPneumaBothSteps(int step)
        {
            double opacityReduce = 0.9;
            double scaleReduce = 0.5;
            // The shared LungTransform is still written at every lung step, even though neither
            // LungLeft nor LungRight is visible in this style.
            ScaleTransform scaleTransform = (ScaleTransform)this.Resources["LungTransform"];
            clearOutlines();
            OutlinePneuma.Visibility = Visibility.Visible;
            OutlinePneuma_Outer.Visibility = Visibility.Visible;
            // Hides both Pneumo shapes, the shared Breath1 to Breath7 and this style's Breath
            // series. The two lung shapes are not hidden by this case.
            clearGraphics(AnimationType.PNEUMOTHORAX_BOTH);
            switch (step)
            {
                case 1:
                    Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                // Step 8 start frame: both shapes at opacity 0.1 and scale 0.5.
                case 8:
                    Breath8_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                case 9:
                    Breath9_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 10:
                    Breath10_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 11:
                    Breath11_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                case 12:
                    Breath12_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 13:
                    Breath13_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                case 14:
                    Breath14_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                // Peak frame, matching the one-sided renderers.
                case 15:
                    Breath14_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 10) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 0 / 7.0;
                    break;
                // Steps 35 to 41 mirror steps 14 down to 8.
                case 35:
                    Breath14_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 13) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 1 / 7.0;
                    break;
                case 36:
                    Breath13_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 2 / 7.0;
                    break;
                case 37:
                    Breath12_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 3 / 7.0;
                    break;
                case 38:
                    Breath11_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 4 / 7.0;
                    break;
                case 39:
                    Breath10_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 5 / 7.0;
                    break;
                case 40:
                    Breath9_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 6 / 7.0;
                    break;
                case 41:
                    Breath8_Pneuma.Visibility = Visibility.Visible;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Visible;
                    PneumoLeft.Opacity = PneumoRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                    scaleTransform.ScaleX = scaleTransform.ScaleY = 1 - scaleReduce * 7 / 7.0;
                    break;
                case 42:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 48://as 1 but without lungs
                    Breath1.Visibility = Visibility.Visible;
                    break;
                // Only the combined outline pair is left in these steps.
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 49:
                case 50:
                    break;
            }
        }

        /// <summary>
        /// Uses the stomach outline and stomach shapes like showStomachSteps, but the air column is
        /// the Overvent1 to Overvent14 series, one frame per step from 1 to 14. The stomach only
        /// grows to Stomach4 with OutlineStomach2. No lung shapes or transforms are touched.
        /// </summary>
        private void showOverventSteps(int step)
        {
            clearOutlines();
            // For OVERVENT, clearGraphics hides the Overvent series and Stomach1 to Stomach4, the
            // only stomach frames this renderer shows.
            clearGraphics(AnimationType.OVERVENT);
            switch (step)
            {
                // Step 0 shows the resting stomach without air, as setOutline does for this
                // condition.
                case 0:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    break;
                case 1:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent1.Visibility = System.Windows.Visibility.Visible;
                    break;
                case 2:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent2.Visibility = System.Windows.Visibility.Visible;
                    break;
                case 3:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent3.Visibility = System.Windows.Visibility.Visible;
                    break;
                case 4:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent4.Visibility = System.Windows.Visibility.Visible;
                    break;
                case 5:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent7.Visibility = Visibility.Visible;
                    break;
                case 8:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent8.Visibility = Visibility.Visible;
                    break;
                case 9:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent9.Visibility = Visibility.Visible;
                    break;
                case 10:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent10.Visibility = Visibility.Visible;
                    break;
                case 11:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent11.Visibility = Visibility.Visible;
                    break;
                // The stomach starts to grow at step 12, three steps later than in
                // showStomachSteps, while the air column keeps its own frame per step.
                case 12:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach2.Visibility = Visibility.Visible;
                    Overvent12.Visibility = Visibility.Visible;
                    break;
                case 13:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach3.Visibility = Visibility.Visible;
                    Overvent13.Visibility = Visibility.Visible;
                    break;
                // Steps 14, 15 and 35 share the peak frame, so the return begins from the peak at
                // 35. The stomach renderer starts its return one frame lower.
                case 14:
                case 15:
                case 35:
                    OutlineStomach2.Visibility = Visibility.Visible;
                    Stomach4.Visibility = Visibility.Visible;
                    Overvent14.Visibility = Visibility.Visible;
                    break;
                // Steps 36 to 48 reverse steps 13 down to 1, one frame each.
                case 36:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach3.Visibility = Visibility.Visible;
                    Overvent13.Visibility = Visibility.Visible;
                    break;
                case 37:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach2.Visibility = Visibility.Visible;
                    Overvent12.Visibility = Visibility.Visible;
                    break;
                case 38:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent11.Visibility = Visibility.Visible;
                    break;
                case 39:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent10.Visibility = Visibility.Visible;
                    break;
                case 40:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent9.Visibility = Visibility.Visible;
                    break;
                case 41:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent8.Visibility = Visibility.Visible;
                    break;
                case 42:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent2.Visibility = Visibility.Visible;
                    break;
                case 48:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    Overvent1.Visibility = Visibility.Visible;
                    break;
                // The resting stomach at 49 and 50 closes the cycle, matching step 0.
                case 49:
                case 50:
                    OutlineStomach1.Visibility = Visibility.Visible;
                    Stomach1.Visibility = Visibility.Visible;
                    break;
                // Steps 16 to 34 show nothing. clearOutlines hid the stomach outline and no case
                // here shows it again.
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                    break;
            }
        }

        /// <summary>
        /// Shows both lungs, each following its own level from 1 to 4, taken from useResistanceLeft
        /// and useResistanceRight. The air column stops at Breath7 from steps 7 to 41, while the
        /// LeftN and RightN shapes and each lung's opacity and scale show how far each side has
        /// filled; a higher level lags further behind. Example at step 14: level 1 shows Left7 at
        /// opacity 0.595 and scale about 0.786, level 4 shows Left4 at 0.235 and about 0.571.
        /// </summary>
        private void showResistanceSteps(int step)
        {
            double opacityReduce = 0.9;
            double scaleReduce = 0.5;
            // The plain outline is used, so at rest and during the gap this style looks like the
            // normal one.
            clearOutlines();
            Outline.Visibility = Visibility.Visible;
            clearGraphics(AnimationType.RESISTANCE);
            // clearGraphics has just put the shared LungTransform back on both lungs. Fresh
            // transforms replace it straight after, so each lung can scale independently; a new
            // pair is made on every call, starting at 0.5 like the smallest lung frame. This
            // renderer never writes the shared resource.
            ScaleTransform scaleTransformLeft = new ScaleTransform(0.5, 0.5);
            LungLeft.RenderTransform = scaleTransformLeft;
            ScaleTransform scaleTransformRight = new ScaleTransform(0.5, 0.5);
            LungRight.RenderTransform = scaleTransformRight;
            switch (step)
            {
                case 1:
                    Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                // All four levels give the same start frame: Left1 and Right1, opacity 0.1, scale
                // 0.5.
                case 8:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    // A level outside 1 to 4 matches no case. The lung is still made visible,
                    // keeps whatever Opacity it last had and the 0.5 scale of the new transform,
                    // and no LeftN shape is shown.
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 2:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 3:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 4:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 2:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 3:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 4:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                    }
                    break;
                // From here the levels split. Levels 1 and 2 advance to Left2 at scale about 0.536
                // (6.5/7), level 3 advances slightly less (6.7/7), and level 4 stays on Left1 at
                // opacity 1 - 0.9·19.5/20 = 0.1225.
                case 9:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.5 / 7.0;
                            break;
                        case 2:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.5 / 7.0;
                            break;
                        case 3:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.7 / 7.0;
                            break;
                        case 4:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19.5) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.9 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.5 / 7.0;
                            break;
                        case 2:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.5 / 7.0;
                            break;
                        case 3:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.7 / 7.0;
                            break;
                        case 4:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19.5) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.9 / 7.0;
                            break;
                    }
                    break;
                // Levels 1 and 2 reach Left3 at scale about 0.571, level 3 is one frame behind on
                // Left2, and level 4 moves only to Left2 at scale about 0.514.
                case 10:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                        case 2:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                        case 3:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18.5) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.4 / 7.0;
                            break;
                        case 4:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.8 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                        case 2:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                        case 3:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18.5) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.4 / 7.0;
                            break;
                        case 4:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.8 / 7.0;
                            break;
                    }
                    break;
                // Levels 1 and 2 stay together on Left4 at opacity 0.235; levels 3 and 4 trail on
                // Left3 and Left2.
                case 11:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5.5 / 7.0;
                            break;
                        case 2:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5.5 / 7.0;
                            break;
                        case 3:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.1 / 7.0;
                            break;
                        case 4:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18.5) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.6 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5.5 / 7.0;
                            break;
                        case 2:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5.5 / 7.0;
                            break;
                        case 3:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.1 / 7.0;
                            break;
                        case 4:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18.5) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.6 / 7.0;
                            break;
                    }
                    break;
                // Levels 1 and 2 first differ here: level 2 shows Left4 at opacity 0.28, against
                // level 1's Left5 at 0.325. Both use scale 1 - 0.5·5/7 ≈ 0.643.
                case 12:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left5.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 2:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 3:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5.8 / 7.0;
                            break;
                        case 4:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.4 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right5.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 2:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 3:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5.8 / 7.0;
                            break;
                        case 4:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.4 / 7.0;
                            break;
                    }
                    break;
                // Level 1 reaches Left6 at opacity 1 - 10.8/20 = 0.46 and scale about 0.714. Level
                // 4 is still on Left3.
                case 13:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left6.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 12) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 4 / 7.0;
                            break;
                        case 2:
                            Left5.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 14) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 4.5 / 7.0;
                            break;
                        case 3:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5.4 / 7.0;
                            break;
                        case 4:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 17.5) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.2 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right6.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 12) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 4 / 7.0;
                            break;
                        case 2:
                            Right5.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 14) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 4.5 / 7.0;
                            break;
                        case 3:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5.4 / 7.0;
                            break;
                        case 4:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 17.5) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.2 / 7.0;
                            break;
                    }
                    break;
                // Peak of the inflation, held for two steps. Level 1 reaches Left7 but never the
                // full opacity and scale of showNormalSteps; level 4 peaks at Left4, opacity
                // 0.235.
                case 14:
                case 15:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left7.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 9) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 3 / 7.0;
                            break;
                        case 2:
                            Left6.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 12) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 4 / 7.0;
                            break;
                        case 3:
                            Left5.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 4:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right7.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 9) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 3 / 7.0;
                            break;
                        case 2:
                            Right6.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 12) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 4 / 7.0;
                            break;
                        case 3:
                            Right5.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 4:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                    }
                    break;
                // The return path: 35 and 36 repeat step 13's values for each level, then 37 to 41
                // retrace 12 down to 8, ending on the common Left1 and Right1 frame.
                case 35:
                case 36:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left6.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 12) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 4 / 7.0;
                            break;
                        case 2:
                            Left5.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 14) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 4.5 / 7.0;
                            break;
                        case 3:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5.4 / 7.0;
                            break;
                        case 4:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 17.5) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.2 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right6.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 12) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 4 / 7.0;
                            break;
                        case 2:
                            Right5.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 14) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 4.5 / 7.0;
                            break;
                        case 3:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5.4 / 7.0;
                            break;
                        case 4:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 17.5) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.2 / 7.0;
                            break;
                    }
                    break;
                // Matches step 12 for every level, so level 2's earlier split from level 1 appears
                // here in reverse.
                case 37:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left5.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 2:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 3:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5.8 / 7.0;
                            break;
                        case 4:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.4 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right5.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 15) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 2:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 16) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5 / 7.0;
                            break;
                        case 3:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5.8 / 7.0;
                            break;
                        case 4:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.4 / 7.0;
                            break;
                    }
                    break;
                // Matches step 11. Levels 1 and 2 rejoin on Left4 and Right4.
                case 38:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5.5 / 7.0;
                            break;
                        case 2:
                            Left4.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 5.5 / 7.0;
                            break;
                        case 3:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.1 / 7.0;
                            break;
                        case 4:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18.5) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.6 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5.5 / 7.0;
                            break;
                        case 2:
                            Right4.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 17) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 5.5 / 7.0;
                            break;
                        case 3:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.1 / 7.0;
                            break;
                        case 4:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18.5) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.6 / 7.0;
                            break;
                    }
                    break;
                case 39:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                        case 2:
                            Left3.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                        case 3:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 18.5) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.4 / 7.0;
                            break;
                        case 4:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.8 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                        case 2:
                            Right3.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6 / 7.0;
                            break;
                        case 3:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 18.5) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.4 / 7.0;
                            break;
                        case 4:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.8 / 7.0;
                            break;
                    }
                    break;
                // Matches step 9. Level 4 is already back on Left1 one step before the others.
                case 40:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.5 / 7.0;
                            break;
                        case 2:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.5 / 7.0;
                            break;
                        case 3:
                            Left2.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.7 / 7.0;
                            break;
                        case 4:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 19.5) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 6.9 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.5 / 7.0;
                            break;
                        case 2:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.5 / 7.0;
                            break;
                        case 3:
                            Right2.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.7 / 7.0;
                            break;
                        case 4:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 19.5) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 6.9 / 7.0;
                            break;
                    }
                    break;
                // All levels end on the same frame as step 8: opacity 0.1 and scale 0.5.
                case 41:
                    Breath7.Visibility = Visibility.Visible;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Visible;
                    switch (useResistanceLeft)
                    {
                        case 1:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 2:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 3:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 4:
                            Left1.Visibility = Visibility.Visible;
                            LungLeft.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformLeft.ScaleX = scaleTransformLeft.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                    }
                    switch (useResistanceRight)
                    {
                        case 1:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 2:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 3:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                        case 4:
                            Right1.Visibility = Visibility.Visible;
                            LungRight.Opacity = (1.0 - (opacityReduce * 20) / 20.0);
                            scaleTransformRight.ScaleX = scaleTransformRight.ScaleY = 1 - scaleReduce * 7 / 7.0;
                            break;
                    }
                    break;
                // From 42 the lungs stay hidden and the air column empties from Breath7 to
                // Breath1, as in showNormalSteps.
                case 42:
                    Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    Breath2.Visibility = Visibility.Visible;
                    break;
                case 48://as 1 but without lungs
                    Breath1.Visibility = Visibility.Visible;
                    break;
                // Only the plain outline remains in these steps. The per-lung transforms made
                // above stay on the lungs until the next clearGraphics call.
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 49:
                case 50:
                    break;
            }
        }

        /// <summary>
        /// Hides every outline used by any renderer, plus Stomach1. setOutline and every show*Steps
        /// call it, so an outline left visible by a previous style is always cleared before the
        /// current one is shown.
        /// </summary>
        private void clearOutlines()
        {
            Outline.Visibility = Visibility.Hidden;
            Outline_PneumaLeft.Visibility = Visibility.Hidden;
            Outline_PneumaLeftOuter.Visibility = Visibility.Hidden;
            Outline_PneumaRight.Visibility = Visibility.Hidden;
            Outline_PneumaRightOuter.Visibility = Visibility.Hidden;
            OutlinePneuma.Visibility = Visibility.Hidden;
            OutlinePneuma_Outer.Visibility = Visibility.Hidden;
            OutlineStomach1.Visibility = Visibility.Hidden;
            OutlineStomach2.Visibility = Visibility.Hidden;
            OutlineStomach3.Visibility = Visibility.Hidden;
            OutlineStomach4.Visibility = Visibility.Hidden;
            OutlineStomach5.Visibility = Visibility.Hidden;
            Stomach1.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// First restores the shared LungTransform on both lungs, undoing the per-lung transforms
        /// that showResistanceSteps installs, then hides only the shapes of the given style. Shapes
        /// of other styles are left as they are, so each case has to list every shape its own
        /// renderer can show.
        /// </summary>
        private void clearGraphics(AnimationType type)
        {
            // The resource must be a ScaleTransform. Both lungs get the same instance, so one
            // scale write moves both.
            LungLeft.RenderTransform = LungRight.RenderTransform = (ScaleTransform)this.Resources["LungTransform"];
            switch (type)
            {
                // Besides hiding, this case pushes currentColorFill into all fourteen breath
                // brushes and both lung brushes. It is the only place the colour ramp computed in
                // showStep reaches the screen, and the existing brushes are changed in place.
                case AnimationType.NORMAL:
                    Breath1.Visibility = Visibility.Hidden;
                    Breath2.Visibility = Visibility.Hidden;
                    Breath3.Visibility = Visibility.Hidden;
                    Breath4.Visibility = Visibility.Hidden;
                    Breath5.Visibility = Visibility.Hidden;
                    Breath6.Visibility = Visibility.Hidden;
                    Breath7.Visibility = Visibility.Hidden;
                    Breath8.Visibility = Visibility.Hidden;
                    Breath9.Visibility = Visibility.Hidden;
                    Breath10.Visibility = Visibility.Hidden;
                    Breath11.Visibility = Visibility.Hidden;
                    Breath12.Visibility = Visibility.Hidden;
                    Breath13.Visibility = Visibility.Hidden;
                    Breath14.Visibility = Visibility.Hidden;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Hidden;
                    ((System.Windows.Media.SolidColorBrush)(Breath1.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath2.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath3.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath4.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath5.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath6.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath7.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath8.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath9.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath10.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath11.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath12.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath13.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(Breath14.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(LungLeft.Fill)).Color = currentColorFill;
                    ((System.Windows.Media.SolidColorBrush)(LungRight.Fill)).Color = currentColorFill;
                    break;
                // Breath5 onward are not hidden here, because the stomach renderer uses only
                // Breath1 to Breath4 from the shared column.
                case AnimationType.STOMACH:
                    Breath1.Visibility = Visibility.Hidden;
                    Breath2.Visibility = Visibility.Hidden;
                    Breath3.Visibility = Visibility.Hidden;
                    Breath4.Visibility = Visibility.Hidden;
                    BreathStomach1.Visibility = Visibility.Hidden;
                    BreathStomach2.Visibility = Visibility.Hidden;
                    BreathStomach3.Visibility = Visibility.Hidden;
                    BreathStomach4.Visibility = Visibility.Hidden;
                    BreathStomach5.Visibility = Visibility.Hidden;
                    BreathStomach6.Visibility = Visibility.Hidden;
                    BreathStomach7.Visibility = Visibility.Hidden;
                    BreathStomach8.Visibility = Visibility.Hidden;
                    BreathStomach9.Visibility = Visibility.Hidden;
                    BreathStomach10.Visibility = Visibility.Hidden;
                    Stomach1.Visibility = Visibility.Hidden;
                    Stomach2.Visibility = Visibility.Hidden;
                    Stomach3.Visibility = Visibility.Hidden;
                    Stomach4.Visibility = Visibility.Hidden;
                    Stomach5.Visibility = Visibility.Hidden;
                    Stomach6.Visibility = Visibility.Hidden;
                    Stomach7.Visibility = Visibility.Hidden;
                    break;
                // Hides LungRight but not LungLeft, matching the intubation renderer, which shows
                // only the right lung.
                case AnimationType.INTUBATION:
                    Breath1.Visibility = Visibility.Hidden;
                    Breath2.Visibility = Visibility.Hidden;
                    Breath3.Visibility = Visibility.Hidden;
                    Breath4.Visibility = Visibility.Hidden;
                    Breath5.Visibility = Visibility.Hidden;
                    Breath6.Visibility = Visibility.Hidden;
                    Breath7.Visibility = Visibility.Hidden;
                    Breath8_Intubation.Visibility = Visibility.Hidden;
                    Breath9_Intubation.Visibility = Visibility.Hidden;
                    Breath10_Intubation.Visibility = Visibility.Hidden;
                    Breath11_Intubation.Visibility = Visibility.Hidden;
                    Breath12_Intubation.Visibility = Visibility.Hidden;
                    Breath13_Intubation.Visibility = Visibility.Hidden;
                    Breath14_Intubation.Visibility = Visibility.Hidden;
                    LungRight.Visibility = Visibility.Hidden;
                    break;
                // Hides LungRight together with PneumoLeft, the pair this style draws in place of
                // two normal lungs.
                case AnimationType.PNEUMOTHORAX_LEFT:
                    Breath1.Visibility = Visibility.Hidden;
                    Breath2.Visibility = Visibility.Hidden;
                    Breath3.Visibility = Visibility.Hidden;
                    Breath4.Visibility = Visibility.Hidden;
                    Breath5.Visibility = Visibility.Hidden;
                    Breath6.Visibility = Visibility.Hidden;
                    Breath7.Visibility = Visibility.Hidden;
                    Breath8_PneumaLeft.Visibility = Visibility.Hidden;
                    Breath9_PneumaLeft.Visibility = Visibility.Hidden;
                    Breath10_PneumaLeft.Visibility = Visibility.Hidden;
                    Breath11_PneumaLeft.Visibility = Visibility.Hidden;
                    Breath12_PneumaLeft.Visibility = Visibility.Hidden;
                    Breath13_PneumaLeft.Visibility = Visibility.Hidden;
                    Breath14_PneumaLeft.Visibility = Visibility.Hidden;
                    LungRight.Visibility = PneumoLeft.Visibility = Visibility.Hidden;
                    break;
                // Mirror of the left case: LungLeft and PneumoRight are the pair this style draws.
                case AnimationType.PNEUMOTHORAX_RIGHT:
                    Breath1.Visibility = Visibility.Hidden;
                    Breath2.Visibility = Visibility.Hidden;
                    Breath3.Visibility = Visibility.Hidden;
                    Breath4.Visibility = Visibility.Hidden;
                    Breath5.Visibility = Visibility.Hidden;
                    Breath6.Visibility = Visibility.Hidden;
                    Breath7.Visibility = Visibility.Hidden;
                    Breath8_PneumaRight.Visibility = Visibility.Hidden;
                    Breath9_PneumaRight.Visibility = Visibility.Hidden;
                    Breath10_PneumaRight.Visibility = Visibility.Hidden;
                    Breath11_PneumaRight.Visibility = Visibility.Hidden;
                    Breath12_PneumaRight.Visibility = Visibility.Hidden;
                    Breath13_PneumaRight.Visibility = Visibility.Hidden;
                    Breath14_PneumaRight.Visibility = Visibility.Hidden;
                    LungLeft.Visibility = PneumoRight.Visibility = Visibility.Hidden;
                    break;
                // Only the two Pneumo shapes are hidden here, since this style draws no normal
                // lung.
                case AnimationType.PNEUMOTHORAX_BOTH:
                    Breath1.Visibility = Visibility.Hidden;
                    Breath2.Visibility = Visibility.Hidden;
                    Breath3.Visibility = Visibility.Hidden;
                    Breath4.Visibility = Visibility.Hidden;
                    Breath5.Visibility = Visibility.Hidden;
                    Breath6.Visibility = Visibility.Hidden;
                    Breath7.Visibility = Visibility.Hidden;
                    Breath8_Pneuma.Visibility = Visibility.Hidden;
                    Breath9_Pneuma.Visibility = Visibility.Hidden;
                    Breath10_Pneuma.Visibility = Visibility.Hidden;
                    Breath11_Pneuma.Visibility = Visibility.Hidden;
                    Breath12_Pneuma.Visibility = Visibility.Hidden;
                    Breath13_Pneuma.Visibility = Visibility.Hidden;
                    Breath14_Pneuma.Visibility = Visibility.Hidden;
                    PneumoLeft.Visibility = PneumoRight.Visibility = Visibility.Hidden;
                    break;
                // Only Stomach1 to Stomach4 are hidden, matching the largest stomach frame the
                // over-ventilation renderer uses. Breath shapes are not touched.
                case AnimationType.OVERVENT:
                    Overvent1.Visibility = Visibility.Hidden;
                    Overvent2.Visibility = Visibility.Hidden;
                    Overvent3.Visibility = Visibility.Hidden;
                    Overvent4.Visibility = Visibility.Hidden;
                    Overvent5.Visibility = Visibility.Hidden;
                    Overvent6.Visibility = Visibility.Hidden;
                    Overvent7.Visibility = Visibility.Hidden;
                    Overvent8.Visibility = Visibility.Hidden;
                    Overvent9.Visibility = Visibility.Hidden;
                    Overvent10.Visibility = Visibility.Hidden;
                    Overvent11.Visibility = Visibility.Hidden;
                    Overvent12.Visibility = Visibility.Hidden;
                    Overvent13.Visibility = Visibility.Hidden;
                    Overvent14.Visibility = Visibility.Hidden;
                    Stomach1.Visibility = Visibility.Hidden;
                    Stomach2.Visibility = Visibility.Hidden;
                    Stomach3.Visibility = Visibility.Hidden;
                    Stomach4.Visibility = Visibility.Hidden;
                    break;
                // Hides Left1 to Left7, Right1 to Right7 and both lungs. Breath8 onward are not
                // hidden because this style holds Breath7 as its last air frame.
                case AnimationType.RESISTANCE:
                    Breath1.Visibility = Visibility.Hidden;
                    Breath2.Visibility = Visibility.Hidden;
                    Breath3.Visibility = Visibility.Hidden;
                    Breath4.Visibility = Visibility.Hidden;
                    Breath5.Visibility = Visibility.Hidden;
                    Breath6.Visibility = Visibility.Hidden;
                    Breath7.Visibility = Visibility.Hidden;
                    Left1.Visibility = Visibility.Hidden;
                    Left2.Visibility = Visibility.Hidden;
                    Left3.Visibility = Visibility.Hidden;
                    Left4.Visibility = Visibility.Hidden;
                    Left5.Visibility = Visibility.Hidden;
                    Left6.Visibility = Visibility.Hidden;
                    Left7.Visibility = Visibility.Hidden;
                    Right1.Visibility = Visibility.Hidden;
                    Right2.Visibility = Visibility.Hidden;
                    Right3.Visibility = Visibility.Hidden;
                    Right4.Visibility = Visibility.Hidden;
                    Right5.Visibility = Visibility.Hidden;
                    Right6.Visibility = Visibility.Hidden;
                    Right7.Visibility = Visibility.Hidden;
                    LungLeft.Visibility = LungRight.Visibility = Visibility.Hidden;
                    break;
            }
        }
    }
}
