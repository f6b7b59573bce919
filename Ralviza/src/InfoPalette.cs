/*
 * A scrolling panel that holds one glyph's info panel at a time and passes that panel's change
 * signal on to its subscribers.
 */
using System;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 選択中のGlyphの情報パネルを載せるパレット
	/// </summary>
	public class InfoPalette : System.Windows.Forms.Panel
	{
		/// <summary>
		/// 情報パネルで値が変更された（再計算・再描画が必要）
		/// </summary>
		internal event InfoPanelStatusChanged StatusChanged;

		public InfoPalette()
		{
			this.AutoScroll = true;
		}

		/// <summary>
		/// 情報パネルが値をGlyphに反映した後に呼ぶ
		/// </summary>
		internal void notifyStatusChanged()
		{
			if(this.StatusChanged != null) StatusChanged();
		}

		/// <summary>
		/// 一度に表示するパネルは１枚：新しく載せたパネル以外は外す
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			// Walks backwards so RemoveAt doesn't shift indexes still to visit; only the newly
			// added control is kept.
			for(int i = this.Controls.Count - 1; i >= 0; i--)
			{
				if(this.Controls[i] != e.Control) this.Controls.RemoveAt(i);
			}
		}
	}
}
