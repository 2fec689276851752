/*
 * Pause options: two flags that are saved, and a position that XmlIgnore keeps out of XML.
 */
using System.Xml.Serialization;

using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Settings
{
    public class PauseSettings
    {
        /// <summary>
        /// Null until assigned, and excluded from XML, so it does not survive a save and load.
        /// </summary>
        private PointD4D myPosition;
        private bool myExaktPause = false;
        private bool myG00Pause = false;  // G00 ohne Pause ausführen

        [XmlIgnore]
        public PointD4D Position
        {
            get { return myPosition; }
            set { myPosition = value; }
        }

        public bool ExaktPause
        {
            get { return myExaktPause; }
            set { myExaktPause = value; }
        }

        public bool G00Pause
        {
            get
            {
                return myG00Pause;
            }
            set
            {
                this.myG00Pause = value;
            }
        }
    }
}
