/*
 * Holds a list of G53/G59 offset entries and a switch. SearchG53G59Values picks the offset for an
 * index, and GetGCodeX and GetGCodeY return that result, so call them after the search.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using RaldaVia.Utility.Formulary;
using RaldaVia.SMC5D.Settings;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.View.Extras {
    public class CuttecSettings {
        private List<DinG53G59> myDinG53G59 = new List<DinG53G59>();

        private double myX;
        private double myY;
        private bool myDisableG53G59;

        /// <summary>
        /// Resets both values to 0. With the switch set, it keeps the last entry whose StartIndex
        /// is at or below aIndex and stops at the first later entry after a match. Example: starts
        /// 0, 10 and 20 with index 15 pick the entry at 10.
        /// </summary>
        public void SearchG53G59Values(int aIndex) {
            myX = 0;
            myY = 0;

            if (DisableG53G59) {
                bool tRight = false;

                for (int i = 0; i < G53G59.Count; i++) {
                    if (G53G59[i].StartIndex <= aIndex) {
                        myX = G53G59[i].G53G59.X;
                        myY = G53G59[i].G53G59.Y;
                        tRight = true;

                    } else if (tRight)
                        return;

                }
            }
        }
        public double GetGCodeX() {
            return myX;
        }

        public double GetGCodeY() {
            return myY;
        }

        public bool DisableG53G59 {
            set {
                myDisableG53G59 = value;
            }
            get {
                return myDisableG53G59;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this list out of XmlSerializer output, while the switch above is
        /// serialized.
        /// </summary>
        [XmlIgnore]
        public List<DinG53G59> G53G59 {
            get {
                return myDinG53G59;
            }
            set {
                myDinG53G59 = value;
            }
        }
    }
}
