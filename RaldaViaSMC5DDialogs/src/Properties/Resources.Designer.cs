namespace RaldaVia.SMC5D.Properties
{
	using System.Drawing;
	using System.Globalization;
	using System.Resources;

	/// <summary>
	/// The images of the controller dialogs (RaldaVia.SMC5D.Properties.Resources.resx).
	/// </summary>
	internal class Resources
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new ResourceManager("RaldaVia.SMC5D.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static Bitmap MeasureZauto1
		{
			get { object obj = ResourceManager.GetObject("MeasureZauto1", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap autotool_changer_down
		{
			get { object obj = ResourceManager.GetObject("autotool_changer_down", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap autotool_changer_side
		{
			get { object obj = ResourceManager.GetObject("autotool_changer_side", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap clanping_on_24
		{
			get { object obj = ResourceManager.GetObject("clanping_on_24", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap cool_on24
		{
			get { object obj = ResourceManager.GetObject("cool_on24", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap hoodopen
		{
			get { object obj = ResourceManager.GetObject("hoodopen", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap ico_error_32
		{
			get { object obj = ResourceManager.GetObject("ico_error_32", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap ico_info_64
		{
			get { object obj = ResourceManager.GetObject("ico_info_64", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap klepsydra_anim_32
		{
			get { object obj = ResourceManager.GetObject("klepsydra_anim_32", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap laser_off
		{
			get { object obj = ResourceManager.GetObject("laser_off", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap laser_on
		{
			get { object obj = ResourceManager.GetObject("laser_on", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap laser_power
		{
			get { object obj = ResourceManager.GetObject("laser_power", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap measure_tool_small
		{
			get { object obj = ResourceManager.GetObject("measure_tool_small", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap measure_zero_small
		{
			get { object obj = ResourceManager.GetObject("measure_zero_small", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap measuretool2
		{
			get { object obj = ResourceManager.GetObject("measuretool2", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap not_aus
		{
			get { object obj = ResourceManager.GetObject("not_aus", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap off
		{
			get { object obj = ResourceManager.GetObject("off", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap ok32
		{
			get { object obj = ResourceManager.GetObject("ok32", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap ok321
		{
			get { object obj = ResourceManager.GetObject("ok321", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap on
		{
			get { object obj = ResourceManager.GetObject("on", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap reference_point
		{
			get { object obj = ResourceManager.GetObject("reference_point", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap scan_material_small
		{
			get { object obj = ResourceManager.GetObject("scan_material_small", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap scanarea24
		{
			get { object obj = ResourceManager.GetObject("scanarea24", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap scanner_offset
		{
			get { object obj = ResourceManager.GetObject("scanner_offset", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap secury_settings_off
		{
			get { object obj = ResourceManager.GetObject("secury_settings_off", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap secury_settings_on
		{
			get { object obj = ResourceManager.GetObject("secury_settings_on", resourceCulture); return ((Bitmap)(obj)); }
		}

		internal static Bitmap spin_on24
		{
			get { object obj = ResourceManager.GetObject("spin_on24", resourceCulture); return ((Bitmap)(obj)); }
		}
	}
}
