// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class FloorInfoPanel : UserControl { public void setGlyph(FloorGlyph g){} public void setPalette(InfoPalette p){} public void ResetSpec(){} }
}
