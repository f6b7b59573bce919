// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class WindowInfoPanel : UserControl { public void setGlyph(WindowGlyph g){} public void setPalette(InfoPalette p){} public void addGlyph(WindowGlyph g){} }
}
