/*
 * Each read builds a new Bitmap from the embedded image kuba_arrow_button_set_1.png.
 */
using System.Drawing;

namespace HR_Sysytem.Properties
{
	internal class Resources
	{
		internal static Bitmap kuba_arrow_button_set_1
		{
			get
			{
				return new Bitmap(typeof(Resources), "kuba_arrow_button_set_1.png");
			}
		}
	}
}
