// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class BraceInfoPanel : UserControl { public void setGlyph(BraceGlyph g){} public void setPalette(InfoPalette p){} public void addGlyph(BraceGlyph g){} public void ResetSpec(){} }
}
