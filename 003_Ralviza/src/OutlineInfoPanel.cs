// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class OutlineInfoPanel : UserControl { public void setGlyph(OutLineGlyph g){} public void setPalette(InfoPalette p){} }
}
