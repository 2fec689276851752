using System;
using System.Collections.Generic;

namespace cncGraF.iPlugin
{
    /// <summary>
    /// Klasse à Rückgabewert des Plugins
    /// </summary>
    public class PluginResult
    {
        public PluginResult()
        {
            // Created here so a module can add entries straight away; the setter is private, so
            // the host always receives this same dictionary instance.
            this.ResultData = new Dictionary<String, Object>();
        }

        /// <summary>
        /// PolygonList wurde im Plugin geändert
        /// </summary>
        public bool IsPolygonListChanged { get; set; }

        /// <summary>
        /// Ansicht im Hauptprogramm neu aufbauen
        /// </summary>
        public bool RefreshView { get; set; }

        /// <summary>
        /// Datei zum Laden im Hauptprogramm
        /// </summary>
        public String LoadFile { get; set; }

        /// <summary>
        /// Starte die Bearbeitung im Hauptprogramm / Datei muss vorher geladen werden!
        /// </summary>
        public bool StartJob { get; set; }

        /// <summary>
        /// zeige Dialog zum Setzen von Bearbeitungsparameter im Hauptprogramm, Parametersätze im Plugin werden geladen
        /// </summary>
        public bool ShowParameters { get; set; }

        /// <summary>
        /// Spezielle Verarbeitung im Programm
        /// </summary>
        public Dictionary<String, Object> ResultData { get; private set; }
    }
}
