// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class WallOutInfoPanel : UserControl { public void setGlyph(WallOutGlyph g){} public void setPalette(InfoPalette p){} public void addGlyph(WallOutGlyph g){} public void ResetSpec(){} }
}
