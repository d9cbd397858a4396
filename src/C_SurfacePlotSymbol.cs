/*
 * Draws one map symbol chosen by the GlobalMicapsID string and tracks whether it is selected. Draw
 * converts the first point in data through map.MemTY, picks a red or green pen from the selected
 * flag and passes the point to DrawWeather(string). That method maps the id either to a numeric
 * code, which runs a stroke table through DrawSymbolDM or DrawSymbolDM22, or to a wind-barb shaft
 * drawn by DrawWindXY, or it draws a few shapes directly. Each branch stores the symbol's 32x32
 * box in rect. Selected hit-tests against that box, so it only works after the symbol has been
 * drawn once. The MN and MW tables are rows of {opcode, dx, dy}, read one row at a time until a
 * row with opcode 0.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using zendero.micaps3.map;

namespace renvofen.micaps3
{
	/// <summary>
	/// Symbol whose look depends entirely on GlobalMicapsID; data is cast to PointF[] where point 0
	/// is the position and, for the wind ids, point 1's X is the direction in degrees.
	/// </summary>
	public class C_SurfacePlotSymbol:C_InteractiveSymbol_Base
	{
		/// <summary>
		/// Unit size for DrawSymbolDM and for the ShuangDong outline; DrawCloudAmount uses its own
		/// local 0.25 instead.
		/// </summary>
		private float scale;
		/// <summary>
		/// Box in drawing coordinates around the last drawn symbol. Only DrawWeather(string) sets
		/// it, and Selected tests mouse positions against it.
		/// </summary>
		private Rectangle rect;
		/// <summary>
		/// CloudAmount[k] is table MNk, so an index picks the table with the same number;
		/// DrawCloudAmount clamps its index to 0..9 before using it.
		/// </summary>
		private int[][,] CloudAmount=new int[][,]{MN0,MN1,MN2,MN3,MN4,MN5,MN6,MN7,MN8,MN9,MN10};
		/// <summary>
		/// Weather[k] holds table MW(k+2), because the list starts at MW2. DrawWeather(int)
		/// therefore subtracts 2 from the code: code 60 gives Weather[58], which is MW60.
		/// </summary>
		private int[][,] Weather=new int[][,]{ MW2,  MW3,  MW4,  MW5, MW6,  MW7,  MW8,  MW9,  MW10,
											   MW11, MW12, MW13, MW14, MW15, MW16, MW17, MW18, MW19,
											   MW20, MW21, MW22, MW23, MW24, MW25, MW26, MW27, MW28,
											   MW29, MW30, MW31, MW32, MW33, MW34, MW35, MW36, MW37,
											   MW38, MW39, MW40, MW41, MW42, MW43, MW44, MW45, MW46,
											   MW47, MW48, MW49, MW50, MW51, MW52, MW53, MW54, MW55, 
                                               MW56, MW57, MW58, MW59, MW60, MW61, MW62, MW63, MW64,
											   MW65, MW66, MW67, MW68, MW69, MW70, MW71, MW72, MW73,
											   MW74, MW75, MW76, MW77, MW78, MW79, MW80, MW81, MW82,
											   MW83, MW84, MW85, MW86, MW87, MW88, MW89, MW90, MW91, 
											   MW92, MW93, MW94, MW95, MW96, MW97, MW98, MW99, MW100
										   };
		/// <summary>
		/// Speeds handed to DrawWindXY as fSpeed, indexed by the id set in the wind cases: 3Feng
		/// sets id 1 (speed 4) and 10Feng sets id 8 (speed 28).
		/// </summary>
		private float[] WindData=new float[]{0,		4,		6,		10,		12,		16,		20,	 	24,		28,		32};
		public C_SurfacePlotSymbol()
		{
			rect=new Rectangle();
			selected=false;	
			
			// With 0.4, a table step of 10 units becomes 4 pixels in DrawSymbolDM.
			scale=0.4f;
			
		}

		/// <summary>
		/// Maps a symbol id string to a drawing and records rect for that symbol. For an id with no
		/// case, nothing is drawn and rect keeps its previous value.
		/// </summary>
		public void DrawWeather(Graphics pDC,float x,float y,string sid,Pen pen)
		{
			// Throws if data is not a PointF[]. Only the wind cases read from it, and they need at
			// least two points.
			PointF[] point=(PointF[])data;
			int id=0;
			
			switch(sid)
			{
				// Each weather case sets a numeric code and calls DrawWeather(int): code 60 draws
				// MW60 at scale 0.4 with its first row offset from (x,y).
				case "RENVOFEN_MICAPS3_INTERACTIVE_XiaoYu":
					id=60;
					DrawWeather(pDC,x,y,id,pen);
					// For most symbols the box has its top-left corner at the anchor, so only the
					// area right of and below (x,y) counts as a hit.
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_ZhongYu":
					id=61;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_DaYu":
					id=63;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_BaoYu":
					id=65;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_ZhenYu":
					id=80;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_QingDongYu":
					id=66;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_DongYu":
					id=67;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_YuXue":
					id=68;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_XiaoXue":
					id=70;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_ZhongXue":
					id=71;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_DaXue":
					id=73;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_BaoXue":
					id=75;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_ZhengXue":
					id=85;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_FuChen":
					id=6;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_YangSha":
					id=7;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_QiangShaBao":
					id=34;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				// The cloud cases pass 0, 4 or 8 to DrawCloudAmount, which draws MN0, MN4 or MN8
				// at scale 0.25.
				case "RENVOFEN_MICAPS3_INTERACTIVE_QingTian":	
					id=0;
					DrawCloudAmount(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_DuoYun":
					id=4;
					DrawCloudAmount(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_YingTian":
					id=8;
					DrawCloudAmount(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_QingWu":
					id=10;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_Wu":
					id=45;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_LeiBao":
					id=95;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_BingBao":
					id=87;
					DrawWeather(pDC,x,y,id,pen);
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_ShuangDong":
					float m,n;
					// With scale 0.4, m is 10 and n is 8, so the corners are 20 pixels apart
					// horizontally and 16 vertically.
					m=25*scale;
					n=20*scale;
					PointF pt1,pt2,pt3,pt4;
					pt1=new PointF(x-m,y+n);
					pt2=new PointF(x+m,y+n);
					pt3=new PointF(x+m,y-n);
					pt4=new PointF(x-m,y-n);
					// Only the bottom, left and right sides are drawn; pt3 to pt4, the top edge,
					// is left open.
					pDC.DrawLine(pen,pt1,pt2);
					pDC.DrawLine(pen,pt1,pt4);
					pDC.DrawLine(pen,pt3,pt2);
					// Unlike most cases, this box is centred on the anchor.
					rect=new Rectangle((int)x-16,(int)y-16,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_XuanZhuangFeng":
					// Speed 20 becomes fSpeed 21, which is one outlined triangle and no barbs. The
					// first shaft points up from (x,y) at direction 0. The second starts 12 right
					// and 24 up and points down at direction 180, so the two shafts face each
					// other.
					DrawWindXY(pDC,new PointF( x,y),20f,0,1.5f,pen,0,1);
					DrawWindXY(pDC,new PointF(x+12,y-24),20f,180,1.5f,pen,0,1);
					// The box spans from 32 above the anchor down to the anchor, covering the
					// shafts drawn above it.
					rect=new Rectangle((int)x,(int)y-32,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_TaiFeng":
					// Circle of radius 6 around the anchor, with two lines leaving it in opposite
					// directions toward the upper right and lower left.
					pDC.DrawEllipse(pen,x-6,y-6,12,12);
					pDC.DrawLine(pen,new PointF(x-4,y-4.475f),new PointF(x+6,y-14.2f));
					pDC.DrawLine(pen,new PointF(x+4f,y+4.475f),new PointF(x-6,y+14.2f));
					rect=new Rectangle((int)x,(int)y,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_WuFeng":
					// Open polyline of three segments: up 15 on the left, across 6, then down 7 on
					// the right. It is not closed.
					PointF[] pts=new PointF[4];
					pts[0]=new PointF(x-3,y+10f);
					pts[1]=new PointF(x-3,y-5f);
					pts[2]=new PointF(x+3,y-5f);
					pts[3]=new PointF(x+3,y+2f);
					pDC.DrawLines(pen,pts);
					rect=new Rectangle((int)x-16,(int)y-16,32,32);
					break;
				case "RENVOFEN_MICAPS3_INTERACTIVE_3Feng":
		
					// Each numbered wind case stores its WindData index and jumps to the shared
					// 1Feng code, which draws with that index.
					id=1;
					goto case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng";
				case "RENVOFEN_MICAPS3_INTERACTIVE_4Feng":
					 
					id=2;
					goto case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng";
				case "RENVOFEN_MICAPS3_INTERACTIVE_5Feng":
				
					id=3;
					goto case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng";
				case "RENVOFEN_MICAPS3_INTERACTIVE_6Feng":
				
					id=4;
					goto case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng";
				case "RENVOFEN_MICAPS3_INTERACTIVE_7Feng":
				
					id=5;
					goto case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng";
				case "RENVOFEN_MICAPS3_INTERACTIVE_8Feng":
				
					id=6;
					goto case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng";
				case "RENVOFEN_MICAPS3_INTERACTIVE_9Feng":
				
					id=7;
					goto case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng";
				case "RENVOFEN_MICAPS3_INTERACTIVE_10Feng":
				
					id=8;
					goto case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng";
				case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng":
					// id becomes 9 (speed 32) only when GlobalMicapsID itself is the 1Feng id;
					// otherwise id keeps the value set by the case that jumped here.
					if(string.Compare(GlobalMicapsID,"RENVOFEN_MICAPS3_INTERACTIVE_1Feng")==0) id=9;
					// Direction in degrees, with 0 drawing the shaft straight up on screen and 90
					// drawing it to the right, as the conversion in DrawWindXY shows.
					float ang=point[1].X;
					// Factor 2 doubles every shaft unit. Example: 4Feng gives speed 6, so fSpeed
					// is 7, which draws one full barb and one half barb on a 28-pixel shaft.
					DrawWindXY(pDC,new PointF( x,y),WindData[id],ang,2,pen,0,1);
					float l,k;
					l=x;k=y;
                    // Moves the box toward the side the shaft points to. At 45 degrees the shaft
                    // goes up and right, so the box is (x, y-32). At 200 degrees it goes down, so
                    // the box is (x-16, y). At 300 degrees it goes up and left, so the box is
                    // (x-16, y-32). Any other angle, including exactly 270, keeps (x,y).
                    if (ang >= 0 && ang < 90)
                    {
						k=y-32;
					}
					else if(ang>=180 && ang < 270)
					{
						l=x-16;
					}
					else if(ang>270 && ang <360)
					{
						l=x-16;
						k=y-32;
					}
                    rect = new Rectangle((int)l, (int)k, 32, 32);
					break;
				default:
					break; 
			}
		}
		/// <summary>
		/// Draws cloud table MN[id] at a fixed 0.25 scale; a negative id draws nothing.
		/// </summary>
		protected void DrawCloudAmount(Graphics pDC,float x,float y,int id,Pen pen)
		{
			// Local variable that hides the field scale, so cloud symbols stay at 0.25 whatever
			// the field holds.
			float scale=0.25f;
			
			if(id<0) 
				return;
			// Any id above 9 is drawn as MN9.
			if(id>9) 
				id=9;
			
			DrawSymbolDM22(pDC,x,y,CloudAmount[id],scale,pen);
			
		}
		/// <summary>
		/// Draws weather table MW[id] for codes 4..199, except 100 and 101.
		/// </summary>
		public void DrawWeather(Graphics pDC,float x,float y,int id,Pen pen)
		{	
			// Codes 9999 and 9999999 are skipped without drawing anything.
			if(id!=9999 && id!=9999999)
			{
				// The lower bound of 4 keeps id-2 at 2 or more for codes below 100.
				if(id<4 || id >199 || id==100 ||id==101) 
					return;
				// Codes 102..199 reuse the tables of codes 2..99: 160 becomes 60 and draws MW60,
				// and 102 draws MW2.
				if(id>=100)
					id-=100;
				DrawSymbolDM(pDC,x,y,Weather[id-2],pen);
			}
		}
		
		/// <summary>
		/// Runs a stroke table from (bx,by), scaling every dx and dy by bl. The pen position (x,y)
		/// carries across rows, and each row either moves the pen, draws a line or draws a circle.
		/// </summary>
		public void DrawSymbolDM22(Graphics g,float bx,float by,int[,] pS,float bl,Pen pen)
		{
			float x1,y1,x,y;
			x1=bx;
			y1=by;				
			x=x1;
			y=y1;

			float dx,dy;
			int i=0;
			// Stops at the first row whose opcode is 0, so every table must end with such a row or
			// the index runs past the end of the array.
			while (pS[i,0] != 0) 
			{
				dx=pS[i,1]*bl;
				dy=pS[i,2]*bl;

				switch ( pS[i,0] )
				{
					// Moves without drawing. dy is subtracted because screen y grows downward, so
					// positive table dy means up.
					case 999:
						x1 = x + dx;
						y1 = y - dy;

						x=x1;
						y=y1;
						break;

					// Draws from the current point to the offset point, then makes that point
					// current, so consecutive 888 rows form a connected polyline.
					case 888:
						x1 = x + dx;
						y1 = y - dy;
						g.DrawLine(pen, x, y, x1, y1);
						x=x1;
						y=y1;
						break;

					case 777:
						// Circle of radius dx centred on the current point; dy is ignored and the
						// pen does not move. With bl 0.25 and dx 40, this draws the ellipse (x-10,
						// y-10, 20, 20).
						g.DrawEllipse(pen,x1-dx,y1-dx,dx+dx,dx+dx);

						break;

				}
				i++;
			}
			
			// Disposes the pen it was given, so the caller cannot draw with that pen after this
			// returns.
			pen.Dispose();
		}
		/// <summary>
		/// Same interpreter as DrawSymbolDM22 but scaled by the field scale, and its 777 rows draw
		/// filled circles instead of outlines.
		/// </summary>
		public void DrawSymbolDM(Graphics g,float bx,float by,int[,] pS,Pen pen)
		{
			float x1,y1,x,y;
			// Fill brush in the pen's colour, used only by 777 rows.
			SolidBrush brush = new SolidBrush(pen.Color);
			x1=bx;
			y1=by;				
			x=x1;
			y=y1;

			float dx,dy;
			int i=0;
			while (pS[i,0] != 0) 
			{
				dx=pS[i,1]*scale;
				dy=pS[i,2]*scale;

				switch ( pS[i,0] )
				{
					case 999:
						x1 = x + dx;
						y1 = y - dy;

						x=x1;
						y=y1;
						break;

					case 888:
						x1 = x + dx;
						y1 = y - dy;
						g.DrawLine(pen,x,y,x1,y1);
						x=x1;
						y=y1;
						break;

					case 777: //填充大圆
						g.FillEllipse(brush, x1-dx,y1-dx,dx+dx,dx+dx);	

						break;

				}
				i++;
			}
			
			// Disposes the caller's pen as well as its own brush.
			pen.Dispose();
			brush.Dispose();
		}
		#region 绘制箭头等风力符号
		/// <summary>
		/// Draws a wind shaft from baseXY with triangles and barbs for the speed. ang is in
		/// degrees, factor scales every unit, and type picks the side the barbs and triangles stand
		/// on (0 or 1). lWidth is used only for the outlined triangles.
		/// </summary>
		public void DrawWindXY(Graphics canvas,PointF baseXY,float fSpeed,
			float ang, float factor,Pen pen,int type,int lWidth)
		{
			Color color=pen.Color;
			// Converts the direction so 0 points up: for ang 0 this gives 450, wrapped to 90. Only
			// one 360 is removed, but the result goes through cos and sin, so any remaining
			// multiple of 360 does not change the direction.
			ang=360-ang+90;
			if(ang>=360) 
				ang-=360.0f;
			// Degrees to radians.
			ang=(float)(ang*0.017453292);
			int i;

			PointF[] ptxy=new PointF[3];
			// The speed is raised by 1 before it is split. Example: 32 becomes 33, giving h50 0,
			// h20 1, h4 3 and h2 0, since 33-20 is 13, 13/4 is 3 and (13-12)/2 is 0.
			fSpeed+=1;

			// Integer division splits the speed into counts: filled triangles per 50, outlined
			// triangles per 20, full barbs per 4 and half barbs per 2, with each count taken from
			// the remainder after the larger ones.
			int h50=(int)(fSpeed/50);
			int h20=((int)fSpeed- h50*50)/20;
			int h4=((int)fSpeed- h50*50- h20*20)/4;
			int h2=((int)fSpeed- h50*50- h20*20-4*h4)/2;
			// Negating the angle makes positive input turn clockwise on screen. For ang 90 radians
			// (input 0), rotating (14,0) gives (0,-14), which points straight up.
			double ang0=-ang;			//统一绘制方向为x正方向,为负值代表向时钟方向旋转

			PointF first,second,ptf;
			first=new PointF();
			second=new PointF();
			ptf=new PointF();
			
			// The shaft line starts at the truncated integer base point, while the barbs rotate
			// around the unrounded baseXY.
			int base_x=(int)baseXY.X;
			int base_y=(int)baseXY.Y;

			// Shaft tip, 14 units along the x axis before rotation. Triangles and barbs are placed
			// backward from here toward the base.
			first.X=14;		//箭头顶点位置14
			first.Y=0;
			// After the +1 this is true for any speed above -1, so the shaft is drawn even when
			// speed is 0.
			if(fSpeed >0)
			{
				
				RotateCoord(first,out second,baseXY,ang0,factor);	//箭头顶点在基准xy点的旋转后位置
																	//每次新的辐射段由上一段坐标起始

				canvas.DrawLine(pen,base_x,base_y,(int)(second.X),(int)(second.Y));
			}
			if(h50 >0)
			{
				for(i=0;i<h50;i++)
				{
					// Each filled triangle steps 3 units back from the tip. The first one covers x
					// 11 to 14, and its apex sits at x 16.
					first.X-=3;
					FindCoord(baseXY,first,ptxy,ang0,factor,type);
					DrawWindspeed(canvas,ptxy,1,color,lWidth);
				}
			}
			// Outlined triangles continue the same 3-unit steps after the filled ones.
			if(h20 > 0)
			{
				for(i=0;i<h20;i++)
				{
					first.X=first.X-3;

					FindCoord(baseXY,first,ptxy,ang0,factor,type);
					DrawWindspeed(canvas,ptxy,0,color,lWidth);
						
				}
			
			}
			if(h4 > 0)
			{
				// Leaves an extra 2-unit gap between the last triangle and the first barb.
				if(h50 >0 || h20 >0) 
					first.X=first.X-2;
				
				for(i=0;i<h4;i++)
				{
					// Barb end point 4 units toward the tip and 6 units to the side; type 1 puts
					// it on the negative y side and any other type on the positive side.
					second.X=first.X+4;

					if(type==1) 
						second.Y=first.Y-6;
					else 
						second.Y=first.Y+6;

					// ptf must be computed from the unrotated end point before second is
					// overwritten with the rotated start point on the next line.
					RotateCoord(second,out ptf,baseXY,ang0,factor);
					RotateCoord(first,out second,baseXY,ang0,factor);
					
					canvas.DrawLine(pen,second.X,second.Y,ptf.X,ptf.Y);

					// Full barbs are 2 units apart. After the loop, first already sits one step
					// past the last barb, ready for a half barb.
					first.X=first.X-2;

				}
			}
			// A half barb is drawn at most once, at half the size of a full barb (2 along, 3
			// sideways).
			if(h2 >0)
			{
				// The gap after triangles is added here only when no full barbs were drawn,
				// because the barb loop has already stepped back past its last barb.
				if((h50 >0 || h20 >0) && h4==0) 
					first.X=first.X-2;
				if(type==1) 
					second.Y=first.Y-3;		//箭头上角
				else 
					second.Y=first.Y+3;		//箭头上角
				second.X=first.X+2;			//箭头水平宽度为2
				RotateCoord(second,out ptf,baseXY,ang0,factor);
				RotateCoord(first,out second,baseXY,ang0,factor);
				canvas.DrawLine(pen,second.X,second.Y,ptf.X,ptf.Y);
			
			}
		}
		/// <summary>
		/// Draws one triangle from pt[0..2], filled when style_w is non-zero and outlined with
		/// width lWidth when it is 0.
		/// </summary>
		private void DrawWindspeed(Graphics canvas,PointF[] pt,int style_w,Color color,int lWidth)
		{
			PointF[] pt0=new PointF[4];
			int i;
			Pen pen = new Pen(color,lWidth);
		
			for(i=0;i<3;i++)
				pt0[i]=pt[i];
			// Repeats the first vertex so the four points form a closed triangle.
			pt0[3]=pt0[0];
		
			if(style_w==0) 
			{
				canvas.DrawPolygon(pen,pt0);
			}
			else
				using(SolidBrush brush=new SolidBrush(color))
					canvas.FillPolygon(brush,pt0);
			// Disposes only the pen this method created; the caller's pen is not touched here.
			pen.Dispose();
			
		}
		/// <summary>
		/// Scales pt by factor, rotates it by ang radians and adds base0. Example: (14,0) with
		/// factor 2 and ang -pi/2 gives base0 plus (0,-28), which is 28 pixels straight up.
		/// </summary>
		private void RotateCoord(PointF pt,out PointF ptr,
			PointF base0,double ang,float factor)
		{
			PointF pt0;
			pt0=new PointF();
			pt0.X=pt.X*factor;
			pt0.Y=pt.Y*factor;
			ptr=new PointF();
			ptr.X=(float)(base0.X+pt0.X*Math.Cos(ang)-pt0.Y*Math.Sin(ang));
			ptr.Y=(float)(base0.Y+pt0.X*Math.Sin(ang)+pt0.Y*Math.Cos(ang));

		}
		/// <summary>
		/// Builds the three corners of a triangle located at first, rotated by ang and scaled by
		/// factor, and writes them into ptxy. ptxy needs room for three points.
		/// </summary>
		private void FindCoord(PointF base0,PointF first,PointF[] ptxy,
			double ang,float factor,int type)
		{
			int i;
			PointF ptf;
			ptf=new PointF();
			PointF[] pt0=new PointF[3];
			

			pt0[0].X=0;		
			pt0[0].Y=0;
			pt0[1].X=3;
			pt0[1].Y=0;
			// The apex is 5 units along and 6.5 units to the side; type 0 puts it on the positive
			// y side, which matches the side barbs use when type is not 1.
			pt0[2].X=5;	
			if(type==0)
				pt0[2].Y=6.5F;	//50 knot 57旗帜
			else
				pt0[2].Y=-6.5F;//50 knot 57旗帜

			for(i=0;i<3;i++)
			{
				ptf.X=pt0[i].X+first.X;
				ptf.Y=pt0[i].Y+first.Y;

				// Applying factor after rotating gives the same points as RotateCoord, which
				// scales first.
				ptxy[i].X=(float)(base0.X+(ptf.X*Math.Cos(ang)-ptf.Y*Math.Sin(ang))*factor);
				ptxy[i].Y=(float)(base0.Y+(ptf.X*Math.Sin(ang)+ptf.Y*Math.Cos(ang))*factor);
			}


		}
		#endregion
		/// <summary>
		/// Draws the symbol in red, or green when selected. When onMem is false, the graphics is
		/// shifted by the map's ShiftX and ShiftY for the duration of the call.
		/// </summary>
		public override void Draw(Graphics g,bool onMem)
		{
			float x,y;
			Matrix matrix=new Matrix();
			if(!onMem)
			{
				// Applies the negative map shift so the symbol lands at its shifted screen
				// position.
				matrix.Translate(-map.ShiftX,-map.ShiftY);
				g.Transform=matrix;
			}
			
				PointF[] point=(PointF[])data;
				// Converts data's first point through map.MemTY into the drawing position that the
				// symbol is anchored to.
				map.MemTY(point[0].X,point[0].Y,out x,out y);
				Pen pen=new Pen(Color.Red);
				if(selected) 
					pen.Color=Color.Green;

				DrawWeather(g,x,y,GlobalMicapsID,pen);
				pen.Dispose();
			
			if(!onMem)
			{
				// Translating back by the same amount gives a net identity matrix, so g.Transform
				// ends as identity rather than whatever it was before the call.
				matrix.Translate(map.ShiftX,map.ShiftY);
				g.Transform=matrix;
			}
			matrix.Dispose();
		}
		public override void SaveXml(StreamWriter sw)
		{
			
			
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// Writes a single constant line; the symbol's position and id are not written.
		/// </summary>
		public override void SaveMicaps14(StreamWriter sw)
		{
			sw.WriteLine("由<填图>符号写入此行");

		}

		public override void MoveTo()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Hit test for the position lon, lat. Returns true when the point is inside rect, or when
		/// it is outside but the symbol was selected and has just been deselected. In both cases
		/// where the selection changes, the symbol is redrawn.
		/// </summary>
		public override bool Selected(Graphics canvas,float lon,float lat,float x,float y)
		{
			float x1,y1;
			// Only the ids DrawWeather(string) knows are hit-tested; any other id always returns
			// false.
			switch(GlobalMicapsID)
			{
				case "RENVOFEN_MICAPS3_INTERACTIVE_XiaoYu":
				case "RENVOFEN_MICAPS3_INTERACTIVE_ZhongYu":
				case "RENVOFEN_MICAPS3_INTERACTIVE_DaYu":
				case "RENVOFEN_MICAPS3_INTERACTIVE_ZhenYu":
				case "RENVOFEN_MICAPS3_INTERACTIVE_QingDongYu":
				case "RENVOFEN_MICAPS3_INTERACTIVE_DongYu":
				case "RENVOFEN_MICAPS3_INTERACTIVE_YuXue":
				case "RENVOFEN_MICAPS3_INTERACTIVE_XiaoXue":
				case "RENVOFEN_MICAPS3_INTERACTIVE_ZhongXue":
				case "RENVOFEN_MICAPS3_INTERACTIVE_DaXue":
				case "RENVOFEN_MICAPS3_INTERACTIVE_BaoXue":
				case "RENVOFEN_MICAPS3_INTERACTIVE_ZhengXue":
				case "RENVOFEN_MICAPS3_INTERACTIVE_FuChen":
				case "RENVOFEN_MICAPS3_INTERACTIVE_YangSha":
				case "RENVOFEN_MICAPS3_INTERACTIVE_QiangShaBao":
				case "RENVOFEN_MICAPS3_INTERACTIVE_QingTian":	
				case "RENVOFEN_MICAPS3_INTERACTIVE_DuoYun":
				case "RENVOFEN_MICAPS3_INTERACTIVE_YingTian":
				case "RENVOFEN_MICAPS3_INTERACTIVE_QingWu":
				case "RENVOFEN_MICAPS3_INTERACTIVE_Wu":
				case "RENVOFEN_MICAPS3_INTERACTIVE_LeiBao":
				case "RENVOFEN_MICAPS3_INTERACTIVE_BingBao":
				case "RENVOFEN_MICAPS3_INTERACTIVE_ShuangDong":
				case "RENVOFEN_MICAPS3_INTERACTIVE_XuanZhuangFeng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_TaiFeng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_WuFeng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_3Feng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_4Feng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_5Feng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_6Feng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_7Feng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_8Feng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_9Feng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_10Feng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_1Feng":
				case "RENVOFEN_MICAPS3_INTERACTIVE_BaoYu":
					// Converts through map.MemTY, the same conversion Draw uses for its anchor, so
					// x1, y1 can be compared with rect.
					map.MemTY(lon,lat,out x1,out y1);
					// rect comes from the last draw, so before the first Draw it is empty and
					// nothing is hit.
					if(rect.Contains((int)x1,(int)y1))
					{
						// Redraws in memory and calls map.Show only when the state actually
						// changes, so repeated hits do not trigger repeated redraws.
						if(!selected)
						{
							selected=true;
							Draw(canvas,true);
							map.Show();
						}
						
						return true;
					}
					else
					{
						// Leaving a selected symbol clears the flag and returns true, so the
						// caller sees that the selection state changed.
						if(selected)
						{
							selected=false;
							Draw(canvas,true);
							map.Show();
							return true;
						}
							
					}
					break;
				default:
				break;
			}
			return false;
						
		}
		/// <summary>
		/// Cloud table example: a 777 row with dx 40 draws a radius-10 circle at scale 0.25, then a
		/// zero move and the end row, so only the circle appears.
		/// </summary>
		private static int[,] MN0 = new int[,]{{777,40,0},
											{999,0,0},
											{0,0,0}};
		/// <summary>
		/// Circle, then a move up 40, a line down 80 and a move back up 40, giving a vertical line
		/// through the circle that ends at the centre.
		/// </summary>
		private static int[,] MN1 = new int[,]{{777,40,0},
											{999,0,40},
											{888,0,-80},
											{999,0,40},
											{0,0,0}};
		/// <summary>
		/// After the circle, 888 rows alternate up and down strokes, separated by 999 steps of 4
		/// units to the right, so vertical lines are laid side by side with changing lengths; the
		/// last 888 row draws a horizontal line back to the left.
		/// </summary>
		private static int[,] MN2 = new int[,]{{777,40,0},
											{888,0,40},
											{999,4,-2},
											{888,0,-38},
											{999,4,0},
											{888,0,36},
											{999,4,-1},
											{888,0,-35},
											{999,4,0},
											{888,0,33},
											{999,4,-1},
											{888,0,-32},
											{999,4,0},
											{888,0,29},
											{999,4,-3},
											{888,0,-26},
											{999,4,0},
											{888,0,19},
											{999,4,-6},
											{888,0,-13},
											{999,4,0},
											{888,-39,0},
											{0,0,0}};
		
		private static int[,] MN3 = new int[,]{{777,40,0},
											{999,0,-40},
											{888,0,80},
											{999,4,-2},
											{888,0,-38},
											{999,4,0},
											{888,0,36},
											{999,4,-1},
											{888,0,-35},
											{999,4,0},
											{888,0,33},
											{999,4,-1},
											{888,0,-32},
											{999,4,0},
											{888,0,29},
											{999,4,-3},
											{888,0,-26},
											{999,4,0},
											{888,0,19},
											{999,4,-6},
											{888,0,-13},
											{999,4,0},
											{888,-39,0},
											{0,0,0}};
		private static int[,] MN4 = new int[,]{{777,40,0},
											{999,0,-40},
											{888,0,80},
											{999,3,-1},
											{888,0,-78},
											{999,4,1},
											{888,0,76},
											{999,4,-1},
											{888,0,-74},
											{999,4,1},
											{888,0,72},
											{999,4,-1},
											{888,0,-70},
											{999,4,2},
											{888,0,66},
											{999,4,-3},
											{888,0,-60},
											{999,4,7},
											{888,0,46},
											{999,4,-6},
											{888,0,-34},
											{999,-36,34},
											{0,0,0}};
		private static int[,] MN5 = new int[,]{{777,40,0},
											{999,0,-40},
											{888,0,80},
											{999,4,-1},
											{888,0,-78},
											{999,4,1},
											{888,0,76},
											{999,4,-1},
											{888,0,-74},
											{999,4,1},
											{888,0,72},
											{999,4,-1},
											{888,0,-70},
											{999,4,2},
											{888,0,66},
											{999,4,-3},
											{888,0,-60},
											{999,4,7},
											{888,0,46},
											{999,4,-6},
											{888,0,-34},
											{999,4,17},
											{888,-80,0},
											{999,40,0},
											{0,0,0}};
		private static int[,] MN6 = new int[,]{{777,40,0},
											{999,0,-40},
											{888,0,80},
											{999,4,-1},
											{888,0,-78},
											{999,4,1},
											{888,0,76},
											{999,4,-1},
											{888,0,-74},
											{999,4,1},
											{888,0,72},
											{999,4,-1},
											{888,0,-70},
											{999,4,2},
											{888,0,66},
											{999,4,-3},
											{888,0,-60},
											{999,4,7},
											{888,0,46},
											{999,4,-6},
											{888,0,-34},
											{999,4,17},
											{888,-80,0},
											{999,1,-4},
											{888,78,0},
											{999,-1,-4},
											{888,-76,0},
											{999,1,-4},
											{888,74,0},
											{999,-1,-4},
											{888,-72,0},
											{999,1,-4},
											{888,70,0},
											{999,-2,-4},
											{888,-66,0},
											{999,3,-4},
											{888,60,0},
											{999,-7,-4},
											{888,-46,0},
											{999,6,-4},
											{888,34,0},
											{999,-17,36},
											{0,0,0}};
		private static int[,] MN7 = new int[,]{{777,40,0},
											{999,-12,32},
											{888,0,-64},
											{999,-4,-4},
											{888,0,72},
											{999,-4,-1},
											{888,0,-70},
											{999,-4,2},
											{888,0,66},
											{999,-4,-3},
											{888,0,-60},
											{999,-4,7},
											{888,0,46},
											{999,-4,-6},
											{888,0,-34},
											{999,48,49},
											{888,-24,0},
											{999,28,4},
											{888,-32,0},
											{999,4,-68},
											{888,24,0},
											{999,-28,-4},
											{888,32,0},
											{999,-4,4},
											{888,0,64},
											{999,4,4},
											{888,0,-72},
											{999,4,1},
											{888,0,70},
											{999,4,-2},
											{888,0,-66},
											{999,4,3},
											{888,0,60},
											{999,4,-7},
											{888,0,-46},
											{999,4,6},
											{888,0,34},
											{999,-36,-17},
											{0,0,0}};
		private static int[,] MN8 = new int[,]{{777,40,0},
											{999,0,-40},
											{888,0,80},
											{999,4,-1},
											{888,0,-78},
											{999,4,1},
											{888,0,76},
											{999,4,-1},
											{888,0,-74},
											{999,4,1},
											{888,0,72},
											{999,4,-1},
											{888,0,-70},
											{999,4,2},
											{888,0,66},
											{999,4,-3},
											{888,0,-60},
											{999,4,7},
											{888,0,46},
											{999,4,-6},
											{888,0,-34},
											{999,-40,55},
											{888,0,-78},
											{999,-4,1},
											{888,0,76},
											{999,-4,-1},
											{888,0,-74},
											{999,-4,1},
											{888,0,72},
											{999,-4,-1},
											{888,0,-70},
											{999,-4,2},
											{888,0,66},
											{999,-4,-3},
											{888,0,-60},
											{999,-4,7},
											{888,0,46},
											{999,-4,-6},
											{888,0,-34},
											{999,36,17},
											{0,0,0}}; 
		/// <summary>
		/// Moves to the upper left and draws a diagonal down and right, then moves left and draws a
		/// diagonal up and right, so two diagonal lines cross inside the circle.
		/// </summary>
		private static int[,] MN9 = new int[,]{{777,40,0},
											{999,-23,23},
											{888,47,-47},
											{999,-47,0},
											{888,47,47},
											{999,-47,-47},
											{0,0,0}};
		/// <summary>
		/// Moves 40 left, draws 80 to the right and moves back 40, giving a horizontal line across
		/// the circle.
		/// </summary>
		private static int[,] MN10 = new int[,]{{777,40,0},
											{999,-40,0},
											{888,80,0},
											{999,-40,0},
											{0,0,0}};
		/// <summary>
		/// Weather tables have no leading circle. This one moves off the anchor, draws three
		/// connected lines that return to their starting point (a closed triangle), and ends with a
		/// move that draws nothing.
		/// </summary>
		private static int[,] MW2 = new int[,]{{999,5,-10},
											{888,25,-50},
											{888,25,50},
											{888,-50,0},
											{999,55,10},
											{0,0,0}};	
		private static int[,] MW3 = new int[,]{{999,1,-65},
											{888,0,60},
											{888,45,0},
											{888,-20,-20},
											{888,20,-40},
											{888,0,10},
											{888,0,-10},
											{888,-10,0},
											{999,15,65},
											{0,0,0}};
		private static int[,] MW4 = new int[,]{{999,10,-60},
											{888,0,40},
											{888,10,0},
											{888,10,-10},
											{888,5,0},
											{888,10,10},
											{888,5,0},
											{888,10,-10},
											{999,0,30},
											{0,0,0}};
		private static int[,] MW5 = new int[,]{{999,30,-30},
											{888,0,-10},
											{888,-10,-10},
											{888,-10,0},
											{888,-10,10},
											{888,0,10},
											{888,10,10},
											{888,10,0},
											{888,10,-10},
											{888,10,10},
											{888,10,0},
											{888,10,-10},
											{888,0,-10},
											{888,-10,-10},
											{888,-10,0},
											{888,-10,10},
											{999,30,40},
											{0,0,0}};
		private static int[,] MW6 = new int[,]{{999,40,-10},
											{888,-10,10},
											{888,-10,0},
											{888,-10,-10},
											{888,0,-10},
											{888,30,-20},
											{888,0,-10},
											{888,-10,-10},
											{888,-10,0},
											{888,-10,10},
											{999,60,60},
											{0,0,0}};
		private static int[,] MW7 = new int[,]{{999,50,-30},
											{888,-5,10},
											{888,-20,0},
											{888,-10,-5},
											{888,0,-10},
											{888,35,-10},
											{888,0,-10},
											{888,-10,-5},
											{888,-20,0},
											{888,-5,10},
											{999,17,-20},
											{888,0,75},
											{888,-10,-10},
											{888,10,10},
											{888,10,-10},
											{999,17,5},
											{0,0,0}};
		private static int[,] MW8 = new int[,]{{999,40,10},
											{888,-20,-20},
											{888,0,-15},
											{888,10,-5},
											{888,10,0},
											{888,10,5},
											{888,0,10},
											{888,-10,5},
											{888,-10,0},
											{888,-10,-5},
											{888,-5,-15},
											{888,0,-10},
											{888,5,-15},
											{888,10,-5},
											{888,10,0},
											{888,10,5},
											{888,0,10},
											{888,-10,5},
											{888,-10,0},
											{888,-10,-5},
											{888,0,-15},
											{888,20,-20},
											{999,30,80},
											{0,0,0}};
		private static int[,] MW9 = new int[,]{{999,5,-5},
											{888,-10,-20},
											{888,0,-20},
											{888,10,-20},
											{999,-5,65},
											{999,40,-10},
											{888,-5,10},
											{888,-10,0},
											{888,-5,-10},
											{888,0,-15},
											{888,20,-20},
											{888,0,-15},
											{888,-5,-10},
											{888,-10,0},
											{888,-5,10},
											{999,-10,25},
											{888,50,0},
											{888,-10,10},
											{888,10,-10},
											{888,-10,-10},
											{999,5,40},
											{888,10,-20},
											{888,0,-20},
											{888,-10,-20},
											{999,10,65},
											{0,0,0}};
		private static int[,] MW10 = new int[,]{{999,0,-30},
											{888,60,0},
											{999,0,-30},
											{888,-60,0},
											{999,65,50},
											{0,0,0}};
		private static int[,] MW11 = new int[,]{{999,0,-20},
											{888,20,0},
											{999,20,0},
											{888,20,0},
											{999,0,-20},
											{888,-20,0},
											{999,-20,0},
											{888,-20,0},
											{999,0,-20},
											{888,20,0},
											{999,20,0},
											{888,20,0},
											{999,0,60},
											{0,0,0}};
		private static int[,] MW12 = new int[,]{{999,0,-20},
											{888,20,0},
											{999,20,0},
											{888,20,0},
											{999,0,-20},
											{888,-20,0},
											{999,-20,0},
											{888,-20,0},
											{999,0,-20},
											{888,60,0},
											{999,0,60},
											{0,0,0}};
		private static int[,] MW13 = new int[,]{{999,40,0},
											{888,-30,-30},
											{888,40,-40},
											{888,-10,20},
											{888,10,-20},
											{888,-20,10},
											{999,20,60},
											{0,0,0}};
		private static int[,] MW14 = new int[,]{{999,25,-20},
											{777,5,0},
											{999,-30,-10},
											{888,20,-20},
											{888,20,0},
											{888,20,20},
											{999,0,30},
											{0,0,0}};
		private static int[,] MW15 = new int[,]{{999,25,-35},
											{777,5,0},
											{999,-30,-30},
											{888,15,20},
											{888,0,20},
											{888,-10,20},
											{999,60,0},
											{888,-15,-20},
											{888,0,-20},
											{888,15,-20},
											{999,0,65},
											{0,0,0}};
		private static int[,] MW16 = new int[,]{{999,25,-35},
											{777,5,0},
											{999,-15,30},
											{888,-15,-20},
											{888,0,-20},
											{888,15,-20},
											{999,30,0},
											{
												888,15,20},
											{888,0,20},
											{888,-15,20},
											{999,15,5},
											{0,0,0}};
		private static int[,] MW17 = new int[,]{{999,10,-10},
											{888,-10,-15},
											{888,0,-20},
											{888,10,-15},
											{999,15,5},
											{888,0,40},
											{888,30,0},
											{888,-15,-15},
											{888,15,-25},
											{888,5,10},
											{888,-5,-10},
											{888,-10,5},
											{999,20,-10},
											{888,10,15},
											{888,0,20},
											{888,-15,15},
											{999,10,10},
											{0,0,0}};
		private static int[,] MW18 = new int[,]{{999,10,0},
											{888,20,-70},
											{888,20,70},
											{888,-20,-20},
											{888,-20,20},
											{999,50,0},
											{0,0,0}};
		/// <summary>
		/// Starts with an 888 row, so its first line begins exactly at the anchor rather than after
		/// a move.
		/// </summary>
		private static int[,] MW19 = new int[,]{{888,20,-10},
											{888,0,-50},
											{888,-20,-10},
											{999,60,0},
											{888,-20,10},
											{888,0,50},
											{888,20,10},
											{999,0,0},
											{0,0,0}};
		private static int[,] MW20 = new int[,]{{999,0,-70},
											{888,60,0},
											{888,0,70},
											{888,-60,0},
											{999,30,-30},
											{777,8,0},
											{999,10,-5},
											{888,-25,-20},
											{999,45,55},
											{0,0,0}};
		private static int[,] MW21 = new int[,]{{999,0,-70},
											{888,60,0},
											{888,0,70},
											{888,-60,0},
											{999,30,-35},
											{777,8,0},
											{999,30,35},
											{0,0,0}};
		private static int[,] MW22 = new int[,]{{999,0,-70},
											{888,60,0},
											{888,0,70},
											{888,-60,0},
											{999,10,-15},
											{888,40,-40},
											{999,-40,0},
											{888,40,40},
											{999,0,-20},
											{888,-40,0},
											{999,50,35},
											{0,0,0}};
		private static int[,] MW23 = new int[,]{{999,0,-70},
											{888,60,0},
											{888,0,70},
											{888,-60,0},
											{999,10,-20},
											{888,40,-50},
											{999,-40,0},
											{888,40,50},
											{999,0,-25},
											{888,-40,0},
											{999,20,30},
											{777,6,0},
											{999,25,15},
											{0,0,0}};
		private static int[,] MW24 = new int[,]{{999,0,-70},
											{888,60,0},
											{888,0,70},
											{888,-60,0},
											{999,15,-50},
											{888,-5,10},
											{888,0,10},
											{888,5,10},
											{888,10,0},
											{888,10,-30},
											{888,5,0},
											{888,10,10},
											{888,0,10},
											{888,-2,10},
											{999,20,20},
											{0,0,0}};
		private static int[,] MW25 = new int[,]{{999,0,-70},
											{888,60,0},
											{888,0,70},
											{888,-60,0},
											{999,15,-30},
											{888,15,-30},
											{888,15,30},
											{888,-30,0},
											{999,15,10},
											{777,3,0},
											{999,30,20},
											{0,0,0}};
		private static int[,] MW26 = new int[,]{{999,0,-70},
											{888,60,0},
											{888,0,70},
											{888,-60,0},
											{999,10,-40},
											{888,20,-20},
											{888,20,20},
											{888,-40,0},
											{999,5,30},
											{888,30,-20},
											{999,-30,0},
											{888,30,20},
											{888,0,-10},
											{888,-39,0},
											{999,45,20},
											{0,0,0}};
		private static int[,] MW27 = new int[,]{{999,0,-70},
											{888,60,0},
											{888,0,70},
											{888,-60,0},
											{999,15,-30},
											{888,15,20},
											{888,15,-20},
											{888,-30,0},
											{999,0,-10},
											{888,30,0},
											{888,-15,-20},
											{888,-15,20},
											{999,45,40},
											{0,0,0}};
		private static int[,] MW28 = new int[,]{{999,0,-70},
											{888,60,0},
											{888,0,70},
											{888,-60,0},
											{999,10,-20},
											{888,40,0},
											{999,0,-15},
											{888,-40,0},
											{999,0,-15},
											{888,40,0},
											{999,15,50},
											{0,0,0}};
		private static int[,] MW29 = new int[,]{{888,60,0},
											{888,0,-70},
											{888,-60,0},
											{999,15,15},
											{888,0,40},
											{888,30,0},
											{888,-15,-15},
											{888,15,-25},
											{888,5,10},
											{888,-5,-10},
											{888,-10,5},
											{999,25,50},
											{0,0,0}};
		private static int[,] MW30 = new int[,]{{999,30,-10},
											{888,-5,10},
											{888,-10,0},
											{888,-5,-10},
											{888,0,-15},
											{888,20,-20},
											{888,0,-15},
											{888,-5,-10},
											{888,-10,0},
											{888,-5,10},
											{999,-10,25},
											{888,50,0},
											{888,-10,10},
											{888,10,-10},
											{888,-10,-10},
											{999,20,-25},
											{888,0,70},
											{999,0,0},
											{0,0,0}};
		private static int[,] MW31 = new int[,]{{999,40,-10},
											{888,-5,10},
											{888,-10,0},
											{888,-5,-10},
											{888,0,-15},
											{888,20,-20},
											{888,0,-15},
											{888,-5,-10},
											{888,-10,0},
											{888,-5,10},
											{999,-10,25},
											{888,50,0},
											{888,-10,10},
											{888,10,-10},
											{888,-10,-10},
											{999,10,45},
											{0,0,0}};
		private static int[,] MW32 = new int[,]{{999,40,-10},
											{888,-5,10},
											{888,-10,0},
											{888,-5,-10},
											{888,0,-15},
											{888,20,-20},
											{888,0,-15},
											{888,-5,-10},
											{888,-10,0},
											{888,-5,10},
											{999,-10,25},
											{888,50,0},
											{888,-10,10},
											{888,10,-10},
											{888,-10,-10},
											{999,-50,-25},
											{888,0,70},
											{999,60,0},
											{0,0,0}};
		private static int[,] MW33 = new int[,]{{999,30,-10},
											{888,-5,10},
											{888,-10,0},
											{888,-5,-10},
											{888,0,-15},
											{888,20,-20},
											{888,0,-15},
											{888,-5,-10},
											{888,-10,0},
											{888,-5,10},
											{999,-10,15},
											{888,40,0},
											{999,0,10},
											{888,-40,0},
											{999,50,-5},
											{888,-20,10},
											{888,20,-10},
											{888,-20,-10},
											{999,30,-20},
											{888,0,70},
											{999,0,0},
											{0,0,0}};
		private static int[,] MW34 = new int[,]{{999,40,-10},
											{888,-5,10},
											{888,-10,0},
											{888,-5,-10},
											{888,0,-15},
											{888,20,-20},
											{888,0,-15},
											{888,-5,-10},
											{888,-10,0},
											{888,-5,10},
											{999,-10,15},
											{888,40,0},
											{999,0,10},
											{888,-40,0},
											{999,50,-5},
											{888,-20,10},
											{888,20,-10},
											{888,-20,-10},
											{999,20,50},
											{0,0,0}};
		private static int[,] MW35 = new int[,]{{999,40,-10},
											{888,-5,10},
											{888,-10,0},
											{888,-5,-10},
											{888,0,-15},
											{888,20,-20},
											{888,0,-15},
											{888,-5,-10},
											{888,-10,0},
											{888,-5,10},
											{999,-10,15},
											{888,40,0},
											{999,0,10},
											{888,-40,0},
											{999,50,-5},
											{888,-20,10},
											{888,20,-10},
											{888,-20,-10},
											{999,-40,50},
											{888,0,-70},
											{999,70,70},
											{0,0,0}};
		private static int[,] MW36 = new int[,]{{999,30,0},
											{888,0,-70},
											{888,-10,10},
											{888,10,-10},
											{888,10,10},
											{999,-40,25},
											{888,60,0},
											{888,-10,-10},
											{888,10,10},
											{888,-10,10},
											{999,10,25},
											{0,0,0}};
		private static int[,] MW37 = new int[,]{{999,30,0},
											{888,0,-70},
											{888,-10,10},
											{888,10,-10},
											{888,10,10},
											{999,-40,20},
											{888,50,0},
											{999,10,5},
											{888,-15,10},
											{999,-45,-5},
											{888,50,0},
											{888,10,-5},
											{888,-15,-10},
											{999,15,45},
											{0,0,0}};
		private static int[,] MW38 = new int[,]{{999,30,-70},
											{888,0,70},
											{888,-10,-10},
											{888,10,10},
											{888,10,-10},
											{999,-40,-25},
											{888,60,0},
											{888,-10,-10},
											{888,10,10},
											{888,-10,10},
											{999,10,25},
											{0,0,0}};
		private static int[,] MW39 = new int[,]{{999,30,-70},
											{888,0,70},
											{888,-10,-10},
											{888,10,10},
											{888,10,-10},
											{999,-40,-30},
											{888,50,0},
											{999,10,5},
											{888,-15,10},
											{999,-45,-5},
											{888,50,0},
											{888,10,-5},
											{888,-15,-10},
											{999,15,45},
											{0,0,0}};
		private static int[,] MW40 = new int[,]{{999,10,0},
											{888,-10,-15},
											{888,0,-20},
											{888,10,-15},
											{999,10,10},
											{888,30,0},
											{999,0,15},
											{888,-30,0},
											{999,0,15},
											{888,30,0},
											{999,10,10},
											{888,10,-15},
											{888,0,-20},
											{888,-10,-10},
											{999,10,60},
											{0,0,0}};
		private static int[,] MW41 = new int[,]{{999,0,-20},
											{888,20,0},
											{999,20,0},
											{888,20,0},
											{999,0,-20},
											{888,-60,0},
											{999,0,-20},
											{888,20,0},
											{999,20,0},
											{888,20,0},
											{999,0,60},
											{0,0,0}};
		private static int[,] MW42 = new int[,]{{999,0,-20},
											{888,15,0},
											{999,15,0},
											{888,15,0},
											{999,0,-20},
											{888,-45,0},
											{999,0,-20},
											{888,45,0},
											{999,15,-10},
											{888,0,70},
											{999,0,0},
											{0,0,0}};
		private static int[,] MW43 = new int[,]{{999,0,-20},
											{888,45,0},
											{999,0,-20},
											{888,-45,0},
											{999,0,-20},
											{888,45,0},
											{999,15,-10},
											{888,0,70},
											{999,0,0},
											{0,0,0}};
		private static int[,] MW44 = new int[,]{{999,0,-20},
											{888,20,0},
											{999,20,0},
											{888,20,0},
											{999,0,-20},
											{888,-60,0},
											{999,0,-20},
											{888,60,0},
											{999,0,60},
											{0,0,0}};
		private static int[,] MW45 = new int[,]{{999,0,-20},
											{888,60,0},
											{999,0,-20},
											{888,-60,0},
											{999,0,-20},
											{888,60,0},
											{999,0,60},
											{0,0,0}};
		private static int[,] MW46 = new int[,]{{888,0,-70},
											{999,15,50},
											{888,15,0},
											{999,15,0},
											{888,15,0},
											{999,0,-20},
											{888,-45,0},
											{999,0,-20},
											{888,45,0},
											{999,0,60},
											{0,0,0}};
		private static int[,] MW47 = new int[,]{{888,0,-70},
											{999,15,50},
											{888,45,0},
											{999,0,-20},
											{888,-45,0},
											{999,0,-20},
											{888,45,0},
											{999,0,50},
											{0,0,0}};
		private static int[,] MW48 = new int[,]{{999,0,-20},
											{888,15,0},
											{888,15,-40},
											{888,15,40},
											{888,15,0},
											{999,-10,-20},
											{888,-40,0},
											{999,-10,-20},
											{888,60,0},
											{999,0,60},
											{0,0,0}};
		private static int[,] MW49 = new int[,]{{999,0,-20},
											{888,60,0},
											{999,-15,0},
											{888,-15,-40},
											{888,-15,40},
											{999,-5,-20},
											{888,40,0},
											{999,10,-20},
											{888,-60,0},
											{999,60,60},
											{0,0,0}};
		/// <summary>
		/// Two 777 rows at the same point: the radius-10 fill is drawn after the radius-3 fill and
		/// covers it.
		/// </summary>
		private static int[,] MW50 = new int[,]{{999,30,-25},
											{777,3,0},
											{777,10,0},
											{999,10,-2},
											{888,-25,-25},
											{999,45,65},
											{0,0,0}};
		private static int[,] MW51 = new int[,]{{999,10,-25},
											{777,5,10},
											{777,10,10},
											{999,10,-5},
											{888,-25,-25},
											{999,55,30},
											{777,10,10},
											{777,5,10},
											{999,10,-5},
											{888,-25,-25},
											{999,25,55},
											{0,0,0}};
		private static int[,] MW52 = new int[,]{{999,30,-5},
											{777,6,10},
											{999,10,-5},
											{888,-25,-25},
											{999,15,-5},
											{777,6,10},
											{999,10,-5},
											{888,-25,-25},
											{999,45,70},
											{0,0,0}};
		private static int[,] MW53 = new int[,]{{999,30,-5},
											{777,5,10},
											{999,10,-5},
											{888,-15,-15},
											{999,-15,-20},
											{777,5,0},
											{999,10,-5},
											{888,-15,-15},
											{999,45,20},
											{777,5,0},
											{999,10,-5},
											{888,-15,-15},
											{999,15,65},
											{0,0,0}};
		private static int[,] MW54 = new int[,]{{999,35,-5},
											{777,5,0},
											{999,5,-5},
											{888,-10,-10},
											{999,5,-10},
											{777,5,0},
											{999,5,-5},
											{888,-10,-10},
											{999,5,-10},
											{777,5,0},
											{999,5,-5},
											{888,-10,-10},
											{999,35,70},
											{0,0,0}};
		private static int[,] MW55 = new int[,]{{999,30,-5},
											{777,5,0},
											{999,5,-5},
											{888,-10,-10},
											{999,-20,-10},
											{777,5,0},
											{999,5,-5},
											{888,-10,-10},
											{999,55,15},
											{777,5,0},
											{999,5,-5},
											{888,-10,-10},
											{999,-20,-15},
											{777,5,0},
											{999,5,-5},
											{888,-10,-10},
											{999,35,70},
											{0,0,0}};
		private static int[,] MW56 = new int[,]{{999,0,-50},
											{888,0,20},
											{888,10,10},
											{888,10,0},
											{888,20,-30},
											{888,10,0},
											{888,10,10},
											{888,0,20},
											{999,-45,-25},
											{777,5,0},
											{999,5,-5},
											{888,-10,-15},
											{999,50,65},
											{0,0,0}};
		private static int[,] MW57 = new int[,]{{999,0,-50},
											{888,0,20},
											{888,10,10},
											{888,10,0},
											{888,20,-30},
											{888,10,0},
											{888,10,10},
											{888,0,20},
											{999,-45,-25},
											{777,5,0},
											{999,5,-5},
											{888,-10,-15},
											{999,35,40},
											{777,5,0},
											{999,5,-5},
											{888,-10,-15},
											{999,20,45},
											{0,0,0}};
		private static int[,] MW58 = new int[,]{{999,30,-5},
											{777,6,0},
											{999,0,-30},
											{777,8,0},
											{999,10,-5},
											{888,-15,-25},
											{999,35,70},
											{0,0,0}};
		private static int[,] MW59 = new int[,]{{999,35,-5},
											{777,5,0},
											{999,5,-5},
											{888,-10,-10},
											{999,5,-15},
											{777,5,0},
											{999,0,-20},
											{777,5,0},
											{999,5,-5},
											{888,-10,-10},
											{999,35,70},
											{0,0,0}};
		private static int[,] MW60 = new int[,]{{999,30,-35},
											{777,10,0},
											{777,5,0},
											{999,30,35},
											{0,0,0}};
		private static int[,] MW61 = new int[,]{{999,10,-35},
											{777,8,0},
											{999,40,0},
											{777,8,0},
											{999,10,35},
											{0,0,0}};
		private static int[,] MW62 = new int[,]{{999,30,-15},
											{777,8,0},
											{999,0,-30},
											{777,8,0},
											{999,30,45},
											{0,0,0}};
		private static int[,] MW63 = new int[,]{{999,30,-10},
											{777,8,0},
											{999,-20,-40},
											{777,8,0},
											{999,40,0},
											{777,8,0},
											{999,10,50},
											{0,0,0}};
		private static int[,] MW64 = new int[,]{{999,30,-5},
											{777,5,0},
											{999,0,-25},
											{777,5,0},
											{999,0,-25},
											{777,5,0},
											{999,30,55},
											{0,0,0}};
		private static int[,] MW65 = new int[,]{{999,30,-5},
											{777,6,0},
											{999,-25,-25},
											{777,6,0},
											{999,50,0},
											{777,6,0},
											{999,-25,-25},
											{777,6,0},
											{999,30,55},
											{0,0,0}};
		private static int[,] MW66 = new int[,]{{999,0,-50},
											{888,0,20},
											{888,10,10},
											{888,10,0},
											{888,20,-30},
											{888,10,0},
											{888,10,10},
											{888,0,20},
											{999,-45,-25},
											{777,5,0},
											{999,45,45},
											{0,0,0}};
		private static int[,] MW67 = new int[,]{{999,0,-50},
											{888,0,20},
											{888,10,10},
											{888,10,0},
											{888,20,-30},
											{888,10,0},
											{888,10,10},
											{888,0,20},
											{999,-45,-25},
											{777,5,0},
											{999,30,20},
											{777,5,0},
											{999,15,25},
											{0,0,0}};
		private static int[,] MW68 = new int[,]{{999,30,-15},
											{777,5,0},
											{999,-20,-25},
											{888,40,-30},
											{999,-40,0},
											{888,40,30},
											{999,0,-15},
											{888,-40,0},
											{999,50,55},
											{0,0,0}};
		private static int[,] MW69 = new int[,]{{999,15,0},
											{888,30,-25},
											{999,0,20},
											{888,-30,-20},
											{999,0,10},
											{888,30,0},
											{999,-15,-25},
											{777,5,0},
											{999,-15,-15},
											{888,30,-20},
											{999,-30,0},
											{888,30,20},
											{999,0,-10},
											{888,-30,0},
											{999,45,60},
											{0,0,0}};
		private static int[,] MW70 = new int[,]{{999,10,-10},
											{888,40,-50},
											{999,0,50},
											{888,-40,-50},
											{999,-5,25},
											{888,50,0},
											{999,5,35},
											{0,0,0}};
		private static int[,] MW71 = new int[,]{{999,5,-20},
											{888,25,-30},
											{999,0,30},
											{888,-25,-30},
											{999,-5,15},
											{888,35,0},
											{999,20,0},
											{888,35,0},
											{999,-5,-15},
											{888,-25,30},
											{999,0,-30},
											{888,25,30},
											{999,5,20},
											{0,0,0}};
		
		private static int[,] MW72 = new int[,]{{999,15,0},
											{888,30,-30},
											{999,0,30},
											{888,-30,-30},
											{999,-5,15},
											{888,40,0},
											{999,-5,-25},
											{888,-30,-30},
											{999,30,0},
											{888,-30,30},
											{999,-5,-15},
											{888,40,0},
											{999,10,55},
											{0,0,0}};
		private static int[,] MW73 = new int[,]{{999,20,0},
											{888,25,-25},
											{999,0,25},
											{888,-25,-25},
											{999,-5,13},
											{888,35,0},
											{999,25,-28},
											{888,-25,-30},
											{999,0,30},
											{888,25,-30},
											{999,0,15},
											{888,-25,0},
											{999,-20,0},
											{888,-25,0},
											{999,0,15},
											{888,25,-30},
											{999,0,30},
											{888,-25,-30},
											{999,70,70},
											{0,0,0}};
		private static int[,] MW74 = new int[,]{{999,20,0},
											{888,25,-20},
											{999,0,20},
											{888,-25,-20},
											{999,-5,10},
											{888,35,0},
											{999,0,-25},
											{888,-35,0},
											{999,5,10},
											{888,25,-20},
											{999,0,20},
											{888,-25,-20},
											{999,0,-5},
											{888,25,-20},
											{999,0,20},
											{888,-25,-20},
											{999,-5,10},
											{888,35,0},
											{999,10,60},
											{0,0,0}};
		private static int[,] MW75 = new int[,]{{999,25,0},
											{888,25,-20},
											{999,0,20},
											{888,-25,-20},
											{999,-5,10},
											{888,35,0},
											{999,15,-15},
											{888,-20,-20},
											{999,0,20},
											{888,20,-20},
											{999,5,10},
											{888,-30,0},
											{999,-15,0},
											{888,-30,0},
											{999,5,10},
											{888,20,-20},
											{999,-20,0},
											{888,20,20},
											{999,0,-25},
											{888,25,-20},
											{999,0,20},
											{888,-25,-20},
											{999,-5,10},
											{888,35,0},
											{999,20,60},
											{0,0,0}};
		private static int[,] MW76 = new int[,]{{999,15,-25},
											{888,-15,-10},
											{888,15,-10},
											{999,30,0},
											{888,15,10},
											{888,-15,10},
											{999,15,-10},
											{888,-60,0},
											{999,60,35},
											{0,0,0}};
		private static int[,] MW77 = new int[,]{{999,30,-5},
											{888,-30,-55},
											{888,60,0},
											{888,-30,55},
											{999,-30,-30},
											{888,60,0},
											{999,0,35},
											{0,0,0}};
		private static int[,] MW78 = new int[,]{{999,30,-30},
											{888,-15,-5},
											{888,15,-5},
											{999,50,0},
											{888,15,5},
											{888,-15,5},
											{999,15,-5},
											{888,-80,0},
											{999,20,25},
											{888,40,-50},
											{999,0,50},
											{888,-40,-50},
											{999,55,65},
											{0,0,0}};
		private static int[,] MW79 = new int[,]{{999,30,-5},
											{888,-30,-55},
											{888,60,0},
											{888,-30,55},
											{999,0,-35},
											{777,6,0},
											{999,30,40},
											{0,0,0}};
		private static int[,] MW80 = new int[,]{{999,0,-20},
											{888,30,-50},
											{888,30,50},
											{888,-60,0},
											{999,30,15},
											{777,6,0},
											{999,30,5},
											{0,0,0}};
		private static int[,] MW81 = new int[,]{{999,0,-20},
											{888,30,-50},
											{888,30,50},
											{888,-60,0},
											{999,15,-20},
											{888,30,0},
											{999,-15,35},
											{777,6,0},
											{999,30,5},
											{0,0,0}};
		private static int[,] MW82 = new int[,]{{999,0,-35},
											{888,30,-50},
											{888,30,50},
											{888,-60,0},
											{999,25,40},
											{777,4,0},
											{999,0,-20},
											{777,4,0},
											{999,30,0},
											{0,0,0}};
		private static int[,] MW83 = new int[,]{{999,0,-35},
											{888,30,-50},
											{888,30,50},
											{888,-60,0},
											{999,10,40},
											{888,30,-30},
											{999,0,30},
											{888,-30,-30},
											{999,-5,15},
											{888,40,0},
											{999,-20,20},
											{777,3,0},
											{999,30,-10},
											{0,0,0}};
		private static int[,] MW84 = new int[,]{{999,0,-30},
											{888,30,-50},
											{888,30,50},
											{888,-60,0},
											{999,15,-20},
											{888,30,0},
											{999,-30,60},
											{888,30,-30},
											{999,0,30},
											{888,-30,-30},
											{999,-5,15},
											{888,40,0},
											{999,-20,20},
											{777,3,0},
											{999,30,-10},
											{0,0,0}};
		private static int[,] MW85 = new int[,]{{999,0,-30},
											{888,30,-50},
											{888,30,50},
											{888,-60,0},
											{999,10,40},
											{888,30,-30},
											{999,0,30},
											{888,-30,-30},
											{999,-5,15},
											{888,40,0},
											{999,10,5},
											{0,0,0}};
		private static int[,] MW86 = new int[,]{{999,0,-30},
											{888,30,-50},
											{888,30,50},
											{888,-60,0},
											{999,15,-20},
											{888,30,0},
											{999,-30,60},
											{888,30,-30},
											{999,0,30},
											{888,-30,-30},
											{999,-5,15},
											{888,40,0},
											{999,10,5},
											{0,0,0}};
		private static int[,] MW87 = new int[,]{{999,30,5},
											{888,-20,-30},
											{888,40,0},
											{888,-20,30},
											{999,-30,-40},
											{888,30,-40},
											{888,30,40},
											{888,-60,0},
											{999,60,35},
											{0,0,0}};
		private static int[,] MW88 = new int[,]{{999,30,5},
											{888,-20,-30},
											{888,40,0},
											{888,-20,30},
											{999,-30,-40},
											{888,30,-40},
											{888,30,40},
											{888,-60,0},
											{999,25,-15},
											{888,40,0},
											{999,15,50},
											{0,0,0}};
		private static int[,] MW89 = new int[,]{{999,30,5},
											{888,-20,-30},
											{888,40,0},
											{888,-20,30},
											{888,0,-30},
											{999,10,0},
											{888,0,15},
											{999,-20,0},
											{888,0,-15},
											{999,-20,-10},
											{888,30,-40},
											{888,30,40},
											{888,-60,0},
											{999,60,35},
											{0,0,0}};
		private static int[,] MW90 = new int[,]{{999,30,5},
											{888,-20,-30},
											{888,40,0},
											{888,-20,30},
											{888,0,-30},
											{999,10,0},
											{888,0,15},
											{999,-20,0},
											{888,0,-15},
											{999,-20,-10},
											{888,30,-40},
											{888,30,40},
											{888,-60,0},
											{999,15,-15},
											{888,40,0},
											{999,15,50},
											{0,0,0}};
		private static int[,] MW91 = new int[,]{{888,50,0},
											{888,0,-70},
											{888,-50,0},
											{999,5,10},
											{888,0,45},
											{888,30,0},
											{888,-15,-20},
											{888,15,-25},
											{888,0,10},
											{888,0,-10},
											{888,-10,3},
											{999,40,22},
											{777,4,0},
											{999,5,35},
											{0,0,0}};
		private static int[,] MW92 = new int[,]{{888,50,0},
											{888,0,-70},
											{888,-50,0},
											{999,5,10},
											{888,0,45},
											{888,30,0},
											{888,-15,-20},
											{888,15,-25},
											{888,0,10},
											{888,0,-10},
											{888,-10,3},
											{999,40,7},
											{777,4,0},
											{999,0,30},
											{777,4,0},
											{999,5,20},
											{0,0,0}};
		private static int[,] MW93 = new int[,]{{888,50,0},
											{888,0,-70},
											{888,-50,0},
											{999,5,10},
											{888,0,45},
											{888,30,0},
											{888,-15,-20},
											{888,15,-25},
											{888,0,10},
											{888,0,-10},
											{888,-13,3},
											{999,40,22},
											{888,30,0},
											{999,-5,10},
											{888,-20,-20},
											{999,20,0},
											{888,-20,20},
											{999,25,25},
											{0,0,0}};
		private static int[,] MW94 = new int[,]{{888,50,0},
											{888,0,-70},
											{888,-50,0},
											{999,5,10},
											{888,0,45},
											{888,30,0},
											{888,-15,-20},
											{888,15,-25},
											{888,0,10},
											{888,0,-10},
											{888,-10,3},
											{999,35,7},
											{888,30,0},
											{999,-5,10},
											{888,-20,-20},
											{999,0,20},
											{888,20,-20},
											{999,5,40},
											{888,-30,0},
											{999,0,-10},
											{888,20,20},
											{999,0,-20},
											{888,-20,20},
											{999,30,10},
											{0,0,0}};
		private static int[,] MW95 = new int[,]{{999,10,-70},
											{888,0,50},
											{888,40,0},
											{888,-20,-25},
											{888,20,-25},
											{888,0,10},
											{888,0,-10},
											{888,-10,0},
											{999,-10,70},
											{777,4,0},
											{999,30,0},
											{0,0,0}};
		private static int[,] MW96 = new int[,]{{999,10,-75},
											{888,0,45},
											{888,40,0},
											{888,-20,-20},
											{888,20,-25},
											{888,0,10},
											{888,0,-10},
											{888,-10,0},
											{999,-30,55},
											{888,20,25},
											{888,20,-25},
											{888,-40,0},
											{999,50,20},
											{0,0,0}};
		private static int[,] MW97 = new int[,]{{999,10,-75},
											{888,0,45},
											{888,40,0},
											{888,-15,-15},
											{888,15,-15},
											{888,-20,-20},
											{888,0,10},
											{888,0,-10},
											{888,10,0},
											{999,-10,75},
											{777,5,0},
											{999,30,0},
											{0,0,0}};
		private static int[,] MW98 = new int[,]{{999,40,0},
											{888,-5,5},
											{888,-10,0},
											{888,-5,-5},
											{888,0,-5},
											{888,20,-10},
											{888,0,-5},
											{888,-5,-5},
											{888,-10,0},
											{888,-5,5},
											{999,-20,10},
											{888,60,0},
											{888,-15,5},
											{888,15,-5},
											{888,-15,-5},
											{999,-35,-60},
											{888,0,45},
											{888,40,0},
											{888,-20,-20},
											{888,20,-25},
											{888,-10,0},
											{888,10,0},
											{888,0,10},
											{999,10,65},
											{0,0,0}};
		private static int[,] MW99 = new int[,]{{999,10,-75},
											{888,0,45},
											{888,40,0},
											{888,-15,-15},
											{888,15,-15},
											{888,-20,-20},
											{888,0,10},
											{888,0,-10},
											{888,10,0},
											{999,-10,80},
											{888,-20,-20},
											{888,40,0},
											{888,-20,20},
											{999,30,-5},
											{0,0,0}};
		/// <summary>
		/// Last entry of Weather, at index 98.
		/// </summary>
		private static int[,] MW100 = new int[,]{{888,80,0},
											{888,-40,-30},
											{999,0,60},
											{888,40,-30},
											{999,40,-20},
											{0,0,0}};
	
}
}
