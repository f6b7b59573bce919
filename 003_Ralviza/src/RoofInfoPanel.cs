// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class RoofInfoPanel : UserControl { public void setGlyph(RoofGlyph g){} public void setPalette(InfoPalette p){} }
}
