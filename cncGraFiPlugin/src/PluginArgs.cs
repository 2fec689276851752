/*
 * Gathers everything a plugin's Execute call receives into one object: connectors, two polygon
 * lists, the current tool, plugin directories, unit and factor values, an autostart flag, a
 * parameter string and machine info. Every property has a private setter, so only the constructor
 * assigns them and the plugin can only read them back.
 */
using System;
using System.Collections.Generic;
using RaldaVia.Utility.Formulary;
using RaldaVia.SMC5D.Basics;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.CNC.Info;

namespace cncGraF.iPlugin
{
    /// <summary>
    /// Klasse à Argumente à Aufruf des Plugin
    /// </summary>
    public class PluginArgs
    {
        public Connector Connector { get; private set; }
        /// <summary>
        /// Set from the constructor's last argument, not from its position next to Connector.
        /// </summary>
        public List<Connector> Slave { get; private set; }
        public PolygonList PolygonList { get; private set; }
        public PolygonList RadiusPolygonList { get; private set; }
        public int CurrentTool { get; private set; }
        public String PluginDir { get; private set; }
        public String PluginConfigDir { get; private set; }
        public double Unit { get; private set; }
        public PointD4D Factor { get; private set; }
        public bool Autostart { get; private set; }
        public String Parameter { get; private set; }
        public MachInfo MachInfo { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public PluginArgs(Connector aConnector, String aPluginDir, String aPluginConfigDir, PolygonList aPolygons,
                            PolygonList aRadiusPolygons, int aCurrentTool, double aUnit,
                            PointD4D aFactor, bool aAutostart, String aParameter,
                            MachInfo aMachInfo, List<Connector> aSlave)
        {
            // Each argument is stored exactly as passed, with no checks, so a null argument
            // reaches the plugin as a null property.
            this.Connector = aConnector;
            this.PluginDir = aPluginDir;
            this.PluginConfigDir = aPluginConfigDir;
            this.PolygonList = aPolygons;
            this.RadiusPolygonList = aRadiusPolygons;
            this.CurrentTool = aCurrentTool;
            this.Unit = aUnit;
            this.Factor = aFactor;
            this.Autostart = aAutostart;
            this.Parameter = aParameter;
            this.MachInfo = aMachInfo;
            this.Slave = aSlave;
        }
    }
}
