// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Cad;
using Geometry;
namespace Ralviza {
public enum PillarJointGradeEnum { I, II, III, IV }
}
