/*
 * Draws and hit-tests one interactive MICAPS line symbol whose geographic points are held in the
 * inherited data field, choosing the style from GlobalMicapsID. Selected projects each segment to
 * screen pixels and, when the selection changes, flips the selected flag and redraws through Draw,
 * which projects points to memory pixels and strokes polylines, closed areas, a labelled line or a
 * front. Fronts go through DrawSymbolFC, which first fills the shared bez_p and bez_i with the
 * visible projected points. find_pos, the two fill helpers and DrawBaseLine read that state, so
 * they are only valid after that step. SaveMicaps14 writes the raw points as text.
 */
using System;
using System.Drawing;
namespace renvofen.micaps3
{
	/// <summary>
	/// 名称：LineSymbol
	/// 功能：绘制曲线并进行交互操作, 通过MICAPS ID标识区别不同的绘制方式
	/// </summary>
	public class C_LineSymbol : C_InteractiveSymbol_Base
	{	
		/// <summary>
		/// Projected memory-pixel points of the curve, packed so only points inside the projection
		/// are kept; filled by DrawSymbolFC and read by find_pos, the fill helpers and
		/// DrawBaseLine.
		/// </summary>
		private PointF[] bez_p;
		/// <summary>
		/// Index of the last valid entry in bez_p, so bez_i+1 points are usable; it starts at the
		/// point count minus one and drops by one per point outside the projection.
		/// </summary>
		private int bez_i;

		public C_LineSymbol()
		{
		}


		~C_LineSymbol()
		{
		}

		public override bool Selected(Graphics canvas, float lon, float lat, float x, float y)
		{
			float ux1=0,uy1=0,ux2=0,uy2=0;

			// Only the listed IDs take part in hit-testing; any other ID is never selected.
			switch (this.GlobalMicapsID)
			{
					//===========交互式温度图===========
				case "RENVOFEN_MICAPS3_INTERACTIVE_WenDu":
					break;

				case "RENVOFEN_MICAPS3_INTERACTIVE_NuanFeng":
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_GuQiuFeng":
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_JingZhiFeng":
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_LengFeng":
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_12":
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_24":
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_CaoXian":
					break;
				default:
					return false;
			}
			int bx,by;
			PointF [] pts=(PointF [])this.data;
			int nCount=0;
			for(int i=0;i<pts.Length-1;i++)	
			{		
				map.ScrTY(pts[i].X,pts[i].Y,ref ux1,ref uy1);
				map.ScrTY(pts[i+1].X,pts[i+1].Y,ref ux2,ref uy2);			
				bx=map.ScrLeftBlank;
				by=map.ScrTopBlank;
				// Adds the map's left and top blank margins so the segment ends are in the same
				// frame as x and y.
				ux1+=bx;
				uy1+=by;
				ux2+=bx;
				uy2+=by;
				float Dis;
				float px;
				float lxy;
				
				// Dis is the perpendicular distance from (x,y) to the line through the segment,
				// halved, so with the limit of 5 a click just under 10 pixels off the line still
				// hits; px is the click's projection along the segment from its first end.
				// Example: segment (0,0)-(10,0), click (4,8): Dis = |4*0-8*10|/10/2 = 4 and px =
				// 4, inside 0..10, so it hits.
				Dis=(float)Math.Abs(((x-ux1)*(uy2-uy1)-(y-uy1)*(ux2-ux1))/Math.Sqrt((ux2-ux1)*(ux2-ux1)+(uy2-uy1)*(uy2-uy1))/2);
				px=(float)((x-ux1)*(ux2-ux1)+(y-uy1)*(uy2-uy1))/(float)Math.Sqrt((ux2-ux1)*(ux2-ux1)+(uy2-uy1)*(uy2-uy1));
				lxy=(float)Math.Sqrt((ux2-ux1)*(ux2-ux1)+(uy2-uy1)*(uy2-uy1));
				// Requiring px strictly between 0 and the segment length keeps clicks beyond
				// either end, or exactly over an end point, from counting for that segment.
				if(px>0&&px<lxy&&Dis<5)//5为灵敏度
				{
					// Redraws and shows the map only when the state changes, so repeated hits on a
					// selected line do no drawing.
					if(!selected)
					{
						selected=true;
						Draw(canvas,true);
						map.Show();
					}
					return true;
				}
				nCount++;
			}
			// nCount equals the segment count whenever the loop ends without a hit, so any miss
			// deselects; with no points the test fails and the state stays.
			if(nCount==pts.Length-1)
			{
				if(selected)
				{
					selected=false;
					Draw(canvas,true);
					map.Show();
				}
			}
			return false;
		}

		/// <summary>
		/// MICAPS3 绘制曲线的绘制和交互操作
		/// </summary>
		/// <param name="g">画布</param>
		/// <param name="onMem">绘制在内存或屏幕</param>
		public override void Draw(Graphics g,bool onMem)
		{
			float ex=0,ey=0,tx=0,ty=0;
			//设置变换矩阵使绘制在屏幕区域适当位置
			System.Drawing.Drawing2D.Matrix mx=new System.Drawing.Drawing2D.Matrix();			
			// On screen the canvas is shifted by the map's offsets; in memory points are drawn
			// unshifted.
			if(!onMem)
			{
				mx.Translate(-map.ShiftX,-map.ShiftY);
				g.Transform=mx;
			}

			PointF[] pts=(PointF[])this.data;			
			int count=pts.Length;//最大数据缓冲区

			// Each branch picks its colour from selected, so a change of selection shows only
			// after a redraw.
			Pen pen=new Pen(Color.Red);
			int z;
			switch (this.GlobalMicapsID)
			{
				case "RENVOFEN_MICAPS3_INTERACTIVE_CaoXian":
					pen.Width=2;
					if(selected)
					pen.Color=Color.Green;
					else
					pen.Color=Color.Brown;
					z=0;
					while(z<count-1)
					{				
						//转换成内存中的象素点
						map.MemTY(pts[z].X,pts[z].Y,ref ex,ref ey);				
						map.MemTY(pts[z+1].X,pts[z+1].Y,ref tx,ref ty);				
						g.DrawLine(pen,ex,ey,tx,ty);
						z++;
					}
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_12":
					pen.Width=2;
					if(selected)
					pen.Color=Color.LightSeaGreen;
					else
					pen.Color=Color.LightPink;
					// Every point is projected, in range or not.
					PointF[] area12Pts=new PointF[count];
					for(z=0;z<count;z++)
					{
						map.MemTY(pts[z].X,pts[z].Y,ref tx,ref ty);
						area12Pts[z].X=tx;
						area12Pts[z].Y=ty;
					}
					// The closed polygon joins the last point back to the first, so the area is
					// drawn as a closed outline.
					g.DrawPolygon(pen,area12Pts);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_24":
					pen.Width=2;
					if(selected)
					pen.Color=Color.MediumPurple;
					else
					pen.Color=Color.Magenta;
					PointF[] area24Pts=new PointF[count];
					for(z=0;z<count;z++)
					{
						map.MemTY(pts[z].X,pts[z].Y,ref tx,ref ty);
						area24Pts[z].X=tx;
						area24Pts[z].Y=ty;
					}
					g.DrawPolygon(pen,area24Pts);
					break;
					//===========交互式温度图===========
				case "RENVOFEN_MICAPS3_INTERACTIVE_WenDu":
					pen.Width=2;
					if(selected)
					pen.Color=Color.Green;
					else
					pen.Color=Color.Red;
					z=0;
					while(z<count-1)
					{				
						//转换成内存中的象素点
						map.MemTY(pts[z].X,pts[z].Y,ref ex,ref ey);				
						map.MemTY(pts[z+1].X,pts[z+1].Y,ref tx,ref ty);				
						g.DrawLine(pen,ex,ey,tx,ty);
						// On the last segment tx,ty hold the final point, so the fixed label is
						// written at the line's end.
						if(z==count-2)
							using(Font font=new Font("宋体",10))
							using(SolidBrush brush=new SolidBrush(pen.Color))
								g.DrawString("35℃",font,brush,tx,ty);
						z++;
					}
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_NuanFeng":
					pen.Width=2;
					// Selected fronts draw in green with flag 1; unselected ones pass flag 0 so
					// DrawSymbolFC may use its own colour for part of the symbol. bSel is false
					// here, so the symbols are always drawn.
					if(selected)
					DrawSymbolFC(g,11,pts,Color.Green,false,1);
					else
					DrawSymbolFC(g,11,pts,Color.Red,false,0);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_GuQiuFeng":
					pen.Width = 2;
					if(selected)
					  DrawSymbolFC(g,18,pts,Color.Green,false,1);		
					else
					  DrawSymbolFC(g,18,pts,Color.Purple,false,0);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_JingZhiFeng":
					pen.Width = 2;
					if(selected)
					  DrawSymbolFC(g,15,pts,Color.Green,false,1);
					else
						DrawSymbolFC(g,15,pts,Color.Blue,false,0);						
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_LengFeng":
					pen.Width=2;
					if(selected)
						DrawSymbolFC(g,13,pts,Color.Green,false,1);
					else						
						DrawSymbolFC(g,13,pts,Color.Blue,false,0);
					break;
				default:
					break;
			}

			pen.Dispose();

			//恢复变换矩阵
			if(!onMem)
			{
				// Translating the same matrix back by the offsets returns it to identity before it
				// is reassigned, leaving the canvas untransformed.
				mx.Translate(map.ShiftX,map.ShiftY);
				g.Transform=mx;
			}			
			mx.Dispose();
		}

		public override void SaveMicaps14(System.IO.StreamWriter sw)
		{
			// One fixed header line, then one "X Y 0" line per point in data order, with a zero
			// third column.
			sw.WriteLine("由线条符号写入此行");
			PointF [] pts=(PointF [])this.data;			
			for(int z=0;z<pts.Length;z++)
			{
				sw.WriteLine("{0} {1} {2}"
					,pts[z].X,pts[z].Y,0);
			}
		}
		public override void MoveTo()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override void SaveXml(System.IO.StreamWriter sw)
		{
			throw new Exception("The method or operation is not implemented.");
		}	

		//=========绘制MICAPS 气象 符号起始========
		private double sqr(double x)
		{			
			return x*x;
		}
		//计算两个点之间的距离
		private float distance(PointF p1, PointF p2)
		{
			float d;
			d=(float)Math.Sqrt(sqr(p1.X-p2.X)+sqr(p1.Y-p2.Y));
			return d;
		}
		//第inter_len象素距离，一个象素设为一个单位，第pos个曲线点，在曲线直线包围区
		private int find_pos(float inter_len, out PointF ptr1)
		{
			// Finds the point inter_len pixels along bez_p from its start and returns the index of
			// the segment it lies on; past the end it returns bez_i and the last point. Example:
			// points (0,0),(10,0),(20,0) and inter_len 15: the walk passes dist 10 then 20, steps
			// back to segment 1, keeps 10-(20-15)=5 into it and returns (15,0) with index 1.
			int pos;
			float dist=0;
			pos=0;

			ptr1=new PointF();
			while(dist<inter_len)
			{
				if(pos==bez_i)
				{
					ptr1.X=bez_p[bez_i].X;
					ptr1.Y=bez_p[bez_i].Y;
					return pos;
				}
				dist+=distance(bez_p[pos],bez_p[pos+1]);
				pos++;
			}			
			// The loop overshoots by one segment, so pos is stepped back and dist becomes the
			// distance still to go inside segment pos.
			pos--;
			dist=distance(bez_p[pos],bez_p[pos+1])-(dist-inter_len);
			// The Y difference is taken upside down for Atan2 and subtracted again below; the two
			// cancel for y-down pixels and place the point on the segment.
			double angle=Math.Atan2(bez_p[pos].Y-bez_p[pos+1].Y,bez_p[pos+1].X-bez_p[pos].X);
			ptr1=new PointF();
			ptr1.X=bez_p[pos].X+(float)(dist*Math.Cos(angle));
			ptr1.Y=bez_p[pos].Y-(float)(dist*Math.Sin(angle));
			
			return pos;
		}
		//计算两点的方向，用于多边形建立时定点选取方向
		private int find_dir(PointF pts1, PointF pts2)
		{
			// Classifies the direction from pts1 to pts2 by the signs of half their difference: 1
			// to 4 for the quadrants, 5 and 6 for straight +y and -y, 7 for +x or identical
			// points, 8 for -x. Every sign pair gets a code from 1 to 8.
			int direction=0;
			PointF pts; 
			
			pts=new PointF();
			pts.X=(pts1.X+pts2.X)/2;
			pts.Y=(pts1.Y+pts2.Y)/2;
			pts2.X-=pts.X;
			pts2.Y-=pts.Y;
			if(pts2.X>0 && pts2.Y>0) direction=1;
			if(pts2.X<0 && pts2.Y>0) direction=2;
			if(pts2.X<0 && pts2.Y<0) direction=3;
			if(pts2.X>0 && pts2.Y<0) direction=4;
			if(pts2.X==0 && pts2.Y>0) direction=5;
			if(pts2.X==0 && pts2.Y<0) direction=6;
			if(pts2.X>=0 && pts2.Y==0) direction=7;
			if(pts2.X<0 && pts2.Y==0) direction=8;
			return direction;
		}



		//擦除圆型
		private void draw_fill_cir(Graphics pDC, 
			PointF bpt1, PointF bpt2, int pi, int pj, Color cl)
		{
			// Fills a half-disc whose diameter joins bpt1 and bpt2, bounded on the line side by
			// the curve points between segment indices pi and pj, walked forward when pi<pj and
			// backward otherwise.
			double angle;
			float line_d, sa,ca,cxx,cyy;
			int direction,j,k;
			
			// The 100 slots hold bpt1, the curve points, bpt2, 44 arc points and a closing slot,
			// so at most 53 curve points fit.
			PointF[] pts=new PointF[100];
			line_d=distance(bpt1,bpt2);
			direction=find_dir(bpt1,bpt2);
			
			// Asin gives 0..π/2 from |dy|/distance and the switch turns it into a full 0..2π
			// direction. Example: bpt1 (0,0), bpt2 (-3,4) gives code 2 and π-0.927=2.214.
			angle=Math.Abs(Math.Asin((bpt2.Y-bpt1.Y)/line_d));
			switch(direction)
			{
				case 2:
					angle=3.1415926-angle;
					break;
				case 3:	
					angle = 3.1415926 + angle;
					break;
				case 4:
					angle = 6.2831852 -angle;
					break;
				case 5:
					angle = 1.5707963;
					break;
				case 6:
					angle = 4.7123889;
					break;
				case 7:
					angle = 0;
					break;
				case 8:
					angle = 3.1415926;
					break;
				default:
					break;
			}

			Brush bsh=new SolidBrush(cl);
			pts[0].X=bpt1.X;
			pts[0].Y=bpt1.Y;
			
			k=1;
			if(pi<pj)
			{
				for(j=pi+1;j<=pj;j++)
				{
					pts[k].X=bez_p[j].X;
					pts[k].Y=bez_p[j].Y;
					k++;
				}
			}
			else
			{
				for(j=pi;j>pj;j--)
				{
					pts[k].X=bez_p[j].X;
					pts[k].Y=bez_p[j].Y;
					k++;
				}
			}
			
			pts[k].X=bpt2.X;
			pts[k].Y=bpt2.Y;
			k++;
			cxx=(bpt1.X+bpt2.X)/2;
			cyy=(bpt1.Y+bpt2.Y)/2;
			// The arc starts at angle+3.08, next to bpt2, and steps back 0.07 rad 44 times,
			// spanning 3.01 rad, close to a half turn, to end next to bpt1.
			angle+=3.08;
			for(j=44;j>0;j--)
			{
				sa=(float)Math.Sin(angle);
				ca=(float)Math.Cos(angle);
				pts[k].X=cxx-line_d/2 * ca;
				pts[k].Y=cyy-line_d/2 * sa;
				k++;
				angle-=0.07;				
			}
			
			pts[k].X=pts[0].X;
			pts[k].Y=pts[0].Y;
			
			// Only the first k points are copied, so the closing slot is left out; FillPolygon
			// closes the outline itself.
			PointF[] pts2=new PointF[k];
			for(j=0;j<k;j++)
			{
				pts2[j]=pts[j];
			}
			pDC.FillPolygon(bsh,pts2);//画多边形
			bsh.Dispose();
		}
		//擦除三角型
		private void draw_fill_triangle(Graphics pDC, 
			PointF bpt1, PointF bpt2, int pi, int pj, Color cl)
		{
			double angle;
			float line_d, sa,ca;
			int direction,j,k;
			
			// 40 slots hold bpt1, the curve points, bpt2, the apex and a closing slot, so at most
			// 36 curve points fit.
			PointF []pts=new PointF[40];
			line_d=distance(bpt1,bpt2);
			direction=find_dir(bpt1,bpt2);
			
			angle=Math.Abs(Math.Asin((bpt2.Y-bpt1.Y)/line_d));
			switch(direction)
			{
				case 2:
					angle=3.1415926-angle;
					break;
				case 3:	
					angle = 3.1415926 + angle;
					break;
				case 4:
					angle = 6.2831852 -angle;
					break;
				case 5:
					angle = 1.5707963;
					break;
				case 6:
					angle = 4.7123889;
					break;
				case 7:
					angle = 0;
					break;
				case 8:
					angle = 3.1415926;
					break;
				default:
					break;
			}

			Brush bsh=new SolidBrush(cl);

			pts[0].X=bpt1.X;
			pts[0].Y=bpt1.Y;			
			k=1;
			if(pi<pj)
			{
				for(j=pi+1;j<=pj;j++)
				{
					pts[k].X=bez_p[j].X;
					pts[k].Y=bez_p[j].Y;
					k++;
				}
			}
			else
			{
				for(j=pi;j>pj;j--)
				{
					pts[k].X=bez_p[j].X;
					pts[k].Y=bez_p[j].Y;
					k++;
				}
			}
			
			pts[k].X=bpt2.X;
			pts[k].Y=bpt2.Y;
			k++;
			// The apex sits line_d/2 from the midpoint at a right angle to the bpt1-bpt2
			// direction, the same side the half-disc bulges for that direction, giving a right
			// isosceles triangle.
			sa = (float)Math.Sin(angle + 1.5707);
			ca = (float)Math.Cos(angle + 1.5707);
			pts[k].X = (bpt1.X + bpt2.X) / 2 - line_d / 2 * ca;
			pts[k].Y = (bpt1.Y + bpt2.Y) / 2 - line_d / 2 * sa;
			k++;
			pts[k].X=pts[0].X;
			pts[k].Y=pts[0].Y;
			
			PointF[] pts2=new PointF[k];
			for(j=0;j<k;j++)
			{
				pts2[j]=pts[j];
			}
			pDC.FillPolygon(bsh,pts2);//画多边形
			bsh.Dispose();
		}
		//绘制符号函数
		private void DrawSymbolFC(Graphics pDC, int nType, PointF[] pdata, Color color, bool bSel, int flag)
		{
		
			int i,j,k,m;
			PointF i1,i2,i3;
			PointF [] pointxy=new PointF[4];	
		
			float LineLength1;
			float LineLength2;					//全局变量初值
			float []SET={95,20};

			// bez_i starts from pdata's length while the points are read from data; Draw passes
			// data itself, so both agree.
			bez_i=pdata.Length-1;
		
			int datacounts;			//由于投影转换，真正有效的数据个数
			Color fc;				
			
			PointF [] Rcpt=(PointF [])this.data;
			datacounts=Rcpt.Length;
			bez_p=new PointF[datacounts];
			float x=0,y=0;
			int newCallCounts=0;//使用该符号的区域 的实际点数
			i=0;
			while(i<datacounts)
			{
				// Points outside the projection are dropped and the rest packed to the front.
				if(map.MemTY(Rcpt[i].X ,Rcpt[i].Y ,ref x,ref y))//返回真说明在投影范围内
				{
					bez_p[newCallCounts].X=x;
					bez_p[newCallCounts].Y=y;
					newCallCounts++;
				}
				else
				{
					bez_i--;
				}
				i++;
			}		
			// Fewer than three visible points draw nothing.
			if(bez_i<2) return;

			LineLength1=0;
			for(i=0;i<bez_i;i++) LineLength1+=distance(bez_p[i],bez_p[i+1]);
			if(bSel) 
				DrawBaseLine(pDC,color,1);
			else
			{
			
				int penWid=2;
	
				// Whole 140-pixel periods are counted and half the remainder becomes the offset of
				// the first symbol. Example: length 300 gives 2 periods and an offset of 10.
				i=(int)(LineLength1/140); //求出总共可以有多少段要填描，最后一段可能不足140，要折半到前后两段中均分
				LineLength2=(LineLength1-i*140)/2;

				// When the offset plus two 20-pixel steps would overrun the line, the offset
				// becomes the length minus 40, or 10 if that is negative. Example: length 60 gives
				// 30, then 20.
				if(LineLength2+2*SET[1]>LineLength1)				//如果曲线太短，要对段中的圆进行处理
				{
					LineLength2=LineLength1-2*SET[1];
					if(LineLength2<0) LineLength2=10;	
				}

				// j,i2 and k,i3 are the start and end of the first 20-pixel symbol span.
				j=find_pos(LineLength2,out i1);						//下面初始化各定点的初值，然后调用符号绘制例程
				i2=i1;
				LineLength2+=SET[1];
				k=find_pos(LineLength2,out i1);
				i3=i1;		
				pointxy[0]=i2;
				pointxy[1]=i3;
				if(nType == 10)
					DrawBaseLine(pDC,color,penWid);//温度中的基线
				m=0;
				// Each pass places a third anchor 20 pixels on, draws the pair of symbols, skips a
				// 95-pixel gap and sets up the next span, so symbols repeat every 135 pixels.
				while(LineLength2<LineLength1)
				{			
					// Types 12 and 14 get no third anchor; Draw passes only 11, 13, 15 and 18.
					if(nType != 12 && nType != 14)
					{
						LineLength2+=SET[1];
						if(LineLength2>LineLength1) break;//如果超过总线长，说明曲线段已刻划完
						m=find_pos(LineLength2,out i1);//确定曲线段中此刻径定点
					}

					pointxy[2]=i1;
				
					if(nType==10)
						FrontMovePoint(pointxy,3);
					switch(nType)
					{
						case 11:
							draw_fill_cir(pDC,i2,i3,j,k, color);
							i2=i3;
							i3=i1;
							draw_fill_cir(pDC,i2,i3,k,m,color);
							break;
						case 13:
							draw_fill_triangle(pDC,i2,i3,j,k,color);
							i2=i3;
							i3=i1;
							draw_fill_triangle(pDC,i2,i3,k,m,color);
							break;
						case 15:
							// For type 15 the half-disc comes first; the triangle then runs from
							// the third anchor back to the second, and the reversed direction puts
							// it on the opposite side of the line.
							if(flag == 0)
							fc=Color.Red;
							else
							fc=color;
							
							draw_fill_cir(pDC,i2,i3,j,k,fc);
							i2=i1;
							
							draw_fill_triangle(pDC,i2,i3,m,k, color);
							break;
						case 18:
							// Type 18 draws a triangle then a half-disc in the same direction,
							// both on one side.
							if(flag == 0)
							fc=Color.Purple;
							else
							fc=color;
							draw_fill_triangle(pDC,i2,i3,j,k,color);
							i2=i3;
							i3=i1;
							
							draw_fill_cir(pDC,i2,i3,k,m,fc);
							break;
						case 12:
						case 14:
						default:
							break;
					}

					LineLength2+=SET[0];
					if(LineLength2>LineLength1) break;//如果超过总线长，说明曲线段已刻划完
					j=find_pos(LineLength2,out i1);//确定曲线段中此刻径定点
					i2=i1;		
					LineLength2+=SET[1];
					// The span end is clamped to the line's length so the last span never runs
					// past it.
					if(LineLength2>LineLength1) LineLength2=LineLength1;
					k=find_pos(LineLength2,out i1);//第二个点
					i3=i1;
				}
				
				// The base line is drawn after the symbols, over them; type 15 also gets a 1-pixel
				// red line on top.
				if(nType != 10){
					DrawBaseLine(pDC,color,penWid);
					if(nType == 15){
						DrawBaseLine(pDC,Color.Red,penWid/2);
					}
				}				
		}
	}
		
		//通用靠近点偏移函数，根据绘制要求，修改LineSymbols偏移图上像素点数
		private void FrontMovePoint(PointF [] ptxy,int num) //移动到曲线圆形符号的前面
		{
			PointF p,n;
			float rd,rx,rt;
			int i;
			int j=num;
			// Moves the first num points 5 pixels at a right angle to the chord from the first to
			// the num-th point; rx is the perpendicular's slope and rt the x step that makes the
			// move 5 pixels long. Example: chord (0,0)-(0,10) gives rx 0 and rt 5, so each point
			// moves 5 pixels in +x.
			rd=5;
			rx=-(ptxy[j-1].X-ptxy[0].X)/(ptxy[j-1].Y-ptxy[0].Y);
			rt=rd/(float)Math.Sqrt(1+rx*rx);
			p=ptxy[0];
			n=ptxy[j-1];
			for(i=0;i<j;i++)
			{
				// A chord less than one pixel tall moves points straight up or down by 5 instead,
				// without using rx.
				if(Math.Abs(n.Y-p.Y)<1)//是垂线
				{
					if(n.X>p.X)//向下移
					{
						ptxy[i].Y=ptxy[i].Y-rd;
					}
					else
					{
						ptxy[i].Y=ptxy[i].Y+rd;
					}
				}
				else
				{
					if(n.Y<p.Y)//往上移
					{
						ptxy[i].X=ptxy[i].X-rt;
						ptxy[i].Y=ptxy[i].Y-rx*rt;
					}
					else
					{
						ptxy[i].X=ptxy[i].X+rt;
						ptxy[i].Y=ptxy[i].Y+rx*rt;
					}
				}
			}
		}
						
			public void DrawBaseLine(Graphics pDC,Color color,int penWidth)
			{
				// Relies on bez_p and bez_i from DrawSymbolFC and draws only the bez_i+1 visible
				// points as one polyline.
				Pen pen=new Pen(color,penWidth);
				PointF[] validPts=new PointF[bez_i+1];
				Array.Copy(bez_p,validPts,bez_i+1);
				pDC.DrawLines(pen,validPts);
				pen.Dispose();
			}
		//=========绘制MICAPS 气象 符号结束========
	}
}
