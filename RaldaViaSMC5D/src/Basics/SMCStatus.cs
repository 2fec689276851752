namespace RaldaVia.SMC5D.Basics {

	/// <summary>
	/// A closed enumeration of machine status values. This type not fully corresponds to the
	/// machines native status, as some values are never send from the machine itself.
	/// </summary>
    public enum SMCStatus
    {
		/// <summary>
		/// None is negative so it can never collide with a controller code; the library alone sets
		/// it.
		/// </summary>
		None = -1,			// kann nur innerhalb der Bibliothek gesetzt werden.
		/// <summary>
		/// Codes from the controller start at 1001 and are compared as plain integers, so these
		/// values must match the controller exactly.
		/// </summary>
		Ready = 1001,       //SMC_EXPORT DoDATA.Status == 1001
		Run = 1002,         //SMC_EXPORT DoDATA.Status == 1002
		/// <summary>
		/// The inline remark says 1003 actually means pause on the controller, while Pause (1004)
		/// is set only by the library.
		/// </summary>
		Abort = 1003,		// 1003 ist eigentlich Pause
		Pause = 1004,		// war bisher nicht definiert, da es nur in der Bibliothek gesetzt werden kann und nicht vom Pic32 kommt
		Error = 1005,
		NotFound = 1006,
		/// <summary>
		/// Codes 1007, 1009 and 1019 are not defined, so an unlisted integer cast to this enum
		/// keeps no named value.
		/// </summary>
		HoodIsOpen = 1008,
		AbortRefSwitchXOn = 1010,
		AbortRefSwitchYOn = 1011,
		AbortRefSwitchZOn = 1012,
		AbortRefSwitchZ2On = 1013,
		AbortOutOfXArea = 1014,
        AbortOutOfYArea = 1015,
        AbortOutOfZArea = 1016,
        AbortOutOfZ2Area = 1017,
		StopZAchieved = 1018,
		LicenseNotFound = 1020,
		Disabled = 1021,
		/// <summary>
		/// The nine emergency stops stand for distinct causes, mostly axis activity or range faults
		/// in scan mode, as the inline remarks list.
		/// </summary>
		EmergencyStop1 = 1022,	/* Dauerstop vorh. */
		EmergencyStop2 = 1023,	/* X-Achse aktiv im Scanmodus */
		EmergencyStop3 = 1024,  /* X-Achse out of range im Scanmodus */
		EmergencyStop4 = 1025,	/* Y-Achse aktiv im Scanmodus */
		EmergencyStop5 = 1026,	/* Y-Achse out of range im Scanmodus */
		EmergencyStop6 = 1027,	/* Z-Achse aktiv im Scanmodus */
		EmergencyStop7 = 1028,	/* Z-Achse out of range im Scanmodus */
		EmergencyStop8 = 1029,	/* FSKlemmeAuf/Zu in Nullstellung im Scanmodus */
		EmergencyStop9 = 1030,	/* LaserOn/LaserOf im Scanmodus */
    }
}
