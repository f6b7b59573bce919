// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class MudWallInfoPanel : UserControl { public void setGlyph(MudWall g){} public void setPalette(InfoPalette p){} public void addGlyph(MudWall g){} public void ResetSpec(){} }
}
