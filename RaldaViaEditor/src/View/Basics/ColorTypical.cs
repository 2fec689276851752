/*
 * Tests whether the assigned tool's T number appears in a list of byte values. It remembers the
 * last match so that repeated checks for the same tool skip the scan.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using RaldaVia.Utility.Formulary;
using RaldaVia.SMC5D.Settings;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.View.Basics {
    public class ColorTypical {
        public ColorTypical() { }

        private ToolProperty myToolProperty;
        public ToolProperty ToolProperty {
            set {
                myToolProperty = value;
            }
            get {
                return myToolProperty;
            }
        }

        /// <summary>
        /// IsTxxColorTypical unboxes the entries as byte, so an element of any other type throws
        /// InvalidCastException there.
        /// </summary>
        private System.Collections.ArrayList myTxxColorTypicalList = new System.Collections.ArrayList();
        public System.Collections.ArrayList TxxColorTypicalList {
            get {
                return myTxxColorTypicalList;
            }
        }
        byte myTxxColorTypical = 254;

        /// <summary>
        /// Call this whenever the list changes, because a remembered match still returns true after
        /// its value has been removed from the list.
        /// </summary>
        public void Clear() {
            myTxxColorTypicalList.Clear();
            myTxxColorTypical = 254;
        }

        public bool IsTxxColorTypical() {
            if (myTxxColorTypical == myToolProperty.T)
                return true;

            foreach (byte iValue in myTxxColorTypicalList) {
                if (myToolProperty.T == iValue) {
                    myTxxColorTypical = iValue;
                    return true;
                }
            }
            return false;
        }
    }
}
