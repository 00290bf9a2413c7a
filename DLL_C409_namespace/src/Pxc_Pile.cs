/*
 * Extends Pile with single-row pile or wall geometry, such as length, thickness and radius.
 */
using Common_File1;

namespace DLL_C409_namespace
{
	public class Pxc_Pile : Pile
	{
		//单排桩（排墙）
		public double Area2;
		public double WallThickness;
		public double OuterRadius;
		public double Length2; //桩（墙）长度
		public double NominalDiameter;

		private double A_k;
		public Pxc_Pile()
		{
		}
		/// <summary>
		/// Sets only d, hou and Length2; the other fields stay 0.
		/// </summary>
		public Pxc_Pile(double d, double hou, double ll)
		{
			this.d = d;
			this.hou = hou;
			Length2 = ll;
		}
	}
}
