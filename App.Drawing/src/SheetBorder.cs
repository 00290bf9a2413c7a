/*
 * Draws a sheet border as four DXF lines through a Dxf instance. DrawFrame maps a size code from
 * dxfin to a y extent B, an x extent A and a margin DXL, traces a closed rectangle from the start
 * point, then writes a size label there. An unmatched code leaves all three at zero, giving lines
 * of zero height and width -25.
 */
namespace App.Drawing
{
	/// <summary>
	/// 图框绘制类
	/// </summary>
	public class SheetBorder
	{
		private Dxf dxf = new Dxf();

		/// <summary>
		/// 绘制图框线和图标栏,SIZE类型,X起始横坐标,Y起始纵坐标
		/// </summary>
		public void DrawFrame(int SIZE,double X,double Y)
		{
			// A is the x extent and B the y extent; only FOUR sets A below B, so its frame is
			// taller than wide.
			double A=0.0;
			double B=0.0;
			double x1,y1,x2,y2,HTL;
			double DXL=0.0;

			x1 = X;
			y1 = Y;

			if ( SIZE == dxfin.ONE )
			{
				B = 594.0;
				A = 841.0;
				DXL = 10.0;
			}
			else if ( SIZE == dxfin.ONE_1 )
			{
				B = 594.0;
				A = 946.125;
				DXL = 10.0;
			}
			else if ( SIZE == dxfin.ONE_2 )
			{
				B = 594.0;
				A = 1051.25;
				DXL = 10.0;
			}
			else if ( SIZE == dxfin.TWO )
			{
				B = 420.0;
				A = 594.0;
				DXL = 10.0;
			}
			else if ( SIZE == dxfin.TWO_1 )
			{
				B = 420.0;
				A = 668.25;
				DXL = 10.0;
			}
			else if ( SIZE == dxfin.TWO_2 )
			{
				B = 420.0;
				A = 742.5;
				DXL = 10.0;
			}
			else if ( SIZE == dxfin.TWO_3 )
			{
				B = 420.0;
				A = 816.75;
				DXL = 10.0;
			}
			else if ( SIZE == dxfin.TWO_4 )
			{
				B = 420.0;
				A = 891;
				DXL = 10.0;
			}
			else if ( SIZE == dxfin.THREE )
			{
				B = 297;
				A = 420;
				DXL = 5.0;
			}
			else if ( SIZE == dxfin.THREE_1 )
			{
				B = 297.0;
				A = 525.0;
				DXL = 5.0;
			}
			else if ( SIZE == dxfin.THREE_2 )
			{
				B = 297.0;
				A = 630.0;
				DXL = 5.0;
			}
			else if ( SIZE == dxfin.FOUR )
			{
				B = 297.0;
				A = 210.0;
				DXL = 5.0;
			}


			// Traces up, right, down, left so the last line ends back at (X,Y); height is B-2*DXL
			// and width A-25-DXL, e.g. THREE gives 297-10=287 by 420-25-5=390.
			x2 = x1;
			y2 = y1;
			HTL = x2;
			dxf.line(x2,y2,HTL,y2+(B-2.0*DXL));
			x1 = HTL;
			y1 = y2+(B-2.0*DXL);
			HTL = x1+(A-25.0-DXL);
			y2 = y1;
			dxf.line(x1,y1,HTL,y2);
			x1 = HTL;
			y1 = y2;
			HTL = x1;
			y2 = y1-(B-2.0*DXL);
			dxf.line(x1,y1,HTL,y2);
			x1 = HTL;
			y1 = y2;
			HTL = x1-(A-25.0-DXL);
			y2 = y1;
			dxf.line(x1,y1,HTL,y2);
			
			// The label goes at the frame's lower-left start point; ONE_1, ONE_2, THREE_1 and
			// THREE_2 get no label.
			if (SIZE == dxfin.THREE)
			{
              dxf.text_l(X,Y,0.001,0,"3号图"); 
			}
			else if (SIZE == dxfin.FOUR)
			{
				dxf.text_l(X,Y,0.001,0,"4号图"); 
			}
			else if (SIZE == dxfin.ONE)
			{
              dxf.text_l(X,Y,0.001,0,"1号图");
			}
			else if (SIZE == dxfin.TWO)
			{
              dxf.text_l(X,Y,0.001,0,"2号图");
			}
			else if (SIZE == dxfin.TWO_1)
			{
              dxf.text_l(X,Y,0.001,0,"2号加长1/8图");
			}
			else if (SIZE == dxfin.TWO_2)
			{
              dxf.text_l(X,Y,0.001,0,"2号加长2/8图");
			}
			else if (SIZE == dxfin.TWO_3)
			{
              dxf.text_l(X,Y,0.001,0,"2号加长3/8图");
			}
			else if (SIZE == dxfin.TWO_4)
			{
              dxf.text_l(X,Y,0.001,0,"2号加长4/8图");
			}

		}

	}
}
