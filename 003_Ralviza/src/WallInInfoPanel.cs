// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class WallInInfoPanel : UserControl { public void setGlyph(WallInGlyph g){} public void setPalette(InfoPalette p){} public void addGlyph(WallInGlyph g){} public void ResetSpec(){} }
}
