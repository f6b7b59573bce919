// SKELETON: replaced by real code (issue 4)
using System;
using System.Windows.Forms;
namespace Ralviza {
public class CompoundWallController : UserControl { public CompoundWallSpec Spec { get; set; } public event EventHandler Selecting; public bool Selected { get; set; } public void setValue(){} }
}
