using System;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>The precise-method sheet: the host keeps one instance and reuses it for every house.</summary>
	public class SensitiveSheetTests
	{
		static House NewHouse(string tag, bool check)
		{
			House h = new House();
			h.Stories = 2;	// no outlines drawn, so setValue leaves the result cells unfilled
			h._groundCheck[0] = check;
			h._groundComment = tag + "-ground";
			h._roofComment3 = tag + "-roof";
			h._otherComment_sen = tag + "-other";
			return h;
		}

		[Fact]
		public void ClosingAfterAHouseWithoutOutlinesKeepsThatHousesOwnComments()
		{
			House a = NewHouse("A", true);
			House b = NewHouse("B", false);
			using (SensitiveSheet s = new SensitiveSheet())
			{
				s.setValue(a);
				s.Show();
				s.Close();	// handleClosing: putValue(_house), then hide
				s.setValue(b);
				s.Show();
				s.Close();
				Assert.False(s.Visible);
			}
			Assert.Equal("A-ground", a._groundComment);
			Assert.True(a._groundCheck[0]);
			Assert.Equal("B-ground", b._groundComment);
			Assert.Equal("B-roof", b._roofComment3);
			Assert.Equal("B-other", b._otherComment_sen);
			Assert.False(b._groundCheck[0]);
		}
	}
}
