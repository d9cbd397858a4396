using System;
using System.Drawing;
using System.IO;
using RENVOFEN.MICAPS3.COMMON.MAP;

namespace renvofen.micaps3
{
	/// <summary>
	/// 名称：InteractiveSymbol_Base
	/// 功能：交互图元的基类. data holds the symbol's points in lon/lat, map the map it is drawn
	/// on, GlobalMicapsID the tool that made it, and selected whether it is highlighted.
	/// </summary>
	public abstract class C_InteractiveSymbol_Base
	{
		public object data;
		public C_Map map;
		public string GlobalMicapsID;
		protected bool selected;

		public abstract bool Selected(Graphics canvas, float lon, float lat, float x, float y);
		public abstract void Draw(Graphics g, bool onMem);
		public abstract void SaveMicaps14(StreamWriter sw);
		public abstract void MoveTo();
		public abstract void SaveXml(StreamWriter sw);
	}
}
