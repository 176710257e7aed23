/*
 * Shows a panel of airway settings: three four-level indicators for right bronchus resistance,
 * left bronchus resistance and compliance, plus two text blocks that describe symptoms. Each
 * property setter stores its value and redraws at once, so no separate refresh call is needed. The
 * int properties redraw through updateGraphic and the double and bool properties through
 * updateTexts. The constructor builds the shared glow and brushes before the first draw, because
 * both update paths rely on them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace IxroRo
{
    /// <summary>
    /// Interaction logic for AirwayResistanceCompliance.xaml
    /// </summary>
    public partial class AirwayResistanceCompliance : UserControl
    {
        public AirwayResistanceCompliance()
        {
            InitializeComponent();

            // One glow effect and five brushes are shared by every segment, so they must exist
            // before the first updateGraphic call reads them.
            glowEffect = new OuterGlowBitmapEffect();
            glowEffect.GlowSize = 1.88976;
            glowEffect.GlowColor = Color.FromArgb(255, 255, 255, 0);
            glowEffect.Noise = 0.0999985;

            colorGrey = new SolidColorBrush(Color.FromArgb(0xff,44,43,43));
            color1 = new SolidColorBrush(Color.FromArgb(0xff, 216, 216, 216));
            color2 = new SolidColorBrush(Color.FromArgb(0xff, 250, 186, 101));
            color3 = new SolidColorBrush(Color.FromArgb(0xff, 252, 126, 5));
            color4 = new SolidColorBrush(Color.FromArgb(0xff, 255, 0, 0));

            // Update graphics ignoring connections upon startup
            updateGraphic();
            // With the default fields, this first draw lights RZero and LZero with color1 and
            // ComplianceNeg3 with color4. Both texts stay empty, because obstruction and
            // resistance are 0 and no symptom flag is set.
            updateTexts();
        }


        /// <summary>
        /// For each indicator, the segment whose level matches the value (1 to 4) gets that level's
        /// brush and the glow, and every other segment turns grey with no effect. A value outside 1
        /// to 4, such as 0 or 5, leaves all four segments grey. The compliance segments run in
        /// reverse, so level 1 lights ComplianceZero and level 4 lights ComplianceNeg3.
        /// </summary>
        private void updateGraphic()
        {
            // Update right bronchus resistance graphic
            ResistanceRZero.Fill = ResistanceRight == 1 ? color1 : colorGrey;
            ResistanceRZero.BitmapEffect = ResistanceRight == 1 ? glowEffect : null;
            ResistanceRPlus1.Fill = ResistanceRight == 2 ? color2 : colorGrey;
            ResistanceRPlus1.BitmapEffect = ResistanceRight == 2 ? glowEffect : null;
            ResistanceRPlus2.Fill = ResistanceRight == 3 ? color3 : colorGrey;
            ResistanceRPlus2.BitmapEffect = ResistanceRight == 3 ? glowEffect : null;
            ResistanceRPlus3.Fill = ResistanceRight == 4 ? color4 : colorGrey;
            ResistanceRPlus3.BitmapEffect = ResistanceRight == 4 ? glowEffect : null;

            // Update left bronchus resistance graphic
            ResistanceLZero.Fill = ResistanceLeft == 1 ? color1 : colorGrey;
            ResistanceLZero.BitmapEffect = ResistanceLeft == 1 ? glowEffect : null;
            ResistanceLPlus1.Fill = ResistanceLeft == 2 ? color2 : colorGrey;
            ResistanceLPlus1.BitmapEffect = ResistanceLeft == 2 ? glowEffect : null;
            ResistanceLPlus2.Fill = ResistanceLeft == 3 ? color3 : colorGrey;
            ResistanceLPlus2.BitmapEffect = ResistanceLeft == 3 ? glowEffect : null;
            ResistanceLPlus3.Fill = ResistanceLeft == 4 ? color4 : colorGrey;
            ResistanceLPlus3.BitmapEffect = ResistanceLeft == 4 ? glowEffect : null;

            // Update compliance graphic
            ComplianceNeg3.Fill = Compliance == 4 ? color4 : colorGrey;
            ComplianceNeg3.BitmapEffect = Compliance == 4 ? glowEffect : null;
            ComplianceNeg2.Fill = Compliance == 3 ? color3 : colorGrey;
            ComplianceNeg2.BitmapEffect = Compliance == 3 ? glowEffect : null;
            ComplianceNeg1.Fill = Compliance == 2 ? color2 : colorGrey;
            ComplianceNeg1.BitmapEffect = Compliance == 2 ? glowEffect : null;
            ComplianceZero.Fill = Compliance == 1 ? color1 : colorGrey;
            ComplianceZero.BitmapEffect = Compliance == 1 ? glowEffect : null;
        }

        /// <summary>
        /// Both text blocks are rebuilt from scratch on every call, so the result does not depend
        /// on the order in which the setters ran.
        /// </summary>
        private void updateTexts()
        {
            // Update symptom texts
            List<string> symptomsList = new List<string>();

            // Check resistance
            SymptomTextFirst.Text = "";
            // An obstruction below 0.25 writes no line. For example, 0.5 gives "High", 0.8 gives
            // "Very high", and 0.999 or more gives "Maximal".
            if (Obstruction >= 0.25)
            {
                SymptomTextFirst.Text = "Upper airway obstruction: ";
                if (Obstruction < 0.65)
                    SymptomTextFirst.Text += "High";
                else if (Obstruction < 0.999)
                    SymptomTextFirst.Text += "Very high";
                else
                    SymptomTextFirst.Text += "Maximal";
            }
            // The thresholds are 0.1, 0.5 and 0.999, so 0.3 gives "High". The leading newline is
            // appended whether or not the obstruction line was written.
            if (Resistance >= 0.1)
            {
                SymptomTextFirst.Text += "\nLower airway resistance: ";
                if (Resistance < 0.5)
                    SymptomTextFirst.Text += "High";
                else if (Resistance < 0.999)
                    SymptomTextFirst.Text += "Very high";
                else
                    SymptomTextFirst.Text += "Maximal";
            }

            // Any additional symptoms
            SymptomTextLast.Text = "";
            // Symptoms are collected in this fixed order, and that order is the order in which
            // they appear in the text.
            if (Bronchospasm)
                symptomsList.Add("bronchospasm");
            if (Pneumothorax)
                symptomsList.Add("pneumothorax");
            if (Laryngospasm)
                symptomsList.Add("laryngospasm");
            if (Pharyngeal)
                symptomsList.Add("pharyngeal obstruction");
            if (TongueEdema)
                symptomsList.Add("tongue edema");
            if (DecreasedCervicalMotion)
                symptomsList.Add("decreased cervical motion");
            if (Trismus)
                symptomsList.Add("trismus");

            // Joining example: bronchospasm, laryngospasm and trismus give "Bronchospasm,
            // laryngospasm and trismus". A single symptom is only capitalised, and an empty list
            // leaves the text empty. Because i == 0 is checked first, two symptoms give "X and Y".
            for (int i = 0; i < symptomsList.Count; i++)
            {
                if (i == 0) // Capital first letter
                    SymptomTextLast.Text += char.ToUpper(symptomsList[i][0]).ToString() + symptomsList[i].Substring(1);
                else if (i == symptomsList.Count - 1) // Last symptom
                    SymptomTextLast.Text += " and " + symptomsList[i];
                else
                    SymptomTextLast.Text += ", " + symptomsList[i];
            }
        }

        ///============ GENERAL ============
        private OuterGlowBitmapEffect glowEffect;
        /// <summary>
        /// color1 to color4 belong to levels 1 to 4 in that order, and colorGrey marks unlit
        /// segments.
        /// </summary>
        private SolidColorBrush colorGrey, color1, color2, color3, color4;

        /// ============ PUBLIC PROPERTIES ============
        public int ResistanceLeft
        {
            get { return resLeft; }
            // The value is stored without any range check, and the graphic is redrawn immediately.
            set { resLeft = value; updateGraphic(); }
        }
        public int ResistanceRight
        {
            get { return resRight; }
            set { resRight = value; updateGraphic(); }
        }
        public int Compliance
        {
            get { return compl; }
            set { compl = value; updateGraphic(); }
        }
        // Text items for observed symptoms
        public double Obstruction
        {
            get { return obstruction; }
            // Setting several text properties in a row rebuilds both texts once per setter.
            set { obstruction = value; updateTexts(); }
        }
        public double Resistance
        {
            get { return resistance; }
            set { resistance = value; updateTexts(); }
        }
        public bool Bronchospasm
        {
            get { return bronchospasm; }
            set { bronchospasm = value; updateTexts(); }
        }
        public bool Pneumothorax
        {
            get { return pneumothorax; }
            set { pneumothorax = value; updateTexts(); }
        }
        public bool Laryngospasm
        {
            get { return laryngospasm; }
            set { laryngospasm = value; updateTexts(); }
        }
        public bool Pharyngeal
        {
            get { return pharyngeal; }
            set { pharyngeal = value; updateTexts(); }
        }
        public bool TongueEdema
        {
            get { return tongueEdema; }
            set { tongueEdema = value; updateTexts(); }
        }
        public bool DecreasedCervicalMotion
        {
            get { return decreasedCervicalMotion; }
            set { decreasedCervicalMotion = value; updateTexts(); }
        }
        public bool Trismus
        {
            get { return trismus; }
            set { trismus = value; updateTexts(); }
        }


        // ============ PRIVATE DATA ============
        private int resLeft = 1, resRight = 1, compl = 4;
        /// <summary>
        /// The defaults give no obstruction, no resistance and no symptoms, so the texts start
        /// empty.
        /// </summary>
        private double obstruction = 0, resistance = 0;
        private bool bronchospasm = false, pneumothorax = false, laryngospasm = false, pharyngeal = false,
            tongueEdema = false, decreasedCervicalMotion = false, trismus = false;
    }
}
