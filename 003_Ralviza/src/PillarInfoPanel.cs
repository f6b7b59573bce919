// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class PillarInfoPanel : UserControl { public void setGlyph(PillarGlyph g){} public void setPalette(InfoPalette p){} public void addGlyph(PillarGlyph g){} public void ResetSpec(){} }
}
