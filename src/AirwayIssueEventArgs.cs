/*
 * Defines three event-argument payloads, each carrying only double values: one for eight airway
 * conditions, two of them per side; one for left and right compliance and resistance; one for an
 * obstruction paired with a resistance. Each constructor copies its arguments into public readonly
 * fields, so a payload cannot change after it is built.
 */
using System;

namespace IxroRo
{
    public class AirwayIssueEventArgs : EventArgs
    {
        public readonly double pneumoLeft;
        public readonly double pneumoRight;
        public readonly double laryngospasm;
        public readonly double pharyngeal;
        public readonly double tongueEdema;
        public readonly double cervical;
        public readonly double trismus;
        public readonly double fbao;

        /// <summary>
        /// Every parameter is a double, so swapping two arguments still compiles; callers must keep
        /// this order, which matches the fields.
        /// </summary>
        public AirwayIssueEventArgs(double pneumoLeft,double pneumoRight,
            double laryng,double pharyng,double tongue,
            double cervical,double trismus,double fbao)
        {
            this.pneumoLeft = pneumoLeft;
            this.pneumoRight = pneumoRight;
            this.laryngospasm = laryng;
            this.pharyngeal = pharyng;
            this.tongueEdema = tongue;
            this.cervical = cervical;
            this.trismus = trismus;
            this.fbao = fbao;
        }
    }

    public class ResistanceComplianceEventArgs : EventArgs
    {
        public readonly double complianceLeft;
        public readonly double complianceRight;
        public readonly double resistanceLeft;
        public readonly double resistanceRight;

        /// <summary>
        /// The order is both compliances, then both resistances, unlike a per-side grouping.
        /// </summary>
        public ResistanceComplianceEventArgs(double compLeft,double compRight,double resistLeft,double resistRight)
        {
            this.complianceLeft = compLeft;
            this.complianceRight = compRight;
            this.resistanceLeft = resistLeft;
            this.resistanceRight = resistRight;
        }
    }

    public class ObstructionResistanceEventArgs : EventArgs
    {
        public readonly double obstruction;
        public readonly double resistance;
        /// <summary>
        /// Obstruction comes first, then resistance.
        /// </summary>
        public ObstructionResistanceEventArgs(double obstruction, double resistance)
        {
            this.obstruction = obstruction;
            this.resistance = resistance;
        }
    }
}
