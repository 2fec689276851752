/*
 * Lists the event codes sent with WM_POWERBROADCAST as public static fields, which means they can
 * be reassigned and can't be used as case labels.
 */
namespace RaldaVia.Utility.WMI
{
	public class POWERBROADCAST
	{
		public POWERBROADCAST()
		{
		}
		
		public static int PBT_APMQUERYSUSPEND = 0;
	    public static int PBT_APMQUERYSTANDBY = 1;
	    public static int PBT_APMQUERYSUSPENDFAILED = 2;
	    public static int PBT_APMQUERYSTANDBYFAILED = 3;

	    public static int PBT_APMSUSPEND = 4;
	    public static int PBT_APMSTANDBY = 5;
	    public static int PBT_APMRESUMECRITICAL = 6;
	    public static int PBT_APMRESUMESUSPEND = 7;
	    public static int PBT_APMRESUMESTANDBY = 8;

	    /// <summary>
	    /// This one is a flag rather than an event code, and it shares the value 1 with
	    /// PBT_APMQUERYSTANDBY, so it is checked against the other message parameter.
	    /// </summary>
	    public static int PBTF_APMRESUMEFROMFAILURE = 1;

	    public static int PBT_APMBATTERYLOW = 9;

	    public static int PBT_APMPOWERSTATUSCHANGE = 10;

	    public static int PBT_APMOEMEVENT = 11;

	    public static int PBT_APMRESUMEAUTOMATIC = 18;
	}
}
