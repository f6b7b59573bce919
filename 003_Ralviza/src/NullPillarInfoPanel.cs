// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class NullPillarInfoPanel : UserControl { public void setGlyph(NullPillar g){} public void setPalette(InfoPalette p){} }
}
