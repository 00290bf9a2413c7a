/*
 * Holds the input values for one soil layer as plain get/set properties over private fields, with
 * no checks and no derived values. The constructor fills seven of them. Soil type, LayerIndex,
 * Psisi and Psip keep their default values until the caller sets them afterwards.
 */
using Common_File1;
namespace DLL_C409_namespace
{
    public class CSsoilLayer
    {
		private SoilType _tulei;
		private double _gama;
		private double _high;
		private double _hy;
		private double _m;
		private double _qsik;
		private double _qpk;
		private double _hi;
		private double _lamda;
		private double _psisi;
		private double _psip;
		public SoilType Tulei
		{
			get
			{
				return this._tulei;
			}
			set
			{
				this._tulei = value;
			}
		}
		public double Gama
		{
			get
			{
				return this._gama;
			}
			set
			{
				this._gama = value;
			}
		}
		public double High
		{
			get
			{
				return this._high;
			}
			set
			{
				this._high = value;
			}
		}
		public double Hydraulic
		{
			get
			{
				return this._hy;
			}
			set
			{
				this._hy = value;
			}
		}
		public double Coefficient
		{
			get
			{
				return this._m;
			}
			set
			{
				this._m = value;
			}
		}
		public double SideFrictionResistance
		{
			get
			{
				return this._qsik;
			}
			set
			{
				this._qsik = value;
			}
		}
		public double TipResistance
		{
			get
			{
				return this._qpk;
			}
			set
			{
				this._qpk = value;
			}
		}
		/// <summary>
		/// Stored as a double, not an integer, and the constructor does not set it, so it stays 0
		/// until assigned.
		/// </summary>
		public double LayerIndex
		{
			get
			{
				return this._hi;
			}
			set
			{
				this._hi = value;
			}
		}
		public double Lamda
		{
			get
			{
				return this._lamda;
			}
			set
			{
				this._lamda = value;
			}
		}
		public double Psisi
		{
			get
			{
				return this._psisi;
			}
			set
			{
				this._psisi = value;
			}
		}

		public double Psip
		{
			get
			{
				return this._psip;
			}
			set
			{
				this._psip = value;
			}
		}
		/// <summary>
		/// Arguments map by position: hy goes to Hydraulic, m to Coefficient, qsik to
		/// SideFrictionResistance and qpk to TipResistance. Assigning through the properties means
		/// any rule later added to a setter also applies here.
		/// </summary>
		public CSsoilLayer(double gama, double high, double hy, double m, double qsik, double qpk, double lamda)
		{
			this.Gama = gama;
			this.High = high;
			this.Hydraulic = hy;
			this.Coefficient = m;
			this.SideFrictionResistance = qsik;
			this.TipResistance = qpk;
			this.Lamda = lamda;
		}

	}
}
